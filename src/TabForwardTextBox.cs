/*
 * Passes focus onward as soon as it arrives: inside a tab page that has a later page, to the first
 * tab stop of the next page, otherwise to the form's next control.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Láthatatlan (átlátszó, csak olvasható) "ugródeszka" a tabulátor sorrendben: ha rákerül a
    /// fókusz, a lapozó következő lapjának első vezérlőjére (lapozón kívül a következő vezérlőre) lép tovább.
    /// </summary>
    public class TabForwardTextBox : TextBox
    {
        public TabForwardTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Queued with BeginInvoke so the move runs after focus handling for this Enter has
            // finished.
            BeginInvoke(new Action(Tovabblepes));
        }

        private void Tovabblepes()
        {
            // Does nothing if focus already left before the queued call ran.
            if (!Focused)
            {
                return;
            }
            TabPage lap = null;
            for (Control c = Parent; c != null; c = c.Parent)
            {
                lap = c as TabPage;
                if (lap != null) break;
            }
            TabControl lapozo = lap?.Parent as TabControl;
            if (lapozo != null && lapozo.SelectedIndex < lapozo.TabCount - 1)
            {
                // Switching pages first lets the next page's controls take focus.
                lapozo.SelectedIndex++;
                TabPage kovetkezo = lapozo.SelectedTab;
                kovetkezo.SelectNextControl(null, true, true, true, false);
                return;
            }
            Form form = FindForm();
            if (form != null)
            {
                form.SelectNextControl(this, true, true, true, true);
            }
        }
    }
}
