/*
 * Shows one transfer order on masked text boxes laid over a picture of the paper form, and prints
 * it either through a Windows report or straight to a parallel port. AtutalasMegjelenit clears the
 * boxes and fills them from an AtutalandoElem. The user may then edit the boxes. Both print paths
 * read the boxes back through KepernyorolNyomtatasAdatba, so what is printed is what is on screen.
 * Direct printing runs on a BackgroundWorker that marshals the screen read to the UI thread,
 * copies each field into an embedded binary template at a fixed byte offset, and sends the bytes
 * to the chosen LPT port. Port, sheet type, offsets and the two checkbox states are loaded from
 * user settings in the constructor and saved when the control loses focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class AtutalasiMegbizasControl : UserControl
    {
#pragma warning disable IDE1006 // Benennung von Stilen
        /// <summary>
        /// Byte offsets and field widths inside the binary template. Some offsets are chained from
        /// the previous field: Pozicio_Kelt = 5 + 30 + 6 = 41, and Pozicio_BankNev = 41 + 18 + 3 =
        /// 62. For continuous-form sheets, DirektNyomtatvanyEloallitasa adds 2 to every offset.
        /// </summary>
        private const int Pozicio_Cegnev = 5; // a mező kezdőpozíciója a bináris sablonban
        private const int Hossz_Cegnev = 30; // a mező hossza a bináris sablonban
        private const int Pozicio_Kelt = Pozicio_Cegnev + Hossz_Cegnev + 6; // az előző mező pozíciójához és hosszához viszonyítva
        private const int Hossz_Kelt = 18;
        private const int Pozicio_BankNev = Pozicio_Kelt + Hossz_Kelt + 3;
        private const int Hossz_BankNev = 30;
        private const int Pozicio_Fizeto = 101;
        private const int Hossz_Fizeto = 53;
        private const int Pozicio_FizetoSzamlaszam1 = 161;
        private const int Hossz_FizetoSzamlaszam1 = 15;
        private const int Pozicio_FizetoSzamlaszam2 = 179;
        private const int Hossz_FizetoSzamlaszam2 = 15;
        private const int Pozicio_FizetoSzamlaszam3 = 197;
        private const int Hossz_FizetoSzamlaszam3 = 15;
        private const int Pozicio_Kedvezmenyezett1 = 218;
        private const int Hossz_Kedvezmenyezett1 = 53;
        private const int Pozicio_Kedvezmenyezett2 = 278;
        private const int Hossz_Kedvezmenyezett2 = 9;
        private const int Pozicio_Osszeg = 359;
        private const int Hossz_Osszeg = 23;
        private const int Pozicio_KedvSzamlaszam1 = 388;
        private const int Hossz_KedvSzamlaszam1 = 15;
        private const int Pozicio_KedvSzamlaszam2 = 406;
        private const int Hossz_KedvSzamlaszam2 = 15;
        private const int Pozicio_KedvSzamlaszam3 = 424;
        private const int Hossz_KedvSzamlaszam3 = 15;
        private const int Pozicio_ErtekNap = 445;
        private const int Hossz_ErtekNap = 15;
        private const int Pozicio_BizonylatSzam = 461;
        private const int Hossz_BizonylatSzam = 11;
        private const int Pozicio_FizetesiRendszer = 483;
        private const int Hossz_FizetesiRendszer = 9;
        private const int Pozicio_Jel = 498;
        private const int Hossz_Jel = 1;
        private const int Pozicio_Kozlemeny1 = 502;
        private const int Hossz_Kozlemeny1 = 53;
        private const int Pozicio_Kozlemeny2 = 562;
        private const int Hossz_Kozlemeny2 = 53;
        // a képernyőn megjelenő szövegek valódi hossza
        private const int CegNev_Hossz_Valodi = 25;
        private const int BankNev_Hossz_Valodi = 25;
        private const int Fizeto_Hossz_Valodi = 27;
        /// <summary>
        /// The payee name is split across two boxes, 27 + 5 = 32 characters in all.
        /// </summary>
        private const int Kedvezmenyezett1_Hossz_Valodi = 27;
        private const int Kedvezmenyezett2_Hossz_Valodi = 5;
        /// <summary>
        /// AdatbolKepernyore left-pads the amount to this width, so the digits end at the
        /// right-hand end of the 12-digit mask.
        /// </summary>
        private const int Osszeg_Hossz_Valodi = 12;
        private const int BizonylatSzam_Hossz_Valodi = 6;
        private const int FizetesiRendszer_Hossz_Valodi = 5;
        /// <summary>
        /// The message is split across two lines, 25 + 27 = 52 characters in all.
        /// </summary>
        private const int Kozlemeny1_Hossz_Valodi = 25;
        private const int Kozlemeny2_Hossz_Valodi = 27;

        /// <summary>
        /// Written only when BinarisbaBeilleszt refuses a value that would run past the end of the
        /// template.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// WPrintButton_Click prints one page for each element of this list. When the list is
        /// empty, it prints the screen as it stands.
        /// </summary>
        public List<AtutalandoElem> AtutalandoElemLista { get; set; } // ez tartalmaz mindent amin áttérve a képernyőn megjelenik
        /// <summary>
        /// Set by AtutalasMegjelenit. WPrintButton_Click compares it by reference with the first
        /// list element.
        /// </summary>
        private AtutalandoElem AktualaisAtutalas; // ez tartalmzza a jelnlegi képernyőn megjelenő elemet

        public const float cimFontMeret = 9.75f;
        public const float sorFontMeret = 15f;

        /// <summary>
        /// Keeps the full company name, not clipped, so FizetoFelChBox can put it back after being
        /// unchecked and checked again.
        /// </summary>
        private string FizetoFel = "";
        /// <summary>
        /// Keeps the date text as it stood in KeltMTBox after filling, so MegbizasKelteChBox can
        /// restore it.
        /// </summary>
        private string MegbizasKelte = "";

        /// <summary>
        /// Serves both as an entry in LaptipusLista and as the value DPrintButton_Click compares
        /// against to choose the continuous-form template.
        /// </summary>
        private const string Leporello = "Leporelló";

        public AtutalasiMegbizasControl()
        {
            // The lists must be given their items before their selected element is set from
            // settings.
            InitializeComponent();

            List<string> LPTebList = new List<string>() { "LPT1", "LPT2", "LPT3", "LPT4", "LPT5" };
            LPTLista.ListaMegadas(LPTebList);

            List<string> laptipusokList = new List<string>() { "Egyedi lap", Leporello };
            LaptipusLista.ListaMegadas(laptipusokList);

            LPTLista.KivalasztottElem = Properties.Settings.Default.AtutalasNyomtatLPT;
            LaptipusLista.KivalasztottElem = Properties.Settings.Default.AtutalasNyomtatLap;
            XEltolas.Value = Properties.Settings.Default.NyomtatXEltolas;
            YEltolas.Value = Properties.Settings.Default.NyomtatYEltolas;
            FizetoFelChBox.Checked = Properties.Settings.Default.AtutalasFizetoAlairasLatszik;
            MegbizasKelteChBox.Checked = Properties.Settings.Default.AtutalasMebizasKelteLatszik;
        }

        /// <summary>
        /// The order matters. KijelzesTorlese empties every box first, so a field hidden by an
        /// unchecked checkbox stays blank instead of keeping the previous order's value.
        /// </summary>
        public void AtutalasMegjelenit(AtutalandoElem atutalas, bool AkkorIsHaVanTartalom = false)
        {
            AktualaisAtutalas = atutalas;
            KijelzesTorlese();
            AdatbolKepernyore(atutalas);
        }

        /// <summary>
        /// Every text field is clipped with Left to the on-screen length, so it fits its mask. The
        /// company name and the issue date are written only when their checkbox is ticked. Their
        /// full values are always stored for later restoring.
        /// </summary>
        private void AdatbolKepernyore(AtutalandoElem atutalas)
        {
            if (FizetoFelChBox.Checked)
            {
                CegNevMTBox.Text = atutalas.CegNev.Left(Ber.CustomControls.AtutalasiMegbizasControl.CegNev_Hossz_Valodi);
            }
            FizetoFel = atutalas.CegNev;

            if (MegbizasKelteChBox.Checked)
            {
                KeltMTBox.Text = atutalas.MegbizasKelte.toStringSpecHu();
            }
            MegbizasKelte = KeltMTBox.Text;

            BankNevMTBox.Text = atutalas.BankNev.Left(CustomControls.AtutalasiMegbizasControl.BankNev_Hossz_Valodi);
            FizNevMTextBox.Text = atutalas.Fizeto.Left(CustomControls.AtutalasiMegbizasControl.Fizeto_Hossz_Valodi);

            // Both account numbers are split into three groups by
            // Segedeszkoz.BankszamlaszamSzetosztas. Indexes 0 to 2 are read, so the result must
            // have at least three elements. Each group fills an eight-digit mask.
            string[] szamlaszam = Segedeszkoz.BankszamlaszamSzetosztas(atutalas.FizetoSzamlaszamFormazott);
            FizetoBSZ1MTextBox.Text = szamlaszam[0];
            FizetoBSZ2MTextBox.Text = szamlaszam[1];
            FizetoBSZ3MTextBox.Text = szamlaszam[2];

            // Padding to 32 characters lets Substring(27, 5) work on short names. A 10-character
            // name gives the name plus 17 spaces in KevNevMTextBox and five spaces in the
            // continuation box. A 30-character name puts characters 27 to 29 plus two spaces in
            // the continuation box.
            string Kedvezmenyezett2FirstBithosszu = atutalas.Kedvezmenyezett.PadRight(CustomControls.AtutalasiMegbizasControl.Kedvezmenyezett1_Hossz_Valodi + CustomControls.AtutalasiMegbizasControl.Kedvezmenyezett2_Hossz_Valodi);
            KevNevMTextBox.Text = Kedvezmenyezett2FirstBithosszu.Left(CustomControls.AtutalasiMegbizasControl.Kedvezmenyezett1_Hossz_Valodi);
            KevNevFolytMTextBox.Text = Kedvezmenyezett2FirstBithosszu.Substring(CustomControls.AtutalasiMegbizasControl.Kedvezmenyezett1_Hossz_Valodi, CustomControls.AtutalasiMegbizasControl.Kedvezmenyezett2_Hossz_Valodi);

            OsszegMTextBox.Text = atutalas.Osszeg.toStringOsszegUres().PadLeft(CustomControls.AtutalasiMegbizasControl.Osszeg_Hossz_Valodi); // amennyiben 0 akkor üres legyen nem kell beirni nulla összeget

            szamlaszam = Segedeszkoz.BankszamlaszamSzetosztas(atutalas.KedvSzamlaszamFormazott);
            KedvBSZ1MTextBox.Text = szamlaszam[0];
            KedvBSZ2MTextBox.Text = szamlaszam[1];
            KedvBSZ3MTextBox.Text = szamlaszam[2];

            BizonylatSzamMTextBox.Text = atutalas.BizonylatSzam.Left(CustomControls.AtutalasiMegbizasControl.BizonylatSzam_Hossz_Valodi);

            FizetesiRendszerMTextBox.Text = atutalas.FizetesiRendszer.Left(CustomControls.AtutalasiMegbizasControl.FizetesiRendszer_Hossz_Valodi);

            // The boolean becomes a single "X" mark, or an empty box.
            JelMTBox.Text = atutalas.Jel ? "X" : "";

            // The message is padded to 52 characters. Line one takes the first 25, and line two
            // takes the last 27. A 40-character message puts characters 0 to 24 on line one, and
            // characters 25 to 39 plus 12 spaces on line two.
            Kozlemeny1MTBox.Text = atutalas.Kozlemeny.PadRight(
                CustomControls.AtutalasiMegbizasControl.Kozlemeny1_Hossz_Valodi + CustomControls.AtutalasiMegbizasControl.Kozlemeny2_Hossz_Valodi).Left(CustomControls.AtutalasiMegbizasControl.Kozlemeny1_Hossz_Valodi);
            Kozlemeny2MTBox.Text = Segedeszkoz.Right(atutalas.Kozlemeny.PadRight(
                CustomControls.AtutalasiMegbizasControl.Kozlemeny1_Hossz_Valodi + CustomControls.AtutalasiMegbizasControl.Kozlemeny2_Hossz_Valodi), CustomControls.AtutalasiMegbizasControl.Kozlemeny2_Hossz_Valodi);
        }

        /// <summary>
        /// Copies the current text of each box, user edits included, into the flat printable
        /// record. Both print paths use it. It touches controls, so it must run on the UI thread.
        /// ErtekNap is not set here.
        /// </summary>
        private void KepernyorolNyomtatasAdatba(ref AtutalandoNyomtatvantElem atutalas)
        {
            atutalas.CegNev = CegNevMTBox.Text;
            atutalas.MegbizasKelte = KeltMTBox.Text;
            atutalas.BankNev = BankNevMTBox.Text;
            atutalas.Fizeto = FizNevMTextBox.Text;
            atutalas.FizetoSzamlaszam1 = FizetoBSZ1MTextBox.Text;
            atutalas.FizetoSzamlaszam2 = FizetoBSZ2MTextBox.Text;
            atutalas.FizetoSzamlaszam3 = FizetoBSZ3MTextBox.Text;
            atutalas.Kedvezmenyezett1 = KevNevMTextBox.Text;
            atutalas.Kedvezmenyezett2 = KevNevFolytMTextBox.Text;
            atutalas.Osszeg = OsszegMTextBox.Text;
            atutalas.KedvSzamlaszam1 = KedvBSZ1MTextBox.Text;
            atutalas.KedvSzamlaszam2 = KedvBSZ2MTextBox.Text;
            atutalas.KedvSzamlaszam3 = KedvBSZ3MTextBox.Text;
            atutalas.BizonylatSzam = BizonylatSzamMTextBox.Text;
            atutalas.FizetesiRendszer = FizetesiRendszerMTextBox.Text;
            atutalas.Jel = JelMTBox.Text;
            atutalas.Kozlemeny1 = Kozlemeny1MTBox.Text;
            atutalas.Kozlemeny2 = Kozlemeny2MTBox.Text;
        }

        /// <summary>
        /// Empties every MaskedTextBox inside AtutalasPanel. It also removes the error marks that
        /// the two date validators may have left.
        /// </summary>
        private void KijelzesTorlese()
        {
            foreach (Control c in AtutalasPanel.Controls)
            {
                if (c is MaskedTextBox)
                {
                    ((MaskedTextBox)c).Text = "";
                }
            }
            errorProvider.SetError(DatumMTextBox, "");
            errorProvider.SetError(KeltMTBox, "");
        }

        /// <summary>
        /// Up and Down move focus backward and forward through the tab order. Enter moves forward,
        /// except on a Button, so Enter still presses buttons. None of these apply while a
        /// ListaUserControl has focus, so those keys reach the list. Ctrl+W and Ctrl+D press the
        /// two print buttons. Returning true marks the key as handled. Other keys go to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool hookSeen = true;

            if (keyData == Keys.Up && !(ActiveControl is ListaUserControl))
            {
                SelectNextControl(ActiveControl, false, true, true, false);
            }
            else if (keyData == Keys.Down && !(ActiveControl is ListaUserControl))
            {
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if ((keyData == Keys.Return && !(ActiveControl is ListaUserControl)) && !(ActiveControl is System.Windows.Forms.Button))
            {
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if (keyData == (Keys.W | Keys.Control))
            {
                WPrintButton.PerformClick();
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                DPrintButton.PerformClick();
            }
            else
            {
                hookSeen = base.ProcessCmdKey(ref msg, keyData);
            }

            return hookSeen;
        }

        private void JelMTBox_Validated(object sender, EventArgs e)
        {
            // Any non-blank text is normalised to "X".
            if (!string.IsNullOrWhiteSpace(JelMTBox.Text))
                JelMTBox.Text = "X";
        }

        /// <summary>
        /// KeltMTBox has no mask, so the whole text is checked with Segedeszkoz.DatumEllenorzes.
        /// The error mark is set on failure and cleared on success.
        /// </summary>
        private void KeltMTBox_Validated(object sender, EventArgs e)
        {
            if (!Segedeszkoz.DatumEllenorzes(KeltMTBox.Text))
            {
                errorProvider.SetError(KeltMTBox, "Hibás dátum!");
                return;
            }
            errorProvider.SetError(KeltMTBox, "");
        }

        /// <summary>
        /// The mask places literal spaces between the eight digits. The spaces are removed, then
        /// underscores are appended so the string always has at least 11 characters. This keeps
        /// Substring(6, 2) in range even on empty input. The digits are then rebuilt as
        /// "dddd.dd.dd." before checking. Input "1 2 3" becomes "123_.__.__.", which fails the
        /// check and sets the error mark.
        /// </summary>
        private void DatumMTextBox_Validated(object sender, EventArgs e)
        {
            string datumEpitett = DatumMTextBox.Text.Replace(" ", "") + "___________";
            datumEpitett = datumEpitett.Left(4) + "." + datumEpitett.Substring(4, 2) + "." + datumEpitett.Substring(6, 2) + ".";

            if (!Segedeszkoz.DatumEllenorzes(datumEpitett))
            {
                errorProvider.SetError(DatumMTextBox, "Hibás dátum!");
                return;
            }

            errorProvider.SetError(DatumMTextBox, "");
        }

        /// <summary>
        /// The source record that AtutalasMegjelenit displays. Its date and amount are typed values
        /// that AdatbolKepernyore formats into text.
        /// </summary>
        public class AtutalandoElem
        {
            public string CegNev { get; set; }
            public DateTime? MegbizasKelte { get; set; }
            public string BankNev { get; set; }
            public string Fizeto { get; set; }
            public string FizetoSzamlaszamFormazott { get; set; }
            public string Kedvezmenyezett { get; set; }
            public decimal Osszeg { get; set; }
            public string KedvSzamlaszamFormazott { get; set; }
            public DateTime? ErtekNap { get; set; }
            public string BizonylatSzam { get; set; }
            public string FizetesiRendszer { get; set; }
            public bool Jel { get; set; }
            public string Kozlemeny { get; set; }
            public int AtutalasDBID { get; set; }
            public string tipus { get; set; }
            public string FizetoAdoazonosito { get; set; }
            public string FizetoNev { get; set; }
            public string KedvezmenyezettCime { get; set; }
            public string LevonasExtraKozlemeny { get; set; }

            /// <summary>
            /// Static code strings, each holding a single letter.
            /// </summary>
            public static readonly string AdoTipus = "A";
            public static readonly string LevonasTipus = "L";
            public static readonly string MunkaberTipus = "F";
            public static readonly string EgyediTipus = "X";
            public static readonly string BerelolegTipus = "G";
            public static readonly string JOGEJUTTipus = "J";
            public static readonly string SZEJUTTipus = "S";
        }

        /// <summary>
        /// Flat all-string record built from the screen. It is the single row of the report's
        /// "DataSet" and the source of every field in the binary template. Each bank account is
        /// held as three separate groups.
        /// </summary>
        public class AtutalandoNyomtatvantElem
        {
            public string CegNev { get; set; }
            public string MegbizasKelte { get; set; }
            public string BankNev { get; set; }
            public string Fizeto { get; set; }
            public string FizetoSzamlaszam1 { get; set; }
            public string FizetoSzamlaszam2 { get; set; }
            public string FizetoSzamlaszam3 { get; set; }
            public string Kedvezmenyezett1 { get; set; }
            public string Kedvezmenyezett2 { get; set; }
            public string Osszeg { get; set; }
            public string KedvSzamlaszam1 { get; set; }
            public string KedvSzamlaszam2 { get; set; }
            public string KedvSzamlaszam3 { get; set; }
            public string ErtekNap { get; set; }
            public string BizonylatSzam { get; set; }
            public string FizetesiRendszer { get; set; }
            public string Jel { get; set; }
            public string Kozlemeny1 { get; set; }
            public string Kozlemeny2 { get; set; }
        }

        #region Nyomtatasok

        /// <summary>
        /// Public fields, so code outside this class can reach the two print buttons. The designer
        /// creates them and wires their Click handlers.
        /// </summary>
        public Button WPrintButton;
        public Button DPrintButton;

        /// <summary>
        /// Nothing is printed if the printer dialog is cancelled. Each list element is loaded onto
        /// the screen, read back, and printed as one copy with the chosen printer settings. The
        /// spinner values are treated as millimetres and converted to hundredths of an inch: 10 /
        /// 0.254 = 39.37, which is truncated to 39. After the loop, the screen shows the last
        /// element printed.
        /// </summary>
        private void WPrintButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.PrintDialog d = new System.Windows.Forms.PrintDialog();
            d.Document = new System.Drawing.Printing.PrintDocument();
            if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            AtutalandoNyomtatvantElem atutalas = new AtutalandoNyomtatvantElem();
            if (AtutalandoElemLista.Count > 0)
            {
                foreach (AtutalandoElem atE in AtutalandoElemLista)
                {
                    // For a one-element list whose element is already on screen, the screen is not
                    // refilled, so any edits the user made there are printed.
                    if (AtutalandoElemLista.Count > 1 || AktualaisAtutalas != AtutalandoElemLista.First()) // első elem ami valójában nem tartalmaz semmit eleve előre van betöltve a control, emiatt ezt csak akkor ha van több elem vizsgáljuk. A vizsgálat azért kell mert különben csak azt vizsgálná hogy a AktualaisAtutalas a 0. elem-e
                    {
                        KijelzesTorlese();
                        AdatbolKepernyore(atE);
                    }
                    KepernyorolNyomtatasAdatba(ref atutalas);
                    RiportNyomtatas arn = new RiportNyomtatas(new RiportEgyszeru("DataSet", "AtutalasiMegbizasReport.rdlc", new List<AtutalandoNyomtatvantElem>() { atutalas }.AsQueryable()));
                    arn.Print(1, NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, "", false, d.PrinterSettings, (int)(XEltolas.Value / 0.254m), (int)(YEltolas.Value / 0.254m));
                }
            }
            else
            {
                KepernyorolNyomtatasAdatba(ref atutalas);
                RiportNyomtatas arn = new RiportNyomtatas(new RiportEgyszeru("DataSet", "AtutalasiMegbizasReport.rdlc", new List<AtutalandoNyomtatvantElem>() { atutalas }.AsQueryable()));
                arn.Print(1, NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, "", false, d.PrinterSettings, (int)(XEltolas.Value / 0.254m), (int)(YEltolas.Value / 0.254m));
            }
        }

        private void DPrintButton_Click(object sender, EventArgs e)
        {
            // Only one direct print can run at a time, because the worker instance is shared.
            if (backgroundWorker.IsBusy)
            {
                MsgBox.Show("A háttérben már fut a nyomtatás, csak annak befejeződése után lehet új nyomtatást kezdeni! Ha a printer csatlakozón nincs printer vagy nincs bekapcsolva, a program 5 percig automatikusan újraprobálkozik, csak utána veti el a nyomtatást.", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return;
            }
            MsgBox.Show("A nyomtatandó adat előkészítve, készítse be a papírt a nyomtatóba majd nyomjon OK-t!", "Információ", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");

            // RunWorkerAsync takes a single argument, so the port name and the sheet-type flag are
            // packed into one struct.
            DirketNyomtatasParameterek par = new DirketNyomtatasParameterek();
            par.LPT = LPTLista.KivalasztottElem;
            par.leporello = LaptipusLista.KivalasztottElem == Leporello;
            backgroundWorker.RunWorkerAsync(par);
        }

        /// <summary>
        /// Only lowercase ő and ű are replaced, with ö and ü. It is applied to the text fields, not
        /// to the numeric fields or the date.
        /// </summary>
        private string DOSra(string szoveg)
        {
            return szoveg.Replace("ő", "ö").Replace("ű", "ü");
        }

        /// <summary>
        /// Loads the embedded template chosen by sheet type, and writes each field at its offset
        /// plus d. For example, the company name goes to byte 5 on single sheets and byte 7 on
        /// continuous forms. The value-date field is always filled with blanks. On any exception,
        /// it shows the message and returns null.
        /// </summary>
        private byte[] DirektNyomtatvanyEloallitasa(AtutalandoNyomtatvantElem utalas, bool leporello)
        {
            try
            {
                byte[] ConvertedText = new byte[0];
                string binarysablon = leporello ? "AtutalasBizonylatSablonLeporello.bin" : "AtutalasBizonylatSablonEgyedi.bin";

                Stream myStreamforsql = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.BinSablon." + binarysablon);
                BinaryReader br = new BinaryReader(myStreamforsql);

                ConvertedText = br.ReadBytes((int)myStreamforsql.Length);
                int d = leporello ? 2 : 0;      // átlapoláshoz kell

                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.CegNev), Pozicio_Cegnev + d, Hossz_Cegnev);
                BinarisbaBeilleszt(ref ConvertedText, utalas.MegbizasKelte, Pozicio_Kelt + d, Hossz_Kelt);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.BankNev), Pozicio_BankNev + d, Hossz_BankNev);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.Fizeto), Pozicio_Fizeto + d, Hossz_Fizeto);
                BinarisbaBeilleszt(ref ConvertedText, utalas.FizetoSzamlaszam1, Pozicio_FizetoSzamlaszam1 + d, Hossz_FizetoSzamlaszam1);
                BinarisbaBeilleszt(ref ConvertedText, utalas.FizetoSzamlaszam2, Pozicio_FizetoSzamlaszam2 + d, Hossz_FizetoSzamlaszam2);
                BinarisbaBeilleszt(ref ConvertedText, utalas.FizetoSzamlaszam3, Pozicio_FizetoSzamlaszam3 + d, Hossz_FizetoSzamlaszam3);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.Kedvezmenyezett1), Pozicio_Kedvezmenyezett1 + d, Hossz_Kedvezmenyezett1);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.Kedvezmenyezett2), Pozicio_Kedvezmenyezett2 + d, Hossz_Kedvezmenyezett2);
                BinarisbaBeilleszt(ref ConvertedText, utalas.Osszeg, Pozicio_Osszeg + d, Hossz_Osszeg);
                BinarisbaBeilleszt(ref ConvertedText, utalas.KedvSzamlaszam1, Pozicio_KedvSzamlaszam1 + d, Hossz_KedvSzamlaszam1);
                BinarisbaBeilleszt(ref ConvertedText, utalas.KedvSzamlaszam2, Pozicio_KedvSzamlaszam2 + d, Hossz_KedvSzamlaszam2);
                BinarisbaBeilleszt(ref ConvertedText, utalas.KedvSzamlaszam3, Pozicio_KedvSzamlaszam3 + d, Hossz_KedvSzamlaszam3);
                BinarisbaBeilleszt(ref ConvertedText, "        ", Pozicio_ErtekNap + d, Hossz_ErtekNap);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.BizonylatSzam), Pozicio_BizonylatSzam + d, Hossz_BizonylatSzam);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.FizetesiRendszer), Pozicio_FizetesiRendszer + d, Hossz_FizetesiRendszer);
                BinarisbaBeilleszt(ref ConvertedText, utalas.Jel, Pozicio_Jel + d, Hossz_Jel);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.Kozlemeny1), Pozicio_Kozlemeny1 + d, Hossz_Kozlemeny1);
                BinarisbaBeilleszt(ref ConvertedText, DOSra(utalas.Kozlemeny2), Pozicio_Kozlemeny2 + d, Hossz_Kozlemeny2);
                return ConvertedText;
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba a riport betöltése közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return null;
            }
        }

        /// <summary>
        /// The bounds check uses the unpadded length. The value is then padded to hossz, encoded
        /// with code page 852, and copied byte by byte from pozicio onward. A few byte values are
        /// replaced by others before they are stored.
        /// </summary>
        private void BinarisbaBeilleszt(ref byte[] allamony, string ertek, int pozicio, int hossz) // allamony az a tömb ahova bele akarjuk másolni az adatot, az ertek az az adat amit, a pozicio az a hely ahonnan kezdődően be akarjuk illeszteni, hossz azt mondja hogy hány karakter maximum számíthat ez a mező
        {
            if (pozicio + ertek.Length > allamony.Length)
            {
                Ber.CustomControls.AtutalasiMegbizasControl.log.Error("tullepes az utalas binaris sablon hataran!");
                return;
            }

            ertek = ertek.PadRight(hossz); // ha rövidebb, szóközökkel kiegészül

            byte[] valtArray = Encoding.GetEncoding(852).GetBytes(ertek); // convert to byte array

            for (int i = 0; i < valtArray.Length; i++)
            {
                byte valt = valtArray[i];
                if (valt == 181)
                {
                    valt = 65;
                }
                else if (valt == 144)
                {
                    valt = 144;
                }
                else if (valt == 214)
                {
                    valt = 73;
                }
                else if (valt == 224)
                {
                    valt = 162;
                }
                else if (valt == 138)
                {
                    valt = 153;
                }
                else if (valt == 233)
                {
                    valt = 163;
                }
                else if (valt == 235)
                {
                    valt = 154;
                }
                allamony[i + pozicio] = valt;
            }
        }

        /// <summary>
        /// Carries the worker's input from DPrintButton_Click to backgroundWorker_DoWork.
        /// </summary>
        private struct DirketNyomtatasParameterek
        {
            public string LPT;
            public bool leporello;
        }

        /// <summary>
        /// Runs on the worker thread. Invoke blocks until KepernyorolNyomtatasAdatba has filled
        /// atutalas on the UI thread, so the bytes are built from complete data. A false result
        /// from PrintFactory.sendTextToLPT and any exception are both reported in a warning box.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                AtutalandoNyomtatvantElem atutalas = new AtutalasiMegbizasControl.AtutalandoNyomtatvantElem();
                Invoke((MethodInvoker)delegate { KepernyorolNyomtatasAdatba(ref atutalas); });

                Byte[] b = DirektNyomtatvanyEloallitasa(atutalas, ((DirketNyomtatasParameterek)e.Argument).leporello);

                if (!PrintFactory.sendTextToLPT(((DirketNyomtatasParameterek)e.Argument).LPT, b))
                {
                    MessageBox.Show("Nyomtatási hiba!", "Figyelem!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Nyomtatási hiba, oka: {0}", ex.Message), "Figyelem!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion


        /// <summary>
        /// Writes back the same setting keys that the constructor reads, so the next instance
        /// starts with the port, sheet type, offsets and checkbox states used last.
        /// </summary>
        private void AtutalasiMegbizasControl_Leave(object sender, EventArgs e)
        {
            Ber.Properties.Settings.Default.AtutalasNyomtatLPT = LPTLista.KivalasztottElem;
            Ber.Properties.Settings.Default.AtutalasNyomtatLap = LaptipusLista.KivalasztottElem;
            Ber.Properties.Settings.Default.NyomtatXEltolas = XEltolas.Value;
            Ber.Properties.Settings.Default.NyomtatYEltolas = YEltolas.Value;
            Ber.Properties.Settings.Default.AtutalasFizetoAlairasLatszik = FizetoFelChBox.Checked;
            Ber.Properties.Settings.Default.AtutalasMebizasKelteLatszik = MegbizasKelteChBox.Checked;
            Ber.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Ticking the box restores the stored name, clipped to 25 characters. Unticking it blanks
        /// the box, so the name is not shown or printed.
        /// </summary>
        private void FizetoFelChBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (FizetoFelChBox.Checked)
            {
                CegNevMTBox.Text = FizetoFel.Left(Ber.CustomControls.AtutalasiMegbizasControl.CegNev_Hossz_Valodi);
            }
            else
            {
                CegNevMTBox.Text = "";
            }
        }

        /// <summary>
        /// Ticking the box restores the date text stored at the last fill. Unticking it blanks the
        /// box, so neither print path outputs the date.
        /// </summary>
        private void MegbizasKelteChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (MegbizasKelteChBox.Checked)
            {
                KeltMTBox.Text = MegbizasKelte;
            }
            else
            {
                KeltMTBox.Text = "";
            }
        }
    }
}
