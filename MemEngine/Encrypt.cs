/*
 * Obscures strings by encoding them as UTF-16 bytes, transforming each byte with a one-byte key,
 * and decoding the bytes back into a string. DecryptString reverses EncryptString when given the
 * same key. Both run StringToByteArr, then EncryptByteArr or DecryptByteArr in place, then
 * ByteArrToString.
 */
using System.Text;

namespace MemEngine
{
    /// <summary>
    /// 加密相関。
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// 文字列を暗号化。
        /// </summary>
        public static string EncryptString(string str, byte key)
        {
            // 初期化
            if (str == null) return "";
            // Null and empty input both give an empty string without touching the key.
            if (str.Length < 1) return "";

            // 文字列を属性値配列に変換
            byte[] array = StringToByteArr(str);

            // 暗号化
            EncryptByteArr(ref array, key);

            // 属性値配列を文字列に変換
            return ByteArrToString(array);
        }

        /// <summary>
        /// 文字列を復号化。
        /// </summary>
        public static string DecryptString(string str, byte key)
        {
            // 初期化
            if (str == null) return "";
            if (str.Length < 1) return "";

            // 文字列を属性値配列に変換
            byte[] array = StringToByteArr(str);

            // 暗号化を解除
            DecryptByteArr(ref array, key);

            // 属性値配列を文字列に変換
            return ByteArrToString(array);
        }

        /// <summary>
        /// 属性値配列を暗号化。
        /// </summary>
        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                // Each byte becomes (b XOR key) + key, and the byte cast wraps it modulo 256; e.g.
                // b 65, key 200: 65 XOR 200 = 137, and 137 + 200 = 337 is stored as 81.
                for (int i = 0; i < arr.Length; i++)
                    arr[i] = (byte)((arr[i] ^ key) + key);
            }
        }

        /// <summary>
        /// 属性値配列を復号化。
        /// </summary>
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                // Subtraction binds tighter than XOR, so this is (b - key) XOR key, which undoes
                // the encrypt steps in reverse order: 81 - 200 wraps to 137, and 137 XOR 200 gives
                // 65 again.
                for (int i = 0; i < arr.Length; i++)
                    arr[i] = (byte)(arr[i] - key ^ key);
            }
        }

        /// <summary>
        /// string を byte配列に変換。
        /// </summary>
        public static byte[] StringToByteArr(string str)
        {
            byte[] arr = new byte[0];
            // UTF-16 little-endian gives two bytes per character, so the array is twice the string
            // length.
            if (str != "")
                arr = System.Text.Encoding.Unicode.GetBytes(str);
            return arr;
        }

        /// <summary>
        /// byte配列を stringに変換。
        /// </summary>
        public static string ByteArrToString(byte[] arr)
        {
            string str = "";
            // Decodes with the same UTF-16 encoding that StringToByteArr uses.
            if (arr.Length > 0) str = System.Text.Encoding.Unicode.GetString(arr);
            return str;
        }
    }
}
