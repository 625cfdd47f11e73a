/*
 * Builds ledger posting items for the current payroll month from the summary figures of the
 * account-assignment records and hands them to an Excel export. The constructor reloads the data,
 * and the OK button runs Atad. Atad fills one OsszesitoSzamitas first for records with no
 * cost-center split, then again for each used cost center for split records, keeping only nonzero
 * items. AllomanybaIr turns the items into four header rows plus one row per item and returns the
 * export's result. The cancel button raises BezarEvent and then closes the form.
 */
using ClassExtensions;
using log4net;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using static Ber.Adatbazis;

namespace Ber
{
    public class AtadasFokonyvbeCombosoftForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH1;
        private Panel panel1;
        private Label EvHonapLabel;
        private Button OKButton;
        private Button MegseButton;
        private GroupBoxControl groupBoxControl1;
        private Label InformacioLabel;

        /// <summary>
        /// One posting row: TSzam is filled from TartozikSzamla and KSzam from KovetelSzamla. The
        /// cost-center code and name are set on only one side, and the other side's pair stays
        /// null.
        /// </summary>
        private struct FokonyviTetelCombosoft
        {
            public DateTime datum;
            public string TSzam;
            public string KSzam;
            public decimal Osszeg;
            public string Jogcim;
            public string TGyujtoKod;
            public string TGyujtoNev;
            public string KGyujtoKod;
            public string KGyujtoNev;
        }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only by the cancel button, just before Close. A finished export does not raise
        /// it.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Esc is bound to cancel and Ctrl+Enter to OK. KontirElemAdat and KTGHELY, two of the
        /// reloaded sets, are the ones Atad reads directly.
        /// </summary>
        public AtadasFokonyvbeCombosoftForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            DB.Ujratolt(DB.vallalat.KontirElemAdat);
            DB.Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            DB.Ujratolt(DB.vallalat.KTGHELY);
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            ActiveControl = OKButton;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Atad();
        }

        private void Atad()
        {
            FokonyviTetelCombosoft fokonyviTetelCombosoft;
            using (new HourGlass())
            {
                // A single instance is reused for every computation below, so each Szamol call
                // replaces the figures the following AdatLekerdez calls read.
                OsszesitoSzamitas osszesitoSzamitas = new OsszesitoSzamitas(null);

                // A deferred query that is re-evaluated on every foreach pass. It drops records
                // whose debit or credit account is null or empty.
                IEnumerable<KontirElemAdat> kontirElemAdatok = DB.vallalat.KontirElemAdat
                    .Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

                List<FokonyviTetelCombosoft> Tetelek = new List<FokonyviTetelCombosoft>();
                // The parameterless Szamol gives the unsplit totals that the first loop reads.
                osszesitoSzamitas.Szamol();

                decimal? Num;

                foreach (KontirElemAdat kontirElemAdat in kontirElemAdatok)
                {
                    // Comparing the nullable flags with == false means a record with a null flag
                    // on either side is skipped here. Because the second loop skips records with
                    // neither flag true, a record whose flags are both null lands in neither list.
                    if (kontirElemAdat.TartozikKoltseghelyBontva == false && kontirElemAdat.KovetelKoltseghelyBontva == false)      //Csak az összesítőt tölti fel
                    {
                        Num = osszesitoSzamitas.AdatLekerdez(kontirElemAdat, Globalis.AktualisHonapInt);
                        // Amount for the current month. An empty Szoveg makes the summary supply
                        // the item's title.
                        fokonyviTetelCombosoft = new FokonyviTetelCombosoft
                        {
                            datum = Globalis.AktualisSzamfejtesiDatum,
                            TSzam = kontirElemAdat.TartozikSzamla,
                            KSzam = kontirElemAdat.KovetelSzamla,
                            Osszeg = Num.GetValueOrDefault(),
                            Jogcim = kontirElemAdat.Szoveg == "" ? osszesitoSzamitas.MegnevezesLekerdez(kontirElemAdat) : kontirElemAdat.Szoveg
                        };

                        // Only an exact zero is dropped. A null amount still passes this lifted
                        // comparison and is stored as 0.
                        if (Num != 0)
                            Tetelek.Add(fokonyviTetelCombosoft);
                    }
                }

                // For each cost-center code the summary reports as used, the figures are
                // recomputed for that code alone and the split records are posted again with that
                // code attached.
                List<string> listHasznaltKoltseghelyKodok = osszesitoSzamitas.HasznaltKoltseghelyKodok();
                List<KTGHELY> listKoltsg = DB.vallalat.KTGHELY.ToList();
                foreach (string koltseghely in listHasznaltKoltseghelyKodok)
                {
                    // Recomputes the summary restricted to this cost center, so AdatLekerdez below
                    // returns that center's share.
                    osszesitoSzamitas.Szamol(true, koltseghely);
                    foreach (KontirElemAdat kontirElemAdat in kontirElemAdatok)
                    {
                        // Keeps records with at least one side split. Records with no split were
                        // already posted by the first loop.
                        if (kontirElemAdat.TartozikKoltseghelyBontva != true && kontirElemAdat.KovetelKoltseghelyBontva != true)      //Csak a bontottakat
                            continue;

                        Num = osszesitoSzamitas.AdatLekerdez(kontirElemAdat, Globalis.AktualisHonapInt);

                        fokonyviTetelCombosoft = new FokonyviTetelCombosoft
                        {
                            datum = Globalis.AktualisSzamfejtesiDatum,
                            TSzam = kontirElemAdat.TartozikSzamla,
                            KSzam = kontirElemAdat.KovetelSzamla,
                            Osszeg = Num.GetValueOrDefault(),
                            Jogcim = kontirElemAdat.Szoveg == "" ? osszesitoSzamitas.MegnevezesLekerdez(kontirElemAdat) : kontirElemAdat.Szoveg
                        };

                        // The else belongs to the inner if. When both sides are split, only the
                        // Tartozik side gets the code.
                        if (koltseghely.NotNullOrEmpty())                                                                               //Ha van koltseghely
                            if (kontirElemAdat.TartozikKoltseghelyBontva == true)                                                       //Tartozikon koltseghely van
                            {
                                fokonyviTetelCombosoft.TGyujtoKod = koltseghely;
                                // First throws if no KTGHELY has this code. Atad has no catch of
                                // its own, so the exception leaves the click handler.
                                fokonyviTetelCombosoft.TGyujtoNev = listKoltsg.First(k => k.Kod == koltseghely).KTGNEV;
                            }
                            else
                            {
                                fokonyviTetelCombosoft.KGyujtoKod = koltseghely;
                                fokonyviTetelCombosoft.KGyujtoNev = listKoltsg.First(k => k.Kod == koltseghely).KTGNEV;
                            }

                        if (Num != 0)
                            Tetelek.Add(fokonyviTetelCombosoft);
                    }
                }


                // The success message appears only when the export reports true. Its count is
                // formatted with toStringOsszeg.
                if (AllomanybaIr(Tetelek))
                {
                    HourGlass.Enabled = false;
                    MsgBox.Informacio("Az " + Tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
                }
            }
        }

        /// <summary>
        /// Each row is an anonymous object with properties d1 to d21 stored as dynamic. The first
        /// four rows are column data types, column formats, required marks (only the first four
        /// columns are required) and captions, followed by one row per item. Any exception is
        /// logged and shown, and the method returns false.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelCombosoft> Tetelek)
        {
            try
            {
                List<dynamic> Export = new List<dynamic>();

                var ExportNagyPapiTabla = new { d1 = "dátum", d2 = "szöveg", d3 = "szöveg", d4 = "szám", d5 = "szöveg",
                    d6 = "szöveg", d7 = "szöveg", d8 = "szöveg", d9 = "szöveg", d10 = "szöveg", d11 = "szöveg", d12 = "szöveg",
                    d13 = "szöveg", d14 = "szöveg", d15 = "szöveg", d16 = "szöveg", d17 = "szöveg", d18 = "szöveg", d19 = "szöveg",
                    d20 = "szöveg", d21 = "szöveg"
                };

                Export.Add(ExportNagyPapiTabla);

                // Widths here match the Left cuts in the item rows: for example, a 12-character
                // account keeps its first 10 characters for C(10). Jogcim is cut to 40 characters
                // and names to 80.
                var ExportFejleceTipus = new {
                    d1 = "D", d2 = "C(10)", d3 = "C(10)", d4 = "N(15,2)",
                    d5 = "C(40)", d6 = "C(10)", d7 = "C(80)", d8 = "C(10)", d9 = "C(80)", d10 = "C(10)", d11 = "C(80)",
                    d12 = "C(10)", d13 = "C(80)", d14 = "C(10)", d15 = "C(80)", d16 = "C(10)", d17 = "C(80)", d18 = "C(10)",
                    d19 = "C(80)", d20 = "C(10)", d21 = "C(80)"
                };

                Export.Add(ExportFejleceTipus);
                var ExportFejlecKotelez = new { d1 = "kötelező", d2 = "kötelező", d3 = "kötelező", d4 = "kötelező",
                    d5 = "", d6 = "", d7 = "", d8 = "", d9 = "", d10 = "", d11 = "", d12 = "", d13 = "", d14 = "",
                    d15 = "", d16 = "", d17 = "", d18 = "", d19 = "", d20 = "", d21 = ""
                };

                Export.Add(ExportFejlecKotelez);
                var ExportFejlec = new {
                    d1 = "Dátum",
                    d2 = "Főkönyvi szám (Tartozik)",
                    d3 = "Főkönyvi szám (Követel)",
                    d4 = "Összeg",
                    d5 = "Jogcím",
                    d6 = "Gyűjtő1 kód (Tartozik)",
                    d7 = "Gyűjtő1 név (Tartozik)",
                    d8 = "Gyűjtő2 kód (Tartozik)",
                    d9 = "Gyűjtő2 név (Tartozik)",
                    d10 = "Gyűjtő3 kód (Tartozik)",
                    d11 = "Gyűjtő3 név (Tartozik)",
                    d12 = "Gyűjtő4 kód (Tartozik)",
                    d13 = "Gyűjtő4 név (Tartozik)",
                    d14 = "Gyűjtő1 kód (Követel)",
                    d15 = "Gyűjtő1 név (Követel)",
                    d16 = "Gyűjtő2 kód (Követel)",
                    d17 = "Gyűjtő2 név (Követel)",
                    d18 = "Gyűjtő3 kód (Követel)",
                    d19 = "Gyűjtő3 név (Követel)",
                    d20 = "Gyűjtő4 kód (Követel)",
                    d21 = "Gyűjtő4 név (Követel)"
                };

                Export.Add(ExportFejlec);

                foreach (FokonyviTetelCombosoft fokonyviTetelCombosoft in Tetelek)
                {
                    // The amount is written with invariant culture and two decimals, so 1234.5
                    // becomes "1234.50". Collector slots 2 to 4 on both sides are always empty.
                    var ExportTetel = new
                    {
                        d1 = fokonyviTetelCombosoft.datum.toStringSpecHu(false),
                        d2 = fokonyviTetelCombosoft.TSzam.Left(10),
                        d3 = fokonyviTetelCombosoft.KSzam.Left(10),
                        d4 = fokonyviTetelCombosoft.Osszeg.ToString("0.00", CultureInfo.InvariantCulture),
                        d5 = fokonyviTetelCombosoft.Jogcim.Left(40),
                        d6 = fokonyviTetelCombosoft.TGyujtoKod.Left(10),
                        d7 = fokonyviTetelCombosoft.TGyujtoNev.Left(80),
                        d8 = "",
                        d9 = "",
                        d10 = "",
                        d11 = "",
                        d12 = "",
                        d13 = "",
                        d14 = fokonyviTetelCombosoft.KGyujtoKod.Left(10),
                        d15 = fokonyviTetelCombosoft.KGyujtoNev.Left(80),
                        d16 = "",
                        d17 = "",
                        d18 = "",
                        d19 = "",
                        d20 = "",
                        d21 = ""
                    };

                    Export.Add(ExportTetel);
                }

                // The output name comes from CegDatumosString with the "fokonyvi_feladas" base.
                // The export's own bool result becomes this method's result.
                return Export2ExcelClass.Export2Excel(Export, Segedeszkoz.CegDatumosString("fokonyvi_feladas"));
            }
            catch (Exception err)
            {
                log.Error("Hiba feladás közben!", err);
                // The inner exception's message is appended in brackets when there is one, and an
                // empty pair of brackets is shown otherwise.
                MsgBox.Show(string.Format("Hiba a feladás közben!: {0}({1})", err.Message, err.InnerException != null ? err.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets OsForm release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a title label above a group box holding the month label, the info text
        /// and the two buttons. Both button Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            labelFH1 = new Label();
            panel1 = new Panel();
            EvHonapLabel = new Label();
            MegseButton = new Button();
            OKButton = new Button();
            groupBoxControl1 = new GroupBoxControl();
            InformacioLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            groupBoxControl1.SuspendLayout();
            SuspendLayout();
            // 
            // labelFH1
            // 
            labelFH1.BackColor = System.Drawing.Color.Transparent;
            labelFH1.Dock = DockStyle.Top;
            labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelFH1.Location = new System.Drawing.Point(0, 0);
            labelFH1.Name = "labelFH1";
            labelFH1.Size = new System.Drawing.Size(484, 35);
            labelFH1.TabIndex = 0;
            labelFH1.Text = "Adatátadás a főkönyvbe - ComboSoft";
            labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Location = new System.Drawing.Point(4, 38);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(475, 89);
            panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            EvHonapLabel.AutoSize = true;
            EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            EvHonapLabel.Name = "EvHonapLabel";
            EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            EvHonapLabel.TabIndex = 0;
            EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            MegseButton.BackColor = System.Drawing.Color.Transparent;
            MegseButton.Location = new System.Drawing.Point(8, 110);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new System.Drawing.Size(117, 27);
            MegseButton.TabIndex = 3;
            MegseButton.Text = "Kilép (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += MegseButton_Click;
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.Color.Transparent;
            OKButton.Location = new System.Drawing.Point(351, 110);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(117, 27);
            OKButton.TabIndex = 2;
            OKButton.Text = "OK (Ctrl-Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // 
            // groupBoxControl1
            // 
            groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            groupBoxControl1.Controls.Add(InformacioLabel);
            groupBoxControl1.Controls.Add(MegseButton);
            groupBoxControl1.Controls.Add(EvHonapLabel);
            groupBoxControl1.Controls.Add(OKButton);
            groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            groupBoxControl1.HeaderBoxFill = false;
            groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            groupBoxControl1.Image = null;
            groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            groupBoxControl1.IsInfoBox = false;
            groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            groupBoxControl1.ModernStyle = true;
            groupBoxControl1.Name = "groupBoxControl1";
            groupBoxControl1.Size = new System.Drawing.Size(475, 140);
            groupBoxControl1.TabIndex = 1;
            // 
            // InformacioLabel
            // 
            InformacioLabel.BackColor = System.Drawing.Color.Transparent;
            InformacioLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
            InformacioLabel.Location = new System.Drawing.Point(21, 46);
            InformacioLabel.Name = "InformacioLabel";
            InformacioLabel.Size = new System.Drawing.Size(434, 54);
            InformacioLabel.TabIndex = 4;
            InformacioLabel.Text = "***Az OK gomb megnyomása megnyitja a Microsoft Excel alkalmazást és feltölti az adatokat. Az állományt \"Excel 97-2003 (.xls)\" formátumba mentse el!\r\n";
            // 
            // AtadasFokonyvbeCombosoftForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 190);
            Controls.Add(labelFH1);
            Controls.Add(groupBoxControl1);
            Controls.Add(panel1);
            Megjelenites = MegjelenitesiMod.Jobbrol;
            Name = "AtadasFokonyvbeCombosoftForm";
            Text = " ";
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            groupBoxControl1.ResumeLayout(false);
            groupBoxControl1.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Logger named after this form's type, used by the catch in AllomanybaIr.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
