/*
 * Declares P/Invoke entry points into the native DogKey.dll for a hardware key. They cover finding
 * and opening devices, PIN checks, memory and file access, on-device RSA, 3DES, MD5 and SHA1,
 * update packets, and closing. Every function returns a UInt32 status code. Apart from RY3_Find
 * and RY3_Open, each takes as its first argument the handle that RY3_Open writes into its ref
 * parameter. Caller-allocated byte[] buffers are read or filled by the native code, and ref ints
 * carry counts and sizes back.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

using dogkey;

namespace dogkey
{
    /// <summary>
    /// The class is internal, so only this assembly reaches these externs. It holds no managed
    /// state.
    /// </summary>
    internal class Rockey
    {
        /// <summary>
        /// Writes into iCount the number of keys matching strVendorID. The index later passed to
        /// RY3_Open is meant to lie below that count.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Find(string strVendorID, ref int iCount);

        /// <summary>
        /// Writes the handle for the device at iIndex into hHandle. That handle is then passed to
        /// every later call.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Open(ref UInt32 hHandle, int iIndex);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_SetVendorID(UInt32 handle, string pSeed, int len, byte[] pOutVendorID);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_VerifyDevPin(UInt32 handle, string pInPin, ref int pRemainCount);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_ChangeDevPin(UInt32 handle, string pOldPin, string pNewPin, int TryCount);

        /// <summary>
        /// pOutbuf must already hold at least len bytes, because the native side writes into it.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Read(UInt32 handle, int offset, byte[] pOutbuf, int len);

        /// <summary>
        /// The data is taken as a string under the default DllImport marshaling, unlike
        /// RY3_WriteShare and RY3_VendorWrite, which take byte[].
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Write(UInt32 handle, int offset, string pInbuf, int len);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_ReadShare(UInt32 handle, int offset, byte[] pbuf, int len);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_WriteShare(UInt32 handle, int offset, byte[] pbuf, int len);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_LEDControl(UInt32 handle, int flag);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_GetHardID(UInt32 handle, byte[] pbuf);

        /// <summary>
        /// pSize is passed by ref so the native side can report the size back.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_GetFreeSize(UInt32 handle, ref int pSize);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_GenRandom(UInt32 handle, int len_need, byte[] pOutbuf);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_CreateFile(UInt32 handle, UInt16 FileID, int Size, int Type);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_WriteFile(UInt32 handle, UInt16 FileID, int offset, byte[] pbuf, int Size);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_VendorWrite(UInt32 handle, int offset, byte[] pInbuf, int len);

        // 执行算法文件
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_ExecuteFile(UInt32 handle, UInt16 FileID, byte[] pInBuf, int InSize, byte[] pOutBuf, ref int pOutSize);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_EraseAllFile(UInt32 handle);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_GenRsaKey(UInt32 handle, int kid, byte[] pPubBakup, byte[] pPriBakup);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_SetRsaKey(UInt32 handle, int kid, byte[] pPubKey, byte[] pPriKey);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_PublicEncrypt(UInt32 handle, int kid, byte[] pBuf, int len);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_PrivateDecrypt(UInt32 handle, int kid, byte[] pBuf, int len);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_MD5(UInt32 handle, byte[] pBuf, int len, byte[] pMD5);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_SHA1(UInt32 handle, byte[] pBuf, int len, byte[] pSHA1);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Set3DESKey(UInt32 handle, int kid, byte[] pKey);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_3DES(UInt32 handle, int kid, int flag, byte[] pInBuf, int len);

        /// <summary>
        /// pOutLen is passed by ref so the native side can report how many bytes it placed in
        /// pOutData.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_GenUpdatePacket(UInt32 handle, string pLicSN, int type, int kid_offset, byte[] pbuf, int len, byte[] pUPubKey, byte[] pOutData, ref int pOutLen);

        [DllImport("DogKey.dll")]
        public static extern UInt32 RY3_Update(UInt32 handle, byte[] pbuf, int len);

        /// <summary>
        /// Releases the handle obtained from RY3_Open. bIsReset is marshaled by default as a 4-byte
        /// Win32 BOOL.
        /// </summary>
        [DllImport("DogKey.dll")]
        public static extern uint RY3_Close(UInt32 hHandle,bool bIsReset);       
    }
}
