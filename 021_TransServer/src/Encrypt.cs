/*
 * Obscures strings and byte arrays with a one-byte key. EncryptString turns text into big-endian
 * UTF-16 bytes through StringToByteArr, XORs each byte with the key, and writes each nibble as one
 * character picked through V1 and then V3. DecryptString reads character pairs back through V3 and
 * V2, XORs with the key and rebuilds the text with ByteArrToString. The byte-array pair works in
 * place without the tables.
 */
using System.Text;
using System.Security.Cryptography;

namespace TransServer
{
	/// <summary>
	/// 타풔痰죱속잚쌈
	/// </summary>
	public class Encrypt
	{
		/// <summary>
		/// 俚륜눔속潼
		/// </summary>
		/// <param name="str">俚륜눔,릿槨왕俚륜눔</param>
		/// <param name="key">속潼섦鑒,鬧雷0뵨88櫓불꽝</param>
		/// <returns>속潼빈,릿槨왕俚륜눔</returns>
		public static string EncryptString(string str,byte key)
		{
			if(str ==null)return "";
			if(str.Length <1)return "";

			byte theByte;
			byte QHigh ;
			byte Qlow;
			string Qstr="";	
			// Example with key 121 (0x79) and "A": StringToByteArr gives 00 41, the XOR gives 0x79
			// and 0x38, so the nibbles 7, 9, 3 and 8 become four characters; every input char
			// yields four.
			byte theKey =(byte)(key % 256);  
		
			byte[] bt = Encrypt.StringToByteArr(str);
			for(int i=0; i<bt.Length; i++)
			{
				theByte = bt[i];
				theByte = (byte)(theByte ^ theKey);
				QHigh =(byte) (theByte / 16);
				Qlow = (byte)(theByte % 16);

				Qstr = Qstr +V3[V1[QHigh]];
				Qstr = Qstr +V3[V1[Qlow]];
		
			}
			return Qstr;

		}

		/// <summary>
		/// 俚륜눔썩쵱
		/// </summary>
		/// <param name="str">속潼빈,릿槨왕俚륜눔</param>
		/// <param name="key">속潼섦鑒,鬧雷0뵨88櫓불꽝</param>
		/// <returns>俚륜눔,릿槨왕俚륜눔</returns>
		public static string DecryptString(string str,byte key)
		{
			if(str ==null)return "";
			if(str.Length <1)return "";

			string Astr="";
		
			byte theKey =(byte)(key % 256);  

			// An odd-length input drops its last character, since only whole pairs are read.
			int slen =str.Length /2;
			byte[] arr =new byte[slen];

			int QHigh;
			int QLow;
			byte between1;
			byte between2;
		
			for(int i=0;i<slen;i++)
			{
				try
				{
					// A character not in V3 gives -1, indexing V2 with it throws, and the catch
					// makes the whole pair 0 before the key XOR.
					QHigh = GetCharIndex(str[2*i],V3);
					QLow = GetCharIndex(str[2*i+1],V3);       
			
            
					between1=(byte)(V2[QHigh]);
					between2=(byte)(V2[QLow] );
				}
				catch   
				{
					between1=0;
					between2=0;  
				}
			
				arr[i]=(byte)(between1*16+between2);
				arr[i]=(byte)(arr[i]^theKey); 
			}
			Astr=Encrypt.ByteArrToString(arr);
			return Astr;
		}

		#region 속潼俚륜눔斤口쵱
		/// <summary>
		/// 속潼俚륜눔斤口
		/// </summary>
		/// <param name="arr">굳속潼돨俚륜눔斤口</param>
		public static void EncryptByteArr(ref byte[] arr,byte key)
		{
			if(arr.Length >0)
			{
				for(int i=0;i<arr.Length;i++)
				{
					
					// The sum wraps in the byte cast: with key 100, 200 XOR 100 is 172, plus 100
					// is 272, stored as 16.
					arr[i] =(byte)((arr[i]^key)+key); 
				}
			}
		}

		/// <summary>
		/// 썩쵱俚륜눔斤口
		/// </summary>
		/// <param name="arr">굳썩쵱돨俚륜눔斤口</param>
		public static void DecryptByteArr(ref byte[] arr,byte key)
		{
			if(arr.Length >0)
			{
				for(int i=0;i<arr.Length;i++)
				{
					// Subtracts, then XORs: 16 - 100 = -84, XOR 100, and the byte cast gives 200
					// again.
					arr[i] =(byte)((arr[i]-key)^key); 
				}
			}
		}
		#endregion

		#region 俚륜눔뵨俚륜눔斤口송뻔
		public static byte[] StringToByteArr(string str)
		{
			byte[] bt=new byte[0];
			if(str !="")
			{

				bt = Encoding.Unicode.GetBytes(str);
				// Encoding.Unicode is little-endian, so swapping each pair puts the high byte
				// first.
				for(int i=0;i< bt.Length /2;i++)
				{
					Encrypt.SwapByte(ref bt[2*i],ref bt[2*i+1] );
				}

			}
			return bt;
		}

		private static string ByteArrToString(byte[] arr)
		{
			string s="";
			if(arr.Length >0)
			{
				for(int i=0;i< arr.Length /2;i++)
				{
					// Swaps inside the caller's array, which is changed by this call.
					Encrypt.SwapByte(ref arr[2*i],ref arr[2*i+1] );
				}
				s =Encoding.Unicode.GetString(arr);
			}
			return s;
		}

		private static void SwapByte(ref byte a,ref byte b)
		{
			byte t=a;
			a=b;
			b=t;
		}
		#endregion


		private static int[] V1 = new int[]{6,12,5,9,10,0,13,8,15,3,14,4,2,11,1,7};
		private static int[] V2 = new int[]{5,14,12,9,11,2,0,15,7,3,4,13,1,6,10,8};

		private static char[] V3 = new char[]{'Q','6','Y','2','#','G','W','Z','$','3','5','?','@','%','&','*'};

		#region utility function
		/// <summary>
		/// Returns the first matching index, or -1 when arr is null or nothing matches.
		/// </summary>
		private static int GetCharIndex(char AChar ,char[] arr)
		{
			if(arr==null)
			{
				return -1;
			}

			for(int i=0; i<arr.Length;i++)
			{
				if(AChar==arr[i])
				{
					return i;
				}
			}
			return -1;
		}
		#endregion
	}


}
