/*
 * Imports a semicolon-separated monthly attendance CSV and turns each accepted row into an
 * employee payroll calculation for the current month. The constructor loads the mapping grid,
 * which links the file's 12 bonus, 5 other-benefit and 3 irregular-income columns to catalogue
 * codes. CSVFileOlvas then validates each line, matches it to an employment record and fills
 * OLMSorok and Uzenetek, and SzamfejtesGridBetoltese lists those rows for selection.
 * OKButton_Click saves the mapping and builds a calculation for each selected row: calendar and
 * absences first, then bonuses, benefits and incomes, then the warning checks. Messages from both
 * stages collect in Uzenetek and appear in HibaGridView.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ClassExtensions;

using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Ber
{
    public partial class OLMSzamfejtesForm : OsForm
    {
        /// <summary>
        /// Number of day slots per row. The file holds one type/hours column pair for each slot,
        /// and the company calendar string is indexed by the same 31 positions.
        /// </summary>
        const Int32  NapSzam = 31;
        /// <summary>
        /// Bonus columns per row. This also sets the setting serial numbers 1..12 and the offset of
        /// the later groups: benefit settings start at 13 and income settings at 18.
        /// </summary>
        public const Int32 PotlekSzam = 12;
        public const Int32 EgyebJuttatasSzam = 5;
        public const Int32 NemrendszeresJovedelemSzam = 3;

        /// <summary>
        /// Display text of the first format list entry. CSVFileOlvas compares the selected entry
        /// with this text to decide between UTF-8 and code page 852 decoding.
        /// </summary>
        private readonly string UTF8 = "UTF-8 (OLM)";
        /// <summary>
        /// One day of an imported row. NapTipus is 1003 when the file's type field is empty, null
        /// when the code is not recognised (the row is then rejected), and otherwise an internal
        /// day or absence type.
        /// </summary>
        private struct Nap
        {
            public  Int32? NapTipus;
            public  decimal Oraszam;
        }

        /// <summary>
        /// One validated CSV line tied to the employment record it will be calculated for. The
        /// arrays are indexed by position within their group, so BerPotlekok[0] belongs to setting
        /// serial 1.
        /// </summary>
        private class OLMSor
        {
            public string TorzsSzam;
            public string Nev;
            public JOGVISZONY jogviszony;
            public KTGHELY Koltseghely;
            public string KoltseghelyKod;
            public Nap[] Napok;
            public decimal[] BerPotlekok;
            public decimal[] EgyebJuttatasok;
            public decimal[] NemrendszeresJovedelmek;

            /// <summary>
            /// Every array is created at its fixed group size, so a missing trailing column leaves
            /// that slot at zero, which the posting methods skip.
            /// </summary>
            public OLMSor()
            {
                Napok = new Nap[NapSzam];
                BerPotlekok = new decimal[PotlekSzam];
                EgyebJuttatasok = new decimal[EgyebJuttatasSzam];
                NemrendszeresJovedelmek = new decimal[NemrendszeresJovedelemSzam];
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Rows accepted by the last CSVFileOlvas call. Grid rows keep references to these objects
        /// in their Tag, and Kivalasztottak returns them from there.
        /// </summary>
        private List<OLMSor> OLMSorok = new List<OLMSor>();
        /// <summary>
        /// Messages shared by import and calculation. Only CSVFileOlvas clears the list, so after a
        /// calculation run it still holds the import messages followed by the new ones.
        /// </summary>
        private List<string> Uzenetek = new List<string>();

        /// <summary>
        /// Raised by the cancel button just before the form closes, and only if a handler is
        /// attached.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        /// <summary>
        /// The settings grid is built here because OKButton_Click and megseButton_Click both save
        /// it and expect one row per serial number.
        /// </summary>
        public OLMSzamfejtesForm()
        {
            InitializeComponent();

            // Keyboard handling lives in the base form. Enter and Ctrl-Enter both trigger the
            // calculation button, Esc triggers exit, and the Ctrl-delete key triggers browsing.
            BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = OKButton;
            this.EnterGomb = OKButton;
            this.EscGomb = megseButton;
            this.CtrlTorlesGomb = tallozButton;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            
            // Only the directory of the last opened file is stored (see
            // UtvonalMegnyitButton_Click). The text box therefore starts with a folder, and the
            // user must still browse to or type a file name.
            if (Properties.Settings.Default.UtolsoOLMImportUtvonal != "")
            {
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoOLMImportUtvonal;
            }

            // The first entry must equal UTF8 for CSVFileOlvas to pick UTF-8. Any other selection
            // reads the file as code page 852.
            List<string> listaF = new List<string>{ UTF8, "ANSI (Excel)" };

            FileFormatumLista.ListaMegadas(listaF);
            FileFormatumLista.KivalasztottElem = UTF8;

            BeallitasGridBetoltese();
        }

        /// <summary>
        /// Fills one combo cell with the bonus catalogue visible to the current company: entries
        /// tied to its VAzon plus the global entries with a null VAzon. The combo stores Azon and
        /// shows Szoveg, so the cell value stays an integer code.
        /// </summary>
        private void GridComboBetolteseBerpotlek(ref DataGridViewComboBoxCell combo)
        {
            combo.ValueMember = "Azon";
            combo.DisplayMember = "Szoveg";
            // Item 0 stands for an unused column. BeallitasGridMentese turns 0 back into a null
            // Azonosito, and rows with a null code are skipped with a message during calculation.
            combo.Items.Add(new { Azon = 0, Szoveg = " - nem használt - " });
            foreach (POTLEK p in Adatbazis.DB.PellaLorBer.POTLEK.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).OrderBy(p => p.POTAZON))
            {
                // The code is padded to two digits with D2, so 9 shows as "09-" followed by the
                // name, while 123 stays "123".
                combo.Items.Add(new { Azon = p.POTAZON, Szoveg = p.POTAZON.ToString("D2") + "-" + p.POTNEV });
            }
        }
        /// <summary>
        /// Same as the bonus combo, but lists the other-benefit catalogue keyed by EGYEBAZ. It is
        /// used for settings rows 13..17.
        /// </summary>
        private void GridComboBetolteseEgyebjuttatas(ref DataGridViewComboBoxCell combo)
        {
            combo.ValueMember = "Azon";
            combo.DisplayMember = "Szoveg";
            combo.Items.Add(new { Azon = 0, Szoveg = " - nem használt - " });
            foreach (EGYEBJUT p in Adatbazis.DB.PellaLorBer.EGYEBJUT.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).OrderBy(p => p.EGYEBAZ))
            {
                combo.Items.Add(new { Azon = p.EGYEBAZ, Szoveg = p.EGYEBAZ.ToString("D2") + "-" + p.EGYEBNEV });
            }
        }

        /// <summary>
        /// Same as the bonus combo, but lists the irregular-income catalogue keyed by NEMRAZ. It is
        /// used for settings rows 18..20.
        /// </summary>
        private void GridComboBetolteseNemrendJovedelem(ref DataGridViewComboBoxCell combo)
        {
            combo.ValueMember = "Azon";
            combo.DisplayMember = "Szoveg";
            combo.Items.Add(new { Azon = 0, Szoveg = " - nem használt - " });
            foreach (NemRend p in Adatbazis.DB.PellaLorBer.NemRend.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).OrderBy(p => p.NEMRAZ))
            {
                combo.Items.Add(new { Azon = p.NEMRAZ, Szoveg = p.NEMRAZ.ToString("D2") + "-" + p.NEMRNEV });
            }
        }

        /// <summary>
        /// Creates a mapping row for one serial number and attaches it to the current company's
        /// collection. The new row is stored by the next SaveDB call, not here.
        /// </summary>
        private OLMImportBeallitas UjBeallitas(Int32 Sorszam,Int32 PotAzon,string Nev)
        {
            OLMImportBeallitas sor = new OLMImportBeallitas();
            sor.Sorszam = Sorszam;
            // The code is kept only if some bonus has that POTAZON, checked without a company
            // filter. Callers that pass 0 get a null code, which the combo shows as the unused
            // entry.
            if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == PotAzon)!=null)
            {
                sor.Azonosito = PotAzon;
            }
            else
            {
                sor.Azonosito=null;
            }
            sor.Nev = Nev;
            sor.MODDATE = DateTime.Now;
            sor.MODNEV = "elvito";
            Adatbazis.DB.vallalat.OLMImportBeallitas.Add(sor);

            return sor;
        }

        /// <summary>
        /// Shows exactly 20 rows, in three groups: serials 1..12 with bonus codes, 13..17 with
        /// benefit codes and 18..20 with income codes. Each row's combo gets the list for its own
        /// group.
        /// </summary>
        private void BeallitasGridBetoltese()
        {
            try
            {
                // Seeding happens only when the company has no mapping rows at all. It stores
                // seven bonus defaults at once; serials that are still missing are created unsaved
                // by the loops below.
                if (Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault()==null)//feltöltjük a default értékekkel
                {
                    UjBeallitas(1, 9, "1. pótlék");
                    UjBeallitas(2, 8, "2. pótlék");
                    UjBeallitas(3, 16, "3. pótlék");
                    UjBeallitas(4, 4, "4. pótlék");
                    UjBeallitas(5, 5, "5. pótlék");
                    UjBeallitas(6, 10, "6. pótlék");
                    UjBeallitas(7, 6, "7. pótlék");
                    Adatbazis.DB.SaveDB(true, true, false);
                }

                BeallitasGridView.Rows.Clear();
                // Rows are added in serial order, and each row's Tag holds its Sorszam.
                // BeallitasGridMentese finds the stored setting by that Tag, not by the row index.
                for (int sorszam = 1;sorszam <= PotlekSzam;sorszam++)
                {
                    OLMImportBeallitas sor;
                    sor = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == sorszam);
                    if (sor==null)
                    {
                        sor = UjBeallitas(sorszam,0, sorszam.ToString() + ". pótlék");
                    }
                    // A null code becomes 0, so the combo shows the unused entry and the save code
                    // can cast the cell value to Int32.
                    int uj = BeallitasGridView.Rows.Add(sor.Sorszam.ToString(), sor.Nev,sor.Azonosito??0);
                    DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)BeallitasGridView.Rows[uj].Cells["KOD"];
                    GridComboBetolteseBerpotlek(ref combo);

                    BeallitasGridView.Rows[uj].Tag = sor.Sorszam;
                }

                // Serials 13..17. The default name counts from 1 inside the group, so serial 13
                // gets "1. egyéb juttatás".
                for (int sorszam = PotlekSzam + 1; sorszam <= PotlekSzam + EgyebJuttatasSzam; sorszam++)
                {
                    OLMImportBeallitas sor;
                    sor = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == sorszam);
                    if (sor == null)
                    {
                        sor = UjBeallitas(sorszam, 0, (sorszam - PotlekSzam).ToString() + ". egyéb juttatás");
                    }
                    int uj = BeallitasGridView.Rows.Add(sor.Sorszam.ToString(), sor.Nev, sor.Azonosito ?? 0);
                    DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)BeallitasGridView.Rows[uj].Cells["KOD"];
                    GridComboBetolteseEgyebjuttatas(ref combo);
                    BeallitasGridView.Rows[uj].Tag = sor.Sorszam;
                }

                // Serials 18..20, named with the group-local number, for example 18 - 12 - 5 = 1.
                for (int sorszam = PotlekSzam + EgyebJuttatasSzam + 1; sorszam <= PotlekSzam + EgyebJuttatasSzam + NemrendszeresJovedelemSzam; sorszam++)
                {
                    OLMImportBeallitas sor;
                    sor = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == sorszam);
                    if (sor == null)
                    {
                        sor = UjBeallitas(sorszam, 0, (sorszam - PotlekSzam - EgyebJuttatasSzam).ToString() + ". Nem rendsz. jöv.");
                    }
                    int uj = BeallitasGridView.Rows.Add(sor.Sorszam.ToString(), sor.Nev, sor.Azonosito ?? 0);
                    DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)BeallitasGridView.Rows[uj].Cells["KOD"];
                    GridComboBetolteseNemrendJovedelem(ref combo);
                    BeallitasGridView.Rows[uj].Tag = sor.Sorszam;
                }

            }
            
            catch (Exception err)
            {
                // Any failure while reading or seeding settings is logged and reported in a
                // dialog. The rows added before the failure stay in the grid.
                log.Error(err);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Lists each accepted row with its person's current name and the labels for employment
        /// nature and mode. Rows that already have an employee calculation in the current month
        /// start unselected and are flagged as calculated.
        /// </summary>
        private void SzamfejtesGridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();

                // The current month is passed as both the start and the end of the range. This
                // gives the JOGAZON values already calculated in this month.
                List<int> szamoltak = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).Select(sz => sz.JOGAZON).ToList();

                Allando.FoglalkoztatasModja FogMod = new Allando.FoglalkoztatasModja();
                Allando.FoglalkoztatasJellege FogJell = new Allando.FoglalkoztatasJellege();

                foreach (OLMSor sor in OLMSorok)
                {
                    bool Szamfejtett = szamoltak.Contains(sor.jogviszony.JOGAZON);

                    int uj = GridView.Rows.Add(!Szamfejtett,
                        Segedeszkoz.TeljesNev(sor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                        FogJell.KeresSzoveg(sor.jogviszony.FoglalkozasJellege),
                        FogMod.KeresSzoveg(sor.jogviszony.FOGMOD),
                        Szamfejtett);

                    // The row object itself is the Tag, so the selection returns the same
                    // instances that OKButton_Click calculates.
                    GridView.Rows[uj].Tag = sor;
                }

            }
            catch (Exception err)
            {
                log.Error(err);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
                return;
            }
        }
        
        /// <summary>
        /// Returns the Tag of each ticked row in grid order. FormattedValue is read because a check
        /// cell with no stored value still formats as false.
        /// </summary>
        private List<OLMSor> Kivalasztottak()
        {
            List<OLMSor> ki = new List<OLMSor>();
            foreach (DataGridViewRow o in GridView.Rows)
            {
                if ((bool)o.Cells["KIVALASZT"].FormattedValue)
                {
                    ki.Add((OLMSor)o.Tag);
                }
            }
            return ki;
        }


        /// <summary>
        /// Saves the mapping grid even on exit, then notifies any listener and closes the form.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            BeallitasGridMentese();

            if (BezarEvent != null)
            {
                BezarEvent();
            }

            this.Close();
        }

        /// <summary>
        /// Writes each grid row's combo choice back to the setting with the same serial number,
        /// with 0 stored as null. The editor's name and time are stamped, and everything is saved
        /// in one SaveDB call.
        /// </summary>
        private void BeallitasGridMentese()
        {
            foreach (DataGridViewRow sor in BeallitasGridView.Rows)
            {
                OLMImportBeallitas be = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (Int32)sor.Tag);
                if (be != null)
                {
                    // The value is either the integer placed by the loader or the Azon of the
                    // chosen combo item, so the Int32 cast holds for both.
                    Int32 kod = (Int32)sor.Cells["KOD"].Value;
                    if (kod == 0)
                    {
                        be.Azonosito=null;
                    }
                    else
                    {
                        be.Azonosito = kod;
                    }
                    be.MODDATE = DateTime.Now;
                    be.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Runs the full import calculation for the selected rows inside one database context.
        /// Changes are saved only once, after the loop, and the summary counts the messages added
        /// during this run.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            BeallitasGridMentese();
            OKButton.Enabled = false;
            // Messages already shown, usually from the import. The difference after the run gives
            // the number of new errors and warnings.
            int HibaSzamraKell = HibaGridView.Rows.Count;
            List<OLMSor> Vilagsorok = Kivalasztottak();

            // The progress bar on the main form counts processed rows. Its maximum is the number
            // of selected rows, so zero rows leave it at 0 of 0.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = Vilagsorok.Count();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Disabling the form stops the user from clicking again while Application.DoEvents
            // lets queued UI messages run inside the loop.
            this.Enabled = false;

            // Computed once before the loop. A calculation deleted during this run for one person
            // does not change this list.
            List<int> szamoltak = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).Select(sz => sz.JOGAZON).ToList();

            foreach (OLMSor sor in Vilagsorok)
            {
                Program.foForm.progressBar.Value++;
                Application.DoEvents();
                // If a calculation already exists, the user chooses: Yes keeps it and skips the
                // row, No deletes the existing record and builds a new one.
                if (szamoltak.Contains(sor.jogviszony.JOGAZON))//már vannak számfejtések az aktuális időszakban
                {
                    if (MsgBoxDialogResult.Yes == MsgBox.Kerdes("A személynek (" + Segedeszkoz.TeljesNev(sor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + sor.jogviszony.SZEMELY.ADOAZON + ") van már számfejtése! Maradjon a már rögzített számfejtés?", "Kérdés", MessageBoxDefaultButton.Button2))
                    {
                        continue;
                    }
                    else
                    {
                        SZAMFEJT szam = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).FirstOrDefault(sz => sz.JOGAZON == sor.jogviszony.JOGAZON);
                        if (szam != null)
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(szam);
                        }
                    }
                }

                // A fresh calculation header for the employment record, marked with the current
                // company. It is added to the context, and SzamfejtesAlkalmazott performs the
                // calculation on it for the current month.
                SZAMFEJT szamfejtes = new SZAMFEJT()
                {
                    JOGAZON = sor.jogviszony.JOGAZON,
                    GyorsVAzon = Globalis.AktualisVAzon
                };

                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szamfejtes);

                SzamfejtesAlkalmazott szamoltSzamfejtes = new SzamfejtesAlkalmazott(szamfejtes, (short)Globalis.AktualisHonapInt, false);

                // The cost center from the file is set before the first calculation. It stays null
                // when the company uses no cost centers or the file field was empty.
                szamoltSzamfejtes.szDB.KTGHELY = sor.Koltseghely;

                // The first calculation runs before the file data is applied. The second, after
                // the four posting steps, includes the calendar overrides and the added items.
                szamoltSzamfejtes.Szamol();

                NaptarSzamfejtese(sor, ref szamoltSzamfejtes);

                BerpotlekokSzamfejtesbe(sor, ref szamoltSzamfejtes);

                EgyebJuttatasokSzamfejtesbe(sor, ref szamoltSzamfejtes);

                NemRendszeresJovedelmekSzamfejtesbe(sor, ref szamoltSzamfejtes);

                szamoltSzamfejtes.Szamol();

                // When the warning routine returns true, the calculation is run again so its
                // result includes whatever that routine changed.
                if (SzamfejtesAlkalmazottForm.Figyelmeztetesek(false, szamoltSzamfejtes))
                {
                    szamoltSzamfejtes.Szamol();
                }

                // These checks run with their first argument false. Any output they give is not
                // added to Uzenetek.
                SzamfejtesAlkalmazottForm.TulorakMaximalisSzamaEllenorzes(false, szamoltSzamfejtes);

                SzamfejtesAlkalmazottForm.KerethoVegeFigyelmeztetes(false, szamoltSzamfejtes);

                SzamfejtesAlapForm.TBEllatasFigyelmeztetes(false, szamoltSzamfejtes, false);

                SzamfejtesAlkalmazottForm.TeljesitmenyberOraszamEllenrozes(false, szamoltSzamfejtes, false);

                SzamfejtesAlapForm.KifutoLevonasFigyelmeztetes(false, szamoltSzamfejtes);

                SzamfejtesAlapForm.EKHOsKilepobeiranyitottFigyelmeztetes(false, szamoltSzamfejtes, false);

                szamfejtes.MODDATE = DateTime.Now;
                szamfejtes.MODNEV = Globalis.Felhasznalo.Nev;
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
            Program.foForm.progressBar.Visible = false;
            this.Enabled = true;

            // A single save covers all created calculations, any deleted previous ones, and the
            // new absence, bonus, benefit and income records.
            Adatbazis.DB.SaveDB(true, true, false);

            // The whole message list is redrawn and scrolled to its last entry, so this run's new
            // messages are visible.
            HibaGridView.Rows.Clear();
            foreach (string s in Uzenetek)
            {
                HibaGridView.Rows.Add(s);
            }

            if (HibaGridView.RowCount > 0)
            {
                HibaGridView.FirstDisplayedScrollingRowIndex = HibaGridView.RowCount - 1;
            }
            // Example: if 3 messages were shown before and the grid now holds 5 rows, the dialog
            // reports 2 errors or warnings for the selected rows.
            if (HibaGridView.Rows.Count== HibaSzamraKell)
            {
                MsgBox.Show(Vilagsorok.Count() + " jogviszony számfejtése készen van!", "", MsgButtons.OK, MsgBoxIcon.Information);
            }
            else
            {
                MsgBox.Show(Vilagsorok.Count() + " jogviszony számfejtése "+ (HibaGridView.Rows.Count- HibaSzamraKell).ToString() + " hibával/figyelmeztetéssel készen van!", "", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds a bonus line for each positive bonus amount. The column position i maps to setting
        /// serial i+1, and the configured bonus code must exist for the company or globally. Each
        /// failure adds a message and posts nothing for that column.
        /// </summary>
        private void BerpotlekokSzamfejtesbe(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            string sorinfo = " (név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";

            for (int i = 0; i < sor.BerPotlekok.Count(); i++)
            {
                // Zero, empty and negative values are skipped silently, so unused columns never
                // produce messages.
                if (sor.BerPotlekok[i] > 0)
                {
                    OLMImportBeallitas beallitas = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (i + 1));
                    if (beallitas!=null)
                    {
                        if (beallitas.Azonosito != null)
                        {
                            POTLEK potlek = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == beallitas.Azonosito && (p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null));
                            if (potlek != null)
                            {
                                SZBERPOT pot = new SZBERPOT();
                                // The line is added to the calculation before its fields are
                                // filled. BerpotlekOsszegKiszamitas then calculates the amount
                                // from these fields.
                                szamfejtes.szDB.SZBERPOT.Add(pot);
                                pot.POTAZON = potlek.POTAZON;
                                pot.TulorabaSzamit = potlek.TULORABA;
                                pot.SzamitasoMod = potlek.POTMOD;
                                // A null absence-pay setting in the catalogue is replaced by the
                                // parsed value of Allando.BerpotlekTavolletTipus.NemSzamit0.
                                pot.TavolletiDijbaSzamit = potlek.TAVDIJBA ?? Int32.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                                pot.Szorzo = potlek.POTSZORZO;
                                pot.Tulora100AlattAltMunkarend = potlek.Tulora100AlattAltMunkarend;
                                // In the OrazberSzorzo4 mode the file value is a number of hours,
                                // paired with the hourly wage from OraberBerpotlekhoz; a null
                                // multiplier counts as 1. In every other mode the file value is
                                // stored directly as Mertek.
                                if (potlek.POTMOD!= Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                                {
                                    pot.Mertek = sor.BerPotlekok[i];
                                }
                                else
                                {
                                    pot.ORABER = szamfejtes.OraberBerpotlekhoz(pot.Szorzo ?? 1, pot.Tulora100AlattAltMunkarend);
                                    pot.ORA = sor.BerPotlekok[i];
                                }
                                szamfejtes.BerpotlekOsszegKiszamitas(pot);
                                pot.MODDATE = DateTime.Now;
                                pot.MODNEV = Globalis.Felhasznalo.Nev;
                            }
                            else
                            {
                                Uzenetek.Add("Nem megfelelő a kód a(z) " + (i + 1) + ". sorszámú bérpótlék bejegyzéshez" + sorinfo);
                            }

                        }
                        else
                        {
                            Uzenetek.Add("Nincs beállított  bérpótlék a(z) " + (i + 1) + ". sorszámú bérpótlék bejegyzéshez" + sorinfo);
                        }
                    }
                    else
                    {
                        Uzenetek.Add("Nincs beállított  bérpótlék a(z) " + (i + 1) + ". sorszámú bérpótlék bejegyzéshez" + sorinfo);
                    }

                }
            }

        }

        /// <summary>
        /// Adds an other-benefit line for each positive amount in the row. Column i uses setting
        /// serial i+1+12, so the first benefit column reads setting 13.
        /// </summary>
        private void EgyebJuttatasokSzamfejtesbe(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            string sorinfo = " (név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";
            // The benefit state of the calculation is initialised before any line is added here.
            szamfejtes.InitializalelozoEsEhaviEgyebJuttatasok();

            for (int i = 0; i < sor.EgyebJuttatasok.Count(); i++)
            {
                if (sor.EgyebJuttatasok[i] > 0)
                {
                    OLMImportBeallitas beallitas = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (i + 1 + PotlekSzam));
                    if (beallitas != null)
                    {
                        if (beallitas.Azonosito != null)
                        {
                            EGYEBJUT egyeb = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(ej => ej.EGYEBAZ == beallitas.Azonosito && (ej.VAzon == Adatbazis.DB.vallalat.VAzon || ej.VAzon == null));
                            if (egyeb != null)
                            {
                                SZEJUT ejut = new SZEJUT();
                                szamfejtes.szDB.SZEJUT.Add(ejut);
                                ejut.EGYEBAZ = egyeb.EGYEBAZ;
                                // The file amount goes in as a manual amount with OSSZEG at zero.
                                // EgyebJuttatasKiszamitas below then derives the final values from
                                // this line.
                                ejut.KeziOsszeg = sor.EgyebJuttatasok[i];
                                // The remaining fields are copied from the benefit catalogue
                                // entry, with each nullable flag defaulting to false. The per-line
                                // extras (euro, rate, EKHO amounts, bank account) are reset to
                                // zero or null.
                                ejut.OSSZEG = 0;
                                ejut.OsszegSzamitasiMod = String.Empty;
                                ejut.JogviszonyOsszeg = 0;
                                ejut.SZJAMerteke = egyeb.SZJAMerteke;
                                ejut.LevonhatoSzazalek = egyeb.LevonhatoSzazalek;
                                ejut.LevonhatoEUR = egyeb.LevonhatoEUR;
                                ejut.LevonhatoFT = egyeb.LevonhatoFT;
                                ejut.KifizetendoOsszegben = egyeb.KifizetendoOsszegben;
                                ejut.BerenKivuliErthatFT = egyeb.BerenKivuliErthatFT;
                                ejut.BerenKivuliErthatSzaz = egyeb.BerenKivuliErthatSzaz;
                                ejut.Anyak4GyermekNEMErvenyesitheto = egyeb.Anyak4GyermekNEMErvenyesitheto?? false;
                                ejut.NemEredmenyezFoglalk = egyeb.NemEredmenyezFoglalk ?? false;
                                ejut.LevonasAlapja = egyeb.LevonasAlapja?? false;
                                ejut.SzamitasiMod = egyeb.SzamitasiMod;
                                ejut.EgyeniJarulekKoteles = egyeb.NYJKOT ?? false;
                                ejut.TermeszetbeniTipus = egyeb.TermeszetbeniTipus;
                                ejut.HaviBerenkivuli = egyeb.HaviBerenKivuli;
                                ejut.SzocialisHozAdoKoteles= egyeb.SZOCHOKOT ?? false;
                                ejut.SzochjJuttatasokUtaniMunkaltatoKoteles = egyeb.SzochjJuttatasokUtaniMunkaltatoKoteles?? false;
                                ejut.SzochjMaganszemelyKoteles = egyeb.SzochjMaganszemelyKoteles ?? false;
                                // Both flags come from comparing the catalogue entry's ADLAPSOR
                                // with fixed values. They are true only when the code matches
                                // exactly.
                                ejut.OsztalekTipus = egyeb.ADLAPSOR == "167";
                                ejut.OsztalekElolegTipus = egyeb.ADLAPSOR == "56";
                                ejut.N08Sor = egyeb.N08Sor;
                                ejut.AdatlapSor = egyeb.ADLAPSOR;
                                ejut.Rendszeres = egyeb.TAPIGNR ?? false;
                                ejut.Biztosito = egyeb.Biztosito;
                                ejut.KeziBerenKivuliOsszeg = null;
                                ejut.KeziAdoAlap = null;
                                ejut.EURO = 0;
                                ejut.NAP = null;
                                ejut.ARFOLYAM = 0;
                                ejut.Oraszam = null;
                                ejut.GongyolitettBerenKivuliOsszeg = null;
                                ejut.EKHOsJovedelem = 0;
                                ejut.EKHOEGTOsszeg = 0;
                                ejut.EKHONyugdijasOssszeg = 0;
                                ejut.EKHOSZJAMaganszemelyOszeg = 0;
                                ejut.EKHOTbJarulekMaganszemelyOsszeg = 0;
                                ejut.KtgHely = null;
                                ejut.OstermeloiTevekenysegre = false;
                                ejut.Bankszamlaszam = null;
                                ejut.AdoalapBerenkivuliHatarFelettReszbol = 0;

                                // Runs after every field is set, because the calculation reads the
                                // manual amount and the copied flags.
                                szamfejtes.EgyebJuttatasKiszamitas(ejut);

                                ejut.MODDATE = DateTime.Now;
                                ejut.MODNEV = Globalis.Felhasznalo.Nev;
                            }
                            else
                            {
                                Uzenetek.Add("Nem megfelelő a kód a(z) " + (i + 1) + ". sorszámú egyéb juttatás bejegyzéshez" + sorinfo);
                            }

                        }
                        else
                        {
                            Uzenetek.Add("Nincs beállított egyéb juttatás a(z) " + (i + 1) + ". sorszámú egyéb juttatás bejegyzéshez" + sorinfo);
                        }
                    }
                    else
                    {
                        Uzenetek.Add("Nincs beállított egyéb juttatás a(z) " + (i + 1) + ". sorszámú egyéb juttatás bejegyzéshez" + sorinfo);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an irregular-income line for each positive amount in the row. Column i uses setting
        /// serial i+1+17, so the first income column reads setting 18. Messages number the column
        /// within its own group.
        /// </summary>
        private void NemRendszeresJovedelmekSzamfejtesbe(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
           string sorinfo= " (név: "+sor.Nev+", törzsszám: "+sor.TorzsSzam +")";
            for (int i = 0; i < sor.NemrendszeresJovedelmek.Count(); i++)
            {
                if (sor.NemrendszeresJovedelmek[i] > 0)
                {
                    OLMImportBeallitas beallitas = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (i + 1 + PotlekSzam + EgyebJuttatasSzam));
                    if (beallitas != null)
                    {
                        if (beallitas.Azonosito != null)
                        {
                            NemRend nemrend = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(n=>n.NEMRAZ== beallitas.Azonosito && (n.VAzon==Adatbazis.DB.vallalat.VAzon || n.VAzon==null));
                            if (nemrend != null)
                            {
                                SZNEMREND nem = new SZNEMREND();
                                szamfejtes.szDB.SZNEMREND.Add(nem);
                                nem.NEMRAZ = nemrend.NEMRAZ;
                                nem.OSSZEG = 0;
                                // The file amount is stored as a manual amount with OSSZEG and
                                // NAPOK set to zero. Other fields come from the catalogue entry,
                                // with null flags defaulting to false.
                                nem.KeziOsszeg = sor.NemrendszeresJovedelmek[i];
                                nem.NEMRJELL = nemrend.NEMRJELL;
                                nem.NAPOK = 0;
                                nem.NyugdijJarulekKoteles = nemrend.NYJKOT ?? false;
                                nem.AdatlapSor = nemrend.ADLAPSOR;
                                nem.SzocHoKoteles = nemrend.SZOCHOKOT ?? false;
                                nem.KtgHely = null;
                                nem.Anyak4GyermekNEMErvenyesitheto = nemrend.Anyak4GyermekNEMErvenyesitheto ?? false;
                                nem.TbJarulekKoteles = nemrend.TbJarulekKoteles;
                                nem.MODDATE = DateTime.Now;
                                nem.MODNEV = Globalis.Felhasznalo.Nev;
                            }
                            else
                            {
                                Uzenetek.Add("Nem megfelelő a kód a(z) " + (i + 1) + ". sorszámú nem rendszeres jövedelem bejegyzéshez" + sorinfo);
                            }

                        }
                        else
                        {
                            Uzenetek.Add("Nincs beállított nem rendszeres jövedelem a(z) " + (i + 1) + ". sorszámú nem rendszeres jövedelem bejegyzéshez" + sorinfo);
                        }
                    }
                    else
                    {
                        Uzenetek.Add("Nincs beállított nem rendszeres jövedelem a(z) " + (i + 1) + ". sorszámú nem rendszeres jövedelem bejegyzéshez" + sorinfo);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the row's 31 day entries to the calculation in two steps. First it changes the
        /// calendar or the worked totals. Then it rebuilds the absence lines from runs of equal day
        /// codes and recalculates. Manual values that equal the computed ones are cleared at the
        /// end, so only real differences stay as overrides.
        /// </summary>
        private void NaptarSzamfejtese(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            string sorinfo = "(név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";

            for (int i = 1; i <= sor.Napok.Count(); i++)
            {
                Nap nap = sor.Napok[i - 1];
                // A '0' in the calendar marks a day outside the employment period. If any such day
                // has data in the file, the whole day import for this row is skipped after one
                // message, and the existing absence lines are not touched.
                if (szamfejtes.szDB.NAPTAR[i - 1] == '0' && nap.NapTipus != 1003)
                {
                    {
                        Uzenetek.Add("A be- vagy kilépés miatt kieső napokon az import állomány adott naphoz tartozó mezőinek üresnek kell lennie! A nap adatok nem kerülnek felhasználásra! Nap: " + i.ToString() + ". " + sorinfo);
                    }
                    return; 
                }
            }

            // With the company calendar, the file cannot change the calendar. It must agree with
            // it, and only the worked-hour and worked-day totals can be overridden.
            if (!szamfejtes.EgyediNaptarHasznalata())
            {
                decimal Ora = 0;
                decimal Nap = 0;

                for (int i = 1; i <= sor.Napok.Count(); i++)
                {
                    Nap nap = sor.Napok[i - 1];
                    // Only the four types that stand for the letters M, U, P and S are checked.
                    // Each must match the letter at the same calendar position, and the first
                    // mismatch ends the method with a message.
                    if (nap.NapTipus == 1000 || nap.NapTipus == 18 || nap.NapTipus == 1001 || nap.NapTipus == 1002)
                    {
                        if ((szamfejtes.szDB.NAPTAR[i - 1] == 'M' && nap.NapTipus != 1000) || (szamfejtes.szDB.NAPTAR[i - 1] == 'U' && nap.NapTipus != 18) || (szamfejtes.szDB.NAPTAR[i - 1] == 'P' && nap.NapTipus != 1001) || (szamfejtes.szDB.NAPTAR[i - 1] == 'S' && nap.NapTipus != 1002))
                        {
                            Uzenetek.Add("Nem egyedi naptár használatnál egyezni kell a beimportálandó nap típusának a céges naptár adott napjának típusával! A nap adatok nem kerülnek felhasználásra! Nap: " + i.ToString() + ". " + sorinfo);
                            return;
                        }
                    }
                    // Only type 1000 days count as worked. Example: three such days with 8, 8 and
                    // 4 hours give Ora = 20 and Nap = 3.
                    if (nap.NapTipus == 1000)
                    {
                        Ora += nap.Oraszam;
                    }
                    if (nap.NapTipus == 1000)
                    {
                        Nap++;
                    }

                }
                // A manual total is set only when it differs from the calculated one. The same
                // comparison at the end of the method clears any that later match.
                if (Ora != szamfejtes.szDB.LedolgozottOrakSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottOrakSzama = Ora;
                }
                if (Nap != szamfejtes.szDB.LedolgozottNapokSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottNapokSzama = Nap;
                }
            }
            else
            {
                // A personal calendar gets a new hours record linked to the calculation.
                // Properties N1..N31 receive the file hours for each worked day.
                NORA nora = new NORA();
                nora.MODDATE = DateTime.Now;
                nora.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.PellaLorBer.AddToNORA(nora);
                szamfejtes.szDB.NORA = nora;

                // Null until the first unpaid absence falls on a non-working calendar day. The
                // answer is then reused for the rest of this row, so the question appears at most
                // once per person.
                bool? NemFizetettEgyezik = null;

                // Hours are set by reflection on the property named "N" plus the day number, for
                // example N5 for day 5. A day with no matching property is skipped.
                PropertyInfo[] props = typeof(NORA).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // The builder starts from the current calendar, so sb[i - 1] needs NAPTAR to be at
                // least 31 characters long. Positions not changed below keep their old letter.
                StringBuilder sb = new StringBuilder(szamfejtes.szDB.NAPTAR, NapSzam);

                for (int i = 1;i<= sor.Napok.Count();i++)
                {
                    Nap nap = sor.Napok[i - 1];
                    if (nap.NapTipus == 18)
                    {
                        sb[i - 1] = 'U';
                    }
                    else
                    {
                        if (nap.NapTipus == 1001)
                        {
                            sb[i - 1] = 'P';
                        }
                        else
                        {
                            if (nap.NapTipus == 1002)
                            {
                                sb[i - 1] = 'S';
                            }
                            else
                            {
                                if (nap.NapTipus == 1000)
                                {
                                    sb[i - 1] = 'M';
                                    PropertyInfo fi = props.FirstOrDefault(p => p.Name == ("N" + (i).ToString()));
                                    if (fi != null)
                                    {
                                        fi.SetValue(szamfejtes.szDB.NORA, nap.Oraszam, null);
                                    }
                                }
                                else
                                {
                                    // Any type not handled above goes here, including the
                                    // empty-field type 1003. Only an unpaid absence type from
                                    // TAVOK on a day that is not 'M' in the calendar can keep the
                                    // old letter. Every other case becomes 'M'.
                                    if (Adatbazis.DB.PellaLorBer.TAVOK.Any(t => t.TAVOKAZ == nap.NapTipus && t.FIZETETT == false) && szamfejtes.szDB.NAPTAR[i - 1] != 'M')
                                    {
                                        if (NemFizetettEgyezik == null)
                                        {
                                            NemFizetettEgyezik = MsgBox.Kerdes("Céges naptár szerinti pihenőnapra nem fizetett távollétet jelölt. Beosztás szerinti munkanapként vegye a program figyelembe a számfejtés során?") == MsgBoxDialogResult.Yes;
                                        }
                                        if ((bool)NemFizetettEgyezik)
                                        {
                                            sb[i - 1] = 'M';
                                        }
                                        else
                                        {
                                            sb[i - 1] = szamfejtes.szDB.NAPTAR[i - 1];
                                        }      
                                    }
                                    else
                                    {
                                        sb[i - 1] = 'M';
                                    }
                                    
                                }
                            }
                        }
                    }

                }

                // The rebuilt string replaces the calendar, and NaptarMasolasa then runs on the
                // updated calendar.
                szamfejtes.szDB.NAPTAR = sb.ToString();

                szamfejtes.NaptarMasolasa();
            }

            // Every existing absence line of the calculation is deleted. A snapshot is taken with
            // ToList so the collection can change while it is being enumerated.
            foreach (SZTAVOL sztav in szamfejtes.szDB.SZTAVOL.ToList())
            {
                Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(sztav);
            }

            // The run detector's state: mettol is the first day of the open run, OraDarab the
            // hours counted for it, and utolsoTavolletKod the run's code, or null when no run is
            // open.
            Int16 mettol = 0;
            decimal OraDarab = 0;
            int? utolsoTavolletKod = null;
            // The loop goes one step past the last day with Kod null, so a run reaching day 31 is
            // still closed. Example: days 3..5 with code 17 and 8 hours each give one line TOL=3,
            // IG=5 with 24 hours, closed when day 6 has a different code.
            for (Int16 i = 1; i <= sor.Napok.Count()+1; i++)
            {
                int? Kod=null;
                if (i <= sor.Napok.Count())
                {
                    Kod = sor.Napok[i - 1].NapTipus;
                }
                

                if (utolsoTavolletKod != null)
                {
                    // A change of code closes the run. Its last day is the previous index, and the
                    // next day can then open a new run at the bottom of the loop.
                    if (utolsoTavolletKod != Kod)
                    {
                        SZTAVOL sz = new SZTAVOL();
                        szamfejtes.szDB.SZTAVOL.Add(sz);
                        sz.TOL = mettol;
                        sz.IG = (Int16)(i - 1);
                        sz.TAVOKAZ = utolsoTavolletKod ?? 0;
                        // The paid flag is copied from the absence type, with null treated as
                        // unpaid, and it decides which branch sizes the line.
                        sz.FIZETETT = Adatbazis.DB.PellaLorBer.TAVOK.First(ok => ok.TAVOKAZ == (utolsoTavolletKod ?? 0)).FIZETETT ?? false;

                        if ((bool)sz.FIZETETT)
                        {
                            szamfejtes.TavolletNapOraDijSzamitas(sz);
                            // If the file hours differ from the computed hours, the file value is
                            // set as manual hours and the amount is scaled to match. Example:
                            // computed 16 hours costing 20000 with 24 file hours gives 20000 * 24
                            // / 16 = 30000.
                            if (sz.OrakSzama != OraDarab)//feltöltjük a naptáradatokból számoltakkal ,ha vannak eltérések
                            {
                                sz.KeziOrakSzama = OraDarab;
                                if (sz.OrakSzama != 0)
                                {
                                    sz.KeziOsszeg = sz.Osszeg * (sz.KeziOrakSzama / sz.OrakSzama);
                                }
                            }
                            // For codes 16 and 17, a manual day count is also derived by dividing
                            // the hours by the daily working time on the run's last day. Example:
                            // 24 hours at 8 hours a day gives 3 days, stored through Kerekit2 when
                            // it differs.
                            if ((sz.TAVOKAZ == 17 || sz.TAVOKAZ == 16))
                            {
                                decimal db = (sz.KeziOrakSzama ?? sz.OrakSzama ?? 0) / szamfejtes.NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, sz.IG ?? 1));

                                if (sz.NapokSzama != db)//feltöltjük a naptáradatokból számoltakkal ,ha vannak eltérések
                                {
                                    sz.KeziNapokSzama = db.Kerekit2();
                                }
                            }
                            
                        }
                        else
                        {
                            // Unpaid lines ignore the file hours. Days come from the calculation
                            // for the TOL..IG span, and hours are those days times the daily
                            // working time on the last day.
                            sz.NapokSzama =szamfejtes.NapokSzamaNemFizetettTavollethez(sz.TOL ?? (short)0, sz.IG ?? (short)0);
                            sz.OrakSzama = sz.NapokSzama * szamfejtes.NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, sz.IG ?? 1));
                        }
                      
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                        
                        utolsoTavolletKod = null;
                    }
                }


                // Empty days neither add hours nor open a run, but the check above still closes
                // any open run on them.
                if (Kod != 1003)//ha volt adat a sorban
                {
                    if (Kod != null)
                    {
                        OraDarab += sor.Napok[i - 1].Oraszam;
                    }

                    // For code 18 an empty hour field counts as one full day: that day's working
                    // time is added instead of zero.
                    if ((Kod == 18) && (sor.Napok[i - 1].Oraszam == 0))//üres adat esetén az összes csak hétvégi
                    {
                        OraDarab += szamfejtes.NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, i));
                    }

                    // Worked types 1000, 1001 and 1002 never open a run. Any other non-empty code
                    // opens a run here only when none is open, and OraDarab restarts from this
                    // day's hours.
                    if (Kod != 1000 && Kod != 1001 && Kod != 1002 && utolsoTavolletKod == null)//nem munkanap vagy előtte munkanaptípus volt
                    {
                        if (Kod != null)
                        {
                            OraDarab = sor.Napok[i - 1].Oraszam;//új távollet fordul elő
                            if ((Kod == 18) && (sor.Napok[i - 1].Oraszam == 0))//üres adat esetén az összes csak hétvégi
                            {
                                OraDarab = szamfejtes.NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, i));
                            }
                        }
                        mettol = i;
                        utolsoTavolletKod = Kod;
                    }
                }
            }

            // The calendar is refreshed for paid absences. Then work days and holidays are taken
            // from the personal and then the company calendar, and the calculation is redone
            // before the manual values are compared.
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

            szamfejtes.MunkaEsUnnepnapokSzemelyesNaptarbol();
            szamfejtes.MunkaEsUnnepnapokCegesNaptarbol();
            
            szamfejtes.Szamol();

            // A manual value equal to the fresh result is cleared, so the record keeps overrides
            // only where the file really changes the outcome.
            if (szamfejtes.szDB.KeziLedolgozottOrakSzama == szamfejtes.szDB.LedolgozottOrakSzama)
            {
                szamfejtes.szDB.KeziLedolgozottOrakSzama = null;
            }
            if (szamfejtes.szDB.KeziLedolgozottNapokSzama == szamfejtes.szDB.LedolgozottNapokSzama)
            {
                szamfejtes.szDB.KeziLedolgozottNapokSzama = null;
            }
        }

        /// <summary>
        /// Double-clicking the selection column header inverts each editable check cell. Rows whose
        /// cell is read-only keep their state.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell CurrOldCell = GridView.CurrentCell;
            // Clearing the current cell ends any pending edit, so the new values are not
            // overwritten by an edited checkbox. The previous cell is restored afterwards.
            GridView.CurrentCell = null;

            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        row.Cells["KIVALASZT"].Value = !((bool)row.Cells["KIVALASZT"].FormattedValue);
                    }
                }
            }

            GridView.CurrentCell = CurrOldCell;
        }

        /// <summary>
        /// The dialog opens at whatever the text box holds, usually the stored folder. Only a
        /// confirmed choice replaces the text with the chosen file's path.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = eleresiUtTextBox.Text;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            eleresiUtTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Reads the file named in the text box. On success it lists the rows and enables
        /// calculation. The message grid is refreshed either way, and the file's folder is stored
        /// for the next session.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                GridView.Rows.Clear();

                // On failure the row grid stays empty, and the messages explain why.
                if (CSVFileOlvas(eleresiUtTextBox.Text))
                {
                    SzamfejtesGridBetoltese();
                    OKButton.Enabled = true;
                }

                HibaGridView.Rows.Clear();
                foreach (string s in Uzenetek)
                {
                    HibaGridView.Rows.Add(s);
                }

                if (HibaGridView.RowCount > 0)
                {
                    HibaGridView.FirstDisplayedScrollingRowIndex = HibaGridView.RowCount - 1;
                }


                // Reached only if nothing above threw, so the folder is saved even when the read
                // reported errors.
                Properties.Settings.Default.UtolsoOLMImportUtvonal = eleresiUtTextBox.Text.GetDirectoryNameEx();
                Properties.Settings.Default.Save();
            }
            catch (Exception Err)
            {
                // Covers exceptions thrown outside the reader's own try, for example while filling
                // the grids. The finally block always hides the progress bar and resets the
                // cursor.
                MsgBox.Show(String.Format("Hiba, nem sikerült megnyitni az import állományt!({0})", Err.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni az import állományt!", Err);
            }
            finally
            {
                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Parses the file into OLMSorok and returns false only when the file is missing or an
        /// exception stops the parse. Rejected lines add messages and are skipped, and true is
        /// returned even if every line was rejected.
        /// </summary>
        private bool CSVFileOlvas(string FileNev)
        {
            // All employee employment records are loaded once. Each line is then matched by
            // comparing its first field with the person's ADOAZON.
            List<JOGVISZONY> JogViszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true).ToList();
            OLMSorok.Clear();

            Uzenetek.Clear();

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            try
            {
                if (!File.Exists(FileNev))
                {
                    Uzenetek.Add("Nem létezik vagy nem nyitható meg az import állomány!");
                    return false;
                }


                string[] LinesArray;

                // The format list chooses the decoding: the entry equal to UTF8 reads UTF-8, and
                // any other choice reads code page 852.
                if (FileFormatumLista.KivalasztottElem == UTF8)
                {
                    LinesArray = File.ReadAllLines(FileNev, Encoding.UTF8);
                }
                else
                {
                    LinesArray = File.ReadAllLines(FileNev, Encoding.GetEncoding(852));

                }

                Program.foForm.progressBar.Maximum = LinesArray.Count();

                foreach (string sor in LinesArray)
                {
                    Program.foForm.progressBar.Value++;
                    // Lets the progress bar repaint while the lines are processed on the UI
                    // thread.
                    Application.DoEvents();

                    if (sor.Trim() == "")
                    {
                        continue;
                    }

                    // Becomes false on any bad field. Parsing still continues through the line so
                    // that every field error is reported before the line is dropped.
                    bool hibastring = true;

                    string[] mezo = sor.Split(';');

                    // At least 72 fields are needed. Fields 0..64 hold the three header fields and
                    // the 31 day pairs, and 65..71 are the first seven bonus columns. The later
                    // columns up to index 84 are optional and checked one by one.
                    if (mezo.Count() < 72)
                    {
                        if (mezo.Count() >= 2)
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma (" + mezo[1] + "), a bejegyzés nem importálható!");
                        }
                        else if (mezo.Count() >= 1)
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma (" + mezo[0] + "), a bejegyzés nem importálható!");
                        }
                        else
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma, a bejegyzés nem importálható!");
                        }
                        continue;
                    }
                    // A header line is recognised by its first field and skipped without a
                    // message.
                    if (mezo[0] == "Torzsszam" || mezo[0] == "Törzsszám")
                    {
                        continue;
                    }



                    string sorinfo = "(név: " + mezo[1].Trim() + ", törzsszám: " + mezo[0].Trim() + ")";

                    OLMSor ujsor = new OLMSor();
                    ujsor.TorzsSzam = mezo[0].Trim();

                    // This is a lazy query, so each Count call runs it again over JogViszonyok. No
                    // match rejects the line with a message.
                    IEnumerable<JOGVISZONY> AngedelyezettJogViszony = JogViszonyok.Where(j => j.SZEMELY.ADOAZON == ujsor.TorzsSzam);

                    if (AngedelyezettJogViszony.Count() == 0)
                    {
                        Uzenetek.Add("Nincs az adott hónapban érvényes alkalmazott,szakmunkástanuló vagy közfoglalkoztatott jogviszonya a bejegyzéshez, a bejegyzés nem importálható! " + sorinfo);
                        continue;
                    }

                    // Lines already accepted for the same person decide which of that person's
                    // records this line gets. A person with two valid records can appear at most
                    // twice, and a third line is rejected.
                    IEnumerable<OLMSor> AndoAzonosito = OLMSorok.Where(s => s.TorzsSzam == ujsor.TorzsSzam);
                    if (AndoAzonosito.Count() >= AngedelyezettJogViszony.Count())
                    {
                        Uzenetek.Add("Több sor szerepel az állományban mint amennyi adott hónapban érvényes alkalmazott,szakmunkástanuló vagy közfoglalkoztatott jogviszonya van, a bejegyzés nem importálható! " + sorinfo);
                        continue;
                    }
                    
                    int utolso = 0;
                    // The n-th accepted line for a person takes the n-th record in
                    // FoglalkozasJellege order. Example: with one earlier line, the count is 1 and
                    // the second record is chosen.
                    foreach (JOGVISZONY jv in AngedelyezettJogViszony.OrderBy(j => j.FoglalkozasJellege))
                    {
                        if (utolso == AndoAzonosito.Count())
                        {
                            ujsor.jogviszony = jv;
                            break;
                        }
                        utolso++;
                    }

                    ujsor.Nev = mezo[1].Trim();

                    // Only the first characters of the stored and imported names are compared. A
                    // mismatch adds a warning but does not reject the line.
                    if (Segedeszkoz.TeljesNev(ujsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani).Left(1) != ujsor.Nev.Left(1))
                    {
                        Uzenetek.Add("Különböző személynév tartozik az adóazonosítóhoz az adatbázisban (" + Segedeszkoz.TeljesNev(ujsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + ") és az import állományban (" + ujsor.Nev + ")! " + sorinfo);

                    }
                    
                    // Field 2 is read only when the company uses cost centers. An empty code is
                    // allowed and leaves Koltseghely null, while an unknown code rejects the line.
                    if(Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                    {
                        ujsor.KoltseghelyKod = mezo[2].Trim();
                        KTGHELY khely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ujsor.KoltseghelyKod);
                        if (ujsor.KoltseghelyKod != "" && khely == null)
                        {
                            Uzenetek.Add("Nincs az adatbázisban " + ujsor.KoltseghelyKod + " kódú költséghely, a bejegyzés nem importálható! " + sorinfo);
                            continue;
                        }

                        ujsor.Koltseghely = khely;
                    }
                   

                    // Day i reads its type from field 2(i-1)+3 and its hours from the next field.
                    // Example: day 1 uses fields 3 and 4, day 31 uses 63 and 64.
                    for (Int32 i = 1; i <= NapSzam; i++)
                    {
                        string nt = mezo[2 * (i - 1) + 3];
                        // An empty type field becomes 1003 without calling the mapper. An unknown
                        // code gives null and rejects the line.
                        if (nt == "")
                        {
                            ujsor.Napok[i - 1].NapTipus = 1003;
                        }
                        else
                        {
                            ujsor.Napok[i - 1].NapTipus = OLMNapTipusbolSajatNaptipus(nt);
                            if (ujsor.Napok[i - 1].NapTipus == null)
                            {
                                Uzenetek.Add("Hibás naptípus kód (" + nt + ",nap:" + i.ToString() + "), a bejegyzés nem importálható!" + sorinfo);
                                hibastring = false;
                            }
                        }
                        string ora = mezo[2 * (i - 1) + 4];
                        // Any value accepted by tryToDecimal is stored. An empty field becomes 0,
                        // and anything else rejects the line.
                        if (Segedeszkoz.tryToDecimal(ora))
                        {
                           ujsor.Napok[i - 1].Oraszam = Segedeszkoz.toDecimal(ora);
                        }
                        else
                        {
                            if (ora == "")
                            {
                                ujsor.Napok[i - 1].Oraszam = 0;
                            }
                            else
                            {
                                Uzenetek.Add("Hibás óraszám megadás (" + ora + ",nap:" + i.ToString() + "), a bejegyzés nem importálható!" + sorinfo);
                                hibastring=false;
                            }
                        }
                    }
                    // Bonus i is at field i-1+65, so bonus 1 is field 65 and bonus 12 is field 76.
                    // A missing trailing field leaves the slot at 0.
                    for (Int32 i = 1; i <= PotlekSzam; i++)
                    {
                        if (mezo.Count() > (i - 1 + 2*NapSzam+3))
                        {
                            string pot = mezo[i - 1 + 2 * NapSzam + 3];
                            if (Segedeszkoz.tryToDecimal(pot))
                            {
                                ujsor.BerPotlekok[i - 1] = Segedeszkoz.toDecimal(pot);
                            }
                            else
                            {
                                if (pot == "")
                                {
                                    ujsor.BerPotlekok[i - 1] = 0;
                                }
                                else
                                {
                                    Uzenetek.Add("Hibás bérpótlék óraszám megadás (" + pot + ",sorszam:" + i.ToString() + ".), a bejegyzés nem importálható!" + sorinfo);
                                    hibastring = false;
                                }
                            }
                        }
                    }
                    
                    // Benefit i is at field i-1+77, covering 77..81. Income i below is at field
                    // i-1+82, covering 82..84.
                    for (Int32 i = 1; i <= EgyebJuttatasSzam; i++)
                    {
                        if (mezo.Count() > (i - 1 + 2 * NapSzam + 3 + PotlekSzam))
                        {
                            string egyeb = mezo[i - 1 + 2 * NapSzam + 3 + PotlekSzam];
                            if (Segedeszkoz.tryToDecimal(egyeb))
                            {
                                ujsor.EgyebJuttatasok[i - 1] = Segedeszkoz.toDecimal(egyeb);
                            }
                            else
                            {
                                if (egyeb == "")
                                {
                                    ujsor.EgyebJuttatasok[i - 1] = 0;
                                }
                                else
                                {
                                    Uzenetek.Add("Hibás egyéb juttatás összeg megadás (összeg:" + egyeb + ",sorszam:" + i.ToString() + ".), a bejegyzés nem importálható!" + sorinfo);
                                    hibastring = false;
                                }
                            }
                        }
                    }
                    for (Int32 i = 1; i <= NemrendszeresJovedelemSzam; i++)
                    {
                        if (mezo.Count() > (i - 1 + 2 * NapSzam + 3 + PotlekSzam + EgyebJuttatasSzam))
                        {
                            string nemrej = mezo[i - 1 + 2 * NapSzam + 3 + PotlekSzam + EgyebJuttatasSzam];
                            if (Segedeszkoz.tryToDecimal(nemrej))
                            {
                                ujsor.NemrendszeresJovedelmek[i - 1] = Segedeszkoz.toDecimal(nemrej);
                            }
                            else
                            {
                                if (nemrej == "")
                                {
                                    ujsor.NemrendszeresJovedelmek[i - 1] = 0;
                                }
                                else
                                {
                                    Uzenetek.Add("Hibás nem rendszeres jövedelem összeg megadás (összeg:" + nemrej + ",sorszam:" + i.ToString() + ".), a bejegyzés nem importálható!" + sorinfo);
                                    hibastring = false;
                                }
                            }
                        }
                    }


                    // Only fully valid lines are kept. A rejected line does not count toward the
                    // duplicate check for later lines of the same person.
                    if(hibastring) OLMSorok.Add(ujsor);
                }
            }
            catch (Exception Err)
            {
                // A parse exception discards the whole file: it is logged, added as a message, and
                // false is returned with OLMSorok partly filled.
                log.Error("OLM import hiba:", Err);
                Uzenetek.Add("Adatfeldolgozási hiba: " + Err.Message);
                Program.foForm.progressBar.Visible = false;
                return false;
            }

            Program.foForm.progressBar.Visible = false;
            return true;
        }

        /// <summary>
        /// Maps a file day code to an internal type by exact string match. Each code equals at most
        /// one literal, so only one assignment applies. Several codes share a target, for example
        /// "P" and "8" both give 1001. An unknown code returns null.
        /// </summary>
        private Int32? OLMNapTipusbolSajatNaptipus(string OLMTipus)
        {
            Int32? Nt = null;

            if (OLMTipus == "M")
            {
                Nt = 1000;
            }

            if (OLMTipus == "P")
            {
                Nt = 1001;
            }

            if (OLMTipus == "8")
            {
                Nt = 1001;
            }

            if (OLMTipus == "S")
            {
                Nt = 1002;
            }

            if (OLMTipus == "5")
            {
                Nt = 1002;
            }

            if (OLMTipus == "U")
            {
                Nt = 18;
            }

            if (OLMTipus == "2")
            {
                Nt = 16;
            }

            if (OLMTipus == "1")
            {
                Nt = 17;
            }

            if (OLMTipus == "86")
            {
                Nt = 17;
            }

            if (OLMTipus == "4")
            {
                Nt = 19;
            }

            if (OLMTipus == "46")
            {
                Nt = 20;
            }

            if (OLMTipus == "91")
            {
                Nt = 21;
            }

            if (OLMTipus == "85")
            {
                Nt = 52;
            }

            if (OLMTipus == "94")
            {
                Nt = 51;
            }

            if (OLMTipus == "6")
            {
                Nt = 22;
            }

            if (OLMTipus == "92")
            {
                Nt = 23;
            }

            if (OLMTipus == "11")
            {
                Nt = 1;
            }

            if (OLMTipus == "21")
            {
                Nt = 2;
            }

            if (OLMTipus == "22")
            {
                Nt = 3;
            }

            if (OLMTipus == "23")
            {
                Nt = 4;
            }

            if (OLMTipus == "69")
            {
                Nt = 5;
            }

            if (OLMTipus == "71")
            {
                Nt = 6;
            }

            if (OLMTipus == "24")
            {
                Nt = 7;
            }

            if (OLMTipus == "12")
            {
                Nt = 8;
            }

            if (OLMTipus == "41")
            {
                Nt = 9;
            }

            if (OLMTipus == "30")
            {
                Nt = 10;
            }

            if (OLMTipus == "73")
            {
                Nt = 11;
            }

            if (OLMTipus == "3")
            {
                Nt = PotlekSzam;
            }

            if (OLMTipus == "26")
            {
                Nt = 13;
            }

            if (OLMTipus == "84")
            {
                Nt = 14;
            }

            if (OLMTipus == "25")
            {
                Nt = 15;
            }

            if (OLMTipus == "51")
            {
                Nt = 40;
            }

            if (OLMTipus == "93")
            {
                Nt = 41;
            }

            if (OLMTipus == "56000")
            {
                Nt = 42;
            }

            if (OLMTipus == "42")
            {
                Nt = 43;
            }

            if (OLMTipus == "7")
            {
                Nt = 11;
            }

            if (OLMTipus == "34")
            {
                Nt = 11;
            }

            if (OLMTipus == "35")
            {
                Nt = 17;
            }

            // The empty string maps to the same 1003 value that CSVFileOlvas sets for an empty
            // field without calling this method.
            if (OLMTipus == "")
            {
                Nt = 1003;
            }
            return Nt;

        }

        /// <summary>
        /// Handles only Ctrl-M, which triggers the open button. Every other key is left unhandled
        /// so the base form's key handling can act on it.
        /// </summary>
        private void OLMSzamfejtesForm_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.M && e.Control)
            {
                UtvonalMegnyitButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Cancelling the event stops the grid's default error dialog when a combo cell value is
        /// not among its items.
        /// </summary>
        private void BeallitasGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
