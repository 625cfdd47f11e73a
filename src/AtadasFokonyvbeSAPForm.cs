/*
 * Builds general-ledger posting lines for the current payroll month from the accounting element
 * records and exports them as spreadsheet rows. The constructor passes the collections the export
 * reads to Adatbazis.DB.Ujratolt. The OK button calls Atad, which runs OsszesitoSzamitas once for
 * company-wide values and then once per cost center code, turning each record's debit and credit
 * sides into FokonyviTetelSAP items. AllomanybaIr then writes fixed header rows and the sorted
 * items and hands them to Export2ExcelClass. Cancel raises BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using ClassExtensions;
using log4net;


namespace Ber
{
    public class AtadasFokonyvbeSAPForm : OsForm
    {
        #region const változók
        /// <summary>
        /// Values stored in FokonyviTetelSAP.TK. AllomanybaIr compares only against Tartozik, so
        /// any TK other than "T" lands in the credit column.
        /// </summary>
        private const string Tartozik = "T";
        private const string Kovetel = "K";
        #endregion
        #region Delegáltak és események
        /// <summary>
        /// A sikeres ablakra küldött délegált definíciója
        /// </summary>
        public delegate void BezarEventHandler();

        /// <summary>
        /// A sikeres ablakra küldött esemény
        /// </summary>
        public event BezarEventHandler BezarEvent;

        #endregion
        #region Propertyk

        /// <summary>
        /// Used only in the catch block of AllomanybaIr, to log export failures.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);                    
        #endregion
        #region Konstruktorok
        public AtadasFokonyvbeSAPForm()
        {
            InitializeComponent();
            
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            // Passes the accounting elements, every SZAMFEJT under every person's JOGVISZONY, and
            // the cost centers to Ujratolt before Atad reads them.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);
            
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            ActiveControl = OKButton;
            
        }
        #endregion
        #region Metódusok

        #region UIvezérlők (felépítés, methodok, események..)
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nobody may have subscribed, so the event is raised only when a handler exists.
            if(BezarEvent!=null)
                BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Always requests the cost-center-split mode; this flag is passed on to
            // HasznaltKoltseghelyKodok and Szamol.
            Atad(true);
        }

        #endregion
        #region Általános    

        

        /// <summary>
        /// The first pass posts the record sides that are not split by cost center, using totals
        /// from a plain Szamol(). The second pass reruns Szamol for each cost center code and posts
        /// the split sides with that code attached. A record can therefore yield one unsplit item
        /// and several cost-center items.
        /// </summary>
        private void Atad(bool KtgFelosztva)
        {
            using (new HourGlass())
            {
                var s = new OsszesitoSzamitas(null);
                // Keeps only records with both accounts filled. This query is deferred, so each
                // foreach over it evaluates it again, including once per cost center.
                var kontirek = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");
                List<FokonyviTetelSAP> tetelek = new List<FokonyviTetelSAP>();
                // The no-argument calculation must run before AdatLekerdez is read in the first
                // loop.
                s.Szamol();

                foreach (KontirElemAdat k in kontirek)
                {
                    if (k.TartozikKoltseghelyBontva == false)
                    {
                        var tetel = new FokonyviTetelSAP();
                        tetel.ID = k.ID;
                        tetel.TetelSzamla = k.TartozikSzamla;
                        tetel.TK = Tartozik;
                        tetel.Ertek = s.AdatLekerdez(k, Globalis.AktualisHonapInt);
                        // Only an exactly empty Szoveg falls back to MegnevezesLekerdez; a null
                        // Szoveg is kept as null.
                        tetel.Szoveg = (k.Szoveg == "") ? s.MegnevezesLekerdez(k) : k.Szoveg;
                        // String concatenation that forms the primary sort key used in
                        // AllomanybaIr.
                        tetel.Osszesitosorrend = k.KontirElem.RiportSorrend + k.DinamukisAzon;
                        // Null values count as zero, so both null and 0 amounts are dropped and
                        // produce no row.
                        if (tetel.Ertek.GetValueOrDefault() != 0)
                        {
                            tetelek.Add(tetel);
                        }
                    }
                    if (k.KovetelKoltseghelyBontva == false)
                    {
                        var tetel = new FokonyviTetelSAP();
                        tetel.ID = k.ID;
                        tetel.TetelSzamla = k.KovetelSzamla;
                        tetel.TK = Kovetel;
                        // Reads the same AdatLekerdez value as the debit side. A record with
                        // neither side split yields an equal debit and credit amount.
                        tetel.Ertek = s.AdatLekerdez(k, Globalis.AktualisHonapInt);
                        tetel.Szoveg = (k.Szoveg == "") ? s.MegnevezesLekerdez(k) : k.Szoveg;
                        tetel.Osszesitosorrend = k.KontirElem.RiportSorrend + k.DinamukisAzon;
                        if (tetel.Ertek.GetValueOrDefault() != 0)
                        {
                            tetelek.Add(tetel);
                        }
                    }
                }
                foreach (string ktgKod in s.HasznaltKoltseghelyKodok(KtgFelosztva))
                {
                    // Recalculates s for this cost center only. Every AdatLekerdez call in the
                    // inner loop then returns that center's share, so this call must come first.
                    s.Szamol(true, ktgKod, null, null, KtgFelosztva);
                    foreach (KontirElemAdat k in kontirek)
                    {
                        if (k.TartozikKoltseghelyBontva == true)
                        {
                            var tetel = new FokonyviTetelSAP();
                            tetel.ID = k.ID;
                            tetel.TetelSzamla = k.TartozikSzamla;
                            tetel.TK = Tartozik;
                            tetel.Ertek = s.AdatLekerdez(k, Globalis.AktualisHonapInt);
                            // Only split items carry a cost center. Unsplit items keep a null
                            // Koltseghely, which becomes column S.
                            tetel.Koltseghely = ktgKod;
                            tetel.Szoveg = (k.Szoveg == "") ? s.MegnevezesLekerdez(k) : k.Szoveg;
                            tetel.Osszesitosorrend = k.KontirElem.RiportSorrend + k.DinamukisAzon;
                            if (tetel.Ertek.GetValueOrDefault() != 0)
                            {
                                tetelek.Add(tetel);
                            }
                        }
                        if (k.KovetelKoltseghelyBontva == true)
                        {
                            var tetel = new FokonyviTetelSAP();
                            tetel.ID = k.ID;
                            tetel.TetelSzamla = k.KovetelSzamla;
                            tetel.TK = Kovetel;
                            tetel.Ertek = s.AdatLekerdez(k, Globalis.AktualisHonapInt);
                            tetel.Koltseghely = ktgKod;
                            tetel.Szoveg = (k.Szoveg == "") ? s.MegnevezesLekerdez(k) : k.Szoveg;
                            tetel.Osszesitosorrend = k.KontirElem.RiportSorrend + k.DinamukisAzon;
                            if (tetel.Ertek.GetValueOrDefault() != 0)
                            {
                                tetelek.Add(tetel);
                            }
                        }

                    }
                }
                if (AllomanybaIr(tetelek))
                {
                    // Turns off the wait cursor before the modal message. The message appears only
                    // when the export reports success.
                    HourGlass.Enabled = false;
                    MsgBox.Informacio("Az " + tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
                }

            }
        }

        /// <summary>
        /// One posting line. TK holds Tartozik or Kovetel, Ertek may be null, and Koltseghely is
        /// null for items not split by cost center.
        /// </summary>
        struct FokonyviTetelSAP
        {
            public int ID;
            public string TK;
            public string TetelSzamla;
            public decimal? Ertek;
            public string Koltseghely;
            public string Szoveg;
            public string Osszesitosorrend;
        }

        /// <summary>
        /// Returns the result of Export2Excel, or false after logging and showing any exception.
        /// Each anonymous object with properties A to S is one row, with one property per column.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelSAP> tetelek)
        {
            try
            {
                var adatok = new List<object>();
                // Blank row. The same 19 property names appear in every row so that all rows share
                // the same columns.
                adatok.Add(new { A = "", B = "", C = "", D = "", E = "", F = "", G = "", H = "", I = "", J = "", K = "", L = "", M = "", N = "", O = "", P = "", Q = "", R = "", S = "" });

                adatok.Add(new { A= "Rekordfajta", B= "Számkör", C="Könyvelési dátum", D="Esedékességi dátum", E="Bizonylat dátuma", F="Megjegyzések", G="Jelző kód", H="Projektkód", I=	"Tranzakciókód", J="1.referencia", K="2.referencia", L="3.referencia", M= "Áfa dátum", N="Felvétel EU-beszámolóba", O= "Számlatípus", P= "Számlakód/ ÜP - kód", Q= "Tartozik összeg", R= "Követel összeg", S="Felosztási szabály"});

                adatok.Add(new { A = "", B = "", C = "", D = "", E = "", F = "", G = "", H = "", I = "", J = "", K = "", L = "", M = "", N = "", O = "", P = "", Q = "", R = "", S = "" });

                var honapVege = Segedeszkoz.HonapVege();

                // "H" header record. The posting, due, document and VAT dates are all set to the
                // month end, and the remark is "Bérfelad" plus the current month.
                adatok.Add(new { A = "H", B = "VEGYES", C = honapVege.toStringSpecHu(), D = honapVege.toStringSpecHu(), E = honapVege.toStringSpecHu(), F = "Bérfelad" + Globalis.AktualisHonap, G = "", H = "", I = "", J = "", K = "", L = "", M = honapVege.toStringSpecHu(), N = "N", O = "", P = "", Q = "", R = "", S = "" });

                // Groups rows by report order, then text, then cost center. Within a group the
                // larger amount comes first, and for equal amounts the descending TK order puts
                // "T" before "K".
                foreach (FokonyviTetelSAP t in tetelek.OrderBy(t => t.Osszesitosorrend).ThenBy(t => t.Szoveg).ThenBy(t => t.Koltseghely).ThenByDescending(t => t.Ertek).ThenByDescending(t => t.TK))
                {

                    // "L" line record with account type "GL". A debit item fills Q and leaves R
                    // empty, and a credit item does the reverse.
                    adatok.Add(new { A = "L", B = "", C = "", D = "", E = "", F = "", G = "", H = "", I = "", J = "", K = "", L = "", M = "", N = "", O = "GL", P = t.TetelSzamla, Q = (t.TK == Tartozik) ? t.Ertek.toStringOsszeg() : "", R = (t.TK == Tartozik) ? "" : t.Ertek.toStringOsszeg(), S = t.Koltseghely });

                }


                // The output name is built by Segedeszkoz.CegDatumosString from the given base
                // string.
                return Export2ExcelClass.Export2Excel(adatok, Segedeszkoz.CegDatumosString("fokonyvi_feladas"));

            }
            catch (Exception ex)
            {
                log.Error("Hiba feladás közben!", ex);
                // Appends the inner exception's message in parentheses when there is one;
                // otherwise the parentheses are empty.
                MsgBox.Show(string.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba",
                       MsgButtons.OK,
                       MsgBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                       MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
        }



        #endregion
        #endregion

        #region Designer


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.InformacioLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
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
            this.labelFH1.Text = "Adatátadás a főkönyvbe - SAP";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 89);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(8, 110);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(351, 110);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.InformacioLabel);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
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
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 140);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // InformacioLabel
            // 
            this.InformacioLabel.BackColor = System.Drawing.Color.Transparent;
            this.InformacioLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.InformacioLabel.Location = new System.Drawing.Point(21, 46);
            this.InformacioLabel.Name = "InformacioLabel";
            this.InformacioLabel.Size = new System.Drawing.Size(434, 54);
            this.InformacioLabel.TabIndex = 4;
            this.InformacioLabel.Text = "***Az OK gomb megnyomása megnyitja a Microsoft Excel alkalmazást és feltölti az a" +
    "datokat. Az állományt \"Excel 97-2003 (.xls)\" formátumba mentse el!\r\n";
            // 
            // AtadasFokonyvbeSAPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 190);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeSAPForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Vezérlők definíciói

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Label InformacioLabel;
        #endregion
    }
}
