/*
 * Turns a string into text drawn from the 16-character table V3 and back, using a one-byte key.
 * The string's UTF-16 bytes are put into big-endian order, each byte is XORed with the key, and
 * its two 4-bit halves are each mapped through V1 into V3. DecryptString looks each character up
 * in V3, maps the index through V2, rebuilds the byte, XORs again and swaps the bytes back.
 * EncryptByteArr and DecryptByteArr are a separate in-place byte transform using XOR and addition.
 */
using System;

//
// 定义一个类, 用来实现两个二进制串的相互转换.
// 标记位也是以字符的形式存放.
//
namespace util
{
	public class Encrypt2
	{
		/// <summary>
		/// Indexed by a nibble value while encoding; its result picks a character from V3.
		/// </summary>
		private static int[ ] V1 = {
			/*000*/ 6, 12,  5,  9, 10,  0, 13,  8,
			/*010*/ 15,  3, 14,  4,  2, 11,  1,  7
		};

		/// <summary>
		/// Indexed by a character's position in V3 while decoding; its result becomes a nibble.
		/// </summary>
		private static int[ ] V2 = {
			/*000*/ 5, 14, 12,  9, 11,  2,  0, 15,
			/*010*/ 7,  3,  4, 13,  1,  6, 10,  8
		};

		private static char[ ] V3 = {
			'%', '&', '*',  'U',  'I', 'X',  '5',  'K',
			'1', 'Q', 'W',  'E',  'R', '@',  'O',  'P'
		} ;
		public static string EncryptString( string str, byte key )
		{
			if( str == null )
			{
				return "" ;
			}
			if( str.Length < 1 )
			{
				return "" ;
			}
			// key is already a byte, so key % 256 leaves it unchanged.
			byte b = ( byte )( key % 256 ) ;

			// 按 unicode 原则， 一个字符要占用 2 个byte ， 所以有个 sizeof(char)
			//
			byte []str_arr = StringToByteArr( str );
			
			// 编码过程
			//
			int           FH ;
			byte            flag;
			byte            temp;
			string            resultString;
			resultString="";
			for( int i = 0; i < str_arr.Length; i ++)
			{
				temp = str_arr[i];
				temp = ( byte ) ( temp^b ) ; 
				// flag is the high nibble and FH the low one; for temp = 0x4B, flag = 4 and FH =
				// 11. Each byte yields two characters, so a 3-character string gives 6 bytes and
				// 12 output characters.
				flag = ( byte )( temp / 0x10 );
				FH=temp% 0x10;
				resultString += V3[V1[(int)flag]];
				resultString += V3[V1[(int)FH]];
			}
			return resultString;
		}

		// 解码
		public static string DecryptString( string str, byte key )
		{
			if( str == null )
			{
				return "" ;
			}
			if( str.Length < 1 )
			{
				return "" ;
			}
			string resultString;
			resultString="";
			byte b = ( byte )( key % 256 ) ;

			// Only full pairs are decoded, so an odd trailing character is dropped.
			int numbyte = str.Length / 2 ;
			byte []tb_nu = new byte [numbyte] ;
			
			// 解码过程
			// 
			byte           flag ;
			byte           FH ;
			int nowint,nowint2;
			for( int i = 0; i < numbyte; i ++)
			{
				try
				{
					nowint=GetCharIndex(str[2*i],V3);
					nowint2=GetCharIndex(str[2*i+1],V3);
					flag=(byte)V2[nowint];
					FH=(byte)V2[nowint2];
				}
				catch
				{
					// A character missing from V3 gives index -1, so the V2 lookup throws; the
					// pair then decodes as 0, and after the XOR that byte equals the key.
					flag=0;
					FH=0;
				}
			 	
				tb_nu[i] =(byte) ( flag * 0x10 + FH ) ;
				tb_nu[i]=(byte)(tb_nu[i]^b);
			}
			resultString = ByteArrToString( tb_nu );
			return resultString;
		}

		/// <summary>
		/// Changes the array in place; a null array throws at the Length read.
		/// </summary>
		public static void EncryptByteArr( ref byte[] arr, byte key )
		{
			if( arr.Length > 0 )
			{
				for( int i = 0 ; i < arr.Length ; i ++ )
				{
					// Addition wraps modulo 256: 0x00 with key 0xF0 gives 0xF0 + 0xF0 = 0x1E0,
					// stored as 0xE0; DecryptByteArr computes 0xE0 - 0xF0, wrapped to 0xF0, then
					// XOR 0xF0 returns 0x00.
					arr[i] = (byte)((arr[i]^key) + key) ;
				}
			}
			return ;
		}
		public static void DecryptByteArr( ref byte[] arr, byte key )
		{
			if( arr.Length > 0 )
			{
				for( int i = 0 ; i < arr.Length ; i ++ )
				{
					arr[i] = (byte)((arr[i]-key)^key) ;
				}
			}
			return ;
		}

		// 将字符串转换成对应的 Byte 数组.
		//
		public static byte[] StringToByteArr( string str )
		{
			byte[] newArr = new byte[ 0 ];
			// A null str passes this test and reaches GetBytes, which throws
			// ArgumentNullException; EncryptString screens null before calling.
			if ( str != "" ) 
			{
				// 按照 .Net 的要求: Unicode 占用 2 个bytes.
				//
				newArr = System.Text.Encoding.Unicode.GetBytes( str ) ;

				// 数组里的值按照相邻位置的顺序交换.
				//
				for( int i = 0 ; i < newArr.Length / 2 ; i ++ )
				{
					// Encoding.Unicode writes little-endian UTF-16, so swapping each pair gives
					// big-endian order: 'A' becomes 0x00, 0x41 instead of 0x41, 0x00.
					SwapByte( ref newArr[ 2 * i ], ref newArr[ 2 * i + 1 ] ) ;
				}
			}
			return newArr;
		}

		// 解码成字符串.
		//
		private static string ByteArrToString( byte[] arr )
		{
			string tmpstr = "" ;
			if ( arr.Length > 0 ) 
			{
				// 还原被交换过的顺序.
				//
				for( int i = 0 ; i < arr.Length / 2 ; i ++ )
				{
					// Swaps inside the caller's array, so the buffer passed in is left in
					// little-endian order afterwards.
					SwapByte( ref arr[ 2 * i ], ref arr[ 2 * i + 1 ] ) ;
				}

				// 按照 .Net 的要求: Unicode 占用 2 个bytes.
				//
				tmpstr = System.Text.Encoding.Unicode.GetString( arr ) ;
			}
			return tmpstr;
		}

		// 字节的位置交换.
		//
		private static void SwapByte( ref byte a, ref byte b ) 
		{
			byte temp = a;
			a = b;
			b = temp;
		}
		/// <summary>
		/// Linear scan that returns the first matching position, or -1 for no match or a null
		/// table.
		/// </summary>
		private static int GetCharIndex( char AChar, char[] arr)
		{
			if( arr == null )
			{
				return -1 ;
			}
			for( int i = 0 ; i < arr.Length ; i ++ )
			{
				if( AChar == arr[i] )
				{
					return i ;
				}
			}
			return -1 ;
		}
	}

}
