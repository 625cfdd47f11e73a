/*
 * Shows modal message windows built in code instead of the system message box. Show builds an
 * UzenetAblak, runs it owned by Program.foForm when that form is usable from the calling thread,
 * and returns the window's Eredmeny after it closes. Hiba, Informacio, Figyelmeztetes and Kerdes
 * only fix the button set, icon and caption. The window sizes itself from the measured text and
 * centres a row of buttons. It maps a close without a button click to a cancel-like result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A MsgBox által visszaadott gomb.
    /// </summary>
    public enum MsgBoxDialogResult
    {
        /// <summary>
        /// Values 0 to 7 match the numbering of the DialogResult members of the same names; the
        /// three custom results follow them.
        /// </summary>
        None = 0,
        OK = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
        CustomButton1 = 8,
        CustomButton2 = 9,
        CustomButton3 = 10,
    }

    /// <summary>
    /// A program saját üzenetablaka: magyar gombfeliratok, saját feliratú gombok (Custom2Buttons,
    /// Custom3Buttons), ikon és beúszó megjelenés.
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Used only by the Hiba overload that takes an exception.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static MsgBoxDialogResult Show(string szoveg, string cim = "", MsgButtons gombok = MsgButtons.OK, MsgBoxIcon ikon = MsgBoxIcon.Information,
            MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle animacio = MsgBoxAnimateStyle.FadeIn,
            string gomb1 = "", string gomb2 = "", string gomb3 = "")
        {
            // Null text or caption become empty strings. The three custom labels are always
            // passed, even to button sets that ignore them.
            using (UzenetAblak ablak = new UzenetAblak(szoveg ?? "", cim ?? "", gombok, ikon, alapGomb, animacio, new[] { gomb1, gomb2, gomb3 }))
            {
                Form tulaj = Program.foForm;
                // The owner is used only when it exists, is undisposed, is visible and belongs to
                // this thread; otherwise the dialog runs without an owner.
                if (tulaj != null && !tulaj.IsDisposed && tulaj.Visible && !tulaj.InvokeRequired)
                {
                    ablak.ShowDialog(tulaj);
                    // Mono alatt az egérrel bezárt üzenet után a főablak nem kapja vissza a billentyűzetet.
                    tulaj.Activate();
                }
                else
                {
                    ablak.ShowDialog();
                }
                // For AbortRetryIgnore and the custom sets no button is cancel-like, so closing
                // through the close box returns None.
                return ablak.Eredmeny;
            }
        }

        public static MsgBoxDialogResult Hiba(string szoveg, string cim = "Hiba!")
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Error);
        }

        /// <summary>
        /// Hibaüzenet a kivétel szövegével; a kivétel a naplóba is bekerül.
        /// </summary>
        public static MsgBoxDialogResult Hiba(string szoveg, Exception ex)
        {
            log.Error(szoveg, ex);
            // A null exception shows only the text, but it is still logged first; otherwise its
            // Message is added on a new line.
            return Show(ex == null ? szoveg : szoveg + Environment.NewLine + ex.Message, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
        }

        public static MsgBoxDialogResult Informacio(string szoveg, string cim = "Információ")
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Figyelmeztetes(string szoveg, string cim = "Figyelmeztetés")
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Warning);
        }

        /// <summary>
        /// Igen/Nem kérdés; a válasz Yes vagy No.
        /// </summary>
        public static MsgBoxDialogResult Kerdes(string szoveg, string cim = "Kérdés", MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1)
        {
            // No is the cancel-like button here, so closing without answering returns No.
            return Show(szoveg, cim, MsgButtons.YesNo, MsgBoxIcon.Question, alapGomb);
        }

        private class UzenetAblak : Form
        {
            public MsgBoxDialogResult Eredmeny { get; private set; }
            private readonly MsgBoxAnimateStyle animacio;
            /// <summary>
            /// The result given when the window closes without a button click; it stays None if no
            /// button counts as cancel.
            /// </summary>
            private MsgBoxDialogResult megseErtek = MsgBoxDialogResult.None;

            public UzenetAblak(string szoveg, string cim, MsgButtons gombok, MsgBoxIcon ikon, MessageBoxDefaultButton alapGomb, MsgBoxAnimateStyle animacio, string[] sajatFeliratok)
            {
                this.animacio = animacio;
                Eredmeny = MsgBoxDialogResult.None;
                Text = cim;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                TopMost = true;
                KeyPreview = true;
                // Mono alatt a helyettesítő betű szélesebb: egy fokkal kisebb, hogy a gombok felirata elférjen.
                Font = new Font("Verdana", Type.GetType("Mono.Runtime") == null ? 9F : 8.25F);

                PictureBox kep = new PictureBox { Location = new Point(15, 15), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage };
                Icon ic = IkonKep(ikon);
                if (ic != null) kep.Image = ic.ToBitmap();
                Controls.Add(kep);

                Label felirat = new Label { MaximumSize = new Size(520, 0), Location = new Point(60, 18), Text = szoveg };
                Controls.Add(felirat);

                Tuple<string, MsgBoxDialogResult>[] lista = GombLista(gombok, sajatFeliratok);
                // Each button takes 110 px (100 wide plus a 10 px gap), plus a 20 px margin, with
                // a minimum of 120; for example, three buttons need 350.
                int szelesseg = Math.Max(120, lista.Length * 110 + 20);
                // Width is capped at 520 so long text wraps; a height of 0 leaves the height free.
                Size meret = felirat.GetPreferredSize(new Size(520, 0));
                // Mono's auto-sized label does not wrap at its maximum width; its preferred size does.
                felirat.Size = meret;
                // The text starts at x 60, so 75 leaves a 15 px right margin. For example, text
                // 400 wide with two buttons gives max(240, 475) = 475.
                int kliensSzel = Math.Max(szelesseg, 75 + meret.Width);
                // The button row sits 12 px below the text, which starts at y 18, but never above
                // y 55, so it clears the 32 px icon at y 15. The extra 45 px of height fits the 28
                // px buttons and a bottom margin.
                int gombY = Math.Max(55, 30 + meret.Height);
                ClientSize = new Size(kliensSzel, gombY + 45);

                // The row is n*110 wide minus the trailing 10 px gap. For example, width 475 with
                // two buttons gives x = (475 - 210) / 2 = 132.
                int x = (kliensSzel - (lista.Length * 110 - 10)) / 2;
                Button[] gombTomb = new Button[lista.Length];
                for (int i = 0; i < lista.Length; i++)
                {
                    // A per-iteration copy, so each click lambda keeps its own result instead of
                    // sharing the loop variable.
                    MsgBoxDialogResult ertek = lista[i].Item2;
                    Button b = new Button { Text = lista[i].Item1, Size = new Size(100, 28), Location = new Point(x + i * 110, gombY), UseVisualStyleBackColor = true };
                    b.Click += (s, e) => { Eredmeny = ertek; Close(); };
                    Controls.Add(b);
                    gombTomb[i] = b;
                    // Cancel or No becomes the Esc button and the close-box result, and a lone
                    // button takes that role too. If several buttons qualify, the last one wins,
                    // so YesNoCancel ends with Cancel rather than No.
                    if (ertek == MsgBoxDialogResult.Cancel || ertek == MsgBoxDialogResult.No || lista.Length == 1)
                    {
                        CancelButton = b;
                        megseErtek = ertek;
                    }
                }
                // Button2 and Button3 map to indexes 1 and 2, and anything else maps to 0. An
                // index past the last button falls back to 0, so Button3 with OKCancel selects OK.
                int alap = alapGomb == MessageBoxDefaultButton.Button3 ? 2 : alapGomb == MessageBoxDefaultButton.Button2 ? 1 : 0;
                if (alap >= gombTomb.Length) alap = 0;
                AcceptButton = gombTomb[alap];
                ActiveControl = gombTomb[alap];
            }

            private static Tuple<string, MsgBoxDialogResult>[] GombLista(MsgButtons gombok, string[] sajat)
            {
                Func<string, MsgBoxDialogResult, Tuple<string, MsgBoxDialogResult>> g = Tuple.Create;
                switch (gombok)
                {
                    case MsgButtons.AbortRetryIgnore: return new[] { g("Megszakít", MsgBoxDialogResult.Abort), g("Újra", MsgBoxDialogResult.Retry), g("Kihagy", MsgBoxDialogResult.Ignore) };
                    case MsgButtons.OKCancel: return new[] { g("OK", MsgBoxDialogResult.OK), g("Mégse", MsgBoxDialogResult.Cancel) };
                    case MsgButtons.RetryCancel: return new[] { g("Újra", MsgBoxDialogResult.Retry), g("Mégse", MsgBoxDialogResult.Cancel) };
                    case MsgButtons.YesNo: return new[] { g("Igen", MsgBoxDialogResult.Yes), g("Nem", MsgBoxDialogResult.No) };
                    case MsgButtons.YesNoCancel: return new[] { g("Igen", MsgBoxDialogResult.Yes), g("Nem", MsgBoxDialogResult.No), g("Mégse", MsgBoxDialogResult.Cancel) };
                    // Labels are read by position from the three strings Show always passes, so an
                    // omitted label gives a button with empty text.
                    case MsgButtons.Custom2Buttons: return new[] { g(sajat[0], MsgBoxDialogResult.CustomButton1), g(sajat[1], MsgBoxDialogResult.CustomButton2) };
                    case MsgButtons.Custom3Buttons: return new[] { g(sajat[0], MsgBoxDialogResult.CustomButton1), g(sajat[1], MsgBoxDialogResult.CustomButton2), g(sajat[2], MsgBoxDialogResult.CustomButton3) };
                    // MsgButtons.OK and any value not listed give a single OK button.
                    default: return new[] { g("OK", MsgBoxDialogResult.OK) };
                }
            }

            private static Icon IkonKep(MsgBoxIcon ikon)
            {
                switch (ikon)
                {
                    case MsgBoxIcon.Application: return SystemIcons.Application;
                    case MsgBoxIcon.Exclamation: return SystemIcons.Exclamation;
                    case MsgBoxIcon.Error: return SystemIcons.Error;
                    case MsgBoxIcon.Warning: return SystemIcons.Warning;
                    case MsgBoxIcon.Question: return SystemIcons.Question;
                    case MsgBoxIcon.Shield: return SystemIcons.Shield;
                    case MsgBoxIcon.Information:
                    // Search shares the information icon. Unknown values return null, which leaves
                    // the picture box empty.
                    case MsgBoxIcon.Search: return SystemIcons.Information;
                    default: return null;
                }
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                if (animacio == MsgBoxAnimateStyle.FadeIn)
                {
                    // The fade runs on the UI thread in five 20 ms steps, raising opacity from 0.2
                    // to 1.0. Update forces a repaint at each step. The loop blocks the message
                    // loop for about 100 ms.
                    for (int i = 1; i <= 5; i++)
                    {
                        Opacity = i / 5.0;
                        Update();
                        Thread.Sleep(20);
                    }
                }
            }

            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                // A címsor bezárása / Esc a Mégse (Nem) gombnak számít, ha van ilyen.
                if (Eredmeny == MsgBoxDialogResult.None)
                {
                    // A click has already set Eredmeny, so only closes without one, such as the
                    // close box or Alt+F4, take megseErtek, which may itself be None.
                    Eredmeny = megseErtek;
                }
                base.OnFormClosing(e);
            }
        }
    }
}
