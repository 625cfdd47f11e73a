/*
 * Lets the user choose, from a list of people with prepared PDF income certificates, which ones to
 * send by e-mail, and then sends each chosen one over SMTP. The constructor receives the list of
 * JOGVISZONY and PDF stream pairs and reads the saved copy and password choices; the grid is
 * filled only when MegjelentEvent fires. OKButton_Click validates the grid, asks for
 * confirmations, and then walks the rows, encrypting each stream, sending one message per row,
 * stamping the send time on the JOGVISZONY and saving the database. A click during sending
 * re-enters OKButton_Click through Application.DoEvents and signals the loop through
 * KuldesFolyamatban. GridView_CellValidated keeps each row's address error text and status icon in
 * line with its tick and address.
 */
using Ber.CustomControls;
using Ber.Properties;
using Ber.Segedeszkozok;
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static Ber.Allando;

namespace Ber
{
    public partial class EgyszJovIgEmailForm : OsForm
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by the constructor; GridBetoltese makes one grid row per item and stores the item in
        /// that row's Tag.
        /// </summary>
        List<SzemelyNyomtatando> nyomtatando;

        public delegate void BezarEventHandler();
        ///<summary>Az ablak bezárásakor történő eseményt megvalósító delegate.</summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// One certificate to send: the employment record that gets the send date, and the
        /// unencrypted PDF that PDFManager.Titkosit reads when the row is sent.
        /// </summary>
        public struct SzemelyNyomtatando
        {
            public JOGVISZONY jogviszony;
            public Stream stream;

            public SzemelyNyomtatando (JOGVISZONY Jogviszony, Stream Stream)
            {
                jogviszony = Jogviszony;
                stream = Stream;
            }
        }

        public EgyszJovIgEmailForm (List<SzemelyNyomtatando> Nyomtatando)
        {
            InitializeComponent();
            // Lets OsForm route Esc to megseButton and Ctrl-Enter to OKButton.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            nyomtatando = Nyomtatando;

            AltalanosEventekBeallitasa (this);

            // The grid shares the form's error provider, which OKButton_Click checks through
            // VaneHiba before sending.
            GridView.errorProvider = errorProviderAll;

            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // When a parameter is not stored (null), the copy choice defaults to "I" and the
            // password choice to "N", overriding the designer's "N". Only the password choice is
            // saved back, at the end of OKButton_Click.
            EMailMasolatChBox.Text = KozosParameter.Lekerdez ("EMailMasolatCegnek") ?? "I";
            JelszoChBox.Text = KozosParameter.Lekerdez ("EMailBerlapTitkositas") ?? "N";

            ActiveControl = GridView;
        }

