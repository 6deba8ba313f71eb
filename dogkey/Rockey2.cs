/*
 * Checks whether an attached Rockey hardware key holds a given text marker. Each string overload
 * asks Rockey.RY3_Find how many keys match the vendor ID, then calls the matching int overload for
 * indices 1 through that count and stops at the first key that passes. Each int overload opens the
 * key at that index, reads 64 bytes at a fixed offset, strips whitespace and NUL padding, and
 * compares the text with a fixed word, ignoring case. The three pairs differ only in word and
 * offset: CAT uses "personal" at 0x100, server uses "server" at 0x200, and TMS uses "tmspersonal"
 * at 0x300. A nonzero status from a Rockey call gives false, and exceptions from those calls are
 * swallowed.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace dogkey
{
    class Rockey2
    {
        /// <summary>
        /// Returns true if at least one key found for venderId carries the CAT marker. Returns
        /// false if the search reports a nonzero status or finds no keys.
        /// </summary>
        public static bool IsCATKeyGood(string venderId)
        {
            uint retVal = 0;
            int iFindCount = 0;

            string myVenderId = venderId;
            bool retResult = false;

            // If RY3_Find throws, retVal and iFindCount stay 0, so the count check below returns
            // false.
            try { retVal = Rockey.RY3_Find(myVenderId, ref iFindCount); }
            catch { }

            if (retVal != 0) return retResult;
            if (iFindCount < 1) return retResult;

            // Key indices start at 1 here. With iFindCount = 2 the loop tries index 1, then index
            // 2, and breaks on the first key that passes.
            for (int i = 1; i <= iFindCount; i++)
            {
                if (IsCATKeyGood(i))
                {
                    retResult = true;
                    break;
                }
            }

            return retResult;
        }


        /// <summary>
        /// Checks a single key by index. The handle is opened, read and closed within this one
        /// call.
        /// </summary>
        public static bool IsCATKeyGood(int keyIndex)
        {
            uint retVal = 0;
            uint hDogHandle = 0;	//加密狗句柄 
            Byte[] bufferRead = new byte[64];

            string actValue = "";
            string needValue = "personal";

            // The CAT marker is read from byte offset 0x100.
            int offset = 0x100;
            bool retResult = false;

            try { retVal = Rockey.RY3_Open(ref hDogHandle, keyIndex); }
            catch { }

            if (retVal != 0) return retResult;

            //device不等于0 打开失败。程序作别的处理。
            try { retVal = Rockey.RY3_Read(hDogHandle, offset, bufferRead, bufferRead.Length); }
            catch { }

            if (retVal != 0) return retResult;

            // Trim() does not remove NUL characters, so zero bytes are stripped separately. For
            // example, "personal" followed by 56 zero bytes becomes "personal".
            actValue = System.Text.Encoding.ASCII.GetString(bufferRead).Trim();
            actValue = actValue.TrimEnd(new char[] { '\0' });
            actValue = actValue.TrimStart(new char[] { '\0' });

            // ToLower makes the comparison case-insensitive, so "PERSONAL" also passes. The handle
            // is closed before returning false.
            if (actValue.ToLower() != needValue)
            {
                try { Rockey.RY3_Close(hDogHandle, true); }
                catch { }

                return retResult;
            }

            // Close is called with true on both outcomes, and any exception it throws does not
            // change the result.
            retResult = true;
            try { Rockey.RY3_Close(hDogHandle, true); }
            catch { }

            return retResult;
        }

        /// <summary>
        /// Same search as the CAT version, but each found key goes to the TMS check.
        /// </summary>
        public static bool IsTMSKeyGood(string venderId)
        {
            uint retVal = 0;
            int iFindCount = 0;

            string myVenderId = venderId;
            bool retResult = false;

            try { retVal = Rockey.RY3_Find(myVenderId, ref iFindCount); }
            catch { }

            if (retVal != 0) return retResult;
            if (iFindCount < 1) return retResult;

            for (int i = 1; i <= iFindCount; i++)
            {
                if (IsTMSKeyGood(i))
                {
                    retResult = true;
                    break;
                }
            }

            return retResult;
        }


        public static bool IsTMSKeyGood(int keyIndex)
        {
            uint retVal = 0;
            uint hDogHandle = 0;	//加密狗句柄 
            Byte[] bufferRead = new byte[64];

            string actValue = "";
            string needValue = "tmspersonal";

            // The TMS marker "tmspersonal" is read from byte offset 0x300.
            int offset = 0x300;
            bool retResult = false;

            try { retVal = Rockey.RY3_Open(ref hDogHandle, keyIndex); }
            catch { }

            if (retVal != 0) return retResult;

            //device不等于0 打开失败。程序作别的处理。
            try { retVal = Rockey.RY3_Read(hDogHandle, offset, bufferRead, bufferRead.Length); }
            catch { }

            if (retVal != 0) return retResult;

            // Same cleanup as the CAT check: whitespace first, then leading and trailing NUL
            // bytes.
            actValue = System.Text.Encoding.ASCII.GetString(bufferRead).Trim();
            actValue = actValue.TrimEnd(new char[] { '\0' });
            actValue = actValue.TrimStart(new char[] { '\0' });

            // A key that holds only "personal" at this offset fails, because the whole cleaned
            // text must equal "tmspersonal".
            if (actValue.ToLower() != needValue)
            {
                try { Rockey.RY3_Close(hDogHandle, true); }
                catch { }

                return retResult;
            }

            retResult = true;
            try { Rockey.RY3_Close(hDogHandle, true); }
            catch { }

            return retResult;
        }

        /// <summary>
        /// Same search as the CAT version, but each found key goes to the server check.
        /// </summary>
        public static bool IsServerKeyGood(string venderId)
        {
            uint retVal = 0;
            int iFindCount = 0;

            string myVenderId = venderId;
            bool retResult = false;

            try { retVal = Rockey.RY3_Find(myVenderId, ref iFindCount); }
            catch { }

            if (retVal != 0) return retResult;
            if (iFindCount < 1) return retResult;

            for (int i = 1; i <= iFindCount; i++)
            {
                if (IsServerKeyGood(i))
                {
                    retResult = true;
                    break;
                }
            }

            return retResult;
        }


        public static bool IsServerKeyGood(int keyIndex)
        {
            uint retVal = 0;
            uint hDogHandle = 0;	//加密狗句柄 
            Byte[] bufferRead = new byte[64];

            string actValue = "";
            string needValue = "server";

            // The server marker "server" is read from byte offset 0x200.
            int offset = 0x200;
            bool retResult = false;

            try { retVal = Rockey.RY3_Open(ref hDogHandle, keyIndex); }
            catch { }

            if (retVal != 0) return retResult;

            //device不等于0 打开失败。程序作别的处理。
            try { retVal = Rockey.RY3_Read(hDogHandle, offset, bufferRead, bufferRead.Length); }
            catch { }

            if (retVal != 0) return retResult;

            actValue = System.Text.Encoding.ASCII.GetString(bufferRead).Trim();
            actValue = actValue.TrimEnd(new char[] { '\0' });
            actValue = actValue.TrimStart(new char[] { '\0' });

            // The comparison ignores case, and the handle is closed on both the failing and
            // passing paths.
            if (actValue.ToLower() != needValue)
            {
                try { Rockey.RY3_Close(hDogHandle, true); }
                catch { }

                return retResult;
            }

            retResult = true;
            try { Rockey.RY3_Close(hDogHandle, true); }
            catch { }

            return retResult;
        }
    }
}
