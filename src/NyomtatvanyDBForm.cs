/*
 * Lets the user browse, filter, edit and export the Nyomtatvany table of the shared PellaLorBer
 * context through a data-bound grid. The form also compares two forms by name, stamps a MODNEV
 * value on every entity type that has one, and rewrites an RDLC file into the 2008 schema. Showing
 * the form binds the whole table. Each filter edit replaces the grid's source with a new query.
 * Both Ment and Kilep raise BezarEvent before closing, so subscribers are notified whether or not
 * the data was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Segedeszkozok;
using ClassExtensions;
namespace Ber
{
    public partial class NyomtatvanyDBForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public NyomtatvanyDBForm()
        {
            InitializeComponent();
        }

        void KilepButton_Click(object sender, EventArgs e)
        {
            // The shared context is reset before BezarEvent is raised, so handlers see the reset
            // context rather than this form's edits.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        private void NyomtatvanyDBForm_MegjelentEvent()
        {
            // MegjelentEvent comes from OsForm and fires once the form is shown; until then the
            // grid is bound only to the type-level binding source.
            GridView.DataSource = Adatbazis.DB.PellaLorBer.Nyomtatvany;
        }

        /// <summary>
        /// This handler is wired to all six filter boxes and to the form's own TextChanged event.
        /// The emptiness flags are computed first so that an empty box matches every row. For
        /// example, if Kod is "12" and the other boxes are empty, the grid shows the rows whose Kod
        /// contains "12", sorted by Lap, then Sor, then Oszlop.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            bool NyomtatvanyTextUres = NyomtatvanyTextBox.Text == "";
            bool KodTextUres = KodTextBox.Text == "";
            bool AdoazonTextUres = AdoazonTextBox.Text == "";
            bool EAzonTextUres = EAzonTextBox.Text == "";
            bool AkcioAzonTextUres = AkcioAzonTextBox.Text == "";
            bool LapTextUres = LapTextBox.Text == "";

            GridView.DataSource = Adatbazis.DB.PellaLorBer.Nyomtatvany.Where(n =>
                (n.Nyomtatvany1.Contains(NyomtatvanyTextBox.Text) || NyomtatvanyTextUres) &&
                (n.Kod.Contains(KodTextBox.Text) || KodTextUres) &&
                (n.Adoazon.Contains(AdoazonTextBox.Text) || AdoazonTextUres) &&
                (n.EAzon.Contains(EAzonTextBox.Text) || EAzonTextUres) &&
                (n.AkcioAzon.Contains(AkcioAzonTextBox.Text) || AkcioAzonTextUres) &&
                (n.Lap.Contains(LapTextBox.Text) || LapTextUres)
                ).OrderBy(n => n.Lap).ThenBy(n => n.Sor).ThenBy(n => n.Oszlop);

        }

        private void MentButton_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter does not save. A save happens only on an
            // explicit Yes.
            if (MsgBox.Kerdes("Valóban?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                Adatbazis.DB.SaveDB(true, true, false);
                if (BezarEvent != null)
                {
                    BezarEvent();
                }

                Close();
            }
        }

        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MsgBox.Kerdes("Törlés?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                e.Cancel = true;
        }

        private void OsszehasonlitButton_Click(object sender, EventArgs e)
        {
            NyomtatvanyHasonlit.Hasonlit(RegiNyTextBox.Text, UjNyTextBox.Text, false);
            // The text file is opened through the shell with its associated program, resolved
            // against the current working directory.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("nyomtatvany_.txt") { UseShellExecute = true });
        }

        private void DBBeButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Kerdes("Mehet?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;

            // This is the same comparison as Összehasonlít, but with the third argument true. It
            // runs only after the confirmation above.
            NyomtatvanyHasonlit.Hasonlit(RegiNyTextBox.Text, UjNyTextBox.Text, true);
            MsgBox.Informacio("OK", "Információ");
        }

        private void GridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 2 is Adoazon and index 4 is AkcioAzon. Reordering columns changes only
            // their display order, so these indexes stay valid. A double-click copies Adoazon into
            // AkcioAzon only when that cell is empty.
            if (e.ColumnIndex == 2 && GridView.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().NullOrEmpty())
            {
                GridView.Rows[e.RowIndex].Cells[4].Value = GridView.Rows[e.RowIndex].Cells[2].Value;
            }
        }

        private void KiveszButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Kerdes("Töröljük az összes MODNEVET?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;

            // Reflection walks every record of every object query in the context. Any entity that
            // has a MODNEV property gets the value "elvito", and entities without one are skipped.
            // The changes are saved once, after the loop.
            foreach (var objectQuery in Adatbazis.DB.PellaLorBer.GetObjectQueries())
            {
                foreach (var queryRecord in objectQuery)
                {
                    var MODNEV = queryRecord.GetType().GetProperty("MODNEV");
                    if (MODNEV != null)
                    {
                        MODNEV.SetValue(queryRecord, "elvito");
                    }
                }
            }

            Adatbazis.DB.SaveDB(false, false, false);
        }

        /// <summary>
        /// Exportálja a Nyomtatvany táblát CSV-fájlba.
        /// </summary>
        private void NyomtCSVButton_Click(object sender, EventArgs e)
        {
            using (new HourGlass())
            {
                // The relative path resolves against the working directory, and any existing file
                // is overwritten. The fields are written in a fixed order that differs from the
                // grid, with Kotelezo written as 1 or 0.
                using (StreamWriter w = new StreamWriter("..\\..\\Konstans\\CSV\\Nyomtatvany.csv"))
                {
                    foreach (Nyomtatvany N in Adatbazis.DB.PellaLorBer.Nyomtatvany.OrderBy(n => n.Nyomtatvany1).ThenBy(n => n.Kod))
                    {
                        w.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}", N.Nyomtatvany1, N.Kod, N.Adoazon, N.Adattipus, N.MaxHossz, N.Lap, N.Sor, N.Oszlop, N.Dinamikus, N.EAzon, N.AkcioAzon, N.Kotelezo ? "1" : "0", N.Hibauzenet);
                    }
                }

            }

            MsgBox.Informacio("OK", "Információ");
        }

        private void RDLCBrowseButton_Click(object sender, EventArgs e)
        {
            string currentExePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            openRDLCFileDialog.InitialDirectory = "..\\..\\..\\Riportok\\Definiciok";

            if (openRDLCFileDialog.ShowDialog() == DialogResult.OK)
            {
                RDLCTextBox.Text = openRDLCFileDialog.FileName;
            }
        }

        private void RDLCAtalakitButton_Click(object sender, EventArgs e)
        {
            if (SaveReportAsV11(RDLCTextBox.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("HIBA!");
                return;
            }
            System.Windows.Forms.MessageBox.Show("OK!");
        }

        /// <summary>
        /// If a ReportSections wrapper exists, the children of its single ReportSection are moved
        /// to the root, and the wrapper and ReportParametersLayout are removed. Single throws when
        /// there are zero or several matches. Any exception, including a missing file, makes the
        /// method return false and leave the file unsaved.
        /// </summary>
        public static bool SaveReportAsV11(string ReportName)
        {
            try
            {
                var doc = System.Xml.Linq.XDocument.Load(ReportName);
                var sections = doc.Descendants().FirstOrDefault(d => d.Name.LocalName == "ReportSections");
                System.Xml.Linq.XNamespace OldNS;
                if (sections != null)
                {
                    var section = sections.Descendants().Single(d => d.Name.LocalName == "ReportSection");
                    sections.Remove();
                    doc.Root.Add(section.Elements());
                    doc.Descendants().Single(d => d.Name.LocalName == "ReportParametersLayout").Remove();
                }
                var OldNSDoc = doc.Root.GetDefaultNamespace();
                OldNS = OldNSDoc;
                // For example, a default namespace ending in "/2016/01/reportdefinition" becomes
                // "/2008/01/reportdefinition". Elements in other namespaces keep theirs.
                var NewNS = System.Xml.Linq.XNamespace.Get(OldNS.NamespaceName.Replace("2016", "2008"));
                doc.Root.Name = NewNS + doc.Root.Name.LocalName;
                // The xmlns attribute is set explicitly so the saved default declaration matches
                // the renamed root.
                doc.Root.SetAttributeValue("xmlns", NewNS.NamespaceName);
                foreach (var e in doc.Root.Descendants().Where(e => e.Name.Namespace == OldNS))
                {
                    e.Name = NewNS + e.Name.LocalName;
                }
                doc.Save(ReportName);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
