/*
 * Scrambles text or byte arrays reversibly with a one-byte key: encryption XORs each byte with the
 * key and then adds the key modulo 256, and decryption subtracts the key before XORing. The string
 * methods encode text as UTF-16, change the bytes in place and decode them back as UTF-16.
 */
using System.Text;

namespace DictEngine
{
    public class Encrypt
    {
        public static string EncryptString(string str, byte key)
        {
            if (str == null) { return ""; }
            if (str.Length < 1) { return ""; }

            byte[] byteArr = StringToByteArr(str);

            EncryptByteArr(ref byteArr, key);

            return ByteArrToString(byteArr);
        }
        public static string DecryptString(string str, byte key)
        {
            if (str == null) { return ""; }
            if (str.Length < 1) { return ""; }

            byte[] byteArr = StringToByteArr(str);

            DecryptByteArr(ref byteArr, key);

            return ByteArrToString(byteArr);
        }
        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // The byte cast wraps the sum modulo 256; for example 200 with key 100 gives
                    // 200 ^ 100 = 172, then 272, stored as 16.
                    arr[i] = (byte)((arr[i] ^ key) + key);
                }
            }
        }
        public static void DecryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Subtracting first reverses the addition, so 16 with key 100 gives -84, whose
                    // low byte 172 XORed with 100 restores 200.
                    arr[i] = (byte)((arr[i] - key) ^ key);
                }
            }
        }

        public static byte[] StringToByteArr(string str)
        {
            byte[] byteArr = new byte[0];
            if (str != "")
            {
                byteArr = System.Text.Encoding.Unicode.GetBytes(str);
            }

            return byteArr;
        }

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
