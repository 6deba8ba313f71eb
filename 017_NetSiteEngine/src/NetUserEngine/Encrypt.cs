/*
 * Reversibly scrambles strings and byte arrays with a one-byte key. A string becomes UTF-16 bytes,
 * and each byte is XORed with the key and then has the key added, wrapping at 256. The bytes are
 * then read back as UTF-16. Decryption subtracts first and then XORs, undoing the two steps in
 * reverse order.
 */
using System.Text;

namespace NetUserEngine
{
	public class Encrypt
	{
		/// <summary>
		/// 字符串加密
		/// </summary>
		/// <param name="key">加密种子,1～255</param>
		public static string EncryptString(string str, byte key)
		{
			if(str==null) return "";
			if(str.Length<1) return "";
			byte[] b = StringToByteArr(str);
			EncryptByteArr(ref b, key);
			return ByteArrToString(b);
		}
		/// <summary>
		/// 字符串解密
		/// </summary>
		/// <param name="key">加密种子,1～255</param>
		static public string DecryptString(string str, byte key)
		{
			if(str==null) return "";
			if(str.Length<1) return "";
			byte[] b = StringToByteArr(str);
			DecryptByteArr(ref b, key);
			return ByteArrToString(b);
		}

		/// <summary>
		/// 字节组加密
		/// </summary>
		/// <param name="key">加密种子,1～255</param>
		static public void EncryptByteArr(ref byte[] arr, byte key)
		{
			if(arr.Length>0)
			{
				// Example with key 3: byte 0x41 XOR 3 is 0x42, plus 3 is 0x45, and the byte cast
				// wraps any sum above 255.
				for(int i=0;i<arr.Length;i++)
					arr[i] = (byte)((arr[i]^key)+key);
			}
		}
		/// <summary>
		/// 字节组解密
		/// </summary>
		/// <param name="key">加密种子,1～255</param>
		static public void DecryptByteArr(ref byte[] arr, byte key)
		{
			if(arr.Length>0)
			{
				// Example with key 3: 0x45 minus 3 is 0x42, XOR 3 restores 0x41, and a negative
				// difference wraps through the byte cast.
				for(int i=0;i<arr.Length;i++)
					arr[i] = (byte)((arr[i]-key)^key);
			}
		}

		/// <summary>
		/// 字符串转化为字节组
		/// </summary>
		static public byte[] StringToByteArr(string str)
		{
			byte[] b = new byte[0];
			if(str!="") b = System.Text.Encoding.Unicode.GetBytes(str);
			return b;
		}

		/// <summary>
		/// 字节组转化为字符串
		/// </summary>
		static public string ByteArrToString(byte[] arr)
		{
			string str = "";
			if(arr.Length>0) str = System.Text.Encoding.Unicode.GetString(arr);
			return str;
		}

	}
}
