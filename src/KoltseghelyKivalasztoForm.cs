/*
 * Lets the user choose whether to work per cost center and, if so, which one, from rows of KTGHELY
 * whose VAzon equals Globalis.AktualisVAzon. The I/N chooser controls the list: "N" clears and
 * disables it, and any other text enables it. OK copies both choices into read-only properties,
 * closes the form, then raises BezarEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber;

namespace Ber
{
    public class KoltseghelyKivalasztoForm : OsForm
    {
        private IContainer components;
        private Button OKbutton;
        private Label labelFH90;
        private ChooseBox KoltseghelyChBox;
        private Label label2;
        private ListaUserControl kltsHelyListaControl;
        private Label label1;

        public bool Koltseghelyenkent { get;private set; }
        public string Koltseghely { get; private set; }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public KoltseghelyKivalasztoForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;
            // The list displays the Kod and KTGNEV columns of the filtered rows.
            kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k=>k.VAzon==Globalis.AktualisVAzon).AsQueryable(), "Kod", "KTGNEV");
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // Only "I" gives true. Any other text, including empty, gives false.
            Koltseghelyenkent = KoltseghelyChBox.Text=="I";
            Koltseghely = kltsHelyListaControl.KivalasztottAzon;
            Close();
            // Raised after Close, when both properties are already set, so handlers can read them.
            if(BezarEvent != null) BezarEvent();
        }

        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "N")
            {
                // The selection is cleared before disabling, so OK with "N" yields an empty
                // Koltseghely rather than a stale one.
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
            }
            else
            {
                kltsHelyListaControl.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            OKbutton = new Button();
            labelFH90 = new Label();
            KoltseghelyChBox = new ChooseBox();
            label2 = new Label();
            kltsHelyListaControl = new ListaUserControl();
            label1 = new Label();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // OKbutton
            OKbutton.BackColor = Color.Transparent;
            OKbutton.ForeColor = SystemColors.ControlText;
            OKbutton.Location = new Point(281, 126);
            OKbutton.Margin = new Padding(4);
            OKbutton.Name = "OKbutton";
            OKbutton.Size = new Size(114, 27);
            OKbutton.TabIndex = 2;
            OKbutton.Text = "OK (Ent)";
            OKbutton.UseVisualStyleBackColor = false;
            OKbutton.Click += OKbutton_Click;
            // labelFH90
            labelFH90.BackColor = Color.Transparent;
            labelFH90.Dock = DockStyle.Top;
            labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            labelFH90.Location = new Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new Size(408, 35);
            labelFH90.TabIndex = 9;
            labelFH90.Text = "Költséghely kiválasztása";
            labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // KoltseghelyChBox
            KoltseghelyChBox.BackColor = Color.FromArgb(234, 255, 205);
            KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            KoltseghelyChBox.Location = new Point(195, 41);
            KoltseghelyChBox.MaxLength = 1;
            KoltseghelyChBox.Name = "KoltseghelyChBox";
            KoltseghelyChBox.Size = new Size(19, 23);
            KoltseghelyChBox.TabIndex = 0;
            KoltseghelyChBox.Text = "N";
            KoltseghelyChBox.TextAlign = HorizontalAlignment.Center;
            KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            KoltseghelyChBox.ToolTipString = "";
            KoltseghelyChBox.TextChanged += KoltseghelyChBox_TextChanged;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(55, 44);
            label2.Name = "label2";
            label2.Size = new Size(134, 16);
            label2.TabIndex = 19;
            label2.Text = "Költséghelyenként:";
            // kltsHelyListaControl
            kltsHelyListaControl.AlapErtek = null;
            kltsHelyListaControl.AzonositoLatszik = true;
            kltsHelyListaControl.ElobbErtek = false;
            kltsHelyListaControl.Enabled = false;
            kltsHelyListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            kltsHelyListaControl.KivalasztottAzon = "";
            kltsHelyListaControl.KivalasztottElem = "";
            kltsHelyListaControl.LehetUres = true;
            kltsHelyListaControl.Location = new Point(195, 71);
            kltsHelyListaControl.Margin = new Padding(4);
            kltsHelyListaControl.Name = "kltsHelyListaControl";
            kltsHelyListaControl.Size = new Size(200, 25);
            kltsHelyListaControl.SorokSzama = 3;
            kltsHelyListaControl.TabIndex = 1;
            kltsHelyListaControl.Tag = "";
            kltsHelyListaControl.TextBoxHatterszin = SystemColors.Window;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(100, 76);
            label1.Name = "label1";
            label1.Size = new Size(89, 16);
            label1.TabIndex = 21;
            label1.Text = "Költséghely:";
            // KoltseghelyKivalasztoForm
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderColor = Color.Black;
            BorderWidth = 4;
            ClientSize = new Size(408, 166);
            Controls.Add(label1);
            Controls.Add(kltsHelyListaControl);
            Controls.Add(KoltseghelyChBox);
            Controls.Add(label2);
            Controls.Add(labelFH90);
            Controls.Add(OKbutton);
            Margin = new Padding(4);
            Name = "KoltseghelyKivalasztoForm";
            Text = "Szerkesztés";
            ((ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
