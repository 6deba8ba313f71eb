using System.Data;
using System.Text;
namespace NetProjectEngine {
    public class Encrypt
    {
        public static string EncryptString(string str, byte key)
        {
            if (str == null)
                return "";
            if (str.Length < 1)
                return "";

            // The text is turned into UTF-16 bytes, each byte is transformed in place, and the
            // bytes are decoded back as UTF-16, so the result has the same length as the input.
            byte[] arr = StringToByteArr(str);
            EncryptByteArr(ref arr, key);

            return ByteArrToString(arr);
        }
        public static string DecryptString(string str, byte key)
        {
            if (str == null)
                return "";
            if (str.Length < 1)
                return "";

            byte[] arr = StringToByteArr(str);
            DecryptByteArr(ref arr, key);

            return ByteArrToString(arr);
        }
        public static void EncryptByteArr(ref byte[] arr, byte key)
        {
            if (arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // The XOR is done first, then the key is added, and the cast wraps the sum
                    // modulo 256; for example, 0x41 with key 0x10 gives 0x51, then 0x61.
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
                    // The steps are undone in reverse order, subtracting before the XOR, so 0x61
                    // with key 0x10 gives 0x51, then 0x41.
                    arr[i] = (byte)((arr[i] - key) ^ key);
                }
            }
        }
        public static byte[] StringToByteArr(string str)
        {
            // Encoding.Unicode is UTF-16 little-endian, giving two bytes per character and no
            // byte-order mark.
            byte[] arr = new byte[] { };
            if (str != "")
                arr = Encoding.Unicode.GetBytes(str);

            return arr;
        }
        public static string ByteArrToString(byte[] arr)
        {
            string str = "";
            if (arr.Length > 0)
                str = Encoding.Unicode.GetString(arr);

            return str;
        }
    }
}
