/*
 * Obscures text reversibly with a one-byte key. The string is turned into its UTF-16 bytes, and
 * each byte is transformed in place. The bytes are then read back as UTF-16. Decrypting with the
 * same key undoes the transform byte for byte.
 */
using System.Text;
using System.Security.Cryptography;
namespace NetProjectEngine
{
	public class Encrypt
	{
		
		public static string EncryptString(string str,byte key)
		{
			if(str==null)
				return "";
			if(str.Length<1)
				return "";
			// An empty result from StringToByteArr would leave the loops with nothing to do, but
			// the length checks above return early before that point.
			byte[] buf=StringToByteArr(str);
			EncryptByteArr(ref buf,key);
			string ret=ByteArrToString(buf);
			return ret;
		}
		public static string DecryptString(string str,byte key)
		{
			if(str==null)
				return "";
			if(str.Length<1)
				return "";
			byte[] buf=StringToByteArr(str);
			DecryptByteArr(ref buf,key);
			string ret=ByteArrToString(buf);
			return ret;
		}
		public static void EncryptByteArr(ref byte[] arr,byte key)
		{
			if(arr.Length>0)
				for(int i=0;i<arr.Length;i++)
					arr[i]=(byte)(((arr[i]^key))+(int)key);
		}
		public static void DecryptByteArr(ref byte[] arr,byte key)
		{
			if(arr.Length>0)
				for(int i=0;i<arr.Length;i++)
					arr[i]=(byte)(((int)arr[i]-(int)key)^(int)key);
		}
		
		public static byte[] StringToByteArr(string str)
		{
			byte[] ret=new byte[0];
			if(str!="")
				ret=System.Text.Encoding.Unicode.GetBytes(str);
			return ret;
		}
		public static string ByteArrToString(byte[] arr)
		{
			string ret="";
			if(arr.Length>0)
				ret=System.Text.Encoding.Unicode.GetString(arr);
			return ret;
		}
				
	}
}
