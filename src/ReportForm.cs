/*
 * Shows a main report and an optional sub-report in a ReportViewerEx. When the base form raises
 * MegjelentEvent, the form puts AblakNeve in the header label and starts loading the viewer. The
 * close and print buttons stay hidden until the viewer reports that rendering is complete.
 * Printing picks a default file name from the report, opens a print-settings form while this form
 * is disabled, and then hands both reports to RiportNyomtatas. Closing raises BezarEvent before
 * the form closes.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    public partial class ReportForm : Ber.OsForm
    {
        /// <summary>
        /// Copied into the header label only when MegjelentEvent fires, so it must be set before
        /// the form is shown.
        /// </summary>
        public string AblakNeve { get; set; }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised from OKButton_Click after Eltuntet and before Close, so subscribers run while the
        /// form still exists.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Maps a report definition name, as returned by RiportDefinicioNev, to the default print
        /// file name. Several definitions share one name, and the default comparer is
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, string> riportNevek;


        /// <summary>
        /// alRiport may be null. When it is set, the print button takes its file name from the
        /// sub-report instead of the main report.
        /// </summary>
        public ReportForm(RiportAlap foRiport, RiportAlap alRiport = null)
        {

            InitializeComponent();
            // Gives the two buttons to the base form's keyboard handling, which matches the
            // Ctrl-Enter and N shortcuts in their captions.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.OKButton;
            this.NyomtatGomb = this.NyomtatButton;
            this.reportViewer.FoRiport = foRiport;
            this.reportViewer.AlRiport = alRiport;
            this.riportNevek = new Dictionary<string, string>
            {
                { "TBEllatasokReport.rdlc", "TB_ellatasok" },
                { "SzamfejtesiJegyzekVallalkozoReportKolts.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekVallalkozoReport.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekEgyszerusitettReportKolts.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekEgyszerusitettReport.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekEgyebReportKolts.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekEgyebReport.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekAlkalmazottReportKolts.rdlc", "szamfejtesi_jegyzek" },
                { "SzamfejtesiJegyzekAlkalmazottReport.rdlc", "szamfejtesi_jegyzek" },
                { "SzabadsagOsszesitoReportKolts.rdlc", "szabadsag_osszesito" },
                { "SzabadsagOsszesitoReport.rdlc", "szabadsag_osszesito" },
                { "KimutatasJarulekokSzemelyenkent.rdlc", "jarulekok_szemelyenkent" },
                { "SzabadsagHaviBontasReportKolts.rdlc", "tavollet_kimutatas" },
                { "SzabadsagHaviBontasReport.rdlc", "tavollet_kimutatas" },
                { "NemRendszeresJovedelmekReport.rdlc", "nem_rendszeres_jovedelmek" },
                { "KimutatBerPotlekReport.rdlc", "berpotlekok_kimutatas" },
                { "KimutatasTBEllatasReport.rdlc", "TB_ellatasok_kimutatas" },
                { "KimutatasNemRendszReport.rdlc", "nem_rendszeres_jovedelmek_kimutatas" },
                { "KimutatasLevonasReport.rdlc", "levonasok_kimutatas" },
                { "KimutatasEgyebJuttatasReport.rdlc", "egyeb_juttatasok_kimutatas" },
                { "KimutatasEgyebJuttatasKoltsReportUJLAP.rdlc", "egyeb_juttatasok_kimutatas" },
                { "FelhasznalokReport.rdlc", "felhasznalok" },
                { "EgyebJuttatasokReport.rdlc", "egyeb_juttatasok" },
                { "BerstatisztikaRelszetesReport.rdlc", "berstatisztika" },
                { "BerstatisztikaRelszetesKoltsReport.rdlc", "berstatisztika" },
                { "BerpotlekokReport.rdlc", "berpotlekok" },
                { "AtvetelHibaLista.rdlc", "atvetel_hibalista" },
                { "BiztositokReport.rdlc", "biztositok" },
                { "BerlapAlkalmazottakReport.rdlc", "berlap" },
                { "BerlapVallalkozokReport.rdlc", "berlap" },
                { "OsszesitoKimutatasAllo.rdlc", "osszesito_kimutatas" },
                { "OsszesitoKimutatas.rdlc", "osszesito_kimutatas" },
                { "KimutatasEgyebJuttatasKoltsReport.rdlc", "egyeb_juttatasok_kimutatas" },
                { "SzochoAdoKedvRiport.rdlc", "szocho_kedvezmenyek" },
                { "KIVAKedvRiport.rdlc", "KIVA_kedvezmenyek" },
                { "AtutalasiMegbizasLeporelloReport.rdlc", "atutalasi_mebizas" },
                { "AtutalasiMegbizasReport.rdlc", "atutalasi_mebizas" },
                { "AtutalasReport.rdlc", "atutalasok" },
                { "BeremelesReport.rdlc", "beremeles" },
                { "BerlapEgyebReport.rdlc", "berlap" },
                { "BerlapEgyszerusitettReport.rdlc", "berlap" },
                { "BirosagiVegzesReport.rdlc", "birosagi_vegzesek" },
                { "EgyebKifizetesekIgazolas.rdlc", "egyeb_kifizetesek_igazolas" },
                { "SzuloiSzabIgazolas.rdlc", "apasagi_szuloi_szabadsag_igazolas" },
                { "EKHOIgazolas.rdlc", "EKHO__igazolas" },
                { "JarulekIgazolas.rdlc", "jarulekigazolas" },
                { "JelenletiIvReport.rdlc", "munkaido-nyilvantartas" },
                { "JelenletiIvTobbEmberReport.rdlc", "munkaido-nyilvantartas" },
                { "KimutatasBetegszabadsagReport.rdlc", "betegszabadsagk_kimutatas" },
                { "NyilvantartoLap.rdlc", "nyilvantarto_lap" },
                { "OEPIgazolas.rdlc", "OEP_igazolas" },
                { "OEPPotlapReport.rdlc", "OEP_potlap" },
                { "SzemelyekReport.rdlc", "szemelyek" },
                { "Template_idoszak.rdlc", "dokumentum" },
                { "LevonasokReport.rdlc", "levonasok" },
                { "UgyfelListaReport.rdlc", "ugyfelek" },
                { "JelenletJogcimesReport.rdlc", "jelenlet_lista" },
                { "MunkaidokeretReportKolts.rdlc", "munkaidokeret_orainak_szama" },
                { "MunkaidokeretReport.rdlc", "munkaidokeret_orainak_szama" },
                { "OrakJovedelmekReport.rdlc", "orak_jovedelmek_lista" },
                { "TetelesAnalitikaReport.rdlc", "teteles_lista" },
                { "SZJAKiseroNyilatkozatReport.rdlc", "kiserojegyzek_rend_nyilatkozathoz" },
                { "EsemenyRiport.rdlc", "esemeny_riport" },
            };
        }

        /// <summary>
        /// The designer also makes this button the form's AcceptButton and CancelButton, so this
        /// same path runs for those keys.
        /// </summary>
        void OKButton_Click(object sender, EventArgs e)
        {
            Eltuntet();
            // The null check lets the form close when no one has subscribed.
            if (BezarEvent != null) { BezarEvent(); }
            this.Close();
        }

        private void reportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Both buttons start hidden in the designer and appear only after the viewer finishes
            // rendering.
            this.OKButton.Visible = true;
            this.NyomtatButton.Visible = true;
        }

        private void ReportForm_MegjelentEvent()
        {
            this.OKButton.Focus();
            labelFH1.Text = this.AblakNeve;
            // Hides the button again before loading, so that only a completed render shows it.
            this.OKButton.Visible = false;
            // Processes pending window messages so the focus and title changes are handled before
            // Betolt starts.
            Application.DoEvents();
            this.reportViewer.Betolt();
        }

        /// <summary>
        /// The file name comes from the sub-report if there is one, otherwise from the main report.
        /// For that report the order is: a non-empty FileNev, then the riportNevek entry for its
        /// definition name, then "riport". Example: no sub-report, FoRiport definition
        /// "BerlapEgyebReport.rdlc", empty FileNev gives "berlap".
        /// </summary>
        private void Nyomtatbutton_Click(object sender, EventArgs e)
        {
            string fileNev = "";
            if (this.reportViewer.AlRiport != null)
            {
                fileNev = this.reportViewer.AlRiport.RiportDefinicioNev();

                if (this.reportViewer.AlRiport.FileNev != null && this.reportViewer.AlRiport.FileNev != "") { fileNev = this.reportViewer.AlRiport.FileNev; }
                else if (this.riportNevek.ContainsKey(fileNev))
                {
                    fileNev = this.riportNevek[fileNev];
                }
                else
                {
                    fileNev = "riport";
                }
            }
            else
            {
                // With no sub-report, FoRiport must be non-null here.
                fileNev = this.reportViewer.FoRiport.RiportDefinicioNev();

                if (this.reportViewer.FoRiport.FileNev != null && this.reportViewer.FoRiport.FileNev != "") { fileNev = this.reportViewer.FoRiport.FileNev; }
                else if (this.riportNevek.ContainsKey(fileNev))
                {
                    fileNev = this.riportNevek[fileNev];
                }
                else
                {
                    fileNev = "riport";
                }

            }

            NyomtatasBeallitasForm alForm = new NyomtatasBeallitasForm(true, false, false);
            alForm.FileNev = fileNev;

            // This form stays disabled until VarAmigKeszenlesz returns, and is then re-enabled and
            // refocused.
            this.Enabled = false;
            PopupFormBeallitas(alForm, MegjelenitesiMod.Lentrol);
            alForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();

            // Cancel ends the method without printing.
            if (alForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            RiportNyomtatas riportNyomtatas = new RiportNyomtatas(this.reportViewer.FoRiport, this.reportViewer.AlRiport, false);
            // Reads the name back from alForm.FileNev instead of the local fileNev, so any change
            // made in the settings form is used.
            alForm.RiportNyomtatasElkeszit(ref riportNyomtatas, alForm.FileNev, 1);
        }

    }
}
