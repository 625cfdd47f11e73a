/*
 * Exports the current month's ledger postings into a dBase table, IMPORT.DBF, in a folder the user
 * picks, for the QualitySoft ledger program. The constructor reloads the data Atad reads and fills
 * the folder from saved settings. OKButton_Click prepares the folder and then calls Atad. Atad
 * builds one row for each KontirElemAdat and cost-centre code with a nonzero amount. AllomanybaIr
 * then creates the table through DBaseTablaLetrehozasa and inserts each row through DBSor. Every
 * step reads the target folder from programHelyeTextBox, which goes back to the settings only when
 * the form is left through MegseButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using ClassExtensions;

namespace Ber
{ 
    public class AtadasFokonyvbeQualitySoftForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only by MegseButton_Click, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public AtadasFokonyvbeQualitySoftForm()
            : base()
        {
            InitializeComponent();
            // Routes keys through OsForm: Esc presses MegseButton, Ctrl+Enter presses OKButton,
            // and the CtrlTorlesGomb key presses the browse button.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = MegseButton;
            this.CtrlEnterGomb = OKButton;
            this.CtrlTorlesGomb = progTallozButton;

            // Reloads the posting items, the SZAMFEJT records under every person's JOGVISZONY, and
            // KTGHELY, so that Atad reads current values.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            this.programHelyeTextBox.Text = Properties.Settings.Default.FokonyvAtadQualitySoftMentesiUtvonal;

            this.EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            // Default journal code; naploTextBox takes at most 2 characters, matching the char(2)
            // naplokod column.
            this.naploTextBox.Text = "30";

            this.ActiveControl = this.programHelyeTextBox;

        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The folder is saved to the settings here only, so a path used for an export but
            // never confirmed by leaving through this button is not remembered.
            Properties.Settings.Default.FokonyvAtadQualitySoftMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            if (BezarEvent != null)
                BezarEvent();
            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Stops the export if any child control fails its validation.
            if (!this.ValidateChildren()) return;
            string utvonal = programHelyeTextBox.Text;
            
            try
            {
                if (!Directory.Exists(utvonal))
                    Directory.CreateDirectory(utvonal);

                // DBaseTablaLetrehozasa creates the table afresh, so an existing IMPORT.DBF is
                // removed first; the question defaults to No, and declining leaves the old file
                // and writes nothing.
                if (File.Exists(Path.Combine(utvonal, "IMPORT.DBF")))
                {
                    if (MsgBox.Kerdes("Felül kívánja írni a korábbi feladást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                        return;
                    File.Delete(Path.Combine(utvonal, "IMPORT.DBF"));
                }                
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás közben!", ex);
                MsgBox.Show(String.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
                return;
            }
            // Runs outside the try, so errors from building or writing rows are handled in
            // AllomanybaIr and DBSor rather than here.
            Atad();
        }

        /// <summary>
        /// One output row before it is written; the text and account values are shortened to fit
        /// the table's columns.
        /// </summary>
        private struct FokonyviTetelQualitySoft
        {
            public DateTime Datum;
            public decimal Osszeg;
            public string Szoveg;
            public string TartozikSzamla;
            public string KovetelSzamla;
            /// <summary>
            /// Holds the cost-centre code padded by FixHossz(16); DBSor writes it to the munkaszam
            /// column.
            /// </summary>
            public string Koltseghely;
            public string Naplokod;
        }

        private void Atad()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor appear before the long calculation blocks the UI thread.
            Application.DoEvents();

            OsszesitoSzamitas bsz = new OsszesitoSzamitas(null);

            // Only items with both a debit and a credit account are exported.
            IEnumerable<KontirElemAdat> kontirElemAdatok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");
            List<FokonyviTetelQualitySoft> Tetelek = new List<FokonyviTetelQualitySoft>();
            List<string> lstKoltseghelyek = bsz.HasznaltKoltseghelyKodok(false);
            Application.DoEvents();

            foreach (string rk in lstKoltseghelyek)
            {
                // Runs once per code, before the inner loop reads amounts from the same bsz
                // object.
                bsz.Szamol(true, rk);
                foreach (KontirElemAdat ko in kontirElemAdatok)
                {
                    // Items split by cost centre on neither side get a row only for the empty
                    // code. For example, with codes "" and "K1", an unsplit item A and an item B
                    // split on the debit side: "" yields A and B, while "K1" yields only B.
                    if (!(ko.TartozikKoltseghelyBontva ?? false) && !(ko.KovetelKoltseghelyBontva ?? false))
                    {
                        if (rk != "")
                            continue;
                    }
                    FokonyviTetelQualitySoft ft = new FokonyviTetelQualitySoft();
                    ft.Datum = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
                    ft.Osszeg = bsz.AdatLekerdez(ko, Globalis.AktualisHonapInt) ?? 0;
                    // An empty Szoveg falls back to the name from bsz. The limits 30 and 8 on this
                    // and the next two lines match the megjegyzes, tartozik and kovetel column
                    // widths.
                    ft.Szoveg = (ko.Szoveg == "" ? bsz.MegnevezesLekerdez(ko) : ko.Szoveg).Left(30);
                    ft.TartozikSzamla = ko.TartozikSzamla.Left(8);
                    ft.KovetelSzamla = ko.KovetelSzamla.Left(8);
                    ft.Koltseghely = rk.FixHossz(16);
                    ft.Naplokod = naploTextBox.Text.ToString();

                    // Zero amounts, including those where AdatLekerdez returned null, produce no
                    // row.
                    if (ft.Osszeg != 0)
                        Tetelek.Add(ft);
                }
            }
            // The success message appears only when AllomanybaIr reports that the table was
            // created and the insert loop finished.
            if (AllomanybaIr(Tetelek))
                MsgBox.Informacio("Az " + Tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!");

            Cursor = Cursors.Default;
        }

        private bool AllomanybaIr(List<FokonyviTetelQualitySoft> Tetelek)
        {
            string mappa = programHelyeTextBox.Text;
            if (!Directory.Exists(mappa))
                Directory.CreateDirectory(mappa);

            // Data Source is the folder; with dBase III each table is a file in it, so the table
            // import becomes IMPORT.DBF, the file OKButton_Click checks and deletes. Code page 852
            // sets the encoding of the Hungarian text.
            // Mono has no OleDb (even constructing a connection throws): there the connection
            // stays null and the table is written by Segedeszkoz.DBFParancs.
            OleDbConnection dBaseConnection = Type.GetType("Mono.Runtime") != null ? null : new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + mappa + ";Extended Properties=dBase III;" + "Locale Identifier=852;");
            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // Opening the connection with the folder as the data source lets Jet create and
                // fill the table as a file in that folder.
                dBaseConnection?.Open();
                if (!DBaseTablaLetrehozasa(dBaseConnection))
                    return false;
                // DBSor reports its own errors and returns instead of throwing, so a failing row
                // shows a message and the loop moves on to the next row.
                foreach (FokonyviTetelQualitySoft ft in Tetelek)
                    DBSor(dBaseConnection, ft);
                
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás irása közben!", ex);
                MsgBox.Show(String.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
                return false;
            }
            finally
            {
                // Runs on every exit, including the early return when the table could not be
                // created.
                dBaseConnection?.Close();
            }

            return true;
        }

        private bool DBSor(OleDbConnection dBaseConnection, FokonyviTetelQualitySoft tetel)
        {
            try
            {
                // The Jet provider binds "?" placeholders by position, so the parameters below
                // must be added in the column order listed here; their names are ignored.
                string sql = "Insert INTO import " +
                                            "( szamlaszam,  datum,  szallido,  alap00,  nosszes,  bosszes,  megjegyzes,  tartozik,  kovetel,  munkaszam,  naplokod) Values " +
                                            " (?,?,?,?,?,?,?,?,?,?,?); ";
                if (dBaseConnection == null)
                {
                    // On the path without OleDb, the same statement and values are passed in the
                    // same positional order to Segedeszkoz.DBFParancs with the target folder.
                    Segedeszkoz.DBFParancs(programHelyeTextBox.Text, sql, "Bérfelad" + Globalis.AktualisHonap, tetel.Datum, tetel.Datum, tetel.Osszeg, tetel.Osszeg, tetel.Osszeg,
                        tetel.Szoveg, tetel.TartozikSzamla, tetel.KovetelSzamla, tetel.Koltseghely, tetel.Naplokod);
                    return true;
                }
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = dBaseConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                // The account-number field is "Bérfelad" followed by the current month, shared by
                // every row of one export.
                cmd.Parameters.AddWithValue("@szamlaszam", "Bérfelad" + Globalis.AktualisHonap);
                cmd.Parameters.AddWithValue("@datum", tetel.Datum);
                cmd.Parameters.AddWithValue("@szallido", tetel.Datum);
                // alap00, nosszes and bosszes all receive the same amount, and datum and szallido
                // both receive the same date.
                cmd.Parameters.AddWithValue("@alap00", tetel.Osszeg);
                cmd.Parameters.AddWithValue("@nosszes", tetel.Osszeg);
                cmd.Parameters.AddWithValue("@bosszes", tetel.Osszeg);
                cmd.Parameters.AddWithValue("@megjegyzes", tetel.Szoveg);
                cmd.Parameters.AddWithValue("@tartozik", tetel.TartozikSzamla);
                cmd.Parameters.AddWithValue("@kovetel", tetel.KovetelSzamla);
                cmd.Parameters.AddWithValue("@munkaszam", tetel.Koltseghely);
                cmd.Parameters.AddWithValue("@naplokod", tetel.Naplokod);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba az adatok feladás közben!", ex);
                return false;
            }
            return true;
        }

        private bool DBaseTablaLetrehozasa(OleDbConnection dBaseConnection)
        {
            try
            {
                // Defines the full column layout of the import table; DBSor fills only eleven of
                // these columns, and the rest stay empty in every row.
                string sql = "Create Table import (szamlaszam char(14),pnev char(42),irsz char(8),hely char(30),utcahsz char(30),datum date,szallido date,esedek date,afa1 char(2),afa2 char(2),afa0 char(2),alap000 Numeric(12,1),alap00  Numeric(12,1),alap1  Numeric(12,1),ado1  Numeric(12,1),alap2  Numeric(12,1),ado2  Numeric(12,1),alap0  Numeric(12,1),ado0  Numeric(12,1),nosszes  Numeric(13,1),bosszes  Numeric(13,1),megjegyzes char(30),kbszam char(14),konyvkod char(8),deviza char(3),arfolyam  Numeric(11,5),tartozik char(8),kovetel char(8),afaszam char(8),munkaszam char(8),adoszam char(15),naplokod char(2),devizaossz  Numeric(13,4),afa_kod char(2),fszsorrend char(1),a_afadat date)";
                // A null connection means the Mono path described in AllomanybaIr, where the
                // statement runs through Segedeszkoz.DBFParancs on the folder.
                if (dBaseConnection == null)
                    Segedeszkoz.DBFParancs(programHelyeTextBox.Text, sql);
                else
                    new OleDbCommand(sql, dBaseConnection).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a feladás táblák létrehozása közben!", ex);
                return false;
            }
            return true;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // Seeding SelectedPath with the current text opens the dialog at that folder; the
            // dialog's result is not checked, and SelectedPath is copied back either way.
            folderBrowserDialog.SelectedPath = this.programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            this.programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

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
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new GroupBoxControl();
            this.naploTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgbaGroupBox = new GroupBoxControl();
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
            this.labelFH1.Text = "Adatátadás a főkönyvbe - QualitySoft";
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
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(7, 170);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 4;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(327, 170);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(132, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(320, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(132, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.Text = "Tallózás (Ctrl- T)";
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
            this.groupBoxControl1.Controls.Add(this.naploTextBox);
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
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(320, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 205);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // naploTextBox
            // 
            this.naploTextBox.Location = new System.Drawing.Point(69, 139);
            this.naploTextBox.MaxLength = 2;
            this.naploTextBox.Name = "naploTextBox";
            this.naploTextBox.Size = new System.Drawing.Size(55, 23);
            this.naploTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Napló:";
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
            this.ProgbaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 43);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(149, 25);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 1;
            // 
            // AtadasFokonyvbeQualitySoftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 255);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeQualitySoftForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        /// <summary>
        /// The target folder for the export. OKButton_Click, AllomanybaIr, DBSor and
        /// DBaseTablaLetrehozasa read it directly rather than taking it as a parameter.
        /// </summary>
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Source of the naplokod value in every row.
        /// </summary>
        private System.Windows.Forms.TextBox naploTextBox;

        #endregion
    }
}