        /// <summary>
        /// Rebuilds the grid from nyomtatando. A row is ticked when it has no send date yet, and
        /// ELKULDVE shows MEG_NINCS or the date. Example: a person with no e-mail who was never
        /// sent a certificate is ticked, gets the warning icon and is counted in hianyzo.
        /// </summary>
        private void GridBetoltese ()
        {
            try
            {
                int hianyzo = 0;
                using (new HourGlass())
                {
                    // Clearing first keeps a repeated call from duplicating rows.
                    GridView.Rows.Clear();

                    foreach (SzemelyNyomtatando sz in nyomtatando)
                    {
                        // Values follow the designer's column order KIVALASZT, ELKULDVE, NEV,
                        // ADOAZON, CIM; FELDOLGOZVA is filled below.
                        int sorIndex = GridView.Rows.Add(
                            !sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.HasValue,
                            !sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.HasValue ? MEG_NINCS : sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.toStringSpecHu(),
                            Segedeszkoz.TeljesNev(sz.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                            sz.jogviszony.SZEMELY.ADOAZON,
                            sz.jogviszony.SZEMELY.EMAIL
                        );
                        GridView.Rows[sorIndex].Tag = sz;

                        if (sz.jogviszony.SZEMELY.EMAIL.NullOrEmpty() && !sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.HasValue)
                        {
                            hianyzo++;
                            GridView.Rows[sorIndex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                        }
                        else
                        if (sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.HasValue)
                        {
                            GridView.Rows[sorIndex].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        }
                    }
                }
                // One summary warning for all rows without an address, rather than one warning per
                // row.
                if (hianyzo > 0)
                {
                    MsgBox.Figyelmeztetes (string.Format ("{0} dokumentumhoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", hianyzo));
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the grid.
                log.Error (ex);
                MsgBox.Show ("Hiba a táblázat feltöltése közben!");
            }
        }

        private void megseButton_Click (object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }


        /// <summary>
        /// {0} is the company name and {1} is the person's full name.
        /// </summary>
        const string TARGY = "Egyszerűsített jövedelem igazolás {0} – {1}";
        const string MEG_NINCS = "még nincs";
        /// <summary>
        /// {0} is the person's name, {1} is the sender signature and {2} is the footer, which
        /// already begins with a newline when present.
        /// </summary>
        const string TEST = "Kedves {0}!\n\nLevelünkhöz mellékelten küldjük az egyszerűsített jövedelem igazolását.\n\nÜdvözlettel:\n{1}{2}\n\nKészült a Raldenor-Soft Kft. rendszerével. Információ: www.elvito.hu";

        /// <summary>
        /// True while the send loop runs; a click that re-enters OKButton_Click sets it to false to
        /// ask for an abort.
        /// </summary>
        bool KuldesFolyamatban = false;

        private void OKButton_Click (object sender, EventArgs e)
        {
            try
            {
                // During sending, the button reads "Megszakít", and the DoEvents calls in the loop
                // deliver this click. It only clears the flag and detaches the handler, so further
                // clicks do nothing until the loop asks the user and attaches it again.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }
                if (GridView.Rows.Count == 0)
                {
                    return;
                }
                // Validating every cell makes GridView_CellValidated refresh the error texts
                // before VaneHiba reads them.
                GridView.ValidateAllCell();
                ValidateChildren();

                Control hibahelye;
                // A false result stops sending and passes the offending control to
                // HibasKontrolKezeles.
                if (!VaneHiba (this, errorProviderAll, out hibahelye))
                {
                    HibasKontrolKezeles (hibahelye);
                    return;
                }

                if (JelszoChBox.Text == "I" &&
                    MsgBox.Kerdes ("A dokumentumok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
                {
                    return;
                }

                // Each counted row is skipped silently by the send loop, so the user confirms this
                // number up front.
                int adhatNemVanEmail = 0;
                foreach (DataGridViewRow rr in GridView.Rows)
                {
                    // A row counts when it is ticked and its address is empty or has an error
                    // text, which is the same rule that shows the warning icon during validation.
                    if ((bool)rr.Cells[KIVALASZT.Index].FormattedValue &&
                        (rr.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || rr.Cells[CIM.Index].ErrorText.NotNullOrEmpty()))
                        adhatNemVanEmail++;
                }
                if (adhatNemVanEmail > 0 && MsgBox.Kerdes (string.Format ("{0} olyan dokumentum van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", adhatNemVanEmail)) == MsgBoxDialogResult.No)
                {
                    return;
                }

                // A copy goes to the company only when the box is "I" and the company address is
                // non-empty and well formed; otherwise the user may continue without the copy.
                bool bccKuldesVallalatnak = false;
                if (EMailMasolatChBox.Text == "I")
                {
                    bccKuldesVallalatnak = true;
                    if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty() || !Segedeszkoz.JoEmailFormatum (Adatbazis.DB.vallalat.EMAIL))
                    {
                        bccKuldesVallalatnak = false;
                        if (MsgBox.Kerdes (string.Format ("Ki van jelölve a másolat küldése a vállalat saját címére, de a cím üres vagy hibás, így nem fog másolatot kapni! Folytatja?", adhatNemVanEmail)) == MsgBoxDialogResult.No)
                        {
                            return;
                        }
                    }
                }

                MsgBox.Informacio (string.Format ("A bérprogram megkezdi a kijelölt, címmel rendelkező dokumentumok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!"), "Információ");
                OKButton.Text = "Megszakít (Ctrl-Enter)";
                // Locks everything except OKButton, which now serves as the abort button.
                megseButton.Enabled = false;
                GridView.Enabled = false;
                EMailMasolatChBox.Enabled = false;

                Cursor = Cursors.WaitCursor;

                // The bar advances once for every row, sent or skipped, so it reaches Maximum when
                // the loop ends.
                Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                // One client is reused for every message in this run.
                SMTPClientEx smtpClient = new SMTPClientEx();
                MailMessage uzenet = null;

                KuldesFolyamatban = true;
                int elkuldottek = 0;

                foreach (DataGridViewRow r in GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    // Gives a pending abort click the chance to run the re-entrant branch.
                    Application.DoEvents();

                    // Only ticked rows with a non-empty address are sent.
                    if ((bool)r.Cells[KIVALASZT.Index].FormattedValue && !r.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                    {
                        // The abort flag is checked only on rows about to be sent. On "No",
                        // sending resumes and the detached handler is attached again.
                        if (!KuldesFolyamatban)
                        {
                            if (MsgBox.Kerdes ("Meg akarja szakítani a dokumentumok küldését?") == MsgBoxDialogResult.Yes)
                            {
                                break;
                            }
                            KuldesFolyamatban = true;
                            OKButton.Click += OKButton_Click;
                        }

                        SzemelyNyomtatando sz = (SzemelyNyomtatando)r.Tag;

                        // Accents are removed and the result is trimmed with Left(36) before
                        // ".pdf" is added; the fixed prefix itself uses 19 of those characters.
                        string attachmentname = "jovedelem_igazolas_" + Segedeszkoz.TeljesNev(sz.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                        attachmentname = Segedeszkoz.Ekezetmentesites (attachmentname).Left (36) + ".pdf";

                        // With password protection on, the password is the TAJ number followed by
                        // the birth date as yyyyMMdd, or the TAJ number alone when there is no
                        // birth date. Otherwise it stays empty, and the stream is still passed
                        // through Titkosit.
                        string jelszo = "";
                        if (JelszoChBox.Text == "I")
                        {
                            jelszo = sz.jogviszony.SZEMELY.TAJ + (!sz.jogviszony.SZEMELY.SZULIDO.HasValue ? "" : sz.jogviszony.SZEMELY.SZULIDO.Value.ToString ("yyyyMMdd"));
                        }
                        MemoryStream titkositott = PDFManager.Titkosit (sz.stream, jelszo);
                        // Rewinds the stream so the attachment is read from its start.
                        titkositott.Position = 0;

                        string cimzett = r.Cells[CIM.Index].FormattedValue.ToString();

                        // Any EMailFeladoTipus value other than the three handled ones leaves the
                        // signature empty.
                        string feladoAlairas = "";
                        string feladotip = KozosParameter.Lekerdez ("EMailFeladoTipus");
                        if (feladotip == Allando.EMailFeladoAlairasTipus.Felado_vallalat)
                        {
                            feladoAlairas = Adatbazis.DB.vallalat.VNEV;
                        }
                        else
                        if (feladotip == Allando.EMailFeladoAlairasTipus.Felado_ugyintezo)
                        {
                            feladoAlairas = Adatbazis.DB.vallalat.UGYINT;
                        }
                        else
                        if (feladotip == Allando.EMailFeladoAlairasTipus.Felado_fix)
                        {
                            feladoAlairas = "Bérszámfejtés";
                        }

                        string emailLablec = KozosParameter.Lekerdez ("EMailLablec");
                        // string.Format writes a null or empty footer as nothing, so no stray
                        // newline appears.
                        if (emailLablec.NotNullOrEmpty())
                            emailLablec = "\n" + emailLablec.TrimEnd();

                        uzenet = new MailMessage (
                            KozosParameter.Lekerdez ("SMTPFeladoNev") + " " + KozosParameter.Lekerdez ("SMTPFeladoCim", true),
                            cimzett,
                            string.Format (TARGY, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(sz.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani)),
                            string.Format (TEST, Segedeszkoz.TeljesNev(sz.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), feladoAlairas, emailLablec)
                        );
                        uzenet.BodyEncoding = Encoding.UTF8;
                        uzenet.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                        Attachment csatolmany = new Attachment (titkositott, attachmentname, "application/pdf");
                        uzenet.Attachments.Add (csatolmany);

                        if (bccKuldesVallalatnak)
                        {
                            uzenet.Bcc.Add (new MailAddress (Adatbazis.DB.vallalat.EMAIL));
                        }

                        Application.DoEvents();
                        // Sends synchronously. An exception jumps to the catch and stops the
                        // remaining rows, while rows already sent keep their saved date.
                        smtpClient.Send (uzenet);

                        // Pause in milliseconds between messages, taken from EMailIntervallum and
                        // defaulting to 0; text that is not a number makes int.Parse throw into
                        // the catch.
                        Thread.Sleep (int.Parse (KozosParameter.Lekerdez ("EMailIntervallum") ?? "0"));

                        if (!r.Displayed)
                        {
                            GridView.FirstDisplayedScrollingRowIndex = r.Index;
                        }
                        r.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum = DateTime.Now;
                        r.Cells[ELKULDVE.Index].Value = sz.jogviszony.EgyszJovIgEmailbanElkuldveDatum.toStringSpecHu();
                        // Saving after every message keeps earlier send dates if a later send
                        // fails.
                        Adatbazis.DB.SaveDB (true, true);

                        elkuldottek++;
                    }
                }
                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
                MsgBox.Informacio (string.Format ("{0} dokumentum sikeresen fel lett adva!", elkuldottek), "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Hiba ("Hiba az e-mail küldése közben, ellenőrizze a beállításokat!");
                log.Error ("Hiba az e-mail küldés közben!", ex);
            }

            // Runs after both success and failure, and saves only the password choice.
            KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text, false);

            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;
            // After any run, the form allows only exit, so each opening sends at most one batch.
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        private void EgyszJovIgEmailForm_MegjelentEvent ()
        {
            // The grid is loaded once the form is shown, not in the constructor.
            GridBetoltese();
        }

        private void GridView_ColumnHeaderMouseDoubleClick (object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing CurrentCell ends any cell edit so the new tick values are not overwritten;
            // the cell is restored afterwards.
            DataGridViewCell saved = GridView.CurrentCell;
            GridView.CurrentCell = null;

            if (GridView.Columns [e.ColumnIndex].Name == KIVALASZT.Name)
            {
                foreach (DataGridViewRow gr in GridView.Rows)
                {
                    // Read-only tick cells keep their value; every other row's tick is inverted.
                    if (!gr.Cells [KIVALASZT.Name].ReadOnly)
                    {
                        gr.Cells [KIVALASZT.Name].Value = !(bool)gr.Cells [KIVALASZT.Name].FormattedValue;
                    }
                }
            }
            // Runs for a double-click on any header, refreshing error texts and icons for every
            // row.
            GridView.ValidateAllCell();

            GridView.CurrentCell = saved;
        }

        private void GridView_CellValidated (object sender, DataGridViewCellEventArgs e)
        {
            // Address error text is recomputed only when the address or tick column changed; it is
            // set only for a ticked row whose non-empty address fails JoEmailFormatum.
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                if (GridView.Rows [e.RowIndex].Cells [CIM.Index].FormattedValue.ToString().NotNullOrEmpty() &&
                    (bool)GridView.Rows [e.RowIndex].Cells [KIVALASZT.Index].FormattedValue && 
                    !Segedeszkoz.JoEmailFormatum (GridView.Rows [e.RowIndex].Cells [CIM.Index].FormattedValue.ToString()))
                {
                    GridView.Rows [e.RowIndex].Cells [CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                }
                else
                {
                    GridView.Rows [e.RowIndex].Cells [CIM.Index].ErrorText = "";
                }
            }
            // Icon rule: a ticked row shows the warning when its address is empty or has an error,
            // and no icon otherwise. An unticked row shows OK_level if ELKULDVE holds a date
            // rather than MEG_NINCS. For example, ticking an already sent row with a valid address
            // clears its icon.
            if ((bool)GridView.Rows [e.RowIndex].Cells [KIVALASZT.Index].FormattedValue)
            {
                if (GridView.Rows [e.RowIndex].Cells [CIM.Index].FormattedValue.ToString().NullOrEmpty() || GridView.Rows [e.RowIndex].Cells [CIM.Index].ErrorText.NotNullOrEmpty())
                {
                    GridView.Rows [e.RowIndex].Cells [FELDOLGOZVA.Index].Value = Resources.figyelem;
                }
                else
                {
                    GridView.Rows [e.RowIndex].Cells [FELDOLGOZVA.Index].Value = null;
                }
            }
            else
            if (GridView.Rows [e.RowIndex].Cells [ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
            {
                GridView.Rows [e.RowIndex].Cells [FELDOLGOZVA.Index].Value = Resources.OK_level;
            }
            else
            {
                GridView.Rows [e.RowIndex].Cells [FELDOLGOZVA.Index].Value = null;
            }
        }

    }
}
