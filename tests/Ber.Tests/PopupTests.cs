using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Popups that a form shows while it waits for them (OsForm.VarAmigKeszenlesz).</summary>
    public class PopupTests
    {
        /// <summary>
        /// A popup opened from a mouse press in its caller (Személytörzs › Munkaszerződés tab) takes the mouse while it
        /// waits; under Mono the caller's tab control kept it, so the first click into the popup went to the caller.
        /// </summary>
        [Fact]
        public void WaitingPopupTakesTheMouseFromItsCaller()
        {
            using (var hivo = new OsForm())
            using (var popup = new OsForm())
            using (var ora = new Timer { Interval = 100 })
            {
                var lapok = new TabControl();
                hivo.Controls.Add(lapok);
                hivo.Show();
                lapok.Capture = true;   // as the tab's mouse press leaves it
                popup.Show();
                IntPtr fogo = lapok.Handle;
                ora.Tick += (s, e) => { fogo = EgerFogo(); popup.Close(); };
                ora.Start();
                popup.VarAmigKeszenlesz();
                Assert.NotEqual(lapok.Handle, fogo);
            }
        }

        /// <summary>The window Mono's X11 driver gives the mouse to (XplatUI.GrabInfo).</summary>
        private static IntPtr EgerFogo()
        {
            object[] p = new object[3];
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GrabInfo", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, p);
            return (IntPtr)p[0];
        }
    }
}
