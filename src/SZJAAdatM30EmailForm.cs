/*
 * Shows a list of people with their prepared M30 PDF streams, lets the user tick rows and edit
 * addresses, and then emails each ticked PDF as a separate message. The list passed to the
 * constructor is loaded into the grid when the form's MegjelentEvent fires. Each grid row's Tag
 * holds its SzemelyNyomtatando. OKButton_Click checks the input, then sends the messages in one
 * loop; Application.DoEvents calls inside that loop let a second click on the same button set
 * KuldesFolyamatban to false and stop the run. GridView_CellValidated keeps each row's address
 * error text and status icon in step with its checkbox and address, and the send checks read that
 * error text.
 */
using Ber.CustomControls;
using Ber.Properties;
using Ber.Segedeszkozok;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SZJAAdatM30EmailForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Pairs a person with the stream of that person's M30 PDF. The stream is the input that
        /// PDFManager.Titkosit reads when the PDF is attached.
        /// </summary>
        public struct SzemelyNyomtatando
        {
            public SZEMELY szemely;
            public System.IO.Stream stream;

            public SzemelyNyomtatando(SZEMELY Szemely, System.IO.Stream Stream)
            {
                szemely = Szemely;
                stream = Stream;
            }
        }

        /// <summary>
        /// Set once in the constructor. GridBetoltese reads it to build the grid, one row per
        /// entry, in list order.
        /// </summary>
        private List<SzemelyNyomtatando> nyomtatando;

        /// <summary>
        /// True while the send loop runs. A click during sending sets it to false, and the loop
        /// checks it before each ticked row that has an address.
        /// </summary>
        private bool KuldesFolyamatban = false;

        private const string TARGY = "M30 igazolás {0} – {1}";
        private const string MEG_NINCS = "még nincs";
        /// <summary>
        /// Placeholders: {0} the person's current full name, {1} the sender text chosen by the
        /// EMailFeladoTipus setting, {2} the optional footer, which already starts with a newline
        /// when present.
        /// </summary>
        private const string TEST = "Kedves {0}!"+ "\n\n" +
                                    "Levelünkhöz mellékelten küldjük az M30 igazolását személyi jövedelemadó bevallásához."  + "\n\n" +
                                    "Üdvözlettel:" + "\n\n" +
                                    "{1}" + "{2}" + "\n\n" +
                                    "Készült a Raldenor-Soft Kft. rendszerével. Információ: www.elvito.hu";

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only by the cancel button, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public SZJAAdatM30EmailForm(List<SzemelyNyomtatando> Nyomtatando)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;

            this.nyomtatando = Nyomtatando;

            AltalanosEventekBeallitasa(this);
            GridView.errorProvider = errorProviderAll;

            // Ez azért kell, hogy ne látszódjon üresen a cella, ha nincs rajta semmi
            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // When a setting is missing, the copy option defaults to "I" and password protection
            // defaults to "N".
            EMailMasolatChBox.Text = KozosParameter.Lekerdez("EMailMasolatCegnek", false) ?? "I";
            JelszoChBox.Text = KozosParameter.Lekerdez("EMailBerlapTitkositas", false) ?? "N";

            this.ActiveControl = GridView;
        }

        /// <summary>
        /// Ticks only the people whose M30 date is still empty, so a person who already got the
        /// mail starts unticked. The status column shows a warning icon for an unsent person with
        /// no stored address and the sent icon for anyone with a date. If any address is missing,
        /// one warning gives the count. Any exception is logged and reported, and the grid may then
        /// be left partly filled.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                int nincsCim = 0;
                using (new HourGlass())
                {
                    GridView.Rows.Clear();

                    foreach (SzemelyNyomtatando sn in nyomtatando)
                    {
                        int i = GridView.Rows.Add(
                            !sn.szemely.SZJAM30EmailbanElkuldveDatum.HasValue,
                            (!sn.szemely.SZJAM30EmailbanElkuldveDatum.HasValue) ? MEG_NINCS : sn.szemely.SZJAM30EmailbanElkuldveDatum.toStringSpecHu(false),
                            Segedeszkoz.TeljesNev(sn.szemely, Segedeszkoz.NevTipus.Mostani),
                            sn.szemely.ADOAZON,
                            sn.szemely.EMAIL);

                        GridView.Rows[i].Tag = sn;

                        // A person with a date but no address gets the sent icon, because the date
                        // test comes first in the else branch.
                        if (sn.szemely.EMAIL.NullOrEmpty() && !sn.szemely.SZJAM30EmailbanElkuldveDatum.HasValue)
                        {
                            nincsCim++;
                            GridView.Rows[i].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                        }
                        else if (sn.szemely.SZJAM30EmailbanElkuldveDatum.HasValue)
                        {
                            GridView.Rows[i].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        }
                    }
                }

                if (nincsCim > 0)
                {
                    MsgBox.Figyelmeztetes($"{nincsCim} dokumentumhoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", "Figyelem");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!");
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }

        /// <summary>
        /// Returns inside the try leave the method at once and skip the closing block at the end.
        /// That block runs only after the loop finishes or an exception is caught, and it turns the
        /// form into its finished state.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached when the button is clicked again during sending, through the DoEvents
                // calls in the loop. The handler is detached so more clicks do nothing while the
                // loop asks whether to stop. Clearing the flag is the signal the loop acts on.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }


                if (GridView.Rows.Count == 0) return;

                // These calls must come first. The missing-address count below reads the ErrorText
                // that GridView_CellValidated writes.
                GridView.ValidateAllCell();
                ValidateChildren();

                //hibák ellenőrzése
                if (!VaneHiba(this, errorProviderAll, out Control hibasKontrol))
                {
                    // A false result from VaneHiba is treated as an error, and the failing control
                    // is passed to HibasKontrolKezeles.
                    HibasKontrolKezeles(hibasKontrol);
                    return;
                }

                // Ha jelszóval titkosítva lesz, rákérdezünk
                if (JelszoChBox.Text == "I" && MsgBox.Kerdes("A dokumentumok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!") == MsgBoxDialogResult.No) return;

                int nincsCim = 0;
                foreach (DataGridViewRow dr in GridView.Rows)
                {
                    // Counts selected rows with a missing or bad address, the same rule by which
                    // CellValidated shows the warning icon.
                    if ((bool)dr.Cells[KIVALASZT.Index].FormattedValue &&
                        (dr.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || dr.Cells[CIM.Index].ErrorText.NotNullOrEmpty()))
                    {
                        nincsCim++;
                    }
                }

                if (nincsCim > 0 && MsgBox.Kerdes($"{nincsCim} olyan dokumentum van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

                // The blind copy is used only when the option is "I" and the company address is
                // non-empty and passes JoEmailFormatum. Otherwise the user can go on without a
                // copy.
                bool MasolatCimenTamogatott = false;
                if (EMailMasolatChBox.Text == "I")
                {
                    // Ha be van kapcsolva a másolat a vállalat címére és a vállalat címe jó, akkor csinálunk neki másolatot
                    MasolatCimenTamogatott = true;

                    if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty() || !(Segedeszkoz.JoEmailFormatum(Adatbazis.DB.vallalat.EMAIL)))
                    {
                        MasolatCimenTamogatott = false;
                        if (MsgBox.Kerdes($"Ki van jelölve a másolat küldése a vállalat saját címére, de a cím üres vagy hibás, így nem fog másolatot kapni! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
                    }
                }

                MsgBox.Informacio($"A bérprogram megkezdi a kijelölt, címmel rendelkező dokumentumok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!", "Információ");

                // gombok beállítása és kezdés
                OKButton.Text = "Megszakít (Ctrl-Enter)";
                megseButton.Enabled = false;
                GridView.Enabled = false;
                EMailMasolatChBox.Enabled = false;

                this.Cursor = Cursors.WaitCursor;

                // The maximum is the total row count, and the value goes up once for every row,
                // ticked or not. An uninterrupted run therefore ends exactly at the maximum.
                Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                Ber.Segedeszkozok.SMTPClientEx client = new Ber.Segedeszkozok.SMTPClientEx();
                MailMessage mail = null;

                KuldesFolyamatban = true;
                int Elkuldott = 0;

                foreach (DataGridViewRow dr in GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();

                    // This test skips only rows with an empty address. Unlike the earlier count,
                    // it does not look at the cell's ErrorText.
                    if ((bool)dr.Cells[KIVALASZT.Index].FormattedValue && !dr.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                    {
                        // The stop question is asked only when the loop reaches the next ticked
                        // row with an address. Answering no sets the flag again and reattaches the
                        // click handler.
                        if (!KuldesFolyamatban)
                        {
                            if (MsgBox.Kerdes($"Meg akarja szakítani a dokumentumok küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                            {
                                break;
                            }
                            else
                            {
                                KuldesFolyamatban = true;
                                OKButton.Click += OKButton_Click;
                            }
                        }

                        SzemelyNyomtatando sn = (SzemelyNyomtatando)dr.Tag;

                        // The prefix has 13 characters. Left(36) is applied to the accent-stripped
                        // name before ".pdf" is added, so the extension is never cut off.
                        string Fajlnev = "M30_igazolas_" +  Segedeszkoz.TeljesNev(sn.szemely, Segedeszkoz.NevTipus.Mostani);
                        Fajlnev = Segedeszkoz.Ekezetmentesites(Fajlnev).Left(36) + ".pdf";
                        string Jelszo = "";
                        if (JelszoChBox.Text == "I")
                        {
                            // Example: TAJ "111222333" with birth date 1990-05-07 gives
                            // "11122233319900507". With no birth date, only the TAJ is used.
                            Jelszo = sn.szemely.TAJ + (sn.szemely.SZULIDO.HasValue ? sn.szemely.SZULIDO.Value.ToString("yyyyMMdd") : "");
                        }

                        var mspdf = PDFManager.Titkosit(sn.stream, Jelszo);

                        // Rewound so the attachment reads the PDF from its start.
                        mspdf.Position = 0;

                        // The address comes from the grid cell, so an address typed there is used
                        // without being written to the person record.
                        string cim = dr.Cells[CIM.Index].FormattedValue.ToString();
                        string feladoszoveg = "";
                        // Any EMailFeladoTipus value other than the three matched below leaves the
                        // sender text empty.
                        string feladoTipus = KozosParameter.Lekerdez("EMailFeladoTipus", false);
                        if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_vallalat)
                        {
                            feladoszoveg = Adatbazis.DB.vallalat.VNEV;
                        }
                        else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_ugyintezo)
                        {
                            feladoszoveg = Adatbazis.DB.vallalat.UGYINT;
                        }
                        else if (feladoTipus == Allando.EMailFeladoAlairasTipus.Felado_fix)
                        {
                            feladoszoveg = "Bérszámfejtés";
                        }

                        string EMailLabec = KozosParameter.Lekerdez("EMailLablec", false);
                        if (EMailLabec.NotNullOrEmpty()) EMailLabec = "\n" + EMailLabec.TrimEnd();

                        mail = new MailMessage(KozosParameter.Lekerdez("SMTPFeladoCim", true), cim, string.Format(TARGY, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(sn.szemely, Segedeszkoz.NevTipus.Mostani)), string.Format(TEST, Segedeszkoz.TeljesNev(sn.szemely, Segedeszkoz.NevTipus.Mostani), feladoszoveg, EMailLabec));
                        mail.BodyEncoding = Encoding.UTF8;
                        mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                        Attachment attachment = new Attachment(mspdf, Fajlnev, "application/pdf");
                        mail.Attachments.Add(attachment);

                        if (MasolatCimenTamogatott)
                        {
                            mail.Bcc.Add(new MailAddress(Adatbazis.DB.vallalat.EMAIL));
                        }

                        Application.DoEvents();

                        // An exception here ends the whole loop through the catch. Rows already
                        // sent keep their new date.
                        client.Send(mail);

                        if (!dr.Displayed) GridView.FirstDisplayedScrollingRowIndex = dr.Index;
                        dr.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        // The date is set only after Send returns and is saved at once. Each
                        // message sent is recorded even if a later one fails.
                        sn.szemely.SZJAM30EmailbanElkuldveDatum = DateTime.Now;
                        dr.Cells[ELKULDVE.Index].Value = sn.szemely.SZJAM30EmailbanElkuldveDatum.toStringSpecHu(false);

                        Adatbazis.DB.SaveDB(true, true, false);

                        Elkuldott++;
                    }
                }

                Program.foForm.progressBar.Visible = false;
                this.Cursor = Cursors.Default;
                MsgBox.Informacio($"{Elkuldott} dokumentum sikeresen fel lett adva!", "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba e-mail küldés közben, ellenőrizze a beállításokat!", "Hiba!");
                log.Error($"Hiba e-mail küldés közben!", ex);
            }

            // Only the password option is stored here. This runs both after success and after a
            // caught error.
            KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text, false, false);

            Program.foForm.progressBar.Visible = false;
            this.Cursor = Cursors.Default;

            // Sending can be started only once per form. Afterwards the cancel button becomes the
            // way out.
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        private void SZJAAdatM30EmailForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        /// <summary>
        /// Clearing the current cell first takes it out of edit mode so the toggled values are not
        /// overwritten. The current cell is put back afterwards.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell dgv = GridView.CurrentCell;
            GridView.CurrentCell = null;

            // Only a double-click on the checkbox header flips every editable tick. A double-click
            // on any other header only revalidates the cells.
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow dr in GridView.Rows)
                {
                    if (dr.Cells["KIVALASZT"].ReadOnly == false)
                    {
                        dr.Cells["KIVALASZT"].Value = !(bool)dr.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }


            // Revalidating fires CellValidated for every cell, which refreshes each row's error
            // text and icon after the toggle.
            GridView.ValidateAllCell();
            GridView.CurrentCell = dgv;
        }

        /// <summary>
        /// Sets or clears the address error text only when the address or checkbox column is
        /// validated. The icon is updated for a cell in any column.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                //CSAK ha TÖLTÖTT, akkor validálom az email címet
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty() &&
                    (bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue &&
                    !GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().JoEmailFormatum())
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
                }
            }

            if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
            {
                if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText.NotNullOrEmpty())
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
                }
            }
            else
            {
                // For an unticked row the icon depends on the displayed sent date. Any text other
                // than MEG_NINCS brings back the sent icon.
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
}
