/*
 * Exports the current payroll month's ledger postings as an XML file for a bookkeeping program.
 * The constructor reloads posting-element, payroll-run and cost-center data and restores the last
 * export folder. OK runs Atad, which collects nonzero items into a list: first one pass without
 * cost centers, then optionally one pass per cost-center code. AllomanybaIr turns that list into a
 * single voucher whose lines are the cost-center-free items, each carrying its cost-center splits.
 * LemezreMent then serializes the voucher to disk. Cancel saves the folder path, raises BezarEvent
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using log4net;
using Ionic.Zip;


using static Ber.Adatbazis;
using ClassExtensions;
using System.Reflection;

namespace Ber
{
    public class AtadasFokonyvbeMinovelForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from MegseButton_Click, just before Close.
        /// </summary>
        public event BezarEventHandler BezarEvent;


        public AtadasFokonyvbeMinovelForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;
            using (new HourGlass())
            {
                // Data is reloaded here so that the totals computed in Atad read fresh posting
                // elements, payroll runs and cost centers.
                DB.Ujratolt(DB.vallalat.KontirElemAdat);
                DB.Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
                DB.Ujratolt(DB.vallalat.KTGHELY);
            }

            // Fills the export-mode list. In Atad, Nincs_0 turns off the per-cost-center pass, and
            // AllomanybaIr reads the other values to pick the target field of each split.
            KotghelyModListaControl.ListaMegadas(new Allando.AdatadFokonyvbeMinovel());
            // This is the folder that MegseButton_Click saves. Closing through OK alone does not
            // update the stored setting.
            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadMinovelMentesiUtvonal;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            ActiveControl = KotghelyModListaControl;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Ber.Properties.Settings.Default.FokonyvAtadMinovelMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any child control fails validation, nothing is exported.
            if (!ValidateChildren())
                return;

            Atad();
        }

        /// <summary>
        /// One posting line. A null Koltseghely marks an item from the first pass. A non-null value
        /// marks a split that is linked to its first-pass item through the shared ID. TK is "T" or
        /// "K" depending on which side is split, and it stays null when neither side is split and
        /// on every split item.
        /// </summary>
        struct FokonyviTetelMinovel
        {
            public int ID;
            public string TartozikSzamla;
            public string KovetelSzamla;
            public string Szoveg;
            public decimal Osszeg;
            public string Koltseghely;
            public string TK;
        }

        private void Atad()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before the long calculation starts.
            Application.DoEvents();

            var osszesitoSzamitas = new OsszesitoSzamitas(null);
            // Keeps only elements that have both accounts. The query is deferred, so it is
            // enumerated again on every pass below.
            var kontirTetelek = DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

            var FokonyviTetelek = new List<FokonyviTetelMinovel>();

            // Computes totals with no cost-center filter. AdatLekerdez reads the results of the
            // most recent Szamol call, so this call must come first.
            osszesitoSzamitas.Szamol(false,"",null, null, false);

            //Koltséghely mentes tétel létrehozása
            foreach (var ktgElem in kontirTetelek)
            {
                var ft = new FokonyviTetelMinovel();
                ft.ID = ktgElem.ID;
                ft.TartozikSzamla = ktgElem.TartozikSzamla;
                ft.KovetelSzamla = ktgElem.KovetelSzamla;
                // A null amount counts as 0, and such items are dropped at the Add below.
                ft.Osszeg = osszesitoSzamitas.AdatLekerdez(ktgElem, Globalis.AktualisHonapInt) ?? 0;
                ft.Koltseghely = null;
                if (ktgElem.TartozikKoltseghelyBontva == true)
                    ft.TK = "T";
                else if (ktgElem.KovetelKoltseghelyBontva == true)
                    ft.TK = "K";
                // An empty text is replaced by the calculated name. A null text is not equal to
                // "", so it stays null.
                ft.Szoveg = ktgElem.Szoveg == "" ? osszesitoSzamitas.MegnevezesLekerdez(ktgElem) : ktgElem.Szoveg;
                if (ft.Osszeg != 0) FokonyviTetelek.Add(ft);
            }


            // The per-cost-center pass runs only when a mode other than Nincs_0 is selected.
            if (KotghelyModListaControl.KivalasztottAzon != Allando.AdatadFokonyvbeMinovel.Nincs_0)
            {
                // "I" asks for amounts divided by the proportions recorded in each payroll run.
                // Otherwise amounts go to the main cost center, as the checkbox tooltip states.
                var koltseghelyKodok = osszesitoSzamitas.HasznaltKoltseghelyKodok(KoltseghelyFelosztasChBox.Text == "I");

                foreach (String koltseghelyKod in koltseghelyKodok)
                {
                    // Recomputes totals for this code, replacing the previous results before the
                    // inner loop reads them.
                    osszesitoSzamitas.Szamol(true, koltseghelyKod, null, null, KoltseghelyFelosztasChBox.Text == "I");

                    foreach (var ktgElem in kontirTetelek)
                    {
                        // Only elements marked as split on the debit or credit side get
                        // per-cost-center items.
                        if (ktgElem.TartozikKoltseghelyBontva != true && ktgElem.KovetelKoltseghelyBontva != true) continue;

                        var ft = new FokonyviTetelMinovel();
                        ft.ID = ktgElem.ID;
                        ft.TartozikSzamla = ktgElem.TartozikSzamla;
                        ft.KovetelSzamla = ktgElem.KovetelSzamla;
                        ft.Osszeg = osszesitoSzamitas.AdatLekerdez(ktgElem, Globalis.AktualisHonapInt) ?? 0;
                        ft.Koltseghely = koltseghelyKod;
                        ft.Szoveg = ktgElem.Szoveg == "" ? osszesitoSzamitas.MegnevezesLekerdez(ktgElem) : ktgElem.Szoveg;
                        if (ft.Osszeg != 0) FokonyviTetelek.Add(ft);
                    }
                }
            }



            if (AllomanybaIr(FokonyviTetelek))
                MsgBox.Informacio("Az " + FokonyviTetelek.Where(t => t.Koltseghely == null).Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            // Runs even when the export failed, because AllomanybaIr reports its own errors and
            // returns false.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds one konyveles holding exactly one voucher, then writes it through LemezreMent.
        /// Returns false after showing an error if anything throws.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelMinovel> Tetelek)
        {          
            try
            {
                //Fájl létrehozása
                var parancs = new Minovel.konyveles();
                parancs.program = "ElviTo Bérprogram";
                // Gives a form like "3 . 12", with spaces around the dot.
                parancs.verzio = Assembly.GetExecutingAssembly().GetName().Version.Major + " . " + Assembly.GetExecutingAssembly().GetName().Version.Minor;
                parancs.feladdatum = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy-MM-dd");
                parancs.feladido = DateTime.Now.ToString("HH:mm:ss");
                parancs.cegnev = Adatbazis.DB.vallalat.VNEV.Left(30);
                parancs.felhasznalo = Globalis.Felhasznalo.Nev;
                
                var konyvelesBizonylatok = new List<Minovel.konyvelesBizonylat>();

                    var konyvelesBizonylat = new Minovel.konyvelesBizonylat();
                    konyvelesBizonylatok.Add(konyvelesBizonylat);

                    konyvelesBizonylat.bizonylatszam = new Minovel.konyvelesBizonylatBizonylatszam();
                    // The month is padded to two digits. For example, month 3 gives "Bérfelad03".
                    konyvelesBizonylat.bizonylatszam.Value = "Bérfelad" + Globalis.AktualisHonapInt.ToString("D2");

                    // The posting date is the last day of the current payroll month.
                    konyvelesBizonylat.konyv_dat = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).ToString("yyyy-MM-dd");


                    var konyvelesKontirozasok = new List<Minovel.konyvelesBizonylatKontirozas>();

                    // Sorting compares the account strings, so "10" sorts before "9".
                    foreach (var tetelKTGNelkul in Tetelek
                        .Where(t => t.Koltseghely == null)
                        .OrderBy(t => t.TartozikSzamla)
                        .ThenBy(t => t.KovetelSzamla))
                    {
                        var konyvelesKontirozas = new Minovel.konyvelesBizonylatKontirozas();
                        konyvelesKontirozasok.Add(konyvelesKontirozas);

                        konyvelesKontirozas.afaanalitikaba = "N";
                        konyvelesKontirozas.konyveles_tipusa = 5;

                        konyvelesKontirozas.ItemElementName = Minovel.ItemChoiceType.tartozik;
                        // Account strings are converted to integers for the tartozik/kovetel
                        // choice elements.
                        konyvelesKontirozas.Item = tetelKTGNelkul.TartozikSzamla.toInt();

                        konyvelesKontirozas.Item1ElementName = Minovel.Item1ChoiceType.kovetel;
                        konyvelesKontirozas.Item1 = tetelKTGNelkul.KovetelSzamla.toInt();

                        konyvelesKontirozas.Item2ElementName = Minovel.Item2ChoiceType.afaszamla_jellege;
                        konyvelesKontirozas.Item2 = tetelKTGNelkul.TK;

                        konyvelesKontirozas.megnevezes = tetelKTGNelkul.Szoveg.Left(30);
                        // The cast drops the fractional part, so 1234.56 becomes "1234,00". A
                        // value outside the int range throws OverflowException, which the catch
                        // below reports.
                        konyvelesKontirozas.brutto = ((int)tetelKTGNelkul.Osszeg).ToString() + ",00";

                        var konyvelesKontirozasFelbontasok = new List<Minovel.konyvelesBizonylatKontirozasFelbontas>();

                        // Splits are matched to their line by element ID. The query is deferred,
                        // so Count() below enumerates it again.
                        var tetelekKTG = Tetelek
                            .Where(t => t.ID == tetelKTGNelkul.ID && t.Koltseghely != null)
                            .OrderBy(t => t.Koltseghely);

                        foreach (var tetelKTG in tetelekKTG)
                        {
                            // A lone split with an empty cost-center code is skipped, which leaves
                            // that line without a breakdown. When there are several splits, empty
                            // codes are kept.
                            if (tetelKTG.Koltseghely == "" && tetelekKTG.Count() == 1)
                                continue;

                            var konyvelesKontirozasFelbontas = new Minovel.konyvelesBizonylatKontirozasFelbontas();
                            konyvelesKontirozasFelbontasok.Add(konyvelesKontirozasFelbontas);

                            // The selected mode decides which field receives the code: Munkaszam_1
                            // goes to munkaszam, KoltsegviseloKod_3 goes to koltsegviselo, and
                            // every other mode goes to koltseghely.
                            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMinovel.Munkaszam_1)
                                konyvelesKontirozasFelbontas.munkaszam = tetelKTG.Koltseghely;
                            else if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMinovel.KoltsegviseloKod_3)
                                konyvelesKontirozasFelbontas.koltsegviselo = tetelKTG.Koltseghely;
                            else
                                konyvelesKontirozasFelbontas.koltseghely = tetelKTG.Koltseghely;

                            konyvelesKontirozasFelbontas.osszeg = ((int)tetelKTG.Osszeg).ToString() + ",00";
                        }

                        // Lines with no splits get an empty felbontas array.
                        konyvelesKontirozas.felbontas = konyvelesKontirozasFelbontasok.ToArray();

                    }

                    konyvelesBizonylat.kontirozasok = konyvelesKontirozasok.ToArray();


                parancs.bizonylat = konyvelesBizonylatok.ToArray();

                // The file name is feladas_, the displayed company ID, an underscore, then the
                // payroll year and month written together, with an .xml extension.
                return LemezreMent(
                    Path.Combine(programHelyeTextBox.Text,
                        String.Format("feladas_{0}_{1}{2}.xml",
                            Adatbazis.DB.vallalat.VAzon.VAzonMegjelenitFormara(),Globalis.szamfejtesiEv,Globalis.AktualisHonap)),
                    parancs);

            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
        }

        /// <summary>
        /// Creates the target folder, then serializes the data as UTF-8 XML. Returns true on
        /// success. On any exception it shows an error and returns false, so Atad shows no success
        /// message.
        /// </summary>
        public bool LemezreMent(String FileNev,Minovel.konyveles adat)
        {
            try
            {
                
                if (!File.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));
                }

                var ser = new XmlSerializer(typeof(Minovel.konyveles));
                // Passing false means an existing file with the same name is overwritten.
                using (StreamWriter sw = new StreamWriter(FileNev, false, System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    ser.Serialize(sw, adat);
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba az XML állomány mentése közben!", ex);
                return false;
            }
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder. ShowDialog's result is not checked, so on
            // cancel SelectedPath keeps the value set here and the text box stays as it was.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        #region Eseménykezelő metódusok
        /// <summary>
        /// The split checkbox and its label are shown only for modes other than Nincs_0, because
        /// Atad reads the checkbox only in that case. Both start hidden.
        /// </summary>
        private void KotghelyModListaControl_Validated(object sender, EventArgs e)
        {
            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMinovel.Nincs_0)
            {
                KoltseghelyFelosztasLabel.Enabled = KoltseghelyFelosztasChBox.Enabled = false;
                KoltseghelyFelosztasLabel.Visible = KoltseghelyFelosztasChBox.Visible = false;
            }
            else
            {
                KoltseghelyFelosztasLabel.Enabled = KoltseghelyFelosztasChBox.Enabled = true;
                KoltseghelyFelosztasLabel.Visible = KoltseghelyFelosztasChBox.Visible = true;
            }
        }
        #endregion Eseménykezelő metódusok

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;
        private System.Windows.Forms.Label label1;
        private ListaUserControl KotghelyModListaControl;
        private ChooseBox KoltseghelyFelosztasChBox;
        private System.Windows.Forms.Label KoltseghelyFelosztasLabel;
        private TabForwardTextBox tabForwardTextBox9;

        /// <summary>
        /// Disposes the designer component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The split checkbox starts with "I" and hidden, and the mode list starts
        /// with an empty selection.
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
            this.groupBoxControl1 = new GroupBoxControl();
            this.KoltseghelyFelosztasChBox = new ChooseBox();
            this.KoltseghelyFelosztasLabel = new System.Windows.Forms.Label();
            this.KotghelyModListaControl = new ListaUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgbaGroupBox = new GroupBoxControl();
            this.tabForwardTextBox9 = new TabForwardTextBox();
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
            this.labelFH1.Size = new System.Drawing.Size(505, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe - Infotéka / Microcomp Luxor";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 204);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(74, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(7, 175);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 175);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 4;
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
            this.groupBoxControl1.Controls.Add(this.KoltseghelyFelosztasChBox);
            this.groupBoxControl1.Controls.Add(this.KoltseghelyFelosztasLabel);
            this.groupBoxControl1.Controls.Add(this.KotghelyModListaControl);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.Controls.Add(this.tabForwardTextBox9);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(489, 213);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // KoltseghelyFelosztasChBox
            // 
            this.KoltseghelyFelosztasChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.KoltseghelyFelosztasChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyFelosztasChBox.Location = new System.Drawing.Point(437, 43);
            this.KoltseghelyFelosztasChBox.MaxLength = 1;
            this.KoltseghelyFelosztasChBox.Name = "KoltseghelyFelosztasChBox";
            this.KoltseghelyFelosztasChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyFelosztasChBox.TabIndex = 2;
            this.KoltseghelyFelosztasChBox.Text = "I";
            this.KoltseghelyFelosztasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyFelosztasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.KoltseghelyFelosztasChBox.ToolTipString = "I-a számfejtés összegei az egyes számfejtésekben\\n  rögzített arányok szerint felosztva\\nN-a számfejtés összegei a \"fő\" költséghelyre kerülnek";
            this.KoltseghelyFelosztasChBox.Visible = false;
            // 
            // KoltseghelyFelosztasLabel
            // 
            this.KoltseghelyFelosztasLabel.AutoSize = true;
            this.KoltseghelyFelosztasLabel.BackColor = System.Drawing.Color.Transparent;
            this.KoltseghelyFelosztasLabel.Location = new System.Drawing.Point(334, 46);
            this.KoltseghelyFelosztasLabel.Name = "KoltseghelyFelosztasLabel";
            this.KoltseghelyFelosztasLabel.Size = new System.Drawing.Size(97, 16);
            this.KoltseghelyFelosztasLabel.TabIndex = 32;
            this.KoltseghelyFelosztasLabel.Text = "-felosztással:";
            this.KoltseghelyFelosztasLabel.Visible = false;
            // 
            // KotghelyModListaControl
            // 
            this.KotghelyModListaControl.AlapErtek = null;
            this.KotghelyModListaControl.AutomatikusNyitasIrany = true;
            this.KotghelyModListaControl.AzonositoLatszik = true;
            this.KotghelyModListaControl.BackColor = System.Drawing.Color.Transparent;
            this.KotghelyModListaControl.ElobbErtek = false;
            this.KotghelyModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KotghelyModListaControl.KivalasztottAzon = "";
            this.KotghelyModListaControl.KivalasztottElem = "";
            this.KotghelyModListaControl.LehetUres = false;
            this.KotghelyModListaControl.Location = new System.Drawing.Point(166, 40);
            this.KotghelyModListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.KotghelyModListaControl.Name = "KotghelyModListaControl";
            this.KotghelyModListaControl.ReadOnly = false;
            this.KotghelyModListaControl.Size = new System.Drawing.Size(159, 25);
            this.KotghelyModListaControl.SorokSzama = 6;
            this.KotghelyModListaControl.TabIndex = 0;
            this.KotghelyModListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            this.KotghelyModListaControl.Validated += new System.EventHandler(this.KotghelyModListaControl_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "Költséghely feladása:";
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 79);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(132, 2);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(468, 90);
            this.ProgbaGroupBox.TabIndex = 3;
            // 
            // tabForwardTextBox9
            // 
            this.tabForwardTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox9.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox9.Location = new System.Drawing.Point(312, 45);
            this.tabForwardTextBox9.Name = "tabForwardTextBox9";
            this.tabForwardTextBox9.ReadOnly = true;
            this.tabForwardTextBox9.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox9.TabIndex = 1;
            this.tabForwardTextBox9.Tag = "VTipus =[Tarsas,Egyeni]";
            // 
            // AtadasFokonyvbeMinovelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 265);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeMinovelForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
