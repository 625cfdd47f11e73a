/*
 * Lists payroll slips in a grid and e-mails each selected one as a PDF attachment to the address
 * shown in its row. The constructor stores the report options and reads the saved defaults for the
 * three I/N option boxes, and GridBetoltese fills the grid once the form has been shown.
 * OKButton_Click validates the grid, asks its questions, then works through the rows, building,
 * sending and recording one message at a time. The KuldesFolyamatban flag is shared between that
 * loop and a nested click on the same button, which is how sending is interrupted. The two grid
 * handlers keep each row's address error and status icon up to date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Resources;
using System.Net.Http;
using System.Web;
using System.IO;
using ClassExtensions;

namespace Ber
{
    public partial class BerlapEmailForm : OsForm
    {
        /// <summary>
        /// Subject template: {0} is the current month number, {1} the company name and {2} the
        /// employee's full name, so month 3 gives "Bérlap 3. hó …".
        /// </summary>
        const string TARGY = "Bérlap {0}. hó {1} – {2}";
        /// <summary>
        /// Shown in the sent-date column for rows never sent; GridView_CellValidated compares the
        /// cell text with it to decide whether to restore the sent icon.
        /// </summary>
        const string MEG_NINCS = "még nincs";
        /// <summary>
        /// Body template: {0} is the employee's name, {1} the signature chosen from
        /// EMailFeladoTipus, and {2} the footer, which already starts with a newline when present.
        /// </summary>
        const string TEST =
            "Kedves {0}!\n\n" +
            "Levelünkhöz mellékelten küldjük e havi bérlapját.\n\n" +
            "Üdvözlettel:\n" +
            "{1}" +
            "{2}\n\n" +
            "Készült a Raldenor-Soft Kft. rendszerével. " +
            "Információ: www.elvito.hu";

        /// <summary>
        /// Raised by megseButton_Click just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The payroll records to list; at send time each record is read again from the database by
        /// the id stored in its row's Tag.
        /// </summary>
        private List<SZAMFEJT> szamfejtesek;
        private Szamfejtes.Tipus tipus;
        private bool szabadsagokNelkul;
        private bool latszikMKeret;
        private bool latszikLedolgIdo;
        private bool latszikSzocho;
        private bool latszikAtvettemSzoveg;
        private bool kifnapDatum;
        private String BerlapNyelv;
        private bool TelepulesNelkul;
        private bool Felosztassal;
        private bool berfizmodReszletesMegjelenites;
        /// <summary>
        /// True while the send loop runs. A click on OKButton during sending clears it, and the
        /// loop checks it at the next row that is to be sent.
        /// </summary>
        private bool KuldesFolyamatban;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public BerlapEmailForm(List<SZAMFEJT> Szamfejtesek, Szamfejtes.Tipus Tipus, bool SzabadsagokNelkul, bool LatszikMKeret, bool LatszikLedolgIdo, bool LatszikSzocho, bool LatszikAtvettemSzoveg, bool KifnapDatum, 
            String berlapNyelv, bool telepulesNelkul, bool felosztassal, bool BerfizmodReszletesMegjelenites)
        {
            // Esc and Ctrl-Enter are routed to the cancel and send buttons by the base form.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;

            AltalanosEventekBeallitasa(this);

            this.tipus = Tipus;
            this.szabadsagokNelkul = SzabadsagokNelkul;
            this.latszikMKeret = LatszikMKeret;
            this.latszikLedolgIdo = LatszikLedolgIdo;
            this.latszikSzocho = LatszikSzocho;
            this.latszikAtvettemSzoveg = LatszikAtvettemSzoveg;
            this.kifnapDatum = KifnapDatum;
            this.szamfejtesek = Szamfejtesek;
            BerlapNyelv = berlapNyelv;
            TelepulesNelkul = telepulesNelkul;
            Felosztassal = felosztassal;
            berfizmodReszletesMegjelenites = BerfizmodReszletesMegjelenites;
            // Gives the grid the form's shared error provider, which VaneHiba checks in
            // OKButton_Click before anything is sent.
            GridView.errorProvider = errorProviderAll;

            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // A missing copy parameter defaults to "I" and a missing encryption parameter to "N".
            // Only the encryption choice is saved back, at the end of OKButton_Click.
            EMailMasolatChBox.Text = KozosParameter.Lekerdez("EMailMasolatCegnek", false) ?? "I";
            JelszoChBox.Text = KozosParameter.Lekerdez("EMailBerlapTitkositas", false) ?? "N";
            // The small-PDF box shows "I" only when the stored size equals
            // Allando.PDFMeret.Kicsi1; anything else, null included, shows "N".
            PdfMereteChBox.Text = KozosParameter.Lekerdez("PDFMeret", false) == Allando.PDFMeret.Kicsi1 ? "I" : "N";

            this.ActiveControl = GridView;
        }

        /// <summary>
        /// Rebuilds the grid sorted by surname, then given name. Rows never sent start ticked.
        /// Unsent rows without an address get the warning icon and already sent rows get the sent
        /// icon.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                int EmailCimNincs = 0;
                using (HourGlass HG = new HourGlass())
                {
                    GridView.Rows.Clear();
                    foreach (var item in szamfejtesek.OrderBy(s => s.NevVezeteknev).ThenBy(s => s.NevUtonev))
                    {
                        int idx = GridView.Rows.Add(
                            new object[] {
                                item.EmailbanElkuldveDatum == null,
                                item.EmailbanElkuldveDatum == null ? MEG_NINCS : item.EmailbanElkuldveDatum.toStringSpecHu(),
                                Segedeszkoz.TeljesNev(item),
                                item.Adoazonosito,
                                item.JOGVISZONY.SZEMELY.EMAIL
                            }
                        );
                        // The record id kept in Tag is how OKButton_Click finds the record for
                        // this row.
                        GridView.Rows[idx].Tag = item.SZAMFAZON;
                        // A row already sent keeps the sent icon even without an address, and it
                        // is not counted as missing.
                        if (item.JOGVISZONY.SZEMELY.EMAIL.NullOrEmpty() && item.EmailbanElkuldveDatum == null)
                        {
                            EmailCimNincs++;
                            GridView.Rows[idx].Cells[FELDOLGOZVA.Index].Value = Properties.Resources.figyelem;
                        }
                        else if (item.EmailbanElkuldveDatum != null)
                            GridView.Rows[idx].Cells[FELDOLGOZVA.Index].Value = Properties.Resources.OK_level;
                    }
                }
                // One warning for all rows lacking an address; the user can type an address into
                // the grid for this run only.
                if (EmailCimNincs > 0) MsgBox.Figyelmeztetes($"{EmailCimNincs} bérlaphoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", "Figyelem");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Notifies any BezarEvent subscriber first, then closes the form.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) BezarEvent.Invoke();
            this.Close();
        }

        /// <summary>
        /// A nested click during sending only unhooks this handler and clears the flag, so the
        /// running loop can ask whether to stop. The final lines after the catch run only when the
        /// call is not left by one of the early returns.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (KuldesFolyamatban)
                {
                    // Unhooking stops further clicks from starting another pass while the stop
                    // question is pending. The loop hooks the handler back if the user carries on.
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }
                else
                {
                    if (GridView.Rows.Count == 0) return;

                    GridView.ValidateAllCell();
                    ValidateChildren();

                    Control elsoHibasContol;
                    // A false result means a control has an error; the first one is handled and
                    // nothing is sent.
                    if (!VaneHiba(this, this.errorProviderAll, out elsoHibasContol))
                        HibasKontrolKezeles(elsoHibasContol);
                    else
                    {
                        if (JelszoChBox.Text == "I"
                            && MsgBox.Kerdes("A bérlapok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!") == MsgBoxDialogResult.No) return;

                        int nincsMailCim = 0;
                        foreach (DataGridViewRow sor in GridView.Rows)
                            if ((Bitmap)sor.Cells[FELDOLGOZVA.Index].Value == Properties.Resources.figyelem) nincsMailCim++;

                        if (nincsMailCim > 0 && MsgBox.Kerdes($"{nincsMailCim} olyan bérlap van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                            return;

                        // Másolat a cég címére
                        bool masolatKuldeseCegnek;
                        // If the company address is empty or badly formed, the copy is silently
                        // dropped once the user agrees to go on.
                        if (EMailMasolatChBox.Text == "I")
                        {
                            masolatKuldeseCegnek = true;
                            if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty() || !Segedeszkoz.JoEmailFormatum(Adatbazis.DB.vallalat.EMAIL))
                            {
                                masolatKuldeseCegnek = false;
                                if (MsgBox.Kerdes($"Ki van jelölve a másolat küldése a vállalat saját címére, de a cím üres vagy hibás, így nem fog másolatot kapni! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                                    return;

                            }
                        }
                        else masolatKuldeseCegnek = false;

                        MsgBox.Informacio($"A bérprogram megkezdi a kijelölt, címmel rendelkező bérlapok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!");
                        OKButton.Text = "Megszakít (Ctrl-Enter)";
                        // Locks the grid and the copy box so that rows and the copy choice cannot
                        // change while the loop reads them.
                        megseButton.Enabled = false;
                        GridView.Enabled = false;
                        EMailMasolatChBox.Enabled = false;

                        this.Cursor = Cursors.WaitCursor;
                        // The main form's progress bar advances once per grid row, including rows
                        // that are skipped.
                        Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                        Program.foForm.progressBar.Value = 0;
                        Program.foForm.progressBar.Visible = true;

                        Segedeszkozok.SMTPClientEx sp = new Segedeszkozok.SMTPClientEx();
                        MailMessage msg = null;
                        KuldesFolyamatban = true;
                        int bDb = 0;
                        foreach (DataGridViewRow sor in GridView.Rows)
                        {
                            Program.foForm.progressBar.Value++;
                            // Processing queued messages here is what lets a click on the
                            // relabelled button reach this handler during the loop.
                            Application.DoEvents();

                            // Only ticked rows with a non-empty address are sent; the rest are
                            // skipped without notice.
                            if ((bool)sor.Cells[KIVALASZT.Index].FormattedValue && !sor.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                            {
                                // The flag was cleared by a nested click. Answering No sets it
                                // again and reattaches the handler so the loop can be interrupted
                                // later.
                                if (!KuldesFolyamatban)
                                {
                                    if (MsgBox.Kerdes("Meg akarja szakítani a bérlapok küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                                        break;
                                    else
                                    {
                                        KuldesFolyamatban = true;
                                        OKButton.Click += OKButton_Click;
                                    }
                                }

                                SZAMFEJT szFej = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(sz => sz.SZAMFAZON == (int)sor.Tag);
                               
                                // The report frame is titled "JÖVEDELEM ELSZÁMOLÁS" for the Egyeb
                                // and Egyszerusitett types and "Bérlap" otherwise, with both
                                // passed through BerlapRiport.S for the chosen language.
                                RiportAlap r = tipus == Szamfejtes.Tipus.Egyeb || tipus == Szamfejtes.Tipus.Egyszerusitett
                                    ? new RiportKeretVallalati(BerlapRiport.S("JÖVEDELEM ELSZÁMOLÁS", BerlapNyelv), null, null, false, BerlapNyelv, true)
                                    : (RiportAlap)new RiportKeretVallalati(BerlapRiport.S("Bérlap", BerlapNyelv), null, null, false, BerlapNyelv, true);
                                r.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("DatumEltuntet", "True"));
                                r.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", BerlapRiport.S("Adószám: ", BerlapNyelv) + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + ""));
                                r.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString2", Segedeszkoz.TeljesNev(szFej)));
                                r.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString3", BerlapRiport.S("Adóazonosító: ", BerlapNyelv) + szFej.Adoazonosito));

                                BerlapRiport rr = new BerlapRiport(szFej.SZAMFAZON, tipus, kifnapDatum, BerlapNyelv, TelepulesNelkul, Felosztassal);
                                rr.LatszikSzabadsag = szabadsagokNelkul;
                                rr.LatszikMKeret = latszikMKeret;
                                rr.LatszikLedolgIdo = latszikLedolgIdo;
                                rr.LatszikSzocho = latszikSzocho;
                                rr.LatszikAtvettemSzoveg = latszikAtvettemSzoveg;
                                rr.BerfizmodReszletesMegjelenites = berfizmodReszletesMegjelenites;

                                using (RiportNyomtatas rn = new RiportNyomtatas(r, rr, false))
                                {
                                    // The period is padded to two digits, so period 3 gives
                                    // "_03_ho_". With a four-digit year, the accent-free prefix
                                    // takes 18 characters, which leaves 18 for the name before the
                                    // cut at 36 and the ".pdf" suffix.
                                    string fajlnev = "berlap_" + Globalis.szamfejtesiEv + "_" + szFej.IDOSZAK.ToString("D2") + "_ho_" + Segedeszkoz.TeljesNev(szFej);
                                    fajlnev = Segedeszkoz.Ekezetmentesites(fajlnev).Left(36) + ".pdf";
                                    string jelszo = "";
                                    // The password is the TAJ number followed by the birth date as
                                    // yyyyMMdd, or the TAJ number alone when no birth date is
                                    // stored.
                                    if (JelszoChBox.Text == "I") jelszo = szFej.JOGVISZONY.SZEMELY.TAJ + (szFej.JOGVISZONY.SZEMELY.SZULIDO == null ? "" : ((DateTime)szFej.JOGVISZONY.SZEMELY.SZULIDO).ToString("yyyyMMdd"));
                                    Stream stream = rn.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true, null, 0, 0, jelszo, PdfMereteChBox.Text == "I");
                                    // Rewinds the generated PDF so that the attachment reads it
                                    // from the start.
                                    stream.Position = 0;

                                    string bCim = sor.Cells[CIM.Index].FormattedValue.ToString();
                                    string aFelado = "";
                                    // The signature is the company name, the administrator or a
                                    // fixed text; any other value leaves it empty.
                                    string feladoTipus = KozosParameter.Lekerdez("EMailFeladoTipus", false);
                                    if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_vallalat) aFelado = Adatbazis.DB.vallalat.VNEV;
                                    else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_ugyintezo) aFelado = Adatbazis.DB.vallalat.UGYINT;
                                    else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_fix) aFelado = "Bérszámfejtés";
                                    string fix = KozosParameter.Lekerdez("EMailLablec", false);
                                    // A null or empty footer is left as it is and formats as
                                    // nothing in the body.
                                    if (fix.NotNullOrEmpty()) fix = "\n" + fix.TrimEnd();
                                    // The sender is one string of display name and address joined
                                    // by a space, which MailMessage parses into a single address.
                                    msg = new MailMessage(
                                        KozosParameter.Lekerdez("SMTPFeladoNev", false) + " " + KozosParameter.Lekerdez("SMTPFeladoCim", true),
                                        bCim,
                                        string.Format(TARGY, Globalis.AktualisHonapInt, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(szFej)),
                                        string.Format(TEST, Segedeszkoz.TeljesNev(szFej), aFelado, fix)
                                    );
                                    msg.BodyEncoding = System.Text.Encoding.UTF8;
                                    msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                                    Attachment data = new Attachment(stream, fajlnev, "application/pdf");
                                    msg.Attachments.Add(data);
                                    // The company copy goes as a blind copy, so the employee does
                                    // not see the company address.
                                    if (masolatKuldeseCegnek) msg.Bcc.Add(new MailAddress(Adatbazis.DB.vallalat.EMAIL));

                                    Application.DoEvents();
                                    sp.Send(msg);
                                    // Pauses between messages. A missing parameter means no pause,
                                    // and a non-numeric value throws and ends the loop through the
                                    // catch.
                                    System.Threading.Thread.Sleep(int.Parse(KozosParameter.Lekerdez("EMailIntervallum", false) ?? "0"));
                                }

                                // Scrolls the row into view so the user can follow progress.
                                if (!sor.Displayed)
                                    GridView.FirstDisplayedScrollingRowIndex = sor.Index;
                                sor.Cells[FELDOLGOZVA.Index].Value = Properties.Resources.OK_level;
                                szFej.EmailbanElkuldveDatum = DateTime.Now;
                                sor.Cells[ELKULDVE.Index].Value = szFej.EmailbanElkuldveDatum.toStringSpecHu();
                                // Saving after every message keeps the sent dates already recorded
                                // even if a later row fails.
                                Adatbazis.DB.SaveDB(true, true, false);
                                bDb++;
                            }
                        }

                        Program.foForm.progressBar.Visible = false;
                        this.Cursor = Cursors.Default;
                        MsgBox.Informacio($"{bDb} bérlap sikeresen fel lett adva!");
                    }
                }
            }
            catch (Exception egyebhiba)
            {
                MsgBox.Hiba("Hiba az e-mail küldése közben, ellenőrizze a beállításokat!", "Hiba!");
                log.Error("Hiba az e-mail küldés közben!", egyebhiba);
            }
            // Runs after both success and failure, so the encryption choice is remembered and the
            // send button is disabled for the rest of the form's life.
            KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text, false, false);
            Program.foForm.progressBar.Visible = false;
            this.Cursor = Cursors.Default;
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        /// <summary>
        /// The grid is filled only once the form has been shown, so its warning message appears
        /// over the visible form.
        /// </summary>
        private void BerlapEmailForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        /// <summary>
        /// Double-clicking the tick column header inverts every editable tick. The current cell is
        /// cleared first so that no cell is being edited while values change, and it is restored
        /// afterwards.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell cc = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                }
            }
            // Revalidating every cell updates the address errors and icons for the new ticks.
            GridView.ValidateAllCell();
            GridView.CurrentCell = cc;
        }

        /// <summary>
        /// Keeps a row's address error and status icon consistent. An address error is set only
        /// when the row is ticked and its address is non-empty but badly formed.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty() &&
                    (bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue &&
                    !Segedeszkoz.JoEmailFormatum(GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()))
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                else GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
            }
            // A ticked row shows the warning icon if its address is empty or flagged, and no icon
            // otherwise. An unticked row shows the sent icon if it has a sent date, and no icon
            // otherwise.
            if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() ||
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText.NotNullOrEmpty())
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Properties.Resources.figyelem;
                else GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
            }
            else
            {
                if (GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Properties.Resources.OK_level;
                else GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
            }
        }
    }
}
