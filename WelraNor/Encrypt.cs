/*
 * Converts strings to printable text and back with a one-byte key, and scrambles byte arrays in
 * place. A string is split into big-endian UTF-16 bytes, and each byte is XORed with the key. Its
 * two 4-bit halves are then mapped through V1 into a character table. DecryptString reverses this
 * with V2 and the V3 table, and the byte-array pair uses key addition and XOR instead of tables.
 */
using System.Text;

namespace WelraNor
{
    public class Encrypt
    {
        /// <summary>
        /// V1 takes a 4-bit value from 0 to 15 to a position in V3 or V4, and each table has 16
        /// entries so every nibble indexes it.
        /// </summary>
        private static int[] V1 = new int[] { 6, 12, 5, 9, 10, 0, 13, 8, 15, 3, 14, 4, 2, 11, 1, 7 };
        private static int[] V2 = new int[] { 5, 14, 12, 9, 11, 2, 0, 15, 7, 3, 4, 13, 1, 6, 10, 8 };
        private static char[] V3 = new char[] { 'Q', '6', 'Y', '2', '#', 'G', 'W', 'Z', '$', '3', '5', '?', '@', '%', '&', '*' };
        private static char[] V4 = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '1', '2', '3', '4', '5', '6' };
        /// <summary>
        /// 字符串加密
        /// </summary>
        public static string EncryptString(string str, byte key)
        {
            if (str == null)
                return "";
            if (str.Length < 1)
                return "";
            //key限制为小于ASCII码的最大值
            byte newKey = (byte)(key % 256);
            // Each input char becomes two bytes, so the result has four characters per input
            // character; for example "A" gives bytes 0x00 and 0x41.
            byte[] bytStr = StringToByteArr(str);
            byte a, b, c; //a:高4bit；b:低4bit；c:加密时运算单元
            string result = "";
            for (int i = 0; i < bytStr.Length; i++)
            {
                //异或运算和置换运算
                c = (byte)bytStr[i];
                c = (byte)(c ^ newKey);
                // For c = 0x4A, a is 4 and b is 10, and each half picks one output character, high
                // half first.
                a = (byte)(c / 16);  //高4bit提取
                b = (byte)(c % 16);  //低4bit提取
                result = result + V3[V1[a]];
                result = result + V3[V1[b]];
            }

            return result;
        }

        /// <summary>
        /// 字符串加密(序列号定制特殊规则)
        /// </summary>
        public static string EncryptLicenseString(string str, byte key)
        {
            if (str == null)
                return "";
            if (str.Length < 1)
                return "";
            //key限制为小于ASCII码的最大值
            byte newKey = (byte)(key % 256);
            byte[] bytStr = StringToByteArr(str);
            byte a, b, c; //a:高4bit；b:低4bit；c:加密时运算单元
            string result = "";
            // Walks the bytes from last to first, so the output lists them in reverse order and
            // uses V4 instead of V3, while DecryptString searches only V3.
            for (int i = bytStr.Length - 1; i >= 0; i--)
            {
                //异或运算和置换运算
                c = (byte)bytStr[i];
                c = (byte)(c ^ newKey);
                a = (byte)(c / 16);  //高4bit提取
                b = (byte)(c % 16);  //低4bit提取
                result = result + V4[V1[a]];
                result = result + V4[V1[b]];
            }

            return result;
        }
        public static string DecryptString(string str, byte key)
        {
            if (str == null)
                return "";
            if (str.Length < 1)
                return "";
            string result = "";
            //key限制为小于ASCII码的最大值
            byte newKey = (byte)(key % 256);
            // Two characters make one byte, and a trailing odd character is ignored.
            int intLen = str.Length / 2;
            byte[] b = new byte[intLen];
            int intIndex1, intIndex2;
            byte bytHValue;
            byte bytLValue;
            for (int i = 0; i < intLen; i++)
            {
                // A character not found in V3 gives index -1, which makes V2 throw; the catch then
                // sets both halves to 0, so that byte decodes to the key itself.
                try
                {
                    intIndex1 = GetCharIndex(str[2 * i], V3);
                    intIndex2 = GetCharIndex(str[(2 * i) + 1], V3);
                    bytHValue = (byte)V2[intIndex1];
                    bytLValue = (byte)V2[intIndex2];
                }
                catch
                {
                    bytHValue = 0;
                    bytLValue = 0;
                }

                b[i] = (byte)(bytHValue * 16 + bytLValue);
                //异或运算
                b[i] = (byte)(b[i] ^ newKey);
            }
            // ByteArrToString swaps the pairs back in b itself before decoding UTF-16.
            result = ByteArrToString(b);
            return result;
        }

        /// <summary>
        /// 字节组加密
        /// </summary>
        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // The sum is truncated to a byte: with value 0x10 and key 0x05, 0x10 ^ 0x05 =
                    // 0x15, plus 5 gives 0x1A.
                    arr[i] = (byte)((arr[i] ^ key) + key);
                }
            }
        }

        /// <summary>
        /// 字节组解密
        /// </summary>
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Undoes EncryptByteArr in reverse order: 0x1A - 5 = 0x15, then ^ 0x05 gives
                    // back 0x10, with the byte cast wrapping negative results.
                    arr[i] = (byte)((arr[i] - key) ^ key);
                }
            }
        }

        public static byte[] StringToByteArr(string str)
        {
            byte[] tempArr = new byte[0];
            if (str != "")
            {
                // Encoding.Unicode yields little-endian UTF-16, and swapping each pair puts the
                // high byte first.
                tempArr = Encoding.Unicode.GetBytes(str);
                for (int i = 0; i < tempArr.Length / 2; i++)
                {
                    SwapByte(ref tempArr[2 * i], ref tempArr[2 * i + 1]);
                }
            }
            return tempArr;
        }

        private static string ByteArrToString(byte[] arr)
        {
            string result = "";
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length / 2; i++)
                {
                    SwapByte(ref arr[2 * i], ref arr[2 * i + 1]);
                }
                result = Encoding.Unicode.GetString(arr);
            }
            return result;
        }

        private static void SwapByte(ref byte a, ref byte b)
        {
            byte c = a;
            a = b;
            b = c;
        }

        /// <summary>
        /// 取字符位置信息
        /// </summary>
        private static int GetCharIndex(char AChar, char[] arr)
        {
            // Returns -1 when nothing matches, which DecryptString turns into an out-of-range
            // index.
            if (arr == null)
            {
                return -1;
            }
            for (int i = 0; i < arr.Length; i++)
            {
                if (AChar == arr[i])
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
