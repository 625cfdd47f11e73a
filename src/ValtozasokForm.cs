/*
 * The constructor fills the read-only box once, from files in Application.StartupPath, and shows a
 * fixed notice when neither file exists. The exit button raises BezarEvent with its default
 * arguments, then closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Shows the list of changes shipped beside the program (valtozasok.rtf, or valtozasok.txt).
    /// </summary>
    public partial class ValtozasokForm : OsForm
    {
        public delegate void BezarEventHandler(string Vazon = "", bool cegbolVisszalepett = false);
        public event BezarEventHandler BezarEvent;

        public ValtozasokForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;

            string rtf = Path.Combine(Application.StartupPath, "valtozasok.rtf");
            string txt = Path.Combine(Application.StartupPath, "valtozasok.txt");
            // The RTF file wins when both exist; the text file is shown as plain text.
            if (File.Exists(rtf))
                ValtozasokRichTextBox.LoadFile(rtf, RichTextBoxStreamType.RichText);
            else if (File.Exists(txt))
                ValtozasokRichTextBox.Text = File.ReadAllText(txt);
            else
                ValtozasokRichTextBox.Text = "A változások listája nem található.";
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
