/*
 * Text helpers for bank card numbers. AdjustBankNumberText reformats a text box through
 * InsertSpaceToBankCard, which removes spaces with CutStringSpace and regroups the digits in fours
 * with InsertSpaceToString. CheckBankNumber checks the length and digits of the same space-free
 * text. Get2String2 returns the text after the last separator.
 */
using System.Windows.Forms;

namespace TransServer
{
    public partial class Share
    {
        /// <summary>
        /// Without the separator the result is "", not the whole string. For example, "a=b=c" with
        /// '=' gives "c".
        /// </summary>
        public static string Get2String2(string value, char split)
        {
            string rValue = value;
            if (value == null) return "";
            if (value.Length < 1) return "";

            int len = value.LastIndexOf(split);
            if (len < 0) return "";

            rValue = value.Substring(len + 1);

            return rValue;
        }

        public static string CutStringSpace(string text)
        {
            string rText = text;
            if (text == null) return rText;
            if (text.Length < 1) return rText;

            rText = text.Replace(" ", "");
            // The full-width space and the tab are removed too, not just the ASCII space.
            rText = rText.Replace("　", "");
            rText = rText.Replace("\t", "");

            return rText;
        }

        /// <summary>
        /// 为字符串插入特殊字符
        /// </summary>
        /// <param name="text"></param>
        /// <param name="perStringLen"></param>
        /// <returns></returns>
        public static string InsertSpaceToString(string text, int perStringLen)
        {
            string rText = text;
            if (text == null) return rText;
            if (text.Length < 1) return rText;
            if (!(perStringLen > 0)) return rText;

            // Every earlier insert shifts the later positions by one, hence i * perStringLen + i -
            // 1. For example, "12345678" with 4: the first space goes at 4, giving "1234 5678",
            // and the second at 9, which is the end. So a length that is an exact multiple gets a
            // trailing space.
            int num = text.Length / perStringLen;
            if (num > 0)
            {
                for (int i = 1; i <= num; i++)
                {
                    text = text.Insert(i * perStringLen + i - 1, " ");
                }

                rText = text;
            }

            return rText;
        }

        public static string InsertSpaceToBankCard(string text)
        {
            string rText = text;
            if (text == null) return rText;

            text = Share.CutStringSpace(text);
            if (text.Length < 1) return rText;

            // Text with an '@' after its second character is returned space-free but not grouped.
            // Text that is empty after removing spaces comes back exactly as it was passed in.
            if (text.IndexOf("@") > 1) return text;

            text = Share.InsertSpaceToString(text, 4);

            text = text.Replace("　", " ");

            // Trim removes the trailing space that InsertSpaceToString leaves when the length is a
            // multiple of 4.
            text = text.Trim();

            rText = text;

            return rText;
        }

        public static void AdjustBankNumberText(TextBox textBox)
        {
            if (textBox == null) return;

            string sText = textBox.Text;

            // A space the user typed at the end is put back after regrouping removes it. The caret
            // then moves to the end, because setting Text resets it.
            bool endWithSpace = sText.EndsWith(" ");

            sText = Share.InsertSpaceToBankCard(sText);

            if (endWithSpace)
            {
                sText = sText + " ";
            }

            textBox.Text = sText;

            textBox.SelectionStart = textBox.Text.Length;
            textBox.SelectionLength = 0;
        }

        /// <summary>
        /// 检验银行卡号
        /// </summary>
        /// <param name="bankNumber"></param>
        /// <param name="showMsg"></param>
        /// <returns></returns>
        public static bool CheckBankNumber(string bankNumber,bool showMsg)
        {
            bool rValue = true;
            if (bankNumber == null) return true;

            bankNumber = Share.CutStringSpace(bankNumber);
            if (bankNumber.Length < 1) return true;
            // The length is checked after spaces are removed and must be 13 to 29. Null or blank
            // input counts as valid.
            if (bankNumber.Length < 13 || bankNumber.Length > 29)
            {
                if (showMsg)
                {
                    System.Windows.Forms.MessageBox.Show("银行卡号有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }

            // An '@' after the first character passes once the length check has passed, without
            // the digit check.
            if (bankNumber.IndexOf("@") > 0) return true;

            string enStr = "1234567890";

            string temChar = "";
            // Every remaining character must be one of the ASCII digits 0 to 9.
            for (int i = 0; i < bankNumber.Length; i++)
            {
                temChar = bankNumber[i].ToString();

                if (enStr.IndexOf(temChar) < 0)
                {
                    if (showMsg)
                    {
                        System.Windows.Forms.MessageBox.Show("银行卡号有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }
            }

            return rValue;

        }


    }
}
