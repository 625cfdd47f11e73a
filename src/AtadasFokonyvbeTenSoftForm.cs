/*
 * Builds a fixed-width ledger posting file from the current month's payroll totals and writes it
 * to a folder the user picks. The constructor prepares the data, restores the saved folder and
 * shows year.month. OK validates the form and calls Atad. Atad runs the summary calculation once
 * without cost centres, then once per used cost centre. For each rule with a nonzero value,
 * TetelHozzaAd adds a debit and a credit row, sharing a running sequence number. AllomanybaIr
 * joins each row's fields into one line of VEGYES.TXT.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    public class AtadasFokonyvbeTenSoftForm : OsForm
    {
        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;


        public AtadasFokonyvbeTenSoftForm()
        {
            InitializeComponent();
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = MegseButton;
            this.CtrlEnterGomb = OKButton;
            this.TorlesGomb = progTallozButton;
            // The posting rules, every employment's payroll records and the cost centres go
            // through Ujratolt before Atad reads them.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            this.programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadTenSoftMentesiUtvonal;

            this.EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The folder path is saved only on this exit path, not after a successful OK.
            Ber.Properties.Settings.Default.FokonyvAtadTenSoftMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();

            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any child control fails validation, nothing is computed or written.
            if (!ValidateChildren()) return;
            Atad(VKODTextBox.Text);
        }

        /// <summary>
        /// Holds one output row as already padded strings. AllomanybaIr concatenates them in
        /// declaration order with no separators, so the position of every column depends on each
        /// field's width.
        /// </summary>
        private struct TetelTenSoft
        {
            public string VKOD;
            public string FSZAM;
            public string HHO;
            public string HSZAM;
            public string KFSZ;
            public string HTOSSZ;
            public string HKOSSZ;
            public string HMEGJ;
            public string HDAT;
            public string HBKJEL;
            public string HBKTIP;
            public string HAFATIP;
            public string HMEGOJK;
            public string HMSZAM;
            public string KFSZMEGN;
            public string HMSZAMMEGN;
        }

        private void Atad(string VKOD)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            var szamitas = new OsszesitoSzamitas();

            // Only rules with both a debit and a credit account take part. The query is deferred,
            // so it is enumerated again in every loop below.
            var celok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");
            List<string> koltsegHelyek = szamitas.HasznaltKoltseghelyKodok();
            List<KTGHELY> koltseghelyNevek = Adatbazis.DB.vallalat.KTGHELY.ToList();
            List<TetelTenSoft> Tetelek = new List<TetelTenSoft>();

            int sorszam = 1;

            // az alapértelmezett számítás (tehát koltséghelyek nélkül)
            szamitas.Szamol(false);

            // This pass uses the calculation done without cost centres and covers only rules split
            // on neither side.
            foreach (var cel in celok)
            {
                if (cel.TartozikKoltseghelyBontva == false && cel.KovetelKoltseghelyBontva == false)
                {
                    // TARTOZIK
                    sorszam = TetelHozzaAd(VKOD, szamitas, koltseghelyNevek, Tetelek, sorszam, null, cel, true);
                    // KOVETEL
                    sorszam = TetelHozzaAd(VKOD, szamitas, koltseghelyNevek, Tetelek, sorszam, null, cel, false);
                }
            }

            foreach (var koltseghely in koltsegHelyek)
            {
                // Szamol must run before AdatLekerdez inside TetelHozzaAd, because each cost
                // centre's values come from the most recent calculation.
                szamitas.Szamol(true, koltseghely);

                foreach (var cel in celok)
                {
                    // A rule split on just one side is handled here, and both of its rows are
                    // written once per cost centre.
                    if (cel.TartozikKoltseghelyBontva != true && cel.KovetelKoltseghelyBontva != true) continue;

                    // TARTOZIK
                    sorszam = TetelHozzaAd(VKOD, szamitas, koltseghelyNevek, Tetelek, sorszam, koltseghely, cel, true);

                    // KOVETEL
                    sorszam = TetelHozzaAd(VKOD, szamitas, koltseghelyNevek, Tetelek, sorszam, koltseghely, cel, false);
                }
            }

            if (AllomanybaIr(Tetelek))
            {
                // Rows always come in pairs: both calls for a rule read the same value and are
                // skipped together. So 10 rows are reported as 5 entries. The message appears only
                // if the file was written.
                MsgBox.Informacio((Tetelek.Count() / 2).toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            }

            Cursor = Cursors.Default;
        }


        private static int TetelHozzaAd(string VKOD, OsszesitoSzamitas szamitas, List<KTGHELY> koltseghelyNevek,
            List<TetelTenSoft> tetelek, int sorszam, string koltseghely, KontirElemAdat kontirCel, bool tartozik)
        {
            var ertek = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);

            // A zero value adds no row and leaves the sequence number unchanged. A null value
            // passes this test and is written as 0.00.
            if (ertek == 0) return sorszam;

            var tetel = new TetelTenSoft()
            {
                VKOD = VKOD.FixHossz(2),
                FSZAM = Segedeszkoz.Right("  " + Globalis.AktualisHonapInt.ToString(), 2) + ".h.bér1",
                HHO = Segedeszkoz.Right("  " + Globalis.AktualisHonapInt.ToString(), 2),
                HSZAM = Segedeszkoz.Right("   " + (sorszam++).ToString(), 3),
            };


            // Invariant culture keeps a dot as the decimal separator. For example, 12345.6 becomes
            // "12345.60", left-padded to 13 characters.
            string ossz = ertek.GetValueOrDefault().ToString("F2", System.Globalization.CultureInfo.InvariantCulture).PadLeft(13);
            // The debit row carries the amount in HTOSSZ and zero in HKOSSZ; the credit row is the
            // reverse.
            if (tartozik)
            {
                tetel.KFSZ = kontirCel.TartozikSzamla.FixHossz(10);
                tetel.HTOSSZ = ossz;
                tetel.HKOSSZ = "0.00".PadLeft(13);
            }
            else
            {
                tetel.KFSZ = kontirCel.KovetelSzamla.FixHossz(10);
                tetel.HTOSSZ = "0.00".PadLeft(13);
                tetel.HKOSSZ = ossz;
            }
            // An empty rule text is replaced by the name the calculation gives for the rule.
            tetel.HMEGJ = (kontirCel.Szoveg == "" ? szamitas.MegnevezesLekerdez(kontirCel) : kontirCel.Szoveg).FixHossz(40);
            // The posting date is the last day of the current month, as yyyyMMdd.
            tetel.HDAT = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt, null).ToString("yyyyMMdd");
            tetel.HBKJEL = " ";
            tetel.HBKTIP = " ";
            tetel.HAFATIP = " ";
            tetel.HMEGOJK = " ";
            tetel.KFSZMEGN = "".FixHossz(35);


            if (koltseghely.NotNullOrEmpty())
            {
                tetel.HMSZAM = koltseghely.FixHossz(10);
                // First throws if the cost-centre code has no entry in the loaded list.
                tetel.HMSZAMMEGN = koltseghelyNevek.First(k => k.Kod == koltseghely).KTGNEV.FixHossz(30);
            }
            else
            {
                tetel.HMSZAM = "".FixHossz(10);
                tetel.HMSZAMMEGN = "".FixHossz(30);
            }

            tetelek.Add(tetel);

            return sorszam;
        }


        private bool AllomanybaIr(List<TetelTenSoft> Tetelek)
        {
            // kiírjuk a file-ba.
            try
            {
                var konyvtar = programHelyeTextBox.Text;
                // A missing export folder is created rather than treated as an error.
                if (!Directory.Exists(konyvtar))
                {
                    Directory.CreateDirectory(konyvtar);
                }

                var fajlnev = "VEGYES.TXT";

                // Any earlier VEGYES.TXT is overwritten, and the text is encoded in code page 852.
                using (StreamWriter sw = new StreamWriter(Path.Combine(konyvtar, fajlnev), false, Encoding.GetEncoding("IBM852")))
                {
                    foreach (var tetel in Tetelek)
                    {
                        var sor = tetel.VKOD + tetel.FSZAM + tetel.HHO + tetel.HSZAM + tetel.KFSZ + tetel.HTOSSZ + tetel.HKOSSZ + tetel.HMEGJ
                                    + tetel.HDAT + tetel.HBKJEL + tetel.HBKTIP + tetel.HAFATIP + tetel.HMEGOJK + tetel.HMSZAM + tetel.KFSZMEGN + tetel.HMSZAMMEGN;
                        sw.WriteLine(sor);
                    }
                    // Character 26 (Ctrl-Z) is written after the last line as an end-of-file
                    // marker.
                    sw.Write(char.ConvertFromUtf32(26));
                    sw.Close();
                }
            }
            catch (Exception hiba)
            {
                // Any failure, including a bad path, is shown to the user and reported as false,
                // so Atad skips its success message.
                MsgBox.Hiba("Hiba a feladás közben!", hiba);
                return false;
            }

            return true;
        }


        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder. Its result is not checked, so the box takes
            // whatever SelectedPath holds afterwards.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }



        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// VKODTextBox is limited to 2 characters, which matches the width of the VKOD field in
        /// each row.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.ProgbaGroupBox = new Ber.GroupBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.VKODTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe - Ten-Soft";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 181);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 23);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(74, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(7, 178);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 2;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 178);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(335, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(446, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.VKODTextBox);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 222);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 79);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(132, 2);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "A cég kódja a könyvelőprogramban:";
            // 
            // VKODTextBox
            // 
            this.VKODTextBox.Location = new System.Drawing.Point(260, 45);
            this.VKODTextBox.MaxLength = 2;
            this.VKODTextBox.Name = "VKODTextBox";
            this.VKODTextBox.Size = new System.Drawing.Size(60, 23);
            this.VKODTextBox.TabIndex = 0;
            // 
            // AtadasFokonyvbeTenSoftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 272);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeTenSoftForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Label labelFH1;
        private Panel panel1;
        private Label EvHonapLabel;
        private Button OKButton;
        private Button MegseButton;
        private Button progTallozButton;
        private TextBox programHelyeTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;
        private TextBox VKODTextBox;
        private Label label1;
    }
}
