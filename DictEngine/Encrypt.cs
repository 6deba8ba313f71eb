/*
 * Scrambles and restores strings with a one-byte key. A string becomes UTF-16 little-endian bytes,
 * and each byte is XORed with the key and then has the key added, wrapping modulo 256; the bytes
 * are then read back as a string. Decryption undoes the two byte steps in reverse order. Null or
 * empty strings give an empty string.
 */
using System.Text;

namespace DictEngine
{
    public class Encrypt
    {
        /// <summary>
        /// 加密字符串
        /// </summary>
        public static string EncryptString(string str,byte key)
        {
            if (str == null)
            {
                return "";
            }
            if (str.Length < 1)
            {
                return "";
            }
            byte[] byteArr1 = Encrypt.StringToByteArr(str);
            Encrypt.EncryptByteArr(ref byteArr1, key);
            return Encrypt.ByteArrToString(byteArr1);
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        public static string DecryptString(string str, byte key)
        {
            if (str == null)
            {
                return "";
            }
            if (str.Length < 1)
            {
                return "";
            }
            byte[] byteArr1 = Encrypt.StringToByteArr(str);
            Encrypt.DecryptByteArr(ref byteArr1, key);
            return Encrypt.ByteArrToString(byteArr1);
        }

        /// <summary>
        /// 加密字节数组
        /// </summary>
        public static void EncryptByteArr( ref byte[] arr,byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Example with key 0x10: 0x41 XOR 0x10 = 0x51, plus 0x10 = 0x61. The byte cast
                    // wraps sums above 255: with key 0x80, 0x01 becomes 0x81 + 0x80 = 0x101, kept
                    // as 0x01.
                    arr[i] = (byte)((arr[i] ^ key) + key); 
                }
            }
        }

        /// <summary>
        /// 解密字节数组
        /// </summary>
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Subtraction binds tighter than XOR, so this is (arr[i] - key) ^ key: 0x61 -
                    // 0x10 = 0x51, XOR 0x10 = 0x41. A negative difference still yields the right
                    // low 8 bits after the cast.
                    arr[i] = (byte)(arr[i] - key ^ key);
                }
            }
        }

        /// <summary>
        /// 转换字符串为字节数组
        /// </summary>
        public static byte[] StringToByteArr(string str)
        {
            byte[] arr = new byte[0];
            if (str != "")
            {
                // UTF-16 gives two bytes per character, so "AB" becomes four bytes.
                arr = System.Text.Encoding.Unicode.GetBytes(str);
            }
            return arr;
        }

        /// <summary>
        /// 转换字节数组为字符串
        /// </summary>
        public static string ByteArrToString(byte[] arr)
        {
            string str = "";
            if (arr.Length > 0)
            {
                str = System.Text.Encoding.Unicode.GetString(arr);
            }
            return str;
        }
    }
}
