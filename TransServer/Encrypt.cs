/*
 * Turns text into a string of symbol characters and back, and scrambles byte arrays in place with
 * a one-byte key. EncryptString takes the text's UTF-16 code units high byte first, XORs each byte
 * with the key, splits it into two 4-bit halves and maps each half through V1 and then V3.
 * DecryptString reads the characters in pairs and reverses those steps through V2. The byte-array
 * pair is independent of the string pair.
 */
namespace TransServer
{
	using System;
	using System.Windows.Forms;
	using System.Data;

	#region Encrypt . byte arr . 
	public class Encrypt
	{
		public Encrypt()
		{
		}
		static int[] V1 = {6, 12, 5, 9, 10, 0, 13, 8, 15, 3, 14, 4, 2, 11, 1, 7};
		static int[] V2 = {5, 14, 12, 9, 11, 2, 0, 15, 7, 3, 4, 13, 1, 6, 10, 8};
        static char[] V3 = {'Q','6','Y','2','#','G','W','Z','$','3','5','?','@','%','&','*'};

		/// <summary>
		/// Each character gives two bytes and each byte gives two symbols, so the output is four
		/// characters per input character; for example, byte 0x41 with key 0x05 becomes 0x44,
		/// giving halves 4 and 4.
		/// </summary>
		public static string EncryptString(string str, byte key)
		{
			if (str == null) return "";
			if (str.Length < 1) return "";

			byte key1 = (byte) (key % 256);
			byte[] arr = StringToByteArr(str);
			byte h4, l4, data;
			string ret = "";
			for (int i = 0; i < arr.Length; i++)
			{
				data = arr[i];
				data ^= key1;
				h4 = (byte)(data/16);
				l4 = (byte)(data%16);
				ret = ret + V3[V1[h4]];
				ret = ret + V3[V1[l4]];
			}

			return ret;
		}

		public static string DecryptString(string str, byte key)
		{
			if (str == null) return "";
			if (str.Length < 1) return "";
			string ret = "";
			byte key1 = (byte)(key % 256);
			// An odd trailing character is ignored.
			int arrLen = str.Length/2;
			byte[] arr = new Byte[arrLen];
			int v3, v4;
			byte h4, l4;
			for(int i=0; i<arrLen; i++)
			{
				try
				{
					v3 = GetCharIndex(str[2*i], V3);
					v4 = GetCharIndex(str[2*i+1], V3);
					h4 = (byte)V2[v3];
					l4 = (byte)V2[v4];
				}
				catch
				{
					h4 = 0;
					l4 = 0;
				}

				arr[i] = (byte)(h4*16 + l4);
				arr[i] = (byte)(arr[i] ^ key1);
			}

			ret = ByteArrToString(arr);
			return ret;
		}

		public static void EncryptByteArr(ref byte[] arr, byte key)
		{
			if (arr.Length > 0)
			{
				for (int i=0; i<arr.Length; i++)
				{
					// The cast keeps the low 8 bits, so key 0xF0 turns 0x10 into 0xE0 + 0xF0 =
					// 0x1D0, which is stored as 0xD0.
					arr[i] =  (byte)((arr[i] ^ key) + key);
				}
			}
		}
		public static void DecryptByteArr(ref byte[] arr, byte key)
		{
			if (arr.Length > 0)
			{
				for (int i=0; i<arr.Length; i++)
				{
					// Undoes EncryptByteArr by subtracting first and then XORing, so 0xD0 with key
					// 0xF0 returns to 0x10.
					arr[i] =  (byte)((arr[i] - key) ^ key);
				}
			}
		}

		public static byte[] StringToByteArr(string str)
		{
			byte[] arr = new byte[0];
			if (str != "")
			{
				arr = System.Text.Encoding.Unicode.GetBytes(str);
				// Swapping each pair turns the little-endian output of Encoding.Unicode into
				// high-byte-first order.
				for (int i=0; i<arr.Length/2; i++)
				{
					SwapByte(ref arr[2*i], ref arr[2*i+1]);
				}

			}
			return arr;
		}
		static string ByteArrToString(byte[] arr)
		{
			string ret = "";
			if (arr.Length > 0)
			{
				for (int i=0; i<arr.Length/2; i++)
				{
					SwapByte(ref arr[2*i], ref arr[2*i+1]);
				}

				ret = System.Text.Encoding.Unicode.GetString(arr);
			}
			return ret;
		}
		static void SwapByte(ref byte a, ref byte b)
		{
			byte temp = a;
			a = b;
			b = temp;
		}

		static int GetCharIndex(char AChar, char[] arr)
		{
			if (arr == null)
			{
				return -1;
			}
			for (int i=0; i<arr.Length; i++)
			{
				if (AChar == arr[i])
				{
					return i;
				}
			}
			return -1;
		}
    }
	#endregion // encrypt .

}
