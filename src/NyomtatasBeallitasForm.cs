/*
 * Shows a dialog where the user chooses how reports are output: sent to a printer, or saved as
 * PDF, Word or Excel files, with PDF merge, small-size and password options. The constructor sets
 * the controls from saved settings and from two mode flags: one for several selected documents,
 * and one for batched output that is forced into a single merged PDF. NyomtatButton_Click
 * validates the choice, asks for a file or folder, and stores the target in FileNev, the password
 * in Jelszo and the printer copies in printDialogPeldanyszam. The caller then passes each report
 * to RiportNyomtatasElkeszit, which prints or writes it, or in merge mode appends its PDF stream
 * to Gyujto; OsszefuzesElkeszit then writes the merged file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;
using static Ber.Allando;

namespace Ber
{
    public partial class NyomtatasBeallitasForm : OsForm
    {
        /// <summary>
        /// Set once by the constructor and true when several selected documents are output. It
        /// controls whether the merge and ask-for-names options appear, and whether a folder or a
        /// single file is asked for.
        /// </summary>
        private bool CsomagNyomtatas = false;
        /// <summary>
        /// True for batched output. In this mode the constructor forces merged PDF output,
        /// NyomtatButton_Click always asks for a folder, and settings are not written to disk.
        /// </summary>
        private bool KotegeltNyomtatas = false;
        /// <summary>
        /// Copies chosen in the printer dialog, and 1 until that dialog is confirmed.
        /// RiportNyomtatasElkeszit multiplies it by its own copy count, so 2 in the dialog and a
        /// call with 3 set 6 copies on the printer settings.
        /// </summary>
        private short printDialogPeldanyszam;

        /// <summary>
        /// The numeric values are stored as int in UtolsoNyomtatasTipus and read back by the
        /// constructor. WORD is 3 and EXCEL is 4 by implicit numbering, so renumbering would change
        /// which saved choice is restored.
        /// </summary>
        public enum KimenetTipus
        {
            Nyomtatas = 1,
            PDF = 2,
            WORD,
            EXCEL
        }

        /// <summary>
        /// Read from the radio buttons in the order Excel, Word, PDF. When none of these is checked
        /// the result is Nyomtatas, even if the printer button is unchecked too.
        /// </summary>
        public KimenetTipus Tipus
        {
            get
            {
                if (ExcelRadioButton.Checked) return KimenetTipus.EXCEL;
                else if (WORDRadioButton.Checked) return KimenetTipus.WORD;
                else if (PDFRadioButton.Checked) return KimenetTipus.PDF;
                else return KimenetTipus.Nyomtatas;
            }
        }

        /// <summary>
        /// Reflects only the checkbox, which can stay checked while hidden. RiportNyomtatasElkeszit
        /// therefore reads it only after checking that Tipus is PDF.
        /// </summary>
        public bool Osszefuzes { get { return PDFOsszefuzChBox.Checked; } }
        /// <summary>
        /// Set only when a password is required and both entries match. Otherwise it keeps its
        /// previous value, which is null on a new form, and is passed as is to PDFManager.Osszefuz.
        /// </summary>
        public string Jelszo { get; private set; }
        /// <summary>
        /// Holds the suggested document name on entry. After NyomtatButton_Click it is a folder
        /// plus that name, without a typed .pdf, .doc or .xls extension, or just the folder when
        /// the name was null.
        /// </summary>
        public string FileNev { get; set; }
        /// <summary>
        /// Returns the same list instance as Gyujto, not a copy, so when OsszefuzesElkeszit clears
        /// Gyujto, callers see an empty list too.
        /// </summary>
        public List<Stream> elkeszultNyomtatvanyok { get { return Gyujto; } }

        /// <summary>
        /// PDF streams gathered in merge mode. Each stream is added once per requested copy, and
        /// the list is emptied after merging.
        /// </summary>
        private List<Stream> Gyujto = new List<Stream>();
        /// <summary>
        /// Kept for the life of the form, so the printer and copies chosen in NyomtatButton_Click
        /// are reused by every later RiportNyomtatasElkeszit call.
        /// </summary>
        PrintDialog printDialog = new PrintDialog();

        /// <summary>
        /// vanExcelExport decides whether Excel output is offered. The two flags select the
        /// several-document and batched modes described on the fields.
        /// </summary>
        public NyomtatasBeallitasForm(bool vanExcelExport, bool csomagNyomtatas = false, bool kotegeltNyomtatas = false)
        {
            InitializeComponent();
            // Enables the base form's key handling and maps Esc to the cancel button.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            AltalanosEventekBeallitasa(this);

            CsomagNyomtatas = csomagNyomtatas;
            KotegeltNyomtatas = kotegeltNyomtatas;

            // Replaces the title text set in InitializeComponent.
            labelFH90.Text = "Nyomtatási beállítások";

            printDialogPeldanyszam = 1;
            ExcelRadioButton.Visible = vanExcelExport;
            if (CsomagNyomtatas)
            {
                CsomagLabel.Text = "Az összes kiválasztott dokumentum nyomtatása.";
                RakerdezChBox.Visible = true;
            }
            else
            {
                // With a single document, merging and asking for names do not apply, so both boxes
                // are cleared as well as hidden, which keeps Osszefuzes false.
                PDFOsszefuzChBox.Checked = false;
                PDFOsszefuzChBox.Visible = false;
                RakerdezChBox.Checked = false;
                RakerdezChBox.Visible = false;
            }

            // Batched output is always a merged PDF. Checking PDFRadioButton raises its handler,
            // which makes the open and ask-for-names boxes visible again and sets the merge box's
            // visibility by the several-document flag. The lines that hide them must therefore
            // stay after that check. Excel stays disabled here, because InitializeComponent
            // disables it and only the other branch enables it.
            if (KotegeltNyomtatas)
            {
                NyomtatoRadioButton.Checked = false;
                NyomtatasGroupBoxControl.Visible = false;
                WORDRadioButton.Visible = WORDRadioButton.Checked = false;
                PDFRadioButton.Checked = true;
                PDFOsszefuzChBox.Checked = true;
                PDFOsszefuzChBox.Visible = false;
                // Small PDF is on when the shared PDFMeret parameter equals
                // Allando.PDFMeret.Kicsi1. For a demo owner it is turned off.
                KisMeretuPDFChBox.Checked = KozosParameter.Lekerdez("PDFMeret", false) == (string)Allando.PDFMeret.Kicsi1;
                if (Globalis.Tulajdonos.Demo) KisMeretuPDFChBox.Checked = false;
                PDFPasswordChBox.Checked = Properties.Settings.Default.NyomtatJelszo;
                KeszDokMegnyitChBox.Visible = KeszDokMegnyitChBox.Checked = false;
                RakerdezChBox.Visible = RakerdezChBox.Checked = false;
            }
            else
            {
                if (vanExcelExport)
                {
                    ExcelRadioButton.Enabled = true;
                }

                // Restores the last output type. A saved Excel choice without Excel export fails
                // the later tests as well, so it falls back to the printer; an unknown stored
                // number does the same.
                if (Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.EXCEL & vanExcelExport)
                {
                    ExcelRadioButton.Checked = true;
                }
                else if (Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.WORD)
                {
                    WORDRadioButton.Checked = true;
                }
                else if (Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.PDF)
                {
                    PDFRadioButton.Checked = true;
                }
                else
                {
                    NyomtatoRadioButton.Checked = true;
                }

                NyomtatoValasztoChBox.Checked = Properties.Settings.Default.NyomtatMegnyitDialog;
                // PDF options are restored only when PDF was restored, and merging only in
                // several-document mode.
                if (PDFRadioButton.Checked)
                {
                    if (CsomagNyomtatas) PDFOsszefuzChBox.Checked = Properties.Settings.Default.NyomtatOsszefuz;
                    KisMeretuPDFChBox.Checked = KozosParameter.Lekerdez("PDFMeret", false) == (string)Allando.PDFMeret.Kicsi1;
                    if (Globalis.Tulajdonos.Demo) KisMeretuPDFChBox.Checked = false;
                    PDFPasswordChBox.Checked = Ber.Properties.Settings.Default.NyomtatJelszo;
                }
                // These are set after the radio buttons because checking the printer button clears
                // them in RadioButton_CheckedChanged.
                if (!NyomtatoRadioButton.Checked)
                {
                    KeszDokMegnyitChBox.Checked = Properties.Settings.Default.NyomtatMegnyit;
                    RakerdezChBox.Checked = Ber.Properties.Settings.Default.NyomtatFilenevRakerdez;
                }
            }

            // The printer dialog does not offer printing to a file; file output goes through the
            // save choices instead.
            printDialog.AllowPrintToFile = false;
            printDialog.UseEXDialog = true;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to PDFRadioButton in place of the shared handler, so it forwards to
        /// RadioButton_CheckedChanged at the end. On uncheck the PDF options are hidden but keep
        /// their checked state.
        /// </summary>
        private void PDFRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (PDFRadioButton.Checked)
            {
                PDFOsszefuzChBox.Visible = CsomagNyomtatas;
                PDFPasswordChBox.Visible = true;
                KisMeretuPDFChBox.Visible = true;
            }
            else
            {
                PDFOsszefuzChBox.Visible = false;
                PDFPasswordChBox.Visible = false;
                KisMeretuPDFChBox.Visible = false;
            }

            RadioButton_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Showing the fields moves focus to the first password box. The form's key shortcuts are
        /// skipped while a text box has focus, so typing goes into the box.
        /// </summary>
        private void PDFPasswordChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PDFPasswordChBox.Checked)
            {
                JelszoTextBox.Visible = true;
                JelszoLabel.Visible = true;
                JelszoUjraTextBox.Visible = true;
                JelszoUjraLabel.Visible = true;
                ActiveControl = JelszoTextBox;
            }
            else
            {
                JelszoTextBox.Visible = false;
                JelszoLabel.Visible = false;
                JelszoUjraTextBox.Visible = false;
                JelszoUjraLabel.Visible = false;
            }
        }

        /// <summary>
        /// The button's DialogResult is Cancel, which lets the caller tell this close apart from a
        /// confirmed one.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on confirm. For file outputs it validates the password, picks the target and
        /// remembers it; for printing it may show the printer dialog. Any return skips both the
        /// settings and the Close call.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            if (Tipus != KimenetTipus.Nyomtatas)
            {
                if (PDFPasswordChBox.Checked)
                {
                    // Checked only when the password box is ticked. An empty password is refused
                    // before the two entries are compared.
                    if (JelszoTextBox.Text == "")
                    {
                        MsgBox.Hiba("A jelszó nem lehet üres!", "Hiba!");
                        ActiveControl = JelszoTextBox;
                        return;
                    }

                    if (JelszoTextBox.Text != JelszoUjraTextBox.Text)
                    {
                        MsgBox.Hiba("A megismételt jelszó nem egyezik!", "Hiba!");
                        ActiveControl = JelszoTextBox;
                        return;
                    }

                    Jelszo = JelszoTextBox.Text;
                }

                // The stored value is the last FileNev, a path with a name and no extension. When
                // it is not an existing folder it is passed through GetDirectoryNameEx, and a
                // result that is still not a folder is not used as the browser's start.
                string fileUtvonal = Properties.Settings.Default.UtolsoNyomtatasFileUtvonal;
                if (!Directory.Exists(fileUtvonal))
                    fileUtvonal = fileUtvonal.GetDirectoryNameEx();

                // A folder is needed when each document gets its own file: batched output, or
                // several documents not merged into one PDF. With RakerdezChBox checked no folder
                // is asked: the last folder is used and each name is asked later in
                // RiportNyomtatasElkeszit. Otherwise one file is asked for, either the single
                // document or the merged PDF. For example, folder C:\Out and name Report give
                // C:\Out\Report.
                if (KotegeltNyomtatas || (CsomagNyomtatas && (!PDFRadioButton.Checked || !PDFOsszefuzChBox.Checked)))
                {
                    if (!RakerdezChBox.Checked)
                    {
                        if (Directory.Exists(fileUtvonal)) folderBrowserDialog.SelectedPath = fileUtvonal;
                        if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel) return;
                        FileNev = Path.Combine(folderBrowserDialog.SelectedPath, FileNev ?? "");
                    }
                    else FileNev = Path.Combine(fileUtvonal, FileNev ?? "");
                }
                else
                {
                    // Cancel returns before any setting is changed.
                    saveFileDialog.FileName = FileNev;
                    if (saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                    FileNev = saveFileDialog.FileName;
                }
                // A typed extension is dropped, as every output adds its own.
                if (Array.IndexOf(new[] { ".pdf", ".doc", ".xls" }, Path.GetExtension(FileNev).ToLower()) >= 0) FileNev = Path.ChangeExtension(FileNev, null);

                // FileNev is now the chosen folder or file path with the document's own name and no
                // extension; RiportNyomtatasElkeszit and the next opening of the dialog keep its folder.
                Properties.Settings.Default.UtolsoNyomtatasFileUtvonal = FileNev;
                // These two are saved only for file outputs, where the boxes are in use.
                Properties.Settings.Default.NyomtatMegnyit = KeszDokMegnyitChBox.Checked;
                Properties.Settings.Default.NyomtatFilenevRakerdez = RakerdezChBox.Checked;
            }
            else if (NyomtatoValasztoChBox.Checked)
            {
                // A new PrintDocument is given each time. Cancelling the printer dialog returns
                // before any setting is changed, while OK keeps its copy count for later prints.
                printDialog.Document = new PrintDocument();
                if (printDialog.ShowDialog() != DialogResult.OK) return;
                printDialogPeldanyszam = printDialog.PrinterSettings.Copies;
            }

            // Stored for both paths, so the next dialog opens with the same output type.
            Properties.Settings.Default.NyomtatMegnyitDialog = NyomtatoValasztoChBox.Checked;
            Properties.Settings.Default.UtolsoNyomtatasTipus = (int)Tipus;

            if (Tipus == KimenetTipus.PDF)
            {
                if (CsomagNyomtatas)
                    Properties.Settings.Default.NyomtatOsszefuz = PDFOsszefuzChBox.Checked;

                Properties.Settings.Default.NyomtatJelszo = PDFPasswordChBox.Checked;
            }

            // Batched mode writes nothing to disk, but the assignments above still change the
            // in-memory settings.
            if (!KotegeltNyomtatas)
                Properties.Settings.Default.Save();

            Close();
        }

        /// <summary>
        /// Call after the last RiportNyomtatasElkeszit; it does nothing while Gyujto is empty.
        /// FileNev has no extension by then, so C:\Out\Report becomes C:\Out\Report.pdf, and a name
        /// already ending in .pdf is not extended again. Jelszo is passed to the merge, the list is
        /// then cleared so a second call does nothing, and the file is opened when requested.
        /// </summary>
        public void OsszefuzesElkeszit()
        {
            if (Gyujto.Count > 0)
            {
                if (Path.GetExtension(FileNev).ToLower() != ".pdf") FileNev += ".pdf";
                PDFManager.Osszefuz(Gyujto, FileNev, Jelszo);
                Gyujto.Clear();
                if (KeszDokMegnyitChBox.Checked) Process.Start(FileNev);
            }
        }

        /// <summary>
        /// Outputs one report according to the choices made in the dialog; for file outputs,
        /// NyomtatButton_Click must have set FileNev first. Any exception is shown as an error
        /// message and not rethrown. The report is disposed at the end, so the caller's reference
        /// cannot be used afterwards.
        /// </summary>
        public void RiportNyomtatasElkeszit(ref RiportNyomtatas riport, string NemCsomagFileNev, short peldanySzam = 1)
        {
            try
            {
                if (Tipus == KimenetTipus.Nyomtatas)
                {
                    // The copy count is this call's count times the printer dialog's count, for
                    // example 3 × 2 = 6. The printer settings are passed only when the chooser was
                    // used; otherwise null is passed.
                    printDialog.PrinterSettings.Copies = (short)(peldanySzam * printDialogPeldanyszam);
                    riport.reportPrintDocument.DocumentName = "ElviTo Ber dokumentum";
                    riport.Print(peldanySzam, KimenetTipus.Nyomtatas, "", false, NyomtatoValasztoChBox.Checked ? printDialog.PrinterSettings : null);
                }
                else
                {
                    // Only the folder part of FileNev is kept. A folder is used as is, while a
                    // path like C:\Out\Report gives C:\Out\ plus NemCsomagFileNev.
                    if (!Directory.Exists(FileNev))
                        NemCsomagFileNev = Path.Combine(FileNev.GetDirectoryNameEx(), NemCsomagFileNev);
                    else
                        NemCsomagFileNev = Path.Combine(FileNev, NemCsomagFileNev);

                    if (Tipus == KimenetTipus.PDF)
                    {
                        if (Osszefuzes)
                        {
                            // The report is rendered once and the same stream is added peldanySzam
                            // times, so 2 copies put it into the merged file twice. A null stream
                            // adds nothing.
                            Stream SRtemp = riport.Print(1, KimenetTipus.PDF, "", true, null, 0, 0, "", KisMeretuPDFChBox.Checked);
                            if (SRtemp != null)
                                for (int i = 0; i < peldanySzam; i++)
                                    Gyujto.Add(SRtemp);
                        }
                        else
                        {
                            // saveFileDialog holds the target name even when it is not shown. It
                            // is shown only when names are asked for in several-document mode, and
                            // cancelling skips this document alone. One copy is written whatever
                            // peldanySzam is. With a password, the rendered stream goes through
                            // PDFManager.Osszefuz as a one-element list so that Jelszo can be
                            // applied.
                            saveFileDialog.DefaultExt = "pdf";
                            saveFileDialog.FileName = NemCsomagFileNev + ".pdf";
                            if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                            if (PDFPasswordChBox.Checked)
                                PDFManager.Osszefuz(new List<Stream> { riport.Print(1, KimenetTipus.PDF, "", true, null, 0, 0, "", KisMeretuPDFChBox.Checked) }, saveFileDialog.FileName, Jelszo);
                            else
                                riport.Print(1, KimenetTipus.PDF, saveFileDialog.FileName, false, null, 0, 0, "", KisMeretuPDFChBox.Checked);

                            // Opens the saved file through the shell's file association.
                            if (KeszDokMegnyitChBox.Checked)
                                Process.Start(saveFileDialog.FileName);
                        }
                    }
                    else if (Tipus == KimenetTipus.WORD)
                    {
                        // Word and Excel outputs follow the same naming and asking rules as an
                        // unmerged PDF, without the password or size options.
                        saveFileDialog.DefaultExt = "doc";
                        saveFileDialog.FileName = NemCsomagFileNev + ".doc";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                        riport.Print(1, KimenetTipus.WORD, saveFileDialog.FileName);

                        if (KeszDokMegnyitChBox.Checked)
                            Process.Start(saveFileDialog.FileName);
                    }
                    else if (Tipus == KimenetTipus.EXCEL)
                    {
                        saveFileDialog.DefaultExt = "xls";
                        saveFileDialog.FileName = NemCsomagFileNev + ".xls";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                        riport.Print(1, KimenetTipus.EXCEL, saveFileDialog.FileName);

                        if (KeszDokMegnyitChBox.Checked)
                            Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", ex);
            }
            finally
            {
                // Errors while disposing are ignored so they cannot replace the outcome above.
                try
                {
                    riport.Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Same flow for an RTFViewer, with these differences: there is no Excel branch, so an
        /// Excel choice writes nothing; no small-PDF flag or document name is passed; and the
        /// viewer is not disposed here.
        /// </summary>
        public void RiportNyomtatasElkeszit(ref RTFViewer riport, string NemCsomagFileNev, short peldanySzam = 1)
        {
            try
            {
                if (Tipus == KimenetTipus.Nyomtatas)
                {
                    printDialog.PrinterSettings.Copies = (short)(peldanySzam * printDialogPeldanyszam);
                    riport.Print(peldanySzam, KimenetTipus.Nyomtatas, "", false, NyomtatoValasztoChBox.Checked ? printDialog.PrinterSettings : null);
                }
                else
                {
                    if (!Directory.Exists(FileNev))
                        NemCsomagFileNev = Path.Combine(FileNev.GetDirectoryNameEx(), NemCsomagFileNev);
                    else
                        NemCsomagFileNev = Path.Combine(FileNev, NemCsomagFileNev);

                    if (Tipus == KimenetTipus.PDF)
                    {
                        if (Osszefuzes)
                        {
                            // As in the other overload, one rendering is added once per copy.
                            Stream SRtemp = riport.Print(1, KimenetTipus.PDF, "", true);
                            if (SRtemp != null)
                                for (int i = 0; i < peldanySzam; i++)
                                    Gyujto.Add(SRtemp);
                        }
                        else
                        {
                            saveFileDialog.DefaultExt = "pdf";
                            saveFileDialog.FileName = NemCsomagFileNev + ".pdf";
                            if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                            if (PDFPasswordChBox.Checked)
                                PDFManager.Osszefuz(new List<Stream> { riport.Print(1, KimenetTipus.PDF, "", true) }, saveFileDialog.FileName, Jelszo);
                            else
                                riport.Print(1, KimenetTipus.PDF, saveFileDialog.FileName);
                            if (KeszDokMegnyitChBox.Checked)
                                Process.Start(saveFileDialog.FileName);
                        }
                    }
                    else if (Tipus == KimenetTipus.WORD)
                    {
                        saveFileDialog.DefaultExt = "doc";
                        saveFileDialog.FileName = NemCsomagFileNev + ".doc";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                        riport.Print(1, KimenetTipus.WORD, saveFileDialog.FileName);
                        if (KeszDokMegnyitChBox.Checked)
                            Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", ex);
            }
        }

        /// <summary>
        /// The printer button sits in a different group box from the file-type buttons, so WinForms
        /// does not uncheck across them and this handler does it by hand. Unchecking a button
        /// raises its own CheckedChanged with Checked false, which matches neither branch here.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton rb)
            {
                // Choosing the printer clears every file option. Unchecking the password box also
                // hides the password fields through its own handler.
                if (rb == NyomtatoRadioButton && rb.Checked)
                {
                    NyomtatoValasztoChBox.Visible = true;
                    PDFRadioButton.Checked = false;
                    ExcelRadioButton.Checked = false;
                    WORDRadioButton.Checked = false;
                    KeszDokMegnyitChBox.Visible = false;
                    KeszDokMegnyitChBox.Checked = false;
                    PDFOsszefuzChBox.Visible = false;
                    PDFOsszefuzChBox.Checked = false;
                    KisMeretuPDFChBox.Visible = false;
                    PDFPasswordChBox.Visible = false;
                    PDFPasswordChBox.Checked = false;
                    RakerdezChBox.Checked = false;
                    RakerdezChBox.Visible = false;
                }
                else if (rb != NyomtatoRadioButton && rb.Checked)
                {
                    // A file type needs only the printer button turned off and the common file
                    // options shown. The PDF-only options are handled in
                    // PDFRadioButton_CheckedChanged.
                    NyomtatoRadioButton.Checked = false;
                    NyomtatoValasztoChBox.Visible = false;
                    KeszDokMegnyitChBox.Visible = true;
                    RakerdezChBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Single-letter shortcuts matching the letters in the control captions. Keys are ignored
        /// when already handled or when a text-like control has focus, so a typed password is not
        /// taken as shortcuts. Handled is set first and reset only when no shortcut matched.
        /// </summary>
        private void NyomtatasBeallitasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;

            if (EzTextBoxJellegu(ActiveControl)) return;

            e.Handled = true;

            if (e.KeyCode == Keys.T)
            {
                NyomtatoRadioButton.Checked = true;
                return;
            }

            if (e.KeyCode == Keys.V)
            {
                NyomtatoValasztoChBox.Checked = !NyomtatoValasztoChBox.Checked;
                return;
            }

            if (e.KeyCode == Keys.E)
            {
                ExcelRadioButton.Checked = true;
                return;
            }
            if (e.KeyCode == Keys.W)
            {
                WORDRadioButton.Checked = true;
                return;
            }
            if (e.KeyCode == Keys.P)
            {
                PDFRadioButton.Checked = true;
                return;
            }
            if (e.KeyCode == Keys.O)
            {
                PDFOsszefuzChBox.Checked = !PDFOsszefuzChBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.I)
            {
                KisMeretuPDFChBox.Checked = !KisMeretuPDFChBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.J)
            {
                PDFPasswordChBox.Checked = !PDFPasswordChBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.K)
            {
                KeszDokMegnyitChBox.Checked = !KeszDokMegnyitChBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.R)
            {
                RakerdezChBox.Checked = !RakerdezChBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.N)
            {
                // PerformClick runs the same path as a mouse click, including validation.
                NyomtatButton.PerformClick();
                return;
            }

            e.Handled = false;
        }

        private System.Windows.Forms.Label labelFH90;
        private GroupBoxControl NyomtatasGroupBoxControl;
        private System.Windows.Forms.RadioButton ExcelRadioButton;
        private System.Windows.Forms.RadioButton PDFRadioButton;
        private System.Windows.Forms.RadioButton WORDRadioButton;
        private RadioButton NyomtatoRadioButton;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.CheckBox PDFOsszefuzChBox;
        private System.Windows.Forms.CheckBox PDFPasswordChBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.CheckBox NyomtatoValasztoChBox;
        private GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.Label CsomagLabel;
        /// <summary>
        /// Used only in NyomtatButton_Click, when each document gets its own file.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox JelszoUjraTextBox;
        private System.Windows.Forms.TextBox JelszoTextBox;
        private System.Windows.Forms.Label JelszoUjraLabel;
        private System.Windows.Forms.Label JelszoLabel;
        /// <summary>
        /// Also used as a name holder in RiportNyomtatasElkeszit, where its FileName is set even
        /// when the dialog is not shown.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.CheckBox KeszDokMegnyitChBox;
        private System.Windows.Forms.CheckBox RakerdezChBox;
        private System.Windows.Forms.CheckBox KisMeretuPDFChBox;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container when there is one, then the base form.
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
        /// Besides layout, this sets the starting state the constructor relies on: the printer
        /// button checked, Excel disabled, and the PDF, open, ask-for-names and password controls
        /// hidden. It puts OK and Cancel results on the two buttons and places the printer button
        /// in a separate group box from the three file-type buttons. It also wires PDFRadioButton
        /// to its own handler and the other radio buttons to RadioButton_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.NyomtatasGroupBoxControl = new Ber.GroupBoxControl();
            this.NyomtatoRadioButton = new System.Windows.Forms.RadioButton();
            this.NyomtatoValasztoChBox = new System.Windows.Forms.CheckBox();
            this.ExcelRadioButton = new System.Windows.Forms.RadioButton();
            this.PDFRadioButton = new System.Windows.Forms.RadioButton();
            this.WORDRadioButton = new System.Windows.Forms.RadioButton();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.PDFOsszefuzChBox = new System.Windows.Forms.CheckBox();
            this.PDFPasswordChBox = new System.Windows.Forms.CheckBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.groupBoxControl2 = new Ber.GroupBoxControl();
            this.KisMeretuPDFChBox = new System.Windows.Forms.CheckBox();
            this.RakerdezChBox = new System.Windows.Forms.CheckBox();
            this.KeszDokMegnyitChBox = new System.Windows.Forms.CheckBox();
            this.JelszoUjraTextBox = new System.Windows.Forms.TextBox();
            this.JelszoTextBox = new System.Windows.Forms.TextBox();
            this.JelszoUjraLabel = new System.Windows.Forms.Label();
            this.JelszoLabel = new System.Windows.Forms.Label();
            this.CsomagLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.NyomtatasGroupBoxControl.SuspendLayout();
            this.groupBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(509, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Riport beállítások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NyomtatasGroupBoxControl
            // 
            this.NyomtatasGroupBoxControl.BorderColor = System.Drawing.Color.Gray;
            this.NyomtatasGroupBoxControl.Controls.Add(this.NyomtatoRadioButton);
            this.NyomtatasGroupBoxControl.Controls.Add(this.NyomtatoValasztoChBox);
            this.NyomtatasGroupBoxControl.GradientEndColor = System.Drawing.SystemColors.Control;
            this.NyomtatasGroupBoxControl.GradientStartColor = System.Drawing.Color.White;
            this.NyomtatasGroupBoxControl.HeaderBoxFill = false;
            this.NyomtatasGroupBoxControl.HeaderColor = System.Drawing.Color.Black;
            this.NyomtatasGroupBoxControl.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NyomtatasGroupBoxControl.HeaderMargin = new System.Drawing.Size(0, 0);
            this.NyomtatasGroupBoxControl.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.NyomtatasGroupBoxControl.HeaderText = "Nyomtatás";
            this.NyomtatasGroupBoxControl.Image = null;
            this.NyomtatasGroupBoxControl.ImageLocation = new System.Drawing.Point(4, 4);
            this.NyomtatasGroupBoxControl.IsInfoBox = false;
            this.NyomtatasGroupBoxControl.Location = new System.Drawing.Point(12, 58);
            this.NyomtatasGroupBoxControl.MinimumSize = new System.Drawing.Size(94, 2);
            this.NyomtatasGroupBoxControl.ModernStyle = true;
            this.NyomtatasGroupBoxControl.Name = "NyomtatasGroupBoxControl";
            this.NyomtatasGroupBoxControl.Size = new System.Drawing.Size(486, 88);
            this.NyomtatasGroupBoxControl.TabIndex = 1;
            // 
            // NyomtatoRadioButton
            // 
            this.NyomtatoRadioButton.AutoSize = true;
            this.NyomtatoRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatoRadioButton.Checked = true;
            this.NyomtatoRadioButton.Location = new System.Drawing.Point(13, 28);
            this.NyomtatoRadioButton.Name = "NyomtatoRadioButton";
            this.NyomtatoRadioButton.Size = new System.Drawing.Size(122, 20);
            this.NyomtatoRadioButton.TabIndex = 0;
            this.NyomtatoRadioButton.TabStop = true;
            this.NyomtatoRadioButton.Text = "Nyomtatás (T)";
            this.NyomtatoRadioButton.UseVisualStyleBackColor = false;
            this.NyomtatoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NyomtatoValasztoChBox
            // 
            this.NyomtatoValasztoChBox.AutoSize = true;
            this.NyomtatoValasztoChBox.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatoValasztoChBox.Location = new System.Drawing.Point(16, 54);
            this.NyomtatoValasztoChBox.Name = "NyomtatoValasztoChBox";
            this.NyomtatoValasztoChBox.Size = new System.Drawing.Size(421, 20);
            this.NyomtatoValasztoChBox.TabIndex = 1;
            this.NyomtatoValasztoChBox.Text = "Nyomtató választó ablak megjelenítése nyomtatás előtt (V)";
            this.NyomtatoValasztoChBox.UseVisualStyleBackColor = false;
            // 
            // ExcelRadioButton
            // 
            this.ExcelRadioButton.AutoSize = true;
            this.ExcelRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.ExcelRadioButton.Enabled = false;
            this.ExcelRadioButton.Location = new System.Drawing.Point(5, 19);
            this.ExcelRadioButton.Name = "ExcelRadioButton";
            this.ExcelRadioButton.Size = new System.Drawing.Size(228, 20);
            this.ExcelRadioButton.TabIndex = 0;
            this.ExcelRadioButton.TabStop = true;
            this.ExcelRadioButton.Text = "Mentés Excel formátumban (E)";
            this.ExcelRadioButton.UseVisualStyleBackColor = false;
            this.ExcelRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // PDFRadioButton
            // 
            this.PDFRadioButton.AutoSize = true;
            this.PDFRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.PDFRadioButton.Location = new System.Drawing.Point(5, 63);
            this.PDFRadioButton.Name = "PDFRadioButton";
            this.PDFRadioButton.Size = new System.Drawing.Size(219, 20);
            this.PDFRadioButton.TabIndex = 2;
            this.PDFRadioButton.TabStop = true;
            this.PDFRadioButton.Text = "Mentés PDF formátumban (P)";
            this.PDFRadioButton.UseVisualStyleBackColor = false;
            this.PDFRadioButton.CheckedChanged += new System.EventHandler(this.PDFRadioButton_CheckedChanged);
            // 
            // WORDRadioButton
            // 
            this.WORDRadioButton.AutoSize = true;
            this.WORDRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.WORDRadioButton.Location = new System.Drawing.Point(5, 41);
            this.WORDRadioButton.Name = "WORDRadioButton";
            this.WORDRadioButton.Size = new System.Drawing.Size(232, 20);
            this.WORDRadioButton.TabIndex = 1;
            this.WORDRadioButton.TabStop = true;
            this.WORDRadioButton.Text = "Mentés Word formátumban (W)";
            this.WORDRadioButton.UseVisualStyleBackColor = false;
            this.WORDRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.NyomtatButton.Location = new System.Drawing.Point(314, 406);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(184, 25);
            this.NyomtatButton.TabIndex = 0;
            this.NyomtatButton.Text = "Nyomtatás/Mentés (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // PDFOsszefuzChBox
            // 
            this.PDFOsszefuzChBox.AutoSize = true;
            this.PDFOsszefuzChBox.BackColor = System.Drawing.Color.Transparent;
            this.PDFOsszefuzChBox.Location = new System.Drawing.Point(46, 85);
            this.PDFOsszefuzChBox.Name = "PDFOsszefuzChBox";
            this.PDFOsszefuzChBox.Size = new System.Drawing.Size(290, 20);
            this.PDFOsszefuzChBox.TabIndex = 3;
            this.PDFOsszefuzChBox.Text = "Összefűzés egy PDF dokumentumba (O)";
            this.PDFOsszefuzChBox.UseVisualStyleBackColor = false;
            this.PDFOsszefuzChBox.Visible = false;
            // 
            // PDFPasswordChBox
            // 
            this.PDFPasswordChBox.AutoSize = true;
            this.PDFPasswordChBox.BackColor = System.Drawing.Color.Transparent;
            this.PDFPasswordChBox.Location = new System.Drawing.Point(46, 129);
            this.PDFPasswordChBox.Name = "PDFPasswordChBox";
            this.PDFPasswordChBox.Size = new System.Drawing.Size(394, 20);
            this.PDFPasswordChBox.TabIndex = 5;
            this.PDFPasswordChBox.Text = "A PDF dokumentum jelszavas védelme és titkosítása (J)";
            this.PDFPasswordChBox.UseVisualStyleBackColor = false;
            this.PDFPasswordChBox.Visible = false;
            this.PDFPasswordChBox.CheckedChanged += new System.EventHandler(this.PDFPasswordChBox_CheckedChanged);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(12, 406);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 25);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégsem (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // groupBoxControl2
            // 
            this.groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.Controls.Add(this.KisMeretuPDFChBox);
            this.groupBoxControl2.Controls.Add(this.RakerdezChBox);
            this.groupBoxControl2.Controls.Add(this.KeszDokMegnyitChBox);
            this.groupBoxControl2.Controls.Add(this.JelszoUjraTextBox);
            this.groupBoxControl2.Controls.Add(this.JelszoTextBox);
            this.groupBoxControl2.Controls.Add(this.JelszoUjraLabel);
            this.groupBoxControl2.Controls.Add(this.JelszoLabel);
            this.groupBoxControl2.Controls.Add(this.ExcelRadioButton);
            this.groupBoxControl2.Controls.Add(this.WORDRadioButton);
            this.groupBoxControl2.Controls.Add(this.PDFRadioButton);
            this.groupBoxControl2.Controls.Add(this.PDFOsszefuzChBox);
            this.groupBoxControl2.Controls.Add(this.PDFPasswordChBox);
            this.groupBoxControl2.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl2.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl2.HeaderBoxFill = false;
            this.groupBoxControl2.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl2.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl2.HeaderText = "Mentés";
            this.groupBoxControl2.Image = null;
            this.groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl2.IsInfoBox = false;
            this.groupBoxControl2.Location = new System.Drawing.Point(12, 152);
            this.groupBoxControl2.MinimumSize = new System.Drawing.Size(69, 2);
            this.groupBoxControl2.ModernStyle = true;
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Size = new System.Drawing.Size(486, 248);
            this.groupBoxControl2.TabIndex = 2;
            // 
            // KisMeretuPDFChBox
            // 
            this.KisMeretuPDFChBox.AutoSize = true;
            this.KisMeretuPDFChBox.BackColor = System.Drawing.Color.Transparent;
            this.KisMeretuPDFChBox.Location = new System.Drawing.Point(46, 107);
            this.KisMeretuPDFChBox.Name = "KisMeretuPDFChBox";
            this.KisMeretuPDFChBox.Size = new System.Drawing.Size(309, 20);
            this.KisMeretuPDFChBox.TabIndex = 4;
            this.KisMeretuPDFChBox.Text = "Kis méretű PDF-fájl (betűkészlet nélkül) (I)";
            this.KisMeretuPDFChBox.UseVisualStyleBackColor = false;
            this.KisMeretuPDFChBox.Visible = false;
            // 
            // RakerdezChBox
            // 
            this.RakerdezChBox.AutoSize = true;
            this.RakerdezChBox.BackColor = System.Drawing.Color.Transparent;
            this.RakerdezChBox.Location = new System.Drawing.Point(7, 223);
            this.RakerdezChBox.Name = "RakerdezChBox";
            this.RakerdezChBox.Size = new System.Drawing.Size(417, 20);
            this.RakerdezChBox.TabIndex = 20;
            this.RakerdezChBox.Text = "Több dokumentum esetén rákérdez az állománynevekre (R)";
            this.RakerdezChBox.UseVisualStyleBackColor = false;
            this.RakerdezChBox.Visible = false;
            // 
            // KeszDokMegnyitChBox
            // 
            this.KeszDokMegnyitChBox.AutoSize = true;
            this.KeszDokMegnyitChBox.BackColor = System.Drawing.Color.Transparent;
            this.KeszDokMegnyitChBox.Location = new System.Drawing.Point(8, 201);
            this.KeszDokMegnyitChBox.Name = "KeszDokMegnyitChBox";
            this.KeszDokMegnyitChBox.Size = new System.Drawing.Size(249, 20);
            this.KeszDokMegnyitChBox.TabIndex = 19;
            this.KeszDokMegnyitChBox.Text = "Kész dokumentum megnyitása (K)";
            this.KeszDokMegnyitChBox.UseVisualStyleBackColor = false;
            this.KeszDokMegnyitChBox.Visible = false;
            // 
            // JelszoUjraTextBox
            // 
            this.JelszoUjraTextBox.Location = new System.Drawing.Point(146, 176);
            this.JelszoUjraTextBox.MaxLength = 20;
            this.JelszoUjraTextBox.Name = "JelszoUjraTextBox";
            this.JelszoUjraTextBox.PasswordChar = '*';
            this.JelszoUjraTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoUjraTextBox.TabIndex = 7;
            this.JelszoUjraTextBox.Visible = false;
            // 
            // JelszoTextBox
            // 
            this.JelszoTextBox.Location = new System.Drawing.Point(146, 151);
            this.JelszoTextBox.MaxLength = 20;
            this.JelszoTextBox.Name = "JelszoTextBox";
            this.JelszoTextBox.PasswordChar = '*';
            this.JelszoTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoTextBox.TabIndex = 6;
            this.JelszoTextBox.Visible = false;
            // 
            // JelszoUjraLabel
            // 
            this.JelszoUjraLabel.AutoSize = true;
            this.JelszoUjraLabel.BackColor = System.Drawing.Color.Transparent;
            this.JelszoUjraLabel.Location = new System.Drawing.Point(58, 179);
            this.JelszoUjraLabel.Name = "JelszoUjraLabel";
            this.JelszoUjraLabel.Size = new System.Drawing.Size(82, 16);
            this.JelszoUjraLabel.TabIndex = 18;
            this.JelszoUjraLabel.Text = "Jelszó újra:";
            this.JelszoUjraLabel.Visible = false;
            // 
            // JelszoLabel
            // 
            this.JelszoLabel.AutoSize = true;
            this.JelszoLabel.BackColor = System.Drawing.Color.Transparent;
            this.JelszoLabel.Location = new System.Drawing.Point(88, 154);
            this.JelszoLabel.Name = "JelszoLabel";
            this.JelszoLabel.Size = new System.Drawing.Size(52, 16);
            this.JelszoLabel.TabIndex = 17;
            this.JelszoLabel.Text = "Jelszó:";
            this.JelszoLabel.Visible = false;
            // 
            // CsomagLabel
            // 
            this.CsomagLabel.AutoSize = true;
            this.CsomagLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsomagLabel.Location = new System.Drawing.Point(16, 36);
            this.CsomagLabel.Name = "CsomagLabel";
            this.CsomagLabel.Size = new System.Drawing.Size(236, 16);
            this.CsomagLabel.TabIndex = 0;
            this.CsomagLabel.Text = "Az aktív dokumentum nyomtatása.";
            // 
            // NyomtatasBeallitasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(509, 444);
            this.Controls.Add(this.CsomagLabel);
            this.Controls.Add(this.groupBoxControl2);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.NyomtatasGroupBoxControl);
            this.Controls.Add(this.labelFH90);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NyomtatasBeallitasForm";
            this.Text = "Szerkesztés";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NyomtatasBeallitasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.NyomtatasGroupBoxControl.ResumeLayout(false);
            this.NyomtatasGroupBoxControl.PerformLayout();
            this.groupBoxControl2.ResumeLayout(false);
            this.groupBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
