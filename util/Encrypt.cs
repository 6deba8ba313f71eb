using System.Text;

namespace util
	{
		public class Encrypt
		{
			private static int[] V1 = new int[]{6,12,5,9,10,0,13,8,15,3,14,4,2,11,1,7};
			private static int[] V2 = new int[]{5,14,12,9,11,2,0,15,7,3,4,13,1,6,10,8};
			private static char[] V3 = new char[]{'Q','6','Y','2','#','G','W','Z','$','3','5','?','@','%','&','*'};

			/// <summary>
			/// Each UTF-16 char gives two bytes and each byte gives two output symbols, so "AB"
			/// becomes eight characters. Every byte is XORed with the key and split into nibbles;
			/// for example, 74 gives 4 and 10, and each nibble is mapped through V1 into V3.
			/// </summary>
			public static string EncryptString(string str, byte key)
			{

				if(str==null)
					return "";
				if(str.Length<1)
					return "";

				//"密钥为"byte类型的
				byte kk = (byte)(key%256);

				byte[] arr = StringToByteArr(str);
				
				//开始加密
				byte l1,l2,balt;
				string result = "";
			
				for(int i=0;i<arr.Length;i++)
				{
					balt = arr[i];

					//异或
					balt = (byte)(balt ^ kk);
					
					l1 = (byte)(balt / 16);
					l2 = (byte)(balt % 16);
					result = result + V3[V1[l1]];
					result = result + V3[V1[l2]];
				}

				return result;

			}

			/// <summary>
			/// Reads the input as symbol pairs and ignores an odd trailing character. For an
			/// unknown symbol, GetCharIndex returns -1 and V2[-1] throws, so that byte decodes to 0
			/// XOR key.
			/// </summary>
			public static string DecryptString(string str, byte key)
			{
				if(str==null)
					return "";
				if(str.Length<1)
					return "";

				string result = "";
				
				//"密钥为"byte类型的
				byte kk = (byte)(key%256);

				int len = str.Length/2;		//加密后的字节数组是原始字节数组长度的长度的两倍
				byte[] arr = new byte[len];

				//开始解密
				int w1,w2;
				byte b1,b2;
				
				for(int i=0;i<len;i++)
				{
					try
					{
						w1 = GetCharIndex(str[2*i], V3);
						w2 = GetCharIndex(str[2*i + 1], V3);
						b1 = (byte) V2[w1];
						b2 = (byte) V2[w2];

					}
					catch
					{
						b1 = 0;
						b2 = 0;
					}
					arr[i] = (byte)(b1 * 16 + b2);
					arr[i] = (byte) (arr[i] ^ kk);
				}
				
				result = ByteArrToString(arr);
				return result;
			}

			/// <summary>
			/// Each byte becomes (b ^ key) + key modulo 256; for example, 200 with key 100 gives
			/// 172 + 100 = 272, stored as 16. DecryptByteArr subtracts the key and then XORs,
			/// turning 16 back into 200. arr must be non-null.
			/// </summary>
			public static void EncryptByteArr(ref byte[] arr, byte key)
			{
				if(arr.Length>0)
				{
					for(int i=0;i<arr.Length;i++)
					{
						arr[i] = (byte)( (arr[i] ^ key) + key);
					}
				}			
			}

			public static void DecryptByteArr(ref byte[] arr, byte key)
			{
				if(arr.Length>0)
				{
					for(int i=0;i<arr.Length;i++)
					{
						arr[i] = (byte) ( ((int)(arr[i]) - key)^ key );	
					}
				}
			}

			public static byte[] StringToByteArr(string str)
			{
				byte[] arr = new byte[0];
				if(str!="")
				{
					arr = Encoding.Unicode.GetBytes(str);
					for(int i=0;i<arr.Length/2;i++)
					{
						SwapByte(ref arr[2*i],ref arr[2*i+1]);
					}
				}
				return arr;
			}

			private static string ByteArrToString(byte[] arr)
			{
				string str = "";
				if(arr.Length>0)
				{
					for(int i=0;i<arr.Length/2;i++)
					{
						SwapByte(ref arr[2*i],ref arr[2*i+1]);
					}

					str = Encoding.Unicode.GetString(arr);
				}
				return str;
			}

			
			private static void SwapByte(ref byte a, ref byte b)
			{
				byte tempByte = a;
				a = b;
				b = tempByte;
			}

			
			private static int GetCharIndex(char AChar, char[] arr)
			{
				if(arr==null)
					return -1;
				for(int i=0;i<arr.Length;i++)
				{
					if(AChar == arr[i])
						return i;
				}
				return -1;
			}
		}
	}
