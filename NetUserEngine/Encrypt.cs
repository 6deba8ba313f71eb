/*
 * Obscures text with a one-byte key: the string becomes UTF-16 bytes, each byte is XORed with the
 * key and then has the key added, and the bytes become a string again. Decryption undoes these
 * steps in reverse order.
 */
using System;
using System.Text;

namespace NetUserEngine
{
    public class Encrypt
    {
        public static String EncryptString(String str, byte key)
        {
            // Null and empty input both return an empty string and skip the byte work.
            if (str == null) return "";
            if (str.Length < 1) return "";
            byte[] arrValue = StringToByteArr(str);
            EncryptByteArr(ref arrValue, key);

            str = ByteArrToString(arrValue);
            return str;
        }

        public static String DecryptString(String str, byte key)
        {
            if (str == null) return "";
            if (str.Length < 1) return "";
            byte[] arrValue = StringToByteArr(str);
            DecryptByteArr(ref arrValue, key);

            str = ByteArrToString(arrValue);
            return str;
        }

        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            int iLen = arr.Length;
            if (iLen > 0)
            {
                for (int i = 0; i < iLen; i++)
                {
                    // With key 0x03, 0x41 becomes 0x42 and then 0x45; 0xFE becomes 0xFD and then
                    // 0x100, which the byte cast wraps to 0x00.
                    arr[i] = (byte)((arr[i] ^ key) + key);
                }
            }
        }
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            int iLen = arr.Length;
            if (iLen > 0)
            {
                for (int i = 0; i < iLen; i++)
                {
                    // Subtracting before the XOR undoes the wrap: 0x00 minus 3 is -3, XOR 3 gives
                    // -2, and the cast yields 0xFE again.
                    arr[i] = (byte)((arr[i] - key) ^ key);
                }
            }
        }
        public static byte[] StringToByteArr(String str)
        {
            byte[] arr = new byte[0];
            if (str != "")
                arr = ASCIIEncoding.Unicode.GetBytes(str);
            return arr;
        }
        public static String ByteArrToString(byte[] arr)
        {
            String str = "";
            if (arr.Length > 0)
                str = ASCIIEncoding.Unicode.GetString(arr);
            return str;
        }
    }
}
