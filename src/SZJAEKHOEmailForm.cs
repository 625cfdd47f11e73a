/*
 * Sends EKHO certificates by e-mail, one PDF per person, to the people passed to the constructor.
 * When the form is shown, the grid is filled with one row per person; each row's Tag holds its
 * SZEMELY, and the address column can be edited. The OK handler validates the grid, asks for
 * confirmations and then builds, sends and records each certificate in turn. During sending,
 * Application.DoEvents lets a second OK click re-enter the handler; the KuldesFolyamatban flag
 * tells that click apart from a start click and turns it into a stop request.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.Text;
using System.Reflection;
using Ber.Properties;
using System.Net.Mail;
using Ber.Segedeszkozok;
using System.Threading;
using System.IO;
using ClassExtensions;

namespace Ber
{
    public partial class SZJAEKHOEmailForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The people shown in the grid, as passed to the constructor. Each row's Tag points at one
        /// of these objects, so recording a send date on a row changes the same object.
        /// </summary>
        List<SZEMELY> szemelyek;

        /// <summary>
        /// BezarEvent is raised only from the cancel button, right before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        const string TARGY = "EKHO igazolás – {1}";
        const string MEG_NINCS = "még nincs";
        /// <summary>
        /// Mail body template: {0} is the full name, {1} the sender signature and {2} the optional
        /// footer, which already starts with a newline when present.
        /// </summary>
        const string TEST = "Kedves {0}!\n\nLevelünkhöz mellékelten küldjük az EKHO igazolását személyi jövedelemadó bevallásához.\n\nÜdvözlettel:\n\n{1}{2}\n\nKészült a Raldenor-Soft Kft. rendszerével. Információ: www.elvito.example";

        public SZJAEKHOEmailForm(List<SZEMELY> Szemelyek)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.EscGomb = megseButton;
            this.CtrlEnterGomb = OKButton;

            this.AltalanosEventekBeallitasa(this);

            this.szemelyek = Szemelyek;

            // Clearing the image column's NullValue makes status cells without a value draw
            // nothing instead of the default placeholder image.
            GridView.errorProvider = errorProviderAll;

            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // A missing parameter means copying to the company is on and password protection is
            // off. Small PDF shows "I" only when the stored size equals Kicsi1.
            EMailMasolatChBox.Text = KozosParameter.Lekerdez("EMailMasolatCegnek") ?? "I";
            JelszoChBox.Text = KozosParameter.Lekerdez("EMailBerlapTitkositas") ?? "N";
            PdfMereteChBox.Text = KozosParameter.Lekerdez("PDFMeret") == (string)Allando.PDFMeret.Kicsi1 ? "I" : "N";

            this.ActiveControl = GridView;
        }

        private void GridBetoltese()
        {
            try
            {
                int cimnelkul = 0;

                using (new HourGlass())
                {
                    // The grid is cleared first, so loading it again never duplicates rows.
                    GridView.Rows.Clear();

                    // Rows are sorted by family name, then by given name.
                    foreach (SZEMELY sz in szemelyek.OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV))
                    {
                        // Values follow the column order KIVALASZT, ELKULDVE, NEV, ADOAZON, CIM
                        // and leave FELDOLGOZVA empty. People with no send date start selected and
                        // show "még nincs".
                        int ujsor = GridView.Rows.Add(!sz.SZJAEKHOEmailbanElkuldveDatum.HasValue, !sz.SZJAEKHOEmailbanElkuldveDatum.HasValue ? MEG_NINCS : sz.SZJAEKHOEmailbanElkuldveDatum.toStringSpecHu(),  Segedeszkoz.TeljesNev(sz), sz.ADOAZON, sz.EMAIL);
                        GridView.Rows[ujsor].Tag = sz;

                        // A warning icon marks only unsent people with no address, and only these
                        // are counted. Rows already sent get the sent-letter icon instead.
                        if (sz.EMAIL.NullOrEmpty() && !sz.SZJAEKHOEmailbanElkuldveDatum.HasValue)
                        {
                            cimnelkul++;
                            GridView.Rows[ujsor].Cells[FELDOLGOZVA.Index].Value = global::Ber.Properties.Resources.figyelem;
                        }
                        if (sz.SZJAEKHOEmailbanElkuldveDatum.HasValue)
                        {
                            GridView.Rows[ujsor].Cells[FELDOLGOZVA.Index].Value = global::Ber.Properties.Resources.OK_level;
                        }
                    }
                }

                if (cimnelkul > 0)
                {
                    MsgBox.Figyelmeztetes(String.Format("{0} dokumentumhoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", cimnelkul), "Figyelem");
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
                BezarEvent();

            Close();
        }

        /// <summary>
        /// True while the send loop runs. A re-entrant click clears it to ask for a stop, and the
        /// loop sets it back if the user declines.
        /// </summary>
        bool KuldesFolyamatban; // @ ha éppen küldés van folyamatban

        private void OKButton_Click(object sender, EventArgs e)
        {
            // @ Ha éppen egy küldés folyamatban van akkor a gomb Enter-re, vagy Ctrl-Ent-re a visszavonó kérdés feldobása helyett ez a küldés folyamatosságát jelenti! 
            // @ Ez azt jelenti, hogy a ha éppen folyamatban van a küldés akkor a gomb eseményes rutin kilépéskor automatikusan le kell, hogy váljon
            try
            {
                // A click that arrives through DoEvents during sending ends up here. It unhooks
                // the handler so further clicks do nothing until the loop asks the user, clears
                // the flag and returns without running the cleanup after the catch block.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }

                #region HIBA VIZSGALAT
                // Every early return before sending skips the cleanup at the end, so the OK button
                // stays enabled and the user can try again.
                if (GridView.Rows.Count == 0)
                    return;

                GridView.ValidateAllCell();

                ValidateChildren();
                Control elsötab;
                // When the error check fails, the first faulty control gets focus handling and
                // nothing is sent.
                if (!VaneHiba(this, errorProviderAll, out elsötab))
                {
                    HibasKontrolKezeles(elsötab);
                    return;
                }
                
                #endregion

                    string filename;

                    if (JelszoChBox.Text == "I" && MsgBox.Kerdes("A dokumentumok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!") == MsgBoxDialogResult.No) return;

                    int cimnelkul = 0;
                    // Counts selected rows whose address is empty or failed format validation,
                    // only to warn the user. The send loop itself skips only rows with an empty
                    // address.
                    foreach (DataGridViewRow row in GridView.Rows)
                    {
                        if ((bool)row.Cells[KIVALASZT.Index].FormattedValue &&
                            (row.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || row.Cells[CIM.Index].ErrorText.NotNullOrEmpty()))
                            cimnelkul++;
                    }

                    if (cimnelkul > 0 && MsgBox.Kerdes(String.Format("{0} olyan dokumentum van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", cimnelkul), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                        return;

                    bool masolat = false;

                    // The Bcc copy is turned off when the company address is empty or badly
                    // formatted, and the user is asked whether to go on without it.
                    if (EMailMasolatChBox.Text == "I")
                    {
                        masolat = true;
                        if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty() || !Segedeszkoz.JoEmailFormatum(Adatbazis.DB.vallalat.EMAIL))
                        {
                            masolat = false;
                            if (MsgBox.Kerdes(String.Format(@"Ki van jelölve a másolat küldése a vállalat saját címére, de a cím üres vagy hibás, így nem fog másolatot kapni! Folytatja?", cimnelkul), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                                return;
                        }
                    }

    #region SMTP

                    MsgBox.Informacio(String.Format("A bérprogram megkezdi a kijelölt, címmel rendelkező dokumentumok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!"), "Információ");
                    
                    // The OK button now works as the stop button. Cancel, the grid and the copy
                    // option stay locked until the cleanup at the end.
                    OKButton.Text = "Megszakít (Ctrl-Enter)";
                    megseButton.Enabled = false;
                    GridView.Enabled = false;
                    EMailMasolatChBox.Enabled = false;
                    Cursor = Cursors.WaitCursor;

                    #region EMAIL
                    // The progress bar advances once for every row, selected or not, so it reaches
                    // Maximum after a full pass.
                    Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                    Program.foForm.progressBar.Value = 0;
                    Program.foForm.progressBar.Visible = true;

                    // előkészítés
                    SMTPClientEx client1 = new SMTPClientEx();
                    MailMessage level = null;
                    KuldesFolyamatban = true;
                    int elkuldottek = 0;

                    // küldés
                    foreach (DataGridViewRow row in GridView.Rows)
                    {
                        Program.foForm.progressBar.Value++;
                        Application.DoEvents();
                        if ((bool)row.Cells[KIVALASZT.Index].FormattedValue && !row.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                        {
                            // A stop request is checked only when the loop reaches the next row
                            // that will be sent. Answering No sets the flag again and re-hooks the
                            // click handler.
                            if (!KuldesFolyamatban)
                            {
                                if (MsgBox.Kerdes("Meg akarja szakítani a dokumentumok küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                                    break;
                                else
                                {
                                    KuldesFolyamatban = true;
                                    OKButton.Click += OKButton_Click;
                                }
                            }

                            // email
                            SZEMELY sz = (SZEMELY)row.Tag;

                            // The certificate covers all legal relationships of this one person.
                            List<int> jogv = sz.JOGVISZONY.Select(j => j.JOGAZON).ToList();
                            List<int> szem = new List<int>();
                            szem.Add(sz.SZEMELYAZ);

                            using (RiportNyomtatas print = new RiportNyomtatas(new EKHOIgazolas(jogv, szem, true)))
                            {
                                // The 14-character prefix plus name and tax ID is stripped of
                                // accents and cut to 36 characters, so at most 22 are left for the
                                // name and tax ID.
                                filename = "EKHO_igazolas_" + Segedeszkoz.TeljesNev(sz) + "_" + sz.ADOAZON;
                                filename = Segedeszkoz.Ekezetmentesites(filename).Left(36) + ".pdf";

                                string jelszo = "";
                                if (JelszoChBox.Text == "I")
                                {
                                    // Password is the TAJ number followed by the birth date as
                                    // yyyyMMdd, or the TAJ number alone if there is no birth date.
                                    // For example, TAJ 123456789 and a birth date of 1980-05-07
                                    // give 12345678919800507.
                                    jelszo = sz.TAJ + (!sz.SZULIDO.HasValue ? "" : sz.SZULIDO.Value.ToString("yyyyMMdd"));
                                }
                                Stream pdff = print.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true, null, 0, 0, jelszo, PdfMereteChBox.Text == "I");
                                // The PDF stream is rewound so the attachment reads the document
                                // from its start.
                                pdff.Position = 0;

                                string cim = row.Cells[CIM.Index].FormattedValue.ToString();
                                string feladoAlairas = "";
                                string EMailFeladoTipus = KozosParameter.Lekerdez("EMailFeladoTipus");
                                // The signature is the company name, the administrator or a fixed
                                // text, chosen by a parameter. Any other value leaves it empty.
                                if (EMailFeladoTipus == (string)Allando.EMailFeladoAlairasTipus.Felado_vallalat)
                                {
                                    feladoAlairas = DB.vallalat.VNEV;
                                }
                                else if (EMailFeladoTipus == (string)Allando.EMailFeladoAlairasTipus.Felado_ugyintezo)
                                {
                                    feladoAlairas = DB.vallalat.UGYINT;
                                }
                                else if (EMailFeladoTipus == (string)Allando.EMailFeladoAlairasTipus.Felado_fix)
                                {
                                    feladoAlairas = "Bérszámfejtés"; 
                                }

                                string elotag = KozosParameter.Lekerdez("EMailLablec");

                                // A non-empty footer gets a leading newline and loses trailing
                                // whitespace before it goes into the {2} slot.
                                if (elotag.NotNullOrEmpty())
                                {
                                    elotag = "\n" + elotag.TrimEnd();
                                }
                                
                                level = new MailMessage(KozosParameter.Lekerdez("SMTPFeladoCim", true), cim, String.Format(TARGY, DB.vallalat.VNEV, Segedeszkoz.TeljesNev(sz)), String.Format(TEST, Segedeszkoz.TeljesNev(sz), feladoAlairas, elotag));

                                level.BodyEncoding = Encoding.UTF8;
                                level.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                                System.Net.Mail.Attachment attach = new System.Net.Mail.Attachment(pdff, filename, "application/pdf");
                                level.Attachments.Add(attach);

                                if (masolat)
                                    level.Bcc.Add(new MailAddress(DB.vallalat.EMAIL));

                                Application.DoEvents();
                                client1.Send(level);
                                // The pause between mails is the EMailIntervallum parameter in
                                // milliseconds, or 0 when it is missing. A non-numeric value
                                // throws, and the catch block then stops the whole run.
                                Thread.Sleep(int.Parse(KozosParameter.Lekerdez("EMailIntervallum") ?? "0"));
                            }
                            // Scrolls the row just sent into view so progress stays visible.
                            if (!row.Displayed)
                                GridView.FirstDisplayedScrollingRowIndex = row.Index;

                            row.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                            // The send date is saved to the database after each mail. If a later
                            // mail fails, the rows sent before it keep their recorded status.
                            sz.SZJAEKHOEmailbanElkuldveDatum = DateTime.Now;
                            row.Cells[ELKULDVE.Index].Value = sz.SZJAEKHOEmailbanElkuldveDatum.toStringSpecHu();
                            Adatbazis.DB.SaveDB(true, true);

                            elkuldottek++;
                        }
                    }

                    Program.foForm.progressBar.Visible = false;
                    Cursor = Cursors.Default;
                    MsgBox.Informacio(String.Format("{0} dokumentum sikeresen fel lett adva!", elkuldottek), "Információ");

                    #endregion
    #endregion
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba az e-mail küldése közben, ellenőrizze a beállításokat!", "Hiba!");
                log.Error("Hiba az e-mail küldés közben!", ex);
            }

            // Runs only after a completed or failed send. It stores the password choice and leaves
            // the form with only the exit button active.
            KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text, false);

            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();

        }

        private void SZJAEKHOEmailForm_MegjelentEvent()
        {
            // The grid is filled only once the form is shown, not in the constructor.
            GridBetoltese();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing the current cell ends any edit in progress before the checkbox values are
            // rewritten. The previous current cell is restored at the end.
            DataGridViewCell tmpcell = GridView.CurrentCell;
            GridView.CurrentCell = null;

            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    // Double-clicking the selection column header inverts every editable checkbox.
                    // Read-only cells keep their value.
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                }
            }

            GridView.ValidateAllCell();
            GridView.CurrentCell = tmpcell;
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A format error is set only on rows that are selected and have a non-empty address.
            // Clearing the selection or the address also clears the error.
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty() && (bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue && !Segedeszkoz.JoEmailFormatum(GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()))
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                else
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
            }

            // Selected rows show a warning while their address is empty or invalid, and no icon
            // otherwise. Unselected rows show the sent-letter icon only if their send-date cell
            // differs from "még nincs".
            if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText.NotNullOrEmpty())
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                else
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
            }
            else
            {
                if (GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                else
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
            }
        }
    }
}
