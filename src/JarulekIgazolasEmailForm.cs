/*
 * Lets the user pick employment records and e-mail each person a PDF contribution certificate,
 * recording when it was sent. The constructor loads the option boxes from stored parameters, and
 * GridBetoltese fills the grid when MegjelentEvent fires, with one row per record and the record's
 * key in the row's Tag. OKButton_Click validates, then walks the rows, renders and mails a PDF for
 * each selected row that has an address, and saves the send date after each one. While sending,
 * the same button cancels: Application.DoEvents lets a second click run the handler, which clears
 * KuldesFolyamatban so the loop asks whether to stop. GridView_CellValidated keeps each row's
 * address error text and state icon in step with its checkbox and address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static Ber.Adatbazis;
using Ber.Properties;
using Ber.Segedeszkozok;
using ClassExtensions;
using log4net;

namespace Ber
{
    public partial class JarulekIgazolasEmailForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Records the grid is built from; the send loop does not use these objects but reloads
        /// each record from the database by the key stored in the row's Tag.
        /// </summary>
        private List<JOGVISZONY> jogviszonyok;
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// True while the send loop runs; a click during sending sets it false, and the loop reads
        /// that as a request to stop.
        /// </summary>
        private bool KuldesFolyamatban;

        /// <summary>
        /// Subject placeholders: {0} payroll year, {1} company name, {2} the person's current full
        /// name.
        /// </summary>
        private const string TARGY = "Járulékigazolás {0}. év {1} – {2}";
        /// <summary>
        /// Shown in ELKULDVE for never-sent rows; GridView_CellValidated compares against this
        /// exact text to tell sent rows from unsent ones, so both uses must stay identical.
        /// </summary>
        private const string MEG_NINCS = "még nincs";
        /// <summary>
        /// Body placeholders: {0} the person's name, {1} the signature name, {2} the footer, which
        /// already carries its own leading newline.
        /// </summary>
        private const string TEST = "Kedves {0}!\n\nLevelünkhöz mellékelten küldjük a járulékigazolását.\n\nÜdvözlettel:\n{1}{2}\n\nKészült a Példa Szoftver Kft. rendszerével. Információ: www.peldaszoftver.example";

        public JarulekIgazolasEmailForm(List<JOGVISZONY> Jogviszonyok)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Binds Esc and Ctrl-Enter to the two buttons, matching the shortcuts shown in their
            // captions.
            EscGomb = megseButton; CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            jogviszonyok = Jogviszonyok;

            GridView.errorProvider = errorProviderAll;
            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // Missing parameters fall back to "I" for the company copy and "N" for password
            // protection.
            EMailMasolatChBox.Text = KozosParameter.Lekerdez("EMailMasolatCegnek") ?? "I";
            JelszoChBox.Text = KozosParameter.Lekerdez("EMailBerlapTitkositas") ?? "N";
            // The small-PDF box shows "I" only when the stored value equals
            // Allando.PDFMeret.Kicsi1; any other value, including a missing one, gives "N".
            PdfMereteChBox.Text = KozosParameter.Lekerdez("PDFMeret") == Allando.PDFMeret.Kicsi1 ? "I" : "N";

            ActiveControl = GridView;
        }

        private void GridBetoltese()
        {
            try
            {
                int hianyzoCimekSzama = 0;
                using (new HourGlass())
                {
                    GridView.Rows.Clear();
                    // Rows are sorted by surname, then given name; the values follow the column
                    // order KIVALASZT, ELKULDVE, NEV, ADOAZON, CIM, so a row starts checked only
                    // if it was never sent.
                    foreach (JOGVISZONY JOG in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                    {
                        int newRow = GridView.Rows.Add(
                                                        !JOG.JarulekIgEmailbanElkuldveDatum.HasValue,
                                                        !JOG.JarulekIgEmailbanElkuldveDatum.HasValue ? MEG_NINCS : JOG.JarulekIgEmailbanElkuldveDatum.toStringSpecHu(),
                                                        Segedeszkoz.TeljesNev(JOG.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                                                        JOG.SZEMELY.ADOAZON,
                                                        JOG.SZEMELY.EMAIL);
                        GridView.Rows[newRow].Tag = JOG.JOGAZON;
                        // The warning icon and the count apply only to unsent rows without an
                        // address; a sent row gets the OK icon below even when its address is
                        // empty.
                        if (JOG.SZEMELY.EMAIL.NullOrEmpty())
                        {
                            if (!JOG.JarulekIgEmailbanElkuldveDatum.HasValue)
                            {
                                hianyzoCimekSzama++;
                                GridView.Rows[newRow].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                            }
                        }

                        if (JOG.JarulekIgEmailbanElkuldveDatum.HasValue)
                        {
                            GridView.Rows[newRow].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        }
                    }
                }

                if (hianyzoCimekSzama > 0)
                {
                    // One summary warning for all rows missing an address, rather than one per
                    // row.
                    MsgBox.Figyelmeztetes($"{hianyzoCimekSzama} igazoláshoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", "Figyelem");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached through Application.DoEvents during the send loop: the handler
                // unsubscribes itself so further clicks do nothing, and clears the flag for the
                // loop to see.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }

                if (GridView.Rows.Count == 0) { return; }
                GridView.ValidateAllCell();
                ValidateChildren();
                // When VaneHiba returns false, the control it reports is handed to
                // HibasKontrolKezeles and nothing is sent.
                if (!VaneHiba(this, errorProviderAll, out Control hibasControl))
                {
                    HibasKontrolKezeles(hibasControl);
                    return;
                }
                if (JelszoChBox.Text == "I" &&
                        MsgBox.Kerdes("Az igazolások jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
                    return;
                int hianyzoCimekSzama = 0;
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    // Counts selected rows with a missing or bad address, the same rule by which
                    // GridView_CellValidated shows the warning icon.
                    if ((bool)sor.Cells[KIVALASZT.Index].FormattedValue &&
                        (sor.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || sor.Cells[CIM.Index].ErrorText.NotNullOrEmpty()))
                        hianyzoCimekSzama++;
                }
                // The default button is No, so pressing Enter cancels the run.
                if (hianyzoCimekSzama > 0 && MsgBox.Kerdes($"{hianyzoCimekSzama} olyan igazolás van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    return;

                bool masolatCegnek = false;
                if (EMailMasolatChBox.Text == "I")
                {
                    masolatCegnek = true;
                    // A copy is requested but the company address is empty or malformed, so the
                    // copy is dropped and the user decides whether to send without it.
                    if (DB.vallalat.EMAIL.NullOrEmpty() || !Segedeszkoz.JoEmailFormatum(DB.vallalat.EMAIL))
                    {
                        masolatCegnek = false;
                        if (MsgBox.Kerdes($"Ki van jelölve a másolat küldése a vállalat saját címére, de a cím üres vagy hibás, így nem fog másolatot kapni! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                            return;
                    }
                }

                MsgBox.Informacio($"A bérprogram megkezdi a kijelölt, címmel rendelkező igazolások küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!", "Információ");

                OKButton.Text = "Megszakít (Ctrl-Enter)";
                megseButton.Enabled = false;
                GridView.Enabled = false;
                EMailMasolatChBox.Enabled = false;
                Cursor = Cursors.WaitCursor;
                // The maximum is the full row count because the loop advances the bar on every
                // row, including unselected ones.
                Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                SMTPClientEx client = new SMTPClientEx();
                MailMessage mail = null;

                KuldesFolyamatban = true;
                int siker = 0;
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();

                    // Unlike the count above, this test looks only at whether the address is
                    // empty, not at its error text.
                    if ((bool)sor.Cells[KIVALASZT.Index].FormattedValue && !sor.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                    {
                        // A cancel request is only checked on rows that will be sent. Answering No
                        // restores the flag and re-subscribes the handler; answering Yes breaks
                        // the loop and leaves the handler unsubscribed.
                        if (!KuldesFolyamatban)
                        {
                            if (MsgBox.Kerdes("Meg akarja szakítani az igazolások küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                            {
                                break;
                            }
                            else
                            {
                                KuldesFolyamatban = true;
                                OKButton.Click += OKButton_Click;
                            }
                        }

                        JOGVISZONY viszony = DB.PellaLorBer.JOGVISZONY.FirstOrDefault(sz => sz.JOGAZON == (int)sor.Tag);

                        List<int> jogvisznyAzon = new List<int>();
                        jogvisznyAzon.Add(viszony.JOGAZON);
                        using (RiportNyomtatas riport = new RiportNyomtatas(new JarulekIgazolas(jogvisznyAzon, Szamfejtes.Tipus.Vallalkozo)))
                        {
                            // The name joins the person's name, tax id, FOGMOD and key, then
                            // passes through CegDatumosString and Ekezetmentesites; Left(36) is
                            // applied before ".pdf" is appended, so the extension is never cut
                            // off.
                            string fajlnev = (
                                              "jarulekigazolas_"
                                              + Segedeszkoz.TeljesNev(viszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_"
                                              + viszony.SZEMELY.ADOAZON
                                              + viszony.FOGMOD + "_" + viszony.JOGAZON);
                            fajlnev = Segedeszkoz.CegDatumosString(fajlnev);
                            fajlnev = Segedeszkoz.Ekezetmentesites(fajlnev).Left(36) + ".pdf";

                            var jelszo = "";
                            if (JelszoChBox.Text == "I")
                            {
                                // Password is the TAJ number followed by the birth date as
                                // yyyyMMdd, e.g. TAJ "111222333" and birth date 1985-03-04 give
                                // "11122233319850304"; with no birth date only the TAJ is used.
                                jelszo = viszony.SZEMELY.TAJ + (viszony.SZEMELY.SZULIDO?.ToString("yyyyMMdd") ?? "");
                            }
                            System.IO.Stream data = riport.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true, null, 0, 0, jelszo, PdfMereteChBox.Text == "I");
                            // Rewound so the attachment reads the PDF from its start.
                            data.Position = 0;

                            string sendTo = sor.Cells[CIM.Index].FormattedValue.ToString();

                            // e-mail aláírás név opciók
                            string alairasNev = "";
                            // The signature name depends on the sender type parameter; an
                            // unrecognised or missing value leaves it empty.
                            string feladoTipus = KozosParameter.Lekerdez("EMailFeladoTipus");
                            if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_vallalat) alairasNev = DB.vallalat.VNEV;
                            else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_ugyintezo) alairasNev = DB.vallalat.UGYINT;
                            else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_fix) alairasNev = "Bérszámfejtés";
                            string aLablec = KozosParameter.Lekerdez("EMailLablec"); ;
                            if (aLablec.NotNullOrEmpty())
                            {
                                aLablec = "\n" + aLablec.TrimEnd();
                            }


                            mail = new MailMessage($"{KozosParameter.Lekerdez("SMTPFeladoNev")} {KozosParameter.Lekerdez("SMTPFeladoCim", true)}",
                                sendTo,
                                string.Format(TARGY,
                                Globalis.SzamfejtesiEvInt, DB.vallalat.VNEV, Segedeszkoz.TeljesNev(viszony.SZEMELY, Segedeszkoz.NevTipus.Mostani)),

                                // levél szövege
                                string.Format(TEST
                                , Segedeszkoz.TeljesNev(viszony.SZEMELY, Segedeszkoz.NevTipus.Mostani)
                                , alairasNev
                                , aLablec
                                ));
                            mail.BodyEncoding = Encoding.UTF8;
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                            Attachment attach = new Attachment(data, fajlnev, "application/pdf");
                            mail.Attachments.Add(attach);

                            if (masolatCegnek)
                            {
                                // The company copy goes as Bcc, so the employee does not see the
                                // company address.
                                mail.Bcc.Add(new MailAddress(DB.vallalat.EMAIL));
                            }

                            Application.DoEvents();
                            client.Send(mail);

                            // Pause between messages in milliseconds; a missing parameter gives no
                            // pause, while a non-numeric value makes int.Parse throw and ends the
                            // run through the catch below.
                            System.Threading.Thread.Sleep(int.Parse(KozosParameter.Lekerdez("EMailIntervallum") ?? "0"));
                        }

                        // Scrolls the grid so the row just sent is visible.
                        if (!sor.Displayed)
                            GridView.FirstDisplayedScrollingRowIndex = sor.Index;

                        sor.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;

                        // The send date is saved after every message, so messages already sent
                        // stay recorded even if a later one fails.
                        viszony.JarulekIgEmailbanElkuldveDatum = DateTime.Now;
                        sor.Cells[ELKULDVE.Index].Value = viszony.JarulekIgEmailbanElkuldveDatum.toStringSpecHu();
                        DB.SaveDB();
                        siker++;
                    }
                }
                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
                MsgBox.Informacio($"{siker} igazolás sikeresen fel lett adva!", "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Hiba($"Hiba az e-mail küldése közben, ellenőrizze a beállításokat!", "Hiba!");
                log.Error($"Hiba az e-mail küldés közben!", ex);
            }

            // Reached after a completed, cancelled or failed run, but not after the early returns
            // above, which leave the method before this line.
            KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text);

            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;
            // Once a run has been attempted the form cannot send again; only the exit button
            // remains.
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        private void JarulekIgazolasEmailForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell current = GridView.CurrentCell;
            // Clearing the current cell ends any edit in progress before the checkbox values are
            // changed; the cell is restored afterwards.
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == nameof(KIVALASZT))
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    // Read-only checkbox cells keep their value; every other row's selection is
                    // inverted.
                    if (row.Cells[nameof(KIVALASZT)].ReadOnly) continue;
                    row.Cells[nameof(KIVALASZT)].Value = !(bool)row.Cells[nameof(KIVALASZT)].FormattedValue;
                }
            }
            // Runs on a double-click of any column header, not only KIVALASZT.
            GridView.ValidateAllCell();
            GridView.CurrentCell = current;
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The address is rechecked only when the address or checkbox cell is validated; the
            // format error is set only for a selected row with a non-empty, malformed address.
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty()
                    && ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
                    && !Segedeszkoz.JoEmailFormatum(GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()))
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
                }
            }

            // Selected rows show a warning when the address is empty or has an error, otherwise no
            // icon; this is the same rule OKButton_Click uses to count missing addresses.
            if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty()
                    || GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText.NotNullOrEmpty())
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
                }

                return;
            }

            // Unselected rows show the OK icon only if they have a send date. For example,
            // unchecking a previously sent row brings its OK icon back, and checking it again with
            // a valid address clears the icon.
            if (GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
            {
                GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
            }
            else
            {
                GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
            }
        }
    }
}
