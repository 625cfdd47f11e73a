/*
 * Lets the user pick one electronic bank transfer format, writes the export file or files for the
 * transfer list into a chosen folder, and can e-mail a PDF transfer list, optionally with those
 * files, to the company address. The constructor enables the format options only when
 * Globalis.Tulajdonos.BankiModul is set, restores the last folder and last chosen option from
 * Settings, and seeds the due dates. AllomanyGeneral is the single dispatch point. OKButton_Click
 * and EMailKuldes both call it, and both then close the form through MegseButton.PerformClick, so
 * the folder is saved and BezarEvent is raised on each of those exits. CheckedChanged handlers
 * keep each format's extra inputs enabled only while that format is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Ber.Segedeszkozok;
using System.Net.Mail;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using ClassExtensions;
using Ber.Properties;

namespace Ber
{
    public partial class ElektronikusUtalasForm : OsForm
    {
        /// <summary>
        /// Logger named after the declaring type, which is found through reflection; EMailKuldes
        /// writes the full exception here while the user sees only a generic message.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Transfer items shared by every generator, the PDF report and the amounts form;
        /// OsszegekButton_Click passes this field by ref, so that form may replace the list it
        /// points to.
        /// </summary>
        private List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        /// <summary>
        /// When true, the e-mail subject and report header name the cost centre in
        /// KivalasztottKoltseghely, or state that the items have none when that string is null or
        /// empty.
        /// </summary>
        private bool Koltseghelyenkent;
        private string KivalasztottKoltseghely;
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by MegseButton_Click just before Close, so subscribers hear about every exit made
        /// through the form's buttons.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public ElektronikusUtalasForm(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok, bool koltseghelyenkent, string kivalasztottKoltseghely)
        {            
            InitializeComponent();
            // Lets OsForm route keys to these buttons; Esc and Ctrl+Enter match the shortcuts
            // shown in the button captions.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = MegseButton;
            this.CtrlEnterGomb = OKButton;
            this.TorlesGomb = progTallozButton;
            // Restores the export folder from the last session; MegseButton_Click writes it back.
            programHelyeTextBox.Text = Settings.Default.UtolsoEUtalasUtvonal;
            // Without BankiModul every format option and OKButton keep the disabled state set in
            // the designer, so no bank export can start from this form.
            if (Globalis.Tulajdonos.BankiModul)
            {
                electraEDIFACTRadioButton.Enabled = true;
                electraCSRadioButton.Enabled = true;                
                electraUnicreditRadioButton.Enabled = true;
                MKBelectraCSRadioButton.Enabled = true;
                tagoltRadioButton.Enabled = true;
                OTP178RadioButton.Enabled = true;
                bolyRadioButton.Enabled = true;
                BBUzletiradioButton.Enabled = true;
                BBInternetRadioButton.Enabled = true;
                RafiRadioButton.Enabled = true;
                CommRadioButton.Enabled = true;
                CitiadioButton.Enabled = true;
                Citi2RadioButton.Enabled = true;
                CIBRadioButton.Enabled = true;
                CIBExcelRadioButton.Enabled = true;
                CIBBussinessOnlineCSVRadioButton.Enabled = true;
                MKBRadioButton.Enabled = true;
                OberbankRadioButton.Enabled = true;
                MagnetBankRadioButton.Enabled = true;
                WiseCSVRadioButton.Enabled = true;
                EgyikSemRadioButton.Enabled = true;
                OKButton.Enabled = true;                              
                // The OTP178 box gets the date that Segedeszkoz.KovektezoMunkanap returns for
                // AktualisSzamfejtesiDatum, while the EDIFACT box gets AktualisSzamfejtesiDatum
                // itself.
                esedekesTextBox.Text = Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum).toStringSpecHu(false);
                esedekesTextBox2.Text = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(false);

                // Looks for the option whose Name equals the one saved after the last OK or
                // e-mail; only direct children of panel are searched, and every format radio lives
                // there. An empty setting or a name no button has matches nothing, and EDIFACT
                // becomes the default.
                RadioButton kivalasztott = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Name == Settings.Default.UtolsoHasznaltEBankGomb);
                if (kivalasztott != null)
                {
                    // Setting Checked fires that button's CheckedChanged handler, so the extra
                    // fields of the restored format (due date, document number, site code, split
                    // box) are enabled at once; the back colour marks it as the remembered choice.
                    kivalasztott.Checked = true;
                    kivalasztott.BackColor = SystemColors.GradientInactiveCaption;
                }
                else
                {
                    electraEDIFACTRadioButton.Checked = true;    
                }
            }
            // Stored after the option setup; the CheckedChanged handlers run above touch only
            // controls, not these fields.
            Atutalandok = atutalandok;
            Koltseghelyenkent = koltseghelyenkent;
            KivalasztottKoltseghely = kivalasztottKoltseghely;
            AltalanosEventekBeallitasa(this);
        }

        
        /// <summary>
        /// Common exit path: one Save call persists the folder together with any option name OK or
        /// EMailKuldes put into Settings.Default just before, then subscribers are notified and the
        /// form closes.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Settings.Default.UtolsoEUtalasUtvonal = programHelyeTextBox.Text;
            Settings.Default.Save();
            if (BezarEvent != null) BezarEvent();
            this.Close();
        }

        /// <summary>
        /// Files are written first, the checked option is remembered next, and
        /// MegseButton.PerformClick then saves both and closes; the returned list of names is not
        /// needed here.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            AllomanyGeneral();
            RadioButton kivalasztott = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            if (kivalasztott != null)
            {
                Settings.Default.UtolsoHasznaltEBankGomb = kivalasztott.Name;
            }

            MegseButton.PerformClick();            
        }

        /// <summary>
        /// Writes the export for the checked format into the folder in programHelyeTextBox and
        /// returns the written file paths, which EMailKuldes attaches. All these radio buttons
        /// share panel, so at most one is checked and at most one branch runs; EgyikSem or no
        /// selection returns an empty list. Generators that can produce several files report them
        /// through AllomanyNevek, and those branches replace the list instead of adding to it.
        /// </summary>
        private List<string> AllomanyGeneral()
        {
            List<string> files = new List<string>();
            if (electraEDIFACTRadioButton.Checked)
            {
                ElectraEUtalas EFct = new ElectraEUtalas(Atutalandok, BizonylatszamTextBox.Text);
                // With these flags DatumValidalas shows no message; the code treats
                // DateTime.MinValue as an unusable date, so a half-filled mask falls back to
                // AktualisSzamfejtesiDatum.
                DateTime esedeksegindulas = OsForm.DatumValidalas(esedekesTextBox2, errorProviderAll, true, false);//hibaüzenetet nem ír
                if (esedeksegindulas == DateTime.MinValue) esedeksegindulas = Globalis.AktualisSzamfejtesiDatum;
                files.Add(EFct.Elkeszit(programHelyeTextBox.Text, esedeksegindulas));     
            }
            else if (electraCSRadioButton.Checked)
            {
                ElectraCSUtalas ECs = new ElectraCSUtalas(Atutalandok, false);
                // The split flag is true only when the box holds exactly "X"; empty or any other
                // text gives false, which is passed as the third argument.
                ECs.Elkeszit(programHelyeTextBox.Text, TelepHelyTextBox.Text, BontasChBox.Text=="X");
                files = ECs.AllomanyNevek;     
            }
            else if (MagnetBankRadioButton.Checked)
            {                
                // Due date for this format comes from the third date box, read with the same
                // silent validation.
                DateTime esedekesFt = OsForm.DatumValidalas(esedekesTextBox3, errorProviderAll, true, false);//hibaüzenetet nem ír
                MagnetBankUtalas MBnkU = new MagnetBankUtalas(Atutalandok);
                files.Add(MBnkU.Elkeszit(programHelyeTextBox.Text, esedekesFt));             
            }
            else if (electraUnicreditRadioButton.Checked)
            {
                ElectraUnicreditUtalas EUcUtalas = new ElectraUnicreditUtalas(Atutalandok);
                files.Add(EUcUtalas.Elkeszit(programHelyeTextBox.Text));               
            }
            else if (MKBelectraCSRadioButton.Checked)
            {
                // Same generator as the electraCS branch, but with true as the second constructor
                // argument, an empty site code and the split flag taken from BontasMKBChBox.
                ElectraCSUtalas ECs = new ElectraCSUtalas(Atutalandok, true);
                ECs.Elkeszit(programHelyeTextBox.Text, "", BontasMKBChBox.Text == "X");
                files = ECs.AllomanyNevek;     
            }
            else if (tagoltRadioButton.Checked)
            {                
                TagoltUtalas Tag = new TagoltUtalas(Atutalandok);
                files.Add(Tag.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (OTP178RadioButton.Checked)
            {
                EOTP178Utalas OTP = new EOTP178Utalas(Atutalandok);
                // Reads the first due date box, which is enabled only for this format, with the
                // same MinValue fallback as EDIFACT.
                DateTime esedekesOTP = OsForm.DatumValidalas(esedekesTextBox, errorProviderAll, true, false);//hibaüzenetet nem ír
                if (esedekesOTP == DateTime.MinValue) esedekesOTP = Globalis.AktualisSzamfejtesiDatum;
                OTP.Elkeszit(programHelyeTextBox.Text, esedekesOTP);
                files = OTP.AllomanyNevek;                                
            }
            else if (bolyRadioButton.Checked)
            {                
                ElectraCSUtalas2  Bo = new ElectraCSUtalas2(Atutalandok);
                files.Add(Bo.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (WiseCSVRadioButton.Checked)
            {
                WiseUtalas wise = new WiseUtalas(Atutalandok);
                files.Add(wise.Elkeszit(programHelyeTextBox.Text));   
            }
            else if (BBUzletiradioButton.Checked)
            {                
                BudapestBankUtalas B = new BudapestBankUtalas(Atutalandok);
                files.Add(B.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (BBInternetRadioButton.Checked)
            {                
                BudapestInternetbankUtalas BI = new BudapestInternetbankUtalas (Atutalandok);
                files.Add(BI.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (RafiRadioButton.Checked)
            {                
                RaiffesisenExpressUtalas Rafi = new RaiffesisenExpressUtalas (Atutalandok);
                files.Add(Rafi.Elkeszit(programHelyeTextBox.Text));               
            }
            else if (CommRadioButton.Checked)
            {                
                CommerzbankUtalas C = new CommerzbankUtalas(Atutalandok);
                files.Add(C.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (OberbankRadioButton.Checked)
            {                
                OberbankUtalas O = new OberbankUtalas (Atutalandok);
                files.Add(O.Elkeszit (programHelyeTextBox.Text));                
            }
            else if (CitiadioButton.Checked)
            {                
                CitibankUtalas Cit = new CitibankUtalas(Atutalandok);
                files.Add(Cit.Elkeszit(programHelyeTextBox.Text));                                                    
            }
            else if(Citi2RadioButton.Checked)
            {
                Citibank2Utalas Cit2 = new Citibank2Utalas(Atutalandok);
                files.Add(Cit2.Elkeszit(programHelyeTextBox.Text));
            }
            else if (CIBRadioButton.Checked)
            {                
                CIBBankUtalas CIB = new CIBBankUtalas(Atutalandok);
                files.Add(CIB.Elkeszit(programHelyeTextBox.Text));                
            }
            else if (CIBExcelRadioButton.Checked)
            {
                CIBBankExcelUtalas CIBE = new CIBBankExcelUtalas(Atutalandok);
                // Writes its file but puts no name in the list; EMailButton_Click leaves this
                // format out of the bank attachments.
                CIBE.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CIBBussinessOnlineCSVRadioButton.Checked)
            {
                CIBBusinessOnlineCSVUtalas CIBBO = new CIBBusinessOnlineCSVUtalas(Atutalandok);
                CIBBO.Elkeszit(programHelyeTextBox.Text);
            }

            else if (MKBRadioButton.Checked)
            {                
                MKBUtalas M = new MKBUtalas(Atutalandok);
                files.Add(M.Elkeszit(programHelyeTextBox.Text));                           
            }
            else if (EgyikSemRadioButton.Checked)
            { 
            }
            // For EgyikSem nothing is written, so the e-mail carries only the PDF list.
            return files;
        }

        private void OsszegekButton_Click(object sender, EventArgs e)
        {
            // The ref argument lets the amounts form swap Atutalandok; this form stays disabled
            // until VarAmigKeszenlesz returns, so no export or e-mail can start while amounts are
            // being edited, and focus then goes to OK.
            ElektronikusUtalasiOsszegekForm Euof = new ElektronikusUtalasiOsszegekForm(ref Atutalandok);
            this.Enabled = false;
            PopupFormBeallitas(Euof, OsForm.MegjelenitesiMod.Lentrol, false);
            Euof.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = OKButton;
        }

        private void EMailButton_Click(object sender, EventArgs e)
        {
            // Bank files are attached unless CIBExcel (which returns no file name) or EgyikSem is
            // checked.
            EMailKuldes(!(CIBExcelRadioButton.Checked) && !(EgyikSemRadioButton.Checked));
        }

        /// <summary>
        /// Sends the PDF transfer list, and when eBankAllomannyal is true the bank files too, to
        /// the company address in Adatbazis.DB.vallalat.EMAIL. A missing or malformed address, or a
        /// No answer, returns before anything is generated, leaving the form open.
        /// </summary>
        private void EMailKuldes(bool eBankAllomannyal)
        {
            try
            {
                if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty())
                {
                    MsgBox.Hiba("Nincs rögzítve a cégtörzsben e-mail cím!", "Hiba!");
                    return;
                }
                if (!Segedeszkoz.JoEmailFormatum(Adatbazis.DB.vallalat.EMAIL))
                {
                    MsgBox.Hiba("A cégtörzsben rögzített e-mail cím hibás!", "Hiba!");
                    return;
                }
                if (eBankAllomannyal)
                {
                    // MessageBoxDefaultButton.Button2 is passed as the default, so a stray Enter
                    // lands on the second button rather than the first.
                    if (MsgBox.Kerdes(String.Format("Elküldi az utalási listát PDF formátumban és a kiválasztott elektronikus banki állományt a cégtörzsben rögzített ({0}) e-mail címre?", Adatbazis.DB.vallalat.EMAIL), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    if (MsgBox.Kerdes(String.Format("Elküldi az utalási listát PDF formátumban a cégtörzsben rögzített ({0}) e-mail címre?", Adatbazis.DB.vallalat.EMAIL), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                }
                // The form stays disabled during report rendering, file generation and sending;
                // the finally block re-enables it even when any step throws.
                this.Enabled = false;
                using (new HourGlass())
                {
                    SMTPClientEx SC = new SMTPClientEx();
                    MailMessage Msg = null;
                    String Targy;
                    RiportKeretVallalati XR = new RiportKeretVallalati("UTALÁS LISTA");
                    // Subject and report header have three shapes: per cost centre with a code,
                    // per cost centre without one, or for the whole company; each adds the
                    // formatted tax number from ADOSZAM.
                    if (Koltseghelyenkent)
                    {
                        if (KivalasztottKoltseghely.NotNullOrEmpty())
                        {
                            XR.ParameterHozzaad(new ReportParameter("ExtraString", "Adószám:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + " (" + KivalasztottKoltseghely + ")"));
                            Targy = String.Format("Utalási lista - {0} - költséghely kód:{1} – {2}.{3}.hó", Adatbazis.DB.vallalat.VNEV, KivalasztottKoltseghely, Globalis.szamfejtesiEv, Globalis.AktualisHonap);
                        }
                        else
                        {
                            XR.ParameterHozzaad(new ReportParameter("ExtraString", "Adószám:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + " (ktghely.nélk.)"));
                            Targy = String.Format("Utalási lista - {0} - költséghely nélküliek – {1}.{2}.hó", Adatbazis.DB.vallalat.VNEV, Globalis.szamfejtesiEv, Globalis.AktualisHonap);
                        }
                    }
                    else
                    {
                        XR.ParameterHozzaad(new ReportParameter("ExtraString", "Adószám:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
                        Targy = String.Format("Utalási lista - {0} – {1}.{2}.hó", Adatbazis.DB.vallalat.VNEV, Globalis.szamfejtesiEv, Globalis.AktualisHonap);
                    }                    
                    // Report rows are sorted by tipus, then Kedvezmenyezett, and reflect any
                    // changes already made through the amounts form.
                    RiportEgyszeru E = new RiportEgyszeru("DataSet", "AtutalasReport.rdlc", Atutalandok.OrderBy(u => u.tipus).ThenBy(u => u.Kedvezmenyezett).AsQueryable());
                    using (RiportNyomtatas R = new RiportNyomtatas(XR, E, false))
                    {
                        string csatolmanyNev = Segedeszkoz.CegDatumosString("atutalasok") + ".pdf";
                        // The rendered PDF stream is rewound so the attachment reads it from the
                        // first byte whatever position Print left it at.
                        Stream ms = R.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF);
                        ms.Position = 0;
                        String Feladoemail = Adatbazis.DB.vallalat.EMAIL;                        
                        String Szoveg = "";
                        string Lablec = KozosParameter.Lekerdez("EMailLablec");
                        if (eBankAllomannyal)
                        {
                            Szoveg = String.Format("Tisztelt {0}!\n\nLevelünkhöz mellékelten küldjük az utalási listát és az elektronikus banki állományt.\n\n{1}", Adatbazis.DB.vallalat.VNEV, Lablec);
                        }
                        else
                        {
                            Szoveg = String.Format("Tisztelt {0}!\n\nLevelünkhöz mellékelten küldjük az utalási listát.\n\n{1}", Adatbazis.DB.vallalat.VNEV, Lablec);
                        }
                        Szoveg+= "\n\n\nKészült a Raldenor-Soft Kft. rendszerével. Információ: www.elvito.hu";
                        // The sender is the SMTP sender name followed by the SMTP sender address
                        // from KozosParameter, and the recipient is the company address; disposing
                        // the message at the end of this block also disposes its attachments.
                        using (Msg = new MailMessage(KozosParameter.Lekerdez("SMTPFeladoNev") + " " + KozosParameter.Lekerdez("SMTPFeladoCim", true), Feladoemail, Targy, Szoveg))
                        {
                            Msg.BodyEncoding = System.Text.Encoding.UTF8;
                            Msg.DeliveryNotificationOptions = System.Net.Mail.DeliveryNotificationOptions.OnFailure;
                            Attachment Csatolmany = new Attachment(ms, csatolmanyNev, "application/pdf");
                            Msg.Attachments.Add(Csatolmany);
                            //Ha be kell tenni az eBank állományt is, csak akkor fusson le az eredeti allománygenerálás!
                            if (eBankAllomannyal)
                            {
                                // Bank files are generated here, after the PDF is attached, so
                                // this path writes them into the chosen folder exactly as OK does,
                                // and each attachment is read from the returned path.
                                List<String> files = AllomanyGeneral();
                                foreach (String allomany in files)
                                {
                                    var Csatolmany2 = new Attachment(allomany, "");
                                    {
                                        Msg.Attachments.Add(Csatolmany2);
                                    }
                                }
                            }
                            // A failure here jumps to the catch block; files already written by
                            // AllomanyGeneral stay in the folder.
                            SC.Send(Msg);
                        }
                    }
                }
                this.Enabled = true;
                MsgBox.Informacio("A levél feladása sikeres!", "Információ");
                // On success the checked option is remembered as in OKButton_Click, then the form
                // closes through MegseButton so the name is saved.
                RadioButton kivalasztott = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                if (kivalasztott != null)
                {
                    Settings.Default.UtolsoHasznaltEBankGomb = kivalasztott.Name;
                }
                MegseButton.PerformClick();
            }
            catch (Exception X)
            {
                // Report, file generation and SMTP errors all produce this one message; the
                // details go only to the log.
                MsgBox.Hiba("Hiba e-mail küldés közben, ellenőrizze a beállításokat!", "Hiba!");
                log.Error("Hiba e-mail küldés közben!", X);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // Pre-selects the current folder; the dialog result is not checked, so on Cancel
            // SelectedPath still holds the preset value and the text box stays unchanged.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void OTP178RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The OTP178 due date is editable only while that format is checked, the only branch
            // of AllomanyGeneral that reads it.
            esedekesTextBox.Enabled = OTP178RadioButton.Checked;
        }

        private void esedekesTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validates with the same flags AllomanyGeneral uses, so a bad date is flagged through
            // errorProviderAll when focus leaves the box.
            OsForm.DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
        }

        private void esedekesTextBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OsForm.DatumValidalas(esedekesTextBox2, errorProviderAll, true, false);
        }

        private void electraEDIFACTRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables the document number label and box together; the
            // second date box follows the same EDIFACT selection.
            BizonylatszamLabel.Enabled = BizonylatszamTextBox.Enabled = electraEDIFACTRadioButton.Checked;
            esedekesTextBox2.Enabled = electraEDIFACTRadioButton.Checked;
        }

        private void electraCSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Site code and split box apply only to the electraCS format and are disabled again
            // when another option is picked.
            if (electraCSRadioButton.Checked)
            {
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = true;
                BontasLabel.Enabled = BontasChBox.Enabled = true;
            }
            else
            {
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = false;
                BontasLabel.Enabled = BontasChBox.Enabled = false;
            }
        }

        private void MKBelectraCSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MKBelectraCSRadioButton.Checked)
            {
                // The separate split box for the MKBelectraCS format follows that button alone,
                // independent of BontasChBox.
                BontasMKBLabel.Enabled = BontasMKBChBox.Enabled = true;
            }
            else
            {
                BontasMKBLabel.Enabled = BontasMKBChBox.Enabled = false;
            }
        }

        private void BizonylatszamTextBox_Enter(object sender, EventArgs e)
        {
            // The offset of one control height places the hint directly below the document number
            // box.
            toolTip.Show("Egyes bankoknál kötelező a bizonylatszám kitöltése (pl.:Szigetvári Takarékszövetkezet)", BizonylatszamTextBox, 0, BizonylatszamTextBox.Height);
        }

        private void TelepHelyTextBox_Enter(object sender, EventArgs e)
        {
            // Shown below the site code box, as for the document number hint.
            toolTip.Show("Néhány bank (pl. Raiffeisen) esetén kötelező a telephely kódjának kitöltése.", TelepHelyTextBox, 0, TelepHelyTextBox.Height);
        }

        private void OsszegekButton_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer attaches this handler both to OsszegekButton and to the form's KeyDown;
            // a key another handler has already marked handled is ignored, so it cannot trigger a
            // second click.
            if (e.Handled) return;
            // Assumed handled for Ctrl+M (amounts) and Ctrl+E (e-mail); any other key resets
            // Handled to false so normal processing continues.
            e.Handled = true;

            if (e.KeyCode == Keys.M && e.Control)
            {
                OsszegekButton.PerformClick();                
            }
            else if (e.KeyCode == Keys.E && e.Control)
            {
                EMailButton.PerformClick();
            }
            else
            {
                e.Handled = false;
            }
        }      

        private void esedekesTextBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OsForm.DatumValidalas(esedekesTextBox3, errorProviderAll, true, false);
        }

        private void MagnetBankRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The third due date box is editable only while the MagnetBank format is checked,
            // matching the branch that reads it.
            esedekesTextBox3.Enabled = MagnetBankRadioButton.Checked;
        }
    }
}
