/*
 * Declares a stdcall import from ExtLib.dll that takes source and target file paths and returns a
 * boolean; the library name is also kept as a constant.
 */
namespace WelteTia
{
    using System.Runtime.InteropServices;

    public class ExtLib
    {
        [DllImport("ExtLib.dll", CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        public static extern bool CompressDataBase(string sourceFile, string targetFile);
        public const string ExtLibDll = "ExtLib.dll";
    }
}
