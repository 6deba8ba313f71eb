/*
 * Reversibly scrambles strings and byte arrays with a one-byte key. EncryptString turns text into
 * UTF-16 bytes, transforms each byte in place and turns the bytes back into a string.
 * DecryptString takes the same path but runs the inverse per-byte step. A null or empty string
 * yields "" in both directions without touching the byte helpers.
 */
namespace NetSentEngine
{
    /// <summary>
    /// 功能：指对String和Byte[]进行加密操作
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// 将字符串加密
        /// </summary>
        /// <param name="str">被加密字符串</param>
        /// <param name="key">密钥,0~255之间的一个值</param>
        /// <returns>返回加密后的字符串</returns>
        public static string EncryptString(string str, byte key)
        {
            if (str == null)
            {
                return "";
            }

            if (str.Length < 1)
            {
                return "";
            }

            byte[] arr = StringToByteArr(str);
            EncryptByteArr(ref arr, key);
            return ByteArrToString(arr);
        }
        /// <summary>
        /// 将字符串解密
        /// </summary>
        /// <param name="str">被解密字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>解密后的字符串</returns>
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

            byte[] arr = StringToByteArr(str);
            DecryptByteArr(ref arr, key);
            return ByteArrToString(arr);
        }

        /// <summary>
        /// 将byte[]加密
        /// </summary>
        /// <param name="arr">被加密byte[]</param>
        /// <param name="key">密钥，0~255整数</param>
        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            // Each byte is XORed with the key and then the key is added, and the byte cast wraps
            // the sum into 0 to 255. For example, byte 200 with key 100 gives 200^100 = 172, then
            // 172+100 = 272, which is stored as 16.
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i] = (byte)((arr[i] ^ key) + key);
                }
            }
        }

        /// <summary>
        /// 将byte[]解密
        /// </summary>
        /// <param name="arr">被解密byte[]</param>
        /// <param name="key">密钥,0~255整数</param>
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Runs the steps of EncryptByteArr in reverse order: subtract first, with the
                    // byte cast wrapping the result, then XOR. Continuing the example, 16-100 =
                    // -84 is stored as 172, and 172^100 gives back 200. Doing the XOR before the
                    // subtraction would not restore the original byte.
                    arr[i] = (byte)((arr[i] - key) ^ key);
                }
            }
        }

        /// <summary>
        /// 将字符串转成byte[]
        /// </summary>
        /// <param name="str">要转换字符串</param>
        /// <returns>返回对应的byte[]</returns>
        public static byte[] StringToByteArr(string str)
        {
            byte[] arr = new byte[0];

            if (str != "")
            {
                // Encoding.Unicode is UTF-16 little-endian with two bytes per char, so "A" becomes
                // 0x41, 0x00. ByteArrToString decodes with the same encoding.
                arr = System.Text.Encoding.Unicode.GetBytes(str);
            }

            return arr;
        }

        /// <summary>
        /// 将byte[]转换成string
        /// </summary>
        /// <param name="arr">要转换的byte[]</param>
        /// <returns>返回对应的string</returns>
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
