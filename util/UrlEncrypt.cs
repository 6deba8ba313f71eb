/*
 * Converts strings to and from a hexadecimal form for URL parameters, and offers an in-place byte
 * transform keyed by a single byte. EncryptString turns the string into UTF-16 little-endian bytes
 * and writes each byte as two upper-case hex digits. DecryptString parses those pairs back and
 * decodes them with the same encoding. EncryptByteArr and DecryptByteArr undo each other for the
 * same key.
 */
using System;
using System.Text;
using org.quanora.helper;

namespace util
{
    /// <summary>
    /// UrlEncrypt用于对URL参数进行编码。
    /// </summary>
    public class UrlEncrypt
    {
        private static int[] V1 = { 0x06, 0x0C, 0x05, 0x09, 0x0A, 0x00, 0x0D, 0x08, 0x0F, 0x03, 0x0E, 0x04, 0x02, 0x0B, 0x01, 0x07 };
        private static int[] V2 = { 0x05, 0x0E, 0x0C, 0x09, 0x0B, 0x02, 0x00, 0x0F, 0x07, 0x03, 0x04, 0x0D, 0x01, 0x06, 0x0A, 0x08 };

        private static char[] V3 = { '!', '&', '@', 'F', 'Q', 'X', '3', 'J', '9', 'M', '%', '+', '-', '$', '#', 'P' };

        /// <summary>
        /// 将字符串编码为十六进制字符串。
        /// </summary>
        /// <param name="str">必须编码的字符串。</param>
        /// <param name="key">密钥（未使用）。</param>
        /// <returns>编码后的大写十六进制字符串。</returns>
        public static string EncryptString(string str, byte key)
        {
            byte[] arr = StringToByteArr(str);
            byte bt;
            string result = "";

            for (int i = 0; i < arr.Length; i++)
            {
                bt = arr[i];
                // Each byte gives two hex digits and each character gives two bytes, so "A" gives
                // 41 then 00, that is "4100".
                result = result + bt.ToString("X2");
            }

            return result;
        }

        /// <summary>
        /// 解码一个十六进制字符串。
        /// </summary>
        /// <param name="str">解码字符串。</param>
        /// <param name="key">密钥（未使用）。</param>
        /// <returns>解码后返回的字符串。</returns> 
        public static string DecryptString(string str, byte key)
        {
            if (null == str)
                return "";
            if (str.Length < 1)
                return "";
            String result = "";
            // An odd trailing character is ignored, since only whole pairs are read.
            int l = str.Length / 2;   //字符串长度
            byte[] inarr = new byte[l];   //转换为Byte[]的输入数组
            byte bt;

            string rd = "";

            for (int i = 0; i < l; i++)
            {
                try
                {
                    rd = str.Substring(2 * i, 2);
                    bt = byte.Parse(rd, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    bt = 0;
                    // Any pair that is not hex makes the method return the input unchanged, so
                    // plain text passes through.
                    return str;
                }

                inarr[i] = bt;
            }

            result = ByteArrToString(inarr);
            return result;
        }

        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                // XOR then add, wrapping modulo 256 through the byte cast; for example, key 0x10
                // turns 0x41 into 0x51 and then 0x61.
                for (int i = 0; i < arr.Length; i++)
                     arr[i] = (byte)((arr[i] ^ key) + key);
            }
        }

        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                // Reverses the encrypt step in the opposite order: 0x61 minus 0x10 is 0x51, and
                // 0x51 XOR 0x10 is 0x41. A negative difference still works, because the cast keeps
                // only the low eight bits.
                for (int i = 0; i < arr.Length; i++)
                    arr[i] = (byte)((arr[i] - key) ^ key);
            }
        }
        public static byte[] StringToByteArr(String str)
        {
            byte[] arr = new byte[0];
            // Only the empty string short-cuts to an empty array; any other input goes through the
            // UTF-16 encoder.
            if (str != "")
                arr = System.Text.Encoding.Unicode.GetBytes(str);
            return arr;
        }
        private static String ByteArrToString(byte[] arr)
        {
            String retStr = "";
            if (arr.Length > 0)
                retStr = System.Text.Encoding.Unicode.GetString(arr);
            return retStr;
        }
        private static void SwapByte(ref byte a, ref byte b)
        {
            byte tmp = a;
            a = b;
            b = tmp;
        }
        private static int GetCharIndex(char AChar, char[] arr)
        {
            if (null == arr)
                return -1;
            else
            {
                // Linear search that returns the first matching index, or -1 when the char is
                // absent or the array is null.
                for (int i = 0; i < arr.Length; i++)
                    if (AChar == arr[i])
                        return i;
                return -1;
            }
        }
    }
}
