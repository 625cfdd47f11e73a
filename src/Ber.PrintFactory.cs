/*
 * Writes a byte array directly to a device or file path opened through the Win32 CreateFile call.
 * It returns whether the handle could be opened.
 */
namespace Ber
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;

    public class PrintFactory
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //(Csak a sendTextToLPT-hez)
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        //--------------------------------------------------------------------------
        private const short FILE_ATTRIBUTE_NORMAL = 128;
        private const short INVALID_HANDLE_VALUE = -1;
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint CREATE_NEW = 1;
        private const uint CREATE_ALWAYS = 2;
        private const uint OPEN_EXISTING = 3;

        public static bool sendTextToLPT(string LPTNev, byte[] adat)
        {
            // The path is opened for writing only, with no sharing and with OPEN_EXISTING, so the
            // target must already exist. CreateFile returns -1 as its invalid-handle value when
            // the open fails.
            IntPtr ptr = CreateFile(LPTNev, PrintFactory.GENERIC_WRITE, 0, IntPtr.Zero, PrintFactory.OPEN_EXISTING, 0, IntPtr.Zero);
            if (ptr.ToInt32() != -1)
            {
                // The SafeFileHandle is created with ownership of the raw handle. Disposing the
                // stream therefore also closes the handle, including on the return from inside the
                // using block.
                using (System.IO.FileStream fs = new System.IO.FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(ptr, true), System.IO.FileAccess.ReadWrite))
                {
                    fs.Write(adat, 0, adat.Length);
                    fs.Close();
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
