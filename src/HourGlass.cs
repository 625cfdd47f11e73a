/*
 * Shows the application-wide wait cursor while an instance lives: the constructor turns it on and
 * Dispose turns it off, so it fits a using block.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Ber
{
    public class HourGlass : IDisposable
    {
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public HourGlass()
        {
            Enabled = true;
        }

        public void Dispose()
        {
            Enabled = false;
        }

        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set
            {
                if (value == Application.UseWaitCursor) return;
                Application.UseWaitCursor = value;
                Form frm = Form.ActiveForm;
                // The message goes only to an active form that is on the calling thread and has a
                // handle.
                if (frm != null && !frm.InvokeRequired && frm.Handle != IntPtr.Zero)
                    SendMessage(frm.Handle, 0x20, frm.Handle, (IntPtr)1);
            }
        }
    }
}
