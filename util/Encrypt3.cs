/*
 * Keyed byte transforms for strings and byte arrays. The string methods XOR each byte with the key
 * and write each half-byte as one character picked through the lookup tables. The byte-array
 * methods XOR with the key and add it in place.
 */
namespace util
{
	/// <summary>
	/// Encrypt3 的摘要说明。
	/// </summary>
	public class Encrypt3
	{
		public static string EncryptString(string str, byte key)
		{
			if(str==null)
			{
				return "";
			}
			if(str.Length<1)
			{
				return "";
			}
			byte K = (byte)(key%256);
			// Text becomes UTF-16 with each byte pair swapped. Every character yields two bytes
			// and every byte two output characters, so "AB" gives eight.
			byte[] arr = StringToByteArr(str);

			byte B1,B2,B3;
			string Result="";
			for( int i = 0; i < arr.Length; i++ )
			{
				B3 = arr[i];

				B3 ^= K;
				// Splits the byte into high and low halves, e.g. 65 into 4 and 1, and maps each
				// through V1, then V3.
				B1 = (byte)(B3 / 16);
				B2 = (byte)(B3 % 16);
				Result += V3[V1[B1]];
				Result += V3[V1[B2]]; 
			}
			return Result;
		}

		public static string DecryptString(string str, byte key)
		{
			if(str==null)
			{
				return "";
			}
			if(str.Length<1)
			{
				return "";
			}

			string Result = "";
			byte K = (byte)(key%256);
			// An odd trailing character is ignored. An unknown character makes GetCharIndex return
			// -1, the table index throws, and both halves become 0, so that byte decodes to the
			// key itself.
			int array_length = str.Length/2;
			byte[] arr = new byte[array_length];
			for(int i=0; i < array_length; i++ )
			{
				int N1 = 0,N2 = 0;
				byte B1,B2;
				try
				{
					N1 = GetCharIndex(str[2 * i],V3);
					N2 = GetCharIndex(str[2 * i + 1],V3);
					B1 = (byte)(V2[N1]);
					B2 = (byte)(V2[N2]);
				} 
				catch
				{
					B1 = 0;
					B2 = 0;
				}
				arr[i] = (byte)(B1 * 16 + B2);
				arr[i] = (byte)(arr[i] ^ K);
			}
			Result = ByteArrToString(arr);
			return Result;
		}

		public static void EncryptByteArr(ref byte[] arr, byte key)
		{
			if(arr.Length >0)
			{
				for(int i=0; i < arr.Length; i++)
				{
					// Wraps modulo 256: key 100 turns 200 into 172, then 16, and DecryptByteArr
					// subtracts and XORs back to 200. arr must not be null.
					arr[i] = (byte)((arr[i]^key)+key);
				}
			}
		}

		public static void DecryptByteArr(ref byte[] arr, byte key)
		{
			if(arr.Length >0)
			{
				for(int i=0; i < arr.Length; i++)
				{
					arr[i]=(byte)((arr[i]-key)^key);
				}
			}
		}

		public static byte[] StringToByteArr(string str)
		{
			byte[] arr = new byte[0];

			if(str != "")
			{
				arr = System.Text.Encoding.Unicode.GetBytes(str);
				for(int i = 0; i < arr.Length / 2; i++)
				{
					SwapByte(ref arr[2 * i], ref arr[2 * i + 1]);
				}
			}

			return  arr;
		}

		/// <summary>
		/// Swaps the caller's array in place before decoding.
		/// </summary>
		private static string ByteArrToString(byte[] arr)
		{
			string str = "";
			if(arr.Length>0)
			{
				for(int i = 0; i < arr.Length / 2; i++)
				{
					SwapByte(ref arr[2 * i], ref arr[2 * i + 1]);
				}
				str=System.Text.Encoding.Unicode.GetString(arr);
			}

			return str;
		}

		private static void SwapByte(ref byte a, ref byte b)
		{
			byte temp = a;

			a = b;
			b = temp;
		}

		private static int GetCharIndex(char AChar,char[] arr)
		{
			if(arr == null)
			{
				return -1;
			}
			for( int i = 0; i < arr.Length; i++ )
			{
				if(AChar == arr[i])
				{
					return i;
				}
			}
			return -1;
		}
		
		static int[] V1 = new int[16] { 6, 12, 5, 9, 10, 0, 13, 8, 15, 3, 14, 4, 2, 11, 1, 7 };
		static int[] V2 = new int[16] { 5, 14, 12, 9, 11, 2, 0, 15, 7, 3, 4, 13, 1, 6, 10, 8 };
		static char[] V3 = new char[16] {'!', '&', '@', 'F', 'Q', 'X', '3', 'J', '9', 'M', '%', '+', '-', '$', '#', 'P'};
	}
}
