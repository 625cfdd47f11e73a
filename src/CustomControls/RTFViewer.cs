/*
 * Displays an RTF report template in a TX Text Control editor, replaces its bracketed placeholders
 * with data, and prints or exports the result. Betolt is the main entry point. It can first run
 * Riport.Letrehoz on a BackgroundWorker while pumping UI messages, and then takes the report's
 * file name, entity objects and Mezok from it. It loads the RTF from disk or from an embedded
 * resource and then calls AdatmezokBetoltese, which scans the body, headers and footers for
 * "[!...]" tokens; AdatmezoKicserel turns each token into padded text, looking first in Mezok and
 * then in the built-in keys of AlapertelmezettMezo. The vallalat, szemely and jogviszony objects
 * and Mezok are shared state read during replacement, so they must be set before filling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TXTextControl;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Xml.Linq;

namespace Ber.CustomControls
{
    using ClassExtensions;

    /// <summary>
    /// RTF riport megjelenítő vezérlő
    /// </summary>
    public partial class RTFViewer : UserControl
    {
        /// <summary>
        /// Logger for this type. It is used at error level when a report parameter is missing, and
        /// at debug level to list the Mezok entries that no placeholder consumed.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Sentinel text for an unresolved placeholder. AdatmezokBetoltese compares each
        /// replacement against it by value and adds a "!" marker to the status bar on a match.
        /// </summary>
        private const string HIBA = "HIBA!";

        private IContainer components;
        /// <summary>
        /// Status bar whose section text collects one "!" per unresolved placeholder, plus a "*"
        /// when some supplied fields went unused.
        /// </summary>
        private TXTextControl.StatusBar statusBar;
        private TXTextControl.ButtonBar buttonBar;
        private System.Windows.Forms.Button nyomtatButton;
        private System.Windows.Forms.Button nyomtatasiKepButton;
        /// <summary>
        /// Shown centred over the control while Betolt is working; otherwise hidden behind the
        /// editor.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox;
        /// <summary>
        /// Runs Riport.Letrehoz off the UI thread while Betolt waits in a message-pumping loop.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Editor that holds the loaded template; every load, fill, print and export goes through
        /// it.
        /// </summary>
        private TXTextControl.TextControl textControl;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pdfToolStripMenuItem;

        /// <summary>
        /// A megjelenített RTF fájl neve
        /// </summary>
        /// 
        public string DokumentumNev { set; get; }
        /// <summary>
        /// Report template name. It is a full path when KulsoFiletHasznal is true; otherwise it is
        /// the suffix of an embedded resource name, and the prefix differs between Betolt and
        /// CsakMegjelenit.
        /// </summary>
        public string RiportFileNev { set; get; }

        /// <summary>
        /// Kitöltendő mezők listája
        /// </summary>
        Dictionary<string, string> Mezok;

        /// <summary>
        /// Records which Mezok keys were matched by a placeholder during the last
        /// AdatmezokBetoltese run. It stays null until that method runs, and AdatmezoKicserel needs
        /// it to be non-null whenever a key is found in Mezok.
        /// </summary>
        Dictionary<string, string> MegtalaltMezok = null;
        /// <summary>
        /// Backing flag for ReadOnly. It starts as true, so the constructor puts the editor in
        /// read-only mode and the button bar stays hidden after loading.
        /// </summary>
        bool _readOnly = true;
        /// <summary>
        /// True:nem lehet módosítani a vezérlő tartalmát
        /// </summary>
        public bool ReadOnly
        {
            // Keeps textControl.EditMode in step with the flag on every assignment. CsakMegjelenit
            // sets EditMode directly without changing this flag, so the two can differ afterwards.
            set
            {
                _readOnly = value;

                if (_readOnly)
                    textControl.EditMode = EditMode.ReadOnly;
                else
                    textControl.EditMode = EditMode.Edit;
            }

            get
            {
                return _readOnly;
            }

        }

        /// <summary>
        /// True: nem a belső rtf-et használja, hanem a "RiportFileNev" -ben a teljes útvonalat tartalmazó, az xml -ben beálított rtf -et
        /// </summary>
        public bool KulsoFiletHasznal { get; set; }

        /// <summary>
        /// Reads and writes the editor's ZoomFactor directly; nothing is stored on this control.
        /// </summary>
        public int ZoomPercent
        {
            set { textControl.ZoomFactor = value; }
            get { return textControl.ZoomFactor; }
        }

        /// <summary>
        /// A riporthoz szükséges vallalat és szemely objektumok átadása a saját érték alapján
        /// töltődik be a megadott sablonba
        /// </summary>
        public VALLAL vallalat { get; set; } = null;
        /// <summary>
        /// Person read by the SZEMELY_* keys, NEME and NEVVALTDATUM; those keys fall through as
        /// unrecognised when it is null.
        /// </summary>
        public SZEMELY szemely { get; set; } = null;
        /// <summary>
        /// Employment record read by most non-company, non-person keys in AlapertelmezettMezo.
        /// Those keys dereference it without a null check, so any template using them needs it set.
        /// </summary>
        public JOGVISZONY jogviszony { get; set; } = null;
        /// <summary>
        /// Copied from Riport in Betolt; the placeholder logic in this class does not read it.
        /// </summary>
        public SZAMFEJT szamfejt { get; set; } = null;

        /// <summary>
        /// When set, Betolt builds the report on the background worker and then takes its file
        /// name, entity objects and Mezok from it, overriding values assigned directly to this
        /// control.
        /// </summary>
        public RTFRiportAlap Riport { get; set; } = null;
        

        public RTFViewer()
        {
            InitializeComponent();

            // Az alapértelmezetteken kívül a többi mezőt esetleg teljesíteni akarjuk innen
            Mezok = new Dictionary<string, string>();

            // Default name used for print jobs and print preview until a caller assigns
            // DokumentumNev.
            DokumentumNev = "ElviTo Ber dokumentum";
            // The picture box starts hidden behind the editor; Betolt brings it forward only while
            // loading.
            pictureBox.SendToBack();
            pictureBox.Visible = false;

            if (_readOnly)
                textControl.EditMode = EditMode.ReadOnly;
            else
                textControl.EditMode = EditMode.Edit;
            
        }

        ///<summary>Mező hozzáadása a gyűjteményhez
        ///<param name="mezoNev">Mezőnév</param>
        ///<param name="Ertek">Érték</param>
        ///</summary>
        public void MezoHozzaad(String mezoNev, String Ertek)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each field name can
            // be added only once. When Riport is set, Betolt replaces this dictionary and the
            // entries added here are dropped.
            Mezok.Add(mezoNev, Ertek);
        }

        /// <summary>
        /// Átadott adatmezőkkel feltöltve a riport nyomtatása
        /// </summary>
        public System.IO.Stream Print(short peldanySzam, NyomtatasBeallitasForm.KimenetTipus tipus = NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, string FileNev = "", bool PDFStreamKimenet = false, PrinterSettings printerSettings=null)
        {
            // Stays null on every path except the in-memory PDF one, which returns its own stream.
            // Callers therefore get null for printing, file output, Excel requests and errors.
            MemoryStream ms = null;
            // Saves the current view mode so the finally block can restore it after output has
            // been produced in facing-pages view.
            var viewMod = textControl.ViewMode;
            try
            {
                textControl.ViewMode = ViewMode.FacingPagesView;
                // Creates the target folder when a file name is given and its directory is
                // missing; with an empty name no folder is created.
                if (FileNev != "" && !System.IO.Directory.Exists(ClassExtensions.PathEx.GetDirectoryNameEx(FileNev)))
                    System.IO.Directory.CreateDirectory(ClassExtensions.PathEx.GetDirectoryNameEx(FileNev));

                if (tipus == NyomtatasBeallitasForm.KimenetTipus.PDF)
                {
                    // A PDF without a file name (the e-mail callers) comes back as a stream.
                    if (PDFStreamKimenet || FileNev == "")
                    {
                        // Renders the document to a PDF byte array and wraps it in a new
                        // MemoryStream owned by the caller. The finally block still restores the
                        // view mode before the stream is returned.
                        byte[] pdfData;
                        textControl.Save(out pdfData, BinaryStreamType.AdobePDF);
                        return new MemoryStream(pdfData);
                    }
                    else
                        textControl.Save(FileNev, StreamType.AdobePDF);
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL)
                {
                    // Excel output is refused with a message and nothing is written; execution
                    // continues to the final return of null.
                    MsgBox.Hiba("Ezt a riport típust nem lehetséges Excel formátumban menteni!", "Hiba!");
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.WORD)
                    textControl.Save(FileNev, StreamType.WordprocessingML);
                else
                {

                    // When printerSettings is supplied it replaces the defaults entirely and
                    // peldanySzam is ignored. Otherwise only the copy count is set on the default
                    // printer settings.
                    PrintDocument pd = new PrintDocument();
                    if (printerSettings != null)
                        pd.PrinterSettings = printerSettings;
                    else
                        pd.PrinterSettings.Copies = peldanySzam;
                    pd.DocumentName = DokumentumNev;
                    textControl.Print(pd);
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported to the user and swallowed, so the method returns null
                // instead of throwing.
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", ex);
            }
            finally
            {
                textControl.ViewMode = viewMod;
            }

            return ms;
        }

        private void nyomtatButton_Click(object sender, EventArgs e)
        {
            // Toolbar print button. It prints the editor's current content under DokumentumNev and
            // bypasses the output options of Print.
            textControl.Print(DokumentumNev);
        }

        private void nyomtatasiKepButton_Click(object sender, EventArgs e)
        {
            // Opens the editor's print preview for the current content, titled with DokumentumNev.
            textControl.PrintPreview(DokumentumNev);
        }

        /// <summary>
        /// Sablon fájl betöltése
        /// </summary>
        public void Betolt(bool AdatmezoketBetolti = true, bool Lathatovateszi = true)
        {
            // All visible parts are hidden and the picture box is centred before any slow work
            // starts, and DoEvents lets that state paint before the wait loop below. Centring
            // example: a 400x300 control with a 100x100 picture box places it at (150, 100).
            textControl.Visible = statusBar.Visible = buttonBar.Visible = nyomtatButton.Visible = nyomtatasiKepButton.Visible = false;
            pictureBox.BringToFront();
            pictureBox.Visible = true;
            // Windows counts Cursor.Hide calls, and both the success path and the catch block
            // below call Cursor.Show once to balance this one.
            Cursor.Hide();
            pictureBox.Location = new Point((Size.Width - pictureBox.Size.Width) / 2, (Size.Height - pictureBox.Size.Height) / 2);
            Application.DoEvents();

            if (Riport != null)
            {
                // The flag is set only for the duration of the background build and is cleared
                // right after the wait loop.
                OsForm.AnimacioFolyamatban = true;
                // Riport.Letrehoz runs on a worker thread while this loop pumps messages every 100
                // ms to keep the form responsive. Betolt itself does not continue until the build
                // has finished.
                backgroundWorker.RunWorkerAsync();
                while (backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                OsForm.AnimacioFolyamatban = false;
                // Riport's values overwrite this control's, including the Mezok dictionary, so the
                // fill step uses only the report's fields.
                this.RiportFileNev = Riport.RiportFileNev;
                this.vallalat = Riport.vallalat;
                this.szemely = Riport.szemely;
                this.szamfejt = Riport.szamfejt;
                this.jogviszony = Riport.jogviszony;
                this.Mezok = Riport.Mezok;
            }
            try
            {
                System.IO.StreamReader sr;
                // External templates are read from the full path in RiportFileNev. Otherwise the
                // name is appended to a resource prefix that includes a subfolder part, which
                // CsakMegjelenit does not add.
                if (KulsoFiletHasznal)
                    sr = new System.IO.StreamReader(new FileStream(RiportFileNev, FileMode.Open, FileAccess.Read));
                else
                    sr = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.RTF." + RiportFileNev));
                textControl.AllowDrop = false;

                textControl.CreateControl();
                textControl.Visible = true;
                // The whole template is read into a string and loaded as RTF, replacing the
                // editor's previous content.
                textControl.Load(sr.ReadToEnd(), StringStreamType.RichTextFormat);

                // With false the template is shown with its placeholders untouched;
                // AdatmezokBetoltese is public and can be run separately.
                if (AdatmezoketBetolti)
                    AdatmezokBetoltese();

                pictureBox.SendToBack();
                pictureBox.Visible = false;
                // The editor is already visible from the lines before the load, so this flag only
                // decides whether the status bar and button bar are shown here. When fields were
                // filled, AdatmezokBetoltese has already shown them.
                if (Lathatovateszi)
                {
                    textControl.Visible = statusBar.Visible = true;
                    // The button bar is shown only for an editable viewer.
                    if (!_readOnly) buttonBar.Visible = true;
                }

                Cursor.Show();

                // Gives the editor focus and puts the caret at the start of the document.
                this.ActiveControl = textControl;
                textControl.InputPosition = new InputPosition(0);
            }
            catch (Exception ex)
            {
                // On failure everything is hidden again. The message appends the inner exception's
                // message in parentheses when there is one, giving "msg(inner)", or "msg()" when
                // there is none.
                pictureBox.SendToBack();
                pictureBox.Visible = false;
                textControl.Visible = false;
                statusBar.Visible = false;
                Cursor.Show();
                MsgBox.Show("Hiba a riport betöltése közben!: " + string.Format("{0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            finally
            {
                // Riport.Takaritas runs after both success and failure; it is skipped when no
                // Riport is set.
                Riport?.Takaritas();
            }
        }

        /// <summary>
        /// Csak megjelenítjük a riportot, nem alakítjuk át semmivel!
        /// </summary>
        public void CsakMegjelenit()
        {
            // Loads the template as-is into a read-only, single-border, vertically scrolling
            // normal view with the editor's own bars hidden. No placeholders are replaced, no
            // background build runs, and ReadOnly keeps its previous value.
            System.IO.StreamReader sr;
            // The resource name here is the root prefix plus RiportFileNev, so an embedded
            // template name must carry its own subfolder part when used through this method.
            if (KulsoFiletHasznal)
                sr = new System.IO.StreamReader(new FileStream(RiportFileNev, FileMode.Open, FileAccess.Read));
            else
                sr = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber." + RiportFileNev));

            textControl.BorderStyle = TXTextControl.BorderStyle.SingleLine;
            textControl.EditMode = EditMode.ReadOnly;
            textControl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textControl.ViewMode = ViewMode.NormalView;
            textControl.AllowDrop = false;
            textControl.StatusBar.Visible = false;
            textControl.ButtonBar.Visible = false;
            textControl.CreateControl();
            textControl.Visible = true;
            textControl.Load(sr.ReadToEnd(), StringStreamType.RichTextFormat);

        }
        /// <summary>
        /// Resolves one built-in placeholder key into eredmeny and returns whether the key was
        /// recognised. Keys are compared exactly and case-sensitively in a single if/else chain, so
        /// the first matching branch wins. A recognised key whose source data is missing can leave
        /// eredmeny unchanged, which keeps the HIBA value that AdatmezoKicserel passed in.
        /// </summary>
        bool AlapertelmezettMezo(string cserelendo, ref string eredmeny)
        {
            bool tal = true;
            try
            {
                // When vallalat is null it is filled from Adatbazis.DB on the first call and kept
                // on the control, so later calls reuse that object.
                if (vallalat == null)
                {
                    vallalat = Adatbazis.DB.vallalat;
                }
                // When vallalat is still null, the guarded company keys fail their condition and
                // drop to the final else, returning false. In this block, VAL_MAXTUKLORA falls
                // back to 250 when MAXTORA is null or zero. VALLALAT_VAROS, VALLALAT_CEGJEGYZ and
                // the two MUNKALTATOI_JOGKOR keys have no null check and need vallalat set.
                if (cserelendo == "VALLALAT_NEV" && vallalat != null) { eredmeny = vallalat.VNEV; }
                else if (cserelendo == "VALLALAT_KOD" && vallalat != null) { eredmeny = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon); }
                else if (cserelendo == "VAL_ALAKUL" && vallalat != null) { eredmeny = vallalat.ALAKUL.toStringSpecHu(false); }
                else if (cserelendo == "VALLAL_TIPUS" && vallalat != null) { var VALTIP = new Allando.VallalkozasTipusa(); eredmeny = vallalat.VTIPUS + " - " + VALTIP.KeresSzoveg(vallalat.VTIPUS); }
                else if (cserelendo == "VALLAL_ADOFIZMOD" && vallalat != null) { var ADOFIZ = new Allando.AdofizetesModja(); eredmeny = vallalat.AdofizetesModja + " - " + ADOFIZ.KeresSzoveg(vallalat.AdofizetesModja.ToString()); }
                else if (cserelendo == "VAL_KTGHLEY" && vallalat != null) { eredmeny = vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1 ? "IGEN" : "NEM"; }
                else if (cserelendo == "VAL_NAPTAR" && vallalat != null) { var NAPT = new Allando.NaptarTipus(); eredmeny = vallalat.NAPTARKUL + " -" + NAPT.KeresSzoveg(vallalat.NAPTARKUL.ToString()); }
                else if (cserelendo == "VAL_BETEGSZ" && vallalat != null) { eredmeny = vallalat.BETSZABSZ.toStringHu() + " %"; }
                else if (cserelendo == "VAL_MAXTUKLORA" && vallalat != null) { if (vallalat.MAXTORA == null || vallalat.MAXTORA == 0) eredmeny = 250M.toStringHu(); else eredmeny = vallalat.MAXTORA.ToString(); }
                else if (cserelendo == "VAL_TBKIFHELY" && vallalat != null) { eredmeny = vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN ? "IGEN" : "NEM"; }
                else if (cserelendo == "VAL_MEP" && vallalat != null) { eredmeny = vallalat.MEP; }
                else if (cserelendo == "VALLAL_TBJ" && vallalat != null) { var TBJAZ = new Allando.Tbj56A(); eredmeny = vallalat.TBj56ATipus + " - " + TBJAZ.KeresSzoveg(vallalat.TBj56ATipus); }
                else if (cserelendo == "VALLAL_FELSZTIP" && vallalat != null) { var FELSZTIP = new Allando.FelszamolasTipus(); eredmeny = vallalat.FELVEG + " - " + FELSZTIP.KeresSzoveg(vallalat.FELVEG); }
                else if (cserelendo == "VALLAL_FELSZKOD" && vallalat != null) { var FELSZKOD = new Allando.FelszamolasKod(); eredmeny = vallalat.FELSZKOD + " - " + FELSZKOD.KeresSzoveg(vallalat.FELSZKOD.ToString()); }
                else if (cserelendo == "VALLAL_FELSZDAT" && vallalat != null) { var FELSZKOD = new Allando.FelszamolasKod(); eredmeny = vallalat.CEGVEGE.toStringSpecHu(false); }
                else if (cserelendo == "VALLALAT_CIM" && vallalat != null) { eredmeny = Segedeszkoz.TeljesCim(vallalat); }
                else if (cserelendo == "VALLALAT_LEVELEZESI_CIM" && vallalat != null) { if (vallalat.VANLEVCIM == true) eredmeny = Segedeszkoz.TeljesLevCim(vallalat); else eredmeny = ""; }
                else if ((cserelendo == "VALLALAT_TBTORZSSZ" || cserelendo == "VALL_TBTORZSSZ") && vallalat != null) { eredmeny = vallalat.TBTORZSSZ; }
                else if (cserelendo == "VALL_TBFSZ" && vallalat != null) { eredmeny = vallalat.TBFOLYO; }
                else if (cserelendo == "VALL_EGBIZTNY" && vallalat != null) { eredmeny = vallalat.EBNYILV; }
                else if (cserelendo == "VALLALAT_ADOSZ" && vallalat != null) { eredmeny = Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM); }
                else if (cserelendo == "VALLALAT_TEAOR" && vallalat != null)
                {
                    // The TEAOR value is the four characters starting at index 8 of KSHSZAM. A
                    // KSHSZAM shorter than 12 characters yields an empty string and false, so the
                    // caller returns that empty string without padding.
                    if (vallalat.KSHSZAM.Length < 12)
                    {
                        tal = false;
                        eredmeny = "";
                    }
                    else
                        eredmeny = vallalat.KSHSZAM.Substring(8, 4);
                }
                else if (cserelendo == "VALLALAT_VAROS") { eredmeny = vallalat.HELYSEG; }
                else if (cserelendo == "VALLALAT_CEGJEGYZ") { if (vallalat.Cegjegyzekszam == null || vallalat.Cegjegyzekszam.Replace("_", "").Replace("-", "") == "") eredmeny = ""; else eredmeny = vallalat.Cegjegyzekszam.Replace("_", ""); }
                else if (cserelendo == "MUNKALTATOI_JOGKOR") { eredmeny = vallalat.MJNEV; }
                else if (cserelendo == "MUNKALTATOI_JOGKOR_BEOSZTAS") { eredmeny = vallalat.MJBEOSZT; }
                else if (cserelendo == "KSH_SZAM" && vallalat != null) { eredmeny = vallalat.KSHSZAM; }
                else if (cserelendo == "VALLALAT_KEPVISELO" && vallalat != null) { eredmeny = vallalat.MJNEV; }
                else if (cserelendo == "VALLALAT_UGYINTEZO" && vallalat != null) { eredmeny = vallalat.UGYINT; }
                else if (cserelendo == "VALLALAT_TELEFON" && vallalat != null) { eredmeny = vallalat.TELEFON; }
                else if (cserelendo == "VALLALAT_EMAIL" && vallalat != null) { eredmeny = vallalat.EMAIL; }
                else if (cserelendo == "MUNKALTATOI_TELEFON" && vallalat != null) { eredmeny = vallalat.MunkaltatoiJogkTelefon; }
                else if (cserelendo == "MUNKALTATOI_EMAIL" && vallalat != null) { eredmeny = vallalat.MunkaltatoiJogkEMail; }
                else if (cserelendo == "VALLALAT_BANKSZAMLASZAM" && vallalat != null)
                {
                    // Picks the first bank account whose NemElsodleges flag is not true, so both
                    // null and false qualify; if there is none, the result is empty.
                    var bs = vallalat.BANKSZAM.FirstOrDefault(b => { return b.NemElsodleges != true; });
                    if (bs == null)
                        eredmeny = "";
                    else
                        eredmeny = Segedeszkoz.BankszamlaszamFormazas(bs.SZAMLASZAM, false);
                }
                else if (cserelendo == "VALLALAT_BANKNEV" && vallalat != null)
                {
                    // Uses the same selection rule as the account number key and returns that
                    // account's bank name.
                    var bs = vallalat.BANKSZAM.FirstOrDefault(b => { return b.NemElsodleges != true; });
                    if (bs == null)
                        eredmeny = "";
                    else
                        eredmeny = bs.BANKNEV;
                }
                else if (cserelendo == "VALLALAT_EJEGYZNEV" && vallalat != null) { eredmeny = vallalat.VanBevEllenjegyz == true ? vallalat.BevEllenjegyzNev : "";}
                else if (cserelendo == "VALLALAT_EJEGYZASZ" && vallalat != null) { eredmeny = vallalat.VanBevEllenjegyz == true ?  vallalat.BevEllenjegyzAdoszm : "";}
                else if (cserelendo == "VALLALAT_EJEGYZIGSZ" && vallalat != null) { eredmeny = vallalat.VanBevEllenjegyz == true ? vallalat.BevEllenjegyzIgszam : "";}
                else if (cserelendo == "VALLALAT_RNY" && vallalat != null) { eredmeny = vallalat.RNY;}
                else if (cserelendo == "SZEMELY_NEV" && szemely != null) { eredmeny = Segedeszkoz.TeljesNev(szemely); }
                else if (cserelendo == "SZEMELY_ELOZONEV" && szemely != null) { eredmeny = Segedeszkoz.TeljesNev(szemely,Segedeszkoz.NevTipus.Elozo); ; }
                else if (cserelendo == "SZEMELY_VEZETEKNEV" && szemely != null) { eredmeny = (szemely.TITULUS == "" ? "" : szemely.TITULUS + " ") + szemely.VEZNEV; }
                else if (cserelendo == "SZEMELY_UTONEV" && szemely != null) { eredmeny = szemely.UTONEV; }
                else if (cserelendo == "SZEMELY_SZULETESI_NEV" && szemely != null) { eredmeny = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Szuletesi); }
                else if (cserelendo == "SZEMELY_SZULETESI_VEZETEKNEV" && szemely != null) { eredmeny = szemely.LVEZNEV; }
                else if (cserelendo == "SZEMELY_SZULETESI_UTONEV" && szemely != null) { eredmeny = szemely.LUTONEV; }
                else if (cserelendo == "SZEMELY_ANYJA_NEVE" && szemely != null) { eredmeny = Segedeszkoz.TeljesNev(szemely,Segedeszkoz.NevTipus.Anyja); }
                else if (cserelendo == "SZEMELY_CIM" && szemely != null) { eredmeny = Segedeszkoz.TeljesCim(szemely); }
                else if (cserelendo == "SZEMELY_LEVELEZESI_CIM" && szemely != null) { if (szemely.LEVVAN == true) eredmeny = Segedeszkoz.TeljesLevCim(szemely); else eredmeny = ""; }
                else if (cserelendo == "SZEMELY_ADOAZON" && szemely != null) { eredmeny = szemely.ADOAZON; }
                else if (cserelendo == "SZEMELY_TAJ" && szemely != null) { eredmeny = Segedeszkoz.TAJFormazas(szemely.TAJ); }
                else if (cserelendo == "SZEMELY_SZULIDO" && szemely != null) { eredmeny = szemely.SZULIDO.toStringSpecHu(false); }
                else if (cserelendo == "SZEMELY_SZULIDO2" && szemely != null) { eredmeny = szemely.SZULIDO.toStringSpecHu(false) + "."; }
                else if (cserelendo == "SZEMELY_SZULHELY" && szemely != null) { eredmeny = szemely.SZULHELY; }
                else if (cserelendo == "SZEMELY_ALLAMPOLG_KOD" && szemely != null) {
                    // Looks up citizenship in the CSV country list by ALLAMPOLG; an unknown code
                    // gives an empty string.
                    var orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == szemely.ALLAMPOLG);
                    if (orszag == null)
                        eredmeny = "";
                    else
                        eredmeny = orszag.ISO3166;
                }
                else if (cserelendo == "SZEMELY_ALLAMPOLG_ORSZAG" && szemely != null) {
                    // Same lookup as the citizenship code key, returning the country name.
                    var orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == szemely.ALLAMPOLG);
                    if (orszag == null)
                        eredmeny = "";
                    else
                        eredmeny = orszag.AllamNev;
                }
                else if (cserelendo == "NEVVALTDATUM" && szemely != null) { eredmeny = szemely.NEVVALTDATUM.toStringSpecHu(false); }
                else if (cserelendo == "NEME" && szemely != null) { eredmeny = szemely.NEME == true ? "Férfi" : "Nő"; }
                else if (cserelendo == "SZEMELY_TELEFON" && szemely != null) { eredmeny = szemely.TELEFON; }
                else if (cserelendo == "SZEMELY_BANKNEV" && szemely != null) { eredmeny = szemely.SzamlavezetoBankNeve; }
                else if (cserelendo == "SZEMELY_SZAMLASZAM" && szemely != null) { eredmeny = Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ, false); }
                else if (cserelendo == "SZEMELY_EMAIL" && szemely != null) { eredmeny = szemely.EMAIL; }
                else if (cserelendo == "EV2") { eredmeny = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2); }
                else if (cserelendo == "EV4") { eredmeny = Globalis.szamfejtesiEv; }
                else if (cserelendo == "HO") { eredmeny = Globalis.AktualisHonap; }
                else if (cserelendo == "KOVETKEZO_6EV4") { eredmeny = (Globalis.SzamfejtesiEvInt + 6).ToString("D4"); }
                else if (cserelendo == "KOVETKEZO_EV4") { eredmeny = (Globalis.SzamfejtesiEvInt + 1).ToString("D4"); }
                else if (cserelendo == "MAIDATUM") { eredmeny = DateTime.Now.toStringSpecHu(false); }
                else if (cserelendo == "SZAMFDATUM") { eredmeny = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(false); }
                else if (cserelendo == "SZAMFDATUM2") { eredmeny = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(false) + "."; }
                else if (cserelendo == "SZAMFDATUM_BELEP") { eredmeny = Segedeszkoz.Kesobbi(Globalis.AktualisSzamfejtesiDatum, jogviszony.BELEPES ?? Globalis.AktualisSzamfejtesiDatum).toStringSpecHu(false); }
                else if (cserelendo == "FELHASZNALO") { eredmeny = Globalis.Tulajdonos.Nev; }
                else if (cserelendo == "PROGRAM_NEV") { eredmeny = "ElviTo Bérprogram"; }
                else if (cserelendo == "VALTOZAS_MUNKABER")
                { var ehav = jogviszony.EHAVIBER.OrderByDescending(eh => eh.DATUM).FirstOrDefault(); if (ehav != null) eredmeny = ehav.DATUM.AddDays(1).toStringSpecHu(false); }
                else if (cserelendo == "SZEMELY_ALAPBER_ELOZO" || cserelendo == "ELOZO_SZEMELY_ALAPBER")
                { var ehav = jogviszony.EHAVIBER.OrderByDescending(eh => eh.DATUM).FirstOrDefault(); if (ehav != null) eredmeny = ehav.EBER.toStringHu(); }
                else if (cserelendo == "VALTOZAS_MUNKAIDO")
                { var emu = jogviszony.EMUNKAIDO.OrderByDescending(em => em.MEDDIG).FirstOrDefault(); if (emu != null) eredmeny = emu.MEDDIG.AddDays(1).toStringSpecHu(false); }
                else if (cserelendo == "ELOZO_TELJES_RESZ")
                { var emu = jogviszony.EMUNKAIDO.OrderByDescending(em => em.MEDDIG).FirstOrDefault(); if (emu != null) eredmeny = emu.MUNKATR == Allando.MunkaidoTipus.ReszR ? "részmunkaidő" : "teljes munkaidő"; }
                else if (cserelendo == "MSZMOD_MUNKAIDO_ELOZO_N")
                { var emu = jogviszony.EMUNKAIDO.OrderByDescending(em => em.MEDDIG).FirstOrDefault(); if (emu != null) eredmeny = (emu.HETIMIDO / 5).toStringHu(0, 1); }
                else if (cserelendo == "MSZMOD_MUNKAIDO_N") { eredmeny = (jogviszony.HETIMIDO / 5).toStringHu(0, 1); }
                else if (cserelendo == "MSZMOD_MUNKAIDO_ELOZO_H" || cserelendo == "ELOZO_HETI_MUNKAIDO")
                { var emu = jogviszony.EMUNKAIDO.OrderByDescending(em => em.MEDDIG).FirstOrDefault(); if (emu != null) eredmeny = emu.HETIMIDO.toStringHu(0, 1); }
                else if (cserelendo == "MSZMOD_MUNKAIDO_H") { eredmeny = jogviszony.HETIMIDO.toStringHu(0, 1); }
                else if (cserelendo == "BELEPES_NAPJA") { eredmeny = jogviszony.BELEPES.toStringSpecHu(true); }
                else if (cserelendo == "KILEPES_NAPJA") { eredmeny = jogviszony.KILEPES.toStringSpecHu(true); }
                else if (cserelendo == "FEOR") { eredmeny = Segedeszkoz.AktualisFEOR(jogviszony); }
                else if (cserelendo == "FEORUJ") { eredmeny = jogviszony.FEORSZAM; }
                else if (cserelendo == "FEORREGI") { eredmeny = jogviszony.FEORREGI; }
                else if (cserelendo == "FEOR_MEGNEV") { eredmeny = Segedeszkoz.AktualisFEORMegnevezes(jogviszony); }
                else if (cserelendo == "FEOR_ELOZO") {
                    // Builds the FEOR periods from the entry date to Segedeszkoz.TavoliJovo,
                    // newest start first; Segedeszkoz.HonapEleje(1) is used instead of the entry
                    // date when BELEPES is null. Index 1 is the second newest period. With fewer
                    // than two periods, eredmeny is left untouched.
                    JOGVISZONY jv = this.jogviszony;
                    var datum = jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1);
                    var feors = Segedeszkoz.OsszefuzFEOR(jv, datum, Segedeszkoz.TavoliJovo).OrderByDescending(k => k.Kezdet);
                    if (feors.Count() >= 2)
                        eredmeny = feors.ElementAt(1).Kod;
                }
                else if (cserelendo == "MUNKAKOR_ELOZO")
                {
                    // Uses the same period list as FEOR_ELOZO and returns the second newest
                    // period's ErtekS.
                    JOGVISZONY jv = this.jogviszony;
                    var datum = jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1);
                    var feors = Segedeszkoz.OsszefuzFEOR(jv, datum, Segedeszkoz.TavoliJovo).OrderByDescending(k => k.Kezdet);
                    if (feors.Count() >= 2)
                        eredmeny = feors.ElementAt(1).ErtekS;
                }

                else if (cserelendo == "VALTOZAS_MUNKAKOR")
                {
                    // With at least two periods, returns the start date of the newest one, which
                    // is when the latest change took effect.
                    JOGVISZONY jv = this.jogviszony;
                    var datum = jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1);
                    var feors = Segedeszkoz.OsszefuzFEOR(jv, datum, Segedeszkoz.TavoliJovo).OrderByDescending(k => k.Kezdet);
                    if (feors.Count() >= 2)
                        eredmeny = feors.ElementAt(0).Kezdet.toStringSpecHu(false);
                }
                else if (cserelendo == "HAVIBER") { eredmeny = jogviszony.HAVIBER.toStringHu(8, 0); }
                else if (cserelendo == "BERTIPUS") { eredmeny = jogviszony.HAVIBER.GetValueOrDefault() == 0M ? "óra" : "hó"; }
                else if (cserelendo == "BERFORM") { if (jogviszony.BERFORM == Allando.BerezesiForma.Ido1) eredmeny = "időbér"; else if (jogviszony.BERFORM == Allando.BerezesiForma.IdoesTelj2) eredmeny = "idő és teljesítménybér"; else if (jogviszony.BERFORM == Allando.BerezesiForma.Teljesitmeny3) eredmeny = "teljesítménybér"; }
                else if (cserelendo == "BERFIZMOD") { if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1) eredmeny = "készpénz"; else if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2) eredmeny = "átutalás"; }
                else if (cserelendo == "TELJES_RESZ") { eredmeny = jogviszony.MUNKATR == Allando.MunkaidoTipus.ReszR ? "részmunkaidő" : "teljes munkaidő"; }
                else if (cserelendo == "HETI_MUNKAIDO") { eredmeny = ((decimal?)jogviszony.HETIMIDO).toStringHu(6, 2); }
                else if (cserelendo == "NAPI_MUNKAIDO") { eredmeny = ((decimal?)(jogviszony.HETIMIDO / 5)).toStringHu(6, 2); }
                else if (cserelendo == "SZEMELY_ADOSZAM") { eredmeny = Segedeszkoz.AdoszamFormazasa(jogviszony.MGADOSZ); }
                else if (cserelendo == "MUNKAKOR") { eredmeny = jogviszony.MUNKAKOR; }
                else if (cserelendo == "JOGVISZONYKOD") { eredmeny = jogviszony.JOGCIMAZON; }
                else if (cserelendo == "SZEMELY_ALAPBER") { if (jogviszony.Oraberes) eredmeny = jogviszony.ORABER.GetValueOrDefault().toStringHu(10, 0); else eredmeny = jogviszony.HAVIBER.GetValueOrDefault().toStringHu(10, 0); }
                else if (cserelendo == "SZEMELY_ALAPBER_SZOVEG") { if (jogviszony.Oraberes) eredmeny = Segedeszkoz.SzovegesSzam((int)jogviszony.ORABER.GetValueOrDefault()); else eredmeny = Segedeszkoz.SzovegesSzam((int)jogviszony.HAVIBER.GetValueOrDefault()); }
                else if (cserelendo == "FOGJEL") { var fog = new Allando.FoglalkoztatasJellege(); eredmeny = fog.KeresSzoveg(jogviszony.FoglalkozasJellege); }
                else if (cserelendo == "FOGMOD") { var foglalkozasmod = new Allando.FoglalkoztatasModja(); eredmeny = foglalkozasmod.KeresSzoveg(jogviszony.FOGMOD); }
                else if (cserelendo == "KIFNAP") { eredmeny = jogviszony.KIFNAP; }
                else if (cserelendo == "JOGCIMKOD") { eredmeny = jogviszony.JOGCIMAZON; }
                else if (cserelendo == "ALKMIN08") { eredmeny = jogviszony.ALKMINAZON; }
                else if (cserelendo == "ALKMIN08NEV")
                {
                    // Converts ALKMINAZON with Segedeszkoz.toInt and matches it against NYENYIAZ
                    // in the CSV list; no match leaves eredmeny unchanged.
                    int alkimazonInt= Segedeszkoz.toInt(jogviszony.ALKMINAZON);
                    var alk = CSVReader.NYENYI.FirstOrDefault(n => n.NYENYIAZ == alkimazonInt );
                    if (alk != null) eredmeny = alk.NYENYINEV;
                }
                else if (cserelendo == "KTGHELY") { eredmeny = "-"; if (jogviszony.KTGHELY1 != null) eredmeny = jogviszony.KTGHELY1.Kod + " " + jogviszony.KTGHELY1.KTGNEV; }
                else if (cserelendo == "SZEMELY_MUNKVEGHELY" && szemely != null)
                {
                    // Uses the cost centre's Telephely when it is set and non-empty; otherwise
                    // falls back to the full company address, which needs vallalat.
                    if (jogviszony.KTGHELY1 != null && jogviszony.KTGHELY1.Telephely.NotNullOrEmpty()) eredmeny = jogviszony.KTGHELY1.Telephely;
                    else eredmeny = Segedeszkoz.TeljesCim(vallalat);
                }
                else if (cserelendo == "SZABADSAG_ELOZO_EV") { eredmeny = jogviszony.SZABELEV.toStringHu(0, 2); }
                else if (cserelendo == "SZABADSAG_ALAP") { eredmeny = ((decimal?)jogviszony.ALAPSZAB).toStringHu(); }
                else if (cserelendo == "SZABADSAG_GYERMEK") { eredmeny = ((decimal?)jogviszony.SZABGYER).toStringHu(); }
                else if (cserelendo == "SZABADSAG_IDOARANYOS") { eredmeny = jogviszony.SZABTENYL.toStringHu(0, 2); }
                else if (cserelendo == "SZABADSAG_EGYEB") { eredmeny = ((decimal?)jogviszony.SZABEGY).toStringHu(); }
                else if (cserelendo == "SZABADSAG_EGYEB_ARANYOSITANDO") { eredmeny = ((decimal?)jogviszony.SzabadsagEgyebAranyositando).toStringHu(); }
                else if (cserelendo == "SZABADSAG_APASAGI") { eredmeny = jogviszony.SzabadsagApasagi.toStringHu(0, 2); }
                else if (cserelendo == "SZABADSAG_SZULOI") { eredmeny = jogviszony.SzabadsagSzuloi.toStringHu(0, 2); }
                else if (cserelendo == "SZERZODES_TIPUS") { eredmeny = jogviszony.HatarozottIdejuSzerzodes == true ? "határozott" : "határozatlan"; }
                else if (cserelendo == "TORZSSZAM") { eredmeny = jogviszony.Torzsszam; }
                else if (cserelendo.Left(6) == "POTLEK")
                {
                    // POTLEK keys carry a 1-based index after the six-letter prefix, so POTLEK2
                    // reads JOGPOTLEK element [1]. An index of 0, or one larger than the
                    // collection's count, gives an empty string.
                    eredmeny = "";
                    var ev = Segedeszkoz.toInt(cserelendo.Substring(6));
                    if (ev != 0 && jogviszony.JOGPOTLEK.Count >= ev)
                        eredmeny = jogviszony.JOGPOTLEK.ToArray()[ev - 1].POTMERT.toStringHu(0, 0);
                }
                else
                    tal = false;
            }
            catch (ArgumentNullException ne)
            {
                // Only ArgumentNullException is caught here. Because tal is still true, the caller
                // treats the key as found, with whatever eredmeny holds. Other exceptions
                // propagate to AdatmezokBetoltese.
                log.Error("Nincs megadva valamelyik riport parameter", ne);
            }
            return tal;
        }

        /// <summary>
        /// Turns one placeholder token, including its brackets, into replacement text whose length
        /// matches the token's full length, so the layout is kept. Token format: "[!", one
        /// alignment character, the key padded with trailing underscores, then "]". For example,
        /// "[!&lt;NEV____]" is 11 characters long, with alignment '&lt;' and key "NEV".
        /// </summary>
        private string AdatmezoKicserel(string cserelendo, ref Boolean MezokTombbenTalalt)
        {
            // Starts as HIBA, so any path that never assigns a value returns the error marker.
            string eredmeny = HIBA;

            // Tokens of four characters or fewer are returned as HIBA without any lookup.
            if (cserelendo.Length > 4)
            {
                // The output width is the whole token length, including the brackets and the
                // alignment character.
                Int32 honyelemet = cserelendo.Length;
                char cregi = cserelendo[2];
                // Drops the three-character prefix and the closing bracket, then strips the
                // underscore padding, so "[!<NEV____]" becomes "NEV____" and then "NEV".
                cserelendo = cserelendo.Substring(3, cserelendo.Length - 4);
                cserelendo = cserelendo.TrimEnd('_');

                // Caller-supplied Mezok take priority over the built-in keys. A key that
                // AlapertelmezettMezo does not recognise is returned immediately, without padding.
                if (!Mezok.ContainsKey(cserelendo))
                {
                    if (!AlapertelmezettMezo(cserelendo, ref eredmeny))
                        return eredmeny;
                }
                else
                {
                    eredmeny = Mezok[cserelendo];
                    // Each Mezok key is recorded once, however many placeholders use it, so the
                    // count check in AdatmezokBetoltese compares distinct keys.
                    if (!MegtalaltMezok.ContainsKey(cserelendo))
                        MegtalaltMezok.Add(cserelendo, Mezok[cserelendo]);
                }


                // A null value from Mezok or from a data object is treated as empty text, so the
                // length checks and padding below work on it.
                eredmeny = eredmeny ?? "";


                // For every alignment except '#', an overlong value is cut to the token width and
                // a warning is shown. Because this check comes first, the padding branches below
                // only ever see values that fit. '#' lets a value of any length through unpadded.
                // '<' pads on the right, '>' pads on the left and keeps the rightmost characters,
                // and an unknown alignment character shows a warning and leaves the value
                // unpadded.
                if (eredmeny.Length > honyelemet && cregi != '#')
                {
                    MsgBox.Show(string.Format("A {0} mező túl hosszú, a dokumentumon a vége le lesz vágva!)", cserelendo), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    eredmeny = eredmeny.Left(honyelemet);
                }
                else if (cregi == '<')
                    eredmeny = eredmeny.PadRight(honyelemet, ' ').Left(honyelemet);
                else if (cregi == '>')
                    eredmeny = Segedeszkoz.Right(eredmeny.PadLeft(honyelemet, ' '), honyelemet);
                else if (cregi == '|')
                {
                    // For centring, the free space is split with the smaller half on the left. A
                    // 3-character value in an 11-character token gets 4 spaces on each side; in a
                    // 10-character token it gets 3 before and 4 after.
                    Int32 y = honyelemet - eredmeny.Length;
                    eredmeny = eredmeny.PadLeft(eredmeny.Length + y / 2, ' ').PadRight(honyelemet, ' ');
                }
                else if (cregi == '*')
                    eredmeny = eredmeny.Left(honyelemet);
                else if (cregi != '#')
                    MsgBox.Show(string.Format("Nem érvényes mező formátum, rossz kiigazítás!)"), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            return eredmeny;
        }
       

       /// <summary>
       /// Mezőnevek cseréje tartalomra a szövegvezérlőben, a fej- és láblécekben is
       /// </summary>
       public void AdatmezokBetoltese()
        {
            try
            {
                MegtalaltMezok = new Dictionary<string, string>();
                Int32 lastpos = 0;
                // Find selects the "[!" it matched. The inner loop then widens the selection one
                // character at a time until it ends in ']'. lastpos is not advanced after a
                // replacement because it removes the "[!", so the next search from the same position
                // moves on to the next placeholder.
                while (-1 != (lastpos = textControl.Find("[!", lastpos, FindOptions.MatchCase | FindOptions.NoMessageBox)))
                {
                    // Records whether a closing bracket was found. Without one, lastpos steps past
                    // this "[!" so the search does not stop on the same match again.
                    bool csere = false;
                    // The loop bound only limits how far the selection can grow; the first ']'
                    // after the match ends the token.
                    for (int i = 0; i < textControl.Text.Length; i++)
                    {
                        textControl.Selection.Length++;
                        if (textControl.Selection.Text[textControl.Selection.Length - 1] == ']')
                        {
                            Boolean b = false;
                            String meresult = AdatmezoKicserel(textControl.Selection.Text, ref b);
                            // Assigning Selection.Text replaces the whole token, brackets
                            // included, with the formatted value.
                            textControl.Selection.Text = meresult;
                            // One "!" is appended to the status bar text for each placeholder that
                            // resolved to HIBA.
                            if (meresult == HIBA)
                                statusBar.SectionText += "!";
                            csere = true;
                            break;
                        }
                    }
                    if (!csere)
                        lastpos++;
                }

                // Only the headers and footers of the section returned by Sections.GetItem() are
                // scanned, using the same token logic as the body.
                foreach (HeaderFooter hf in textControl.Sections.GetItem().HeadersAndFooters)
                {
                    lastpos = 0;
                    // Unlike the body loop, lastpos always advances after a match, whether or not
                    // a replacement was made.
                    while (-1 != (lastpos = hf.Find("[!", lastpos, FindOptions.MatchCase | FindOptions.NoMessageBox)))
                    {
                        for (int i = 0; i < hf.TextChars.Count; i++)
                        {
                            hf.Selection.Length++;
                            if (hf.Selection.Text[hf.Selection.Length - 1] == ']')
                            {
                                Boolean b = false;
                                String meresult = AdatmezoKicserel(hf.Selection.Text, ref b);
                                hf.Selection.Text = meresult;
                                if (meresult == HIBA)
                                    statusBar.SectionText += "!";
                                break;
                            }
                        }
                        lastpos++;

                    }
                }


                // Clears the undo history, so the user cannot undo the replacements back to the
                // raw placeholders.
                textControl.ClearUndo();
                // Compares the number of distinct matched keys with all supplied Mezok entries.
                // When some entries were never used, a "*" is added to the status bar and those
                // entries are logged at debug level, one key - value pair per line.
                if (MegtalaltMezok.Count != Mezok.Count)
                {
                    statusBar.SectionText += "*";
                    var result = Mezok.Except(MegtalaltMezok);
                    string dsd = "";
                    foreach (var r in result)
                    {
                        dsd += r.Key + " - " + r.Value + "\r\n";
                    }
                    log.Debug(dsd);
                }
            }
            finally
            {
                // Runs even when a replacement throws, so the editor and status bar are shown with
                // the text filled so far while the exception still reaches the caller.
                textControl.Visible = true;
                textControl.Visible = statusBar.Visible = true;
                if (!_readOnly) buttonBar.Visible = true;
            }
        }

        /// <summary>
        /// Eltünteti a control minden elemét, alaphelyzetbe hozza.
        /// </summary>
        public void Clear()
        {
            // Hides the editor and bars and empties the status section text, which also removes
            // the "!" and "*" markers left by a previous fill; the document content itself stays
            // loaded.
            textControl.Visible = statusBar.Visible = buttonBar.Visible = false;
            statusBar.SectionText = "";
        }

        /// <summary>
        /// In read-only mode, Up and Down scroll the view by 500 units instead of moving the caret,
        /// and returning true marks the key as handled. Every other key, and every key in edit
        /// mode, goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool eredmeny = true;

            if (this.ReadOnly && keyData == Keys.Down)
            {
                this.textControl.ScrollLocation = new Point(textControl.ScrollLocation.X, textControl.ScrollLocation.Y + 500);
            }
            else if (this.ReadOnly && keyData == Keys.Up)
            {
                this.textControl.ScrollLocation = new Point(textControl.ScrollLocation.X, textControl.ScrollLocation.Y - 500);
            }
            else
                eredmeny = base.ProcessCmdKey(ref msg, keyData);
            return eredmeny;
        }

        

        /// <summary>
        /// Runs on a thread-pool thread started by Betolt, so Letrehoz must not touch this
        /// control's UI elements.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Riport.Letrehoz();
        }

        /// <summary>
        /// Menu export that calls the editor's Save with only a format, so this control supplies no
        /// file name.
        /// </summary>
        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textControl.Save(StreamType.AdobePDF);
        }

        /// <summary>
        /// Same as the PDF menu item, but saves in WordprocessingML format.
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textControl.Save(StreamType.WordprocessingML);
        }

        private void textControl_TextContextMenuOpening(object sender, TextContextMenuEventArgs e)
        {
            // Cancelling the event suppresses the editor's built-in context menu in every mode.
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
