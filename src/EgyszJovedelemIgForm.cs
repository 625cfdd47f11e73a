/*
 * Lets the user pick persons in GridView and produces one income certificate per selected
 * employment of the EgyszerusitettFoglalkoztats6 kind, either printed through
 * NyomtatasBeallitasForm or rendered to PDF and passed to EgyszJovIgEmailForm.
 * NyomtatandoJogviszonyok decides which JOGVISZONY records are processed, driven by whether
 * EvesChBox holds "I". JovedelemTablazatEloallit fills the report's two text fields, calling
 * SorHozzaad once per payroll row. Printing, e-mailing and the tab preview all share the single
 * RTFViewer, clearing and reloading it for each record. For that reason the print and e-mail paths
 * switch to IgazolasTabPage before their loops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ClassExtensions;

namespace Ber
{   
    public partial class EgyszJovedelemIgForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before Close. It is null when nothing has subscribed,
        /// hence the check there.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public EgyszJovedelemIgForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = NyomtatasButton;
            FoTabControl = tabControl;
            // The e-mail path is reachable only when Globalis.Tulajdonos.MaxVerziosFunkciok is
            // true. Ctrl-L goes through PerformClick, which raises no Click on a disabled button.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                EMailButton.Enabled = true;
            else EMailButton.Enabled = false;
            GridView.Tipus = Szamfejtes.Tipus.Egyszerusitett;
            // These column names must exist in GridView. The string indexer returns null for an
            // unknown name, and setting Visible would then throw.
            GridView.Columns["SZULIDO"].Visible = false;
            GridView.Columns["JOGVISZONY"].Visible = false;
            GridView.Kivalasztas = true;
            // Tipus and Kivalasztas are assigned before GridBetoltese runs, so the grid loads with
            // them already set.
            GridView.GridBetoltese(false);

            ActiveControl = GridView;
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            //Nyomtatása
              NyomtatasBeallitasForm NyomtatasBeallitasokForm = new NyomtatasBeallitasForm(false, true, false);            
            NyomtatasBeallitasokForm.FileNev = Segedeszkoz.CegDatumosString("jovedelem_igazolasok") + ".pdf";
            // The form is disabled while the settings popup is shown and is re-enabled only after
            // VarAmigKeszenlesz returns. A Cancel result then leaves without producing anything.
            Enabled = false; OsForm.PopupFormBeallitas(NyomtatasBeallitasokForm, OsForm.MegjelenitesiMod.Lentrol, false, true); NyomtatasBeallitasokForm.VarAmigKeszenlesz(); Enabled = true; Focus();
            if (NyomtatasBeallitasokForm.DialogResult == DialogResult.Cancel)
                return;
            Cursor = Cursors.WaitCursor;
            tabControl.SelectedTab = IgazolasTabPage;
            // Lets the tab switch and wait cursor paint before the loop, which can run for a long
            // time.
            Application.DoEvents();
            int sorsz = 0;
            string volt="";
            foreach (JOGVISZONY jogviszony in NyomtatandoJogviszonyok())
            {
                // sorsz numbers consecutive records that share one ADOAZON, so their file names
                // differ. Three records of one person get the suffixes "", "_1" and "_2". This
                // works because NyomtatandoJogviszonyok keeps each person's records together.
                if (jogviszony.SZEMELY.ADOAZON != volt)
                {
                    sorsz = 0;
                    volt = jogviszony.SZEMELY.ADOAZON;
                }
                else
                    sorsz++;
                // The viewer is cleared and reloaded per record, so RiportNyomtatasElkeszit always
                // receives the current record's certificate.
                RTFViewer.Clear();
                RTFRiportEgyszeru Riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogviszony.JOGAZON);
                JovedelemTablazatEloallit(jogviszony, EvesChBox.Text == "I", ref Riport);
                RTFViewer.Riport = Riport;
                RTFViewer.Betolt(true, false);
                string nev = "jovedelem_igazolas_";
                if (jogviszony != null)
                    nev += Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON+(sorsz==0?"":"_"+sorsz.ToString());
                NyomtatasBeallitasokForm.RiportNyomtatasElkeszit(ref RTFViewer, nev , (short)PeldanyUpDown.Value);
            }
            // Called once, after every record has gone through RiportNyomtatasElkeszit. It is
            // reached even when the list is empty.
            NyomtatasBeallitasokForm.OsszefuzesElkeszit();            
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Persons come from KivalsztottVagyAktivSzemelyObjektumok, ordered by VEZNEV and then
        /// UTONEV, and each person's records are appended together. Persons without a matching
        /// employment add nothing, so an empty result makes the print and e-mail loops do no work.
        /// </summary>
        private List<JOGVISZONY> NyomtatandoJogviszonyok()
        {
            List<JOGVISZONY> JoviLista = new List<JOGVISZONY>();
            foreach (SZEMELY szemely in GridView.KivalsztottVagyAktivSzemelyObjektumok().OrderBy(sze => sze.VEZNEV).ThenBy(sze => sze.UTONEV))
            {
                if (EvesChBox.Text == "I")
                {
                    // In merged mode only the first type-6 employment of each person is taken,
                    // because the table itself gathers the rest. If the person has none, nothing
                    // is added for that person.
                    JOGVISZONY joviAkt = szemely.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    if (joviAkt != null)
                        JoviLista.Add(joviAkt);
                }
                else
                {
                    // Separate mode keeps every matching employment, in the order the person's
                    // JOGVISZONY collection yields them.
                    foreach (JOGVISZONY jogviszony in szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                    {
                        JoviLista.Add(jogviszony);
                    }
                }
            }
            return JoviLista;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {                       
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview always uses merged mode, whatever EvesChBox holds, and takes the current
            // person's first matching employment. If there is no current person or no such record,
            // the viewer keeps its earlier content.
            if (tabControl.SelectedTab == IgazolasTabPage) //Igazolás
            {
                if (GridView.AktualisSzemelyObjektum() != null)
                {
                    JOGVISZONY joga = GridView.AktualisSzemelyObjektum().JOGVISZONY.FirstOrDefault(f => f.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    if (joga != null)
                    {
                        RTFRiportEgyszeru Riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", joga.JOGAZON);
                        JovedelemTablazatEloallit(joga, true, ref Riport);
                        RTFViewer.Riport = Riport;
                        RTFViewer.Betolt(true, true);
                    }
                }
            }
            else
                ActiveControl = GridView;
        }

        /// <summary>
        /// Fills JOVEDELMEK_TABLAZAT and JOVEDELMEK_OSSZESITO on the passed report. A null
        /// jogviszony returns before either field is set. Payroll data is refreshed for the person
        /// through AlaptablakSzamfejtesekFrissitese before any SZAMFEJT row is read.
        /// </summary>
        private void JovedelemTablazatEloallit(JOGVISZONY jogviszony, bool Eves, ref RTFRiportEgyszeru riport)
        {
            string tablazat = "";
            string vege = "";
            tablazat += "     Időszak        Foglalkoztatás      Típusa                   Jövedelem       Szocho\n";
            tablazat += " -tól        -ig         napjai   \n";
            tablazat += "─────────────────────────────────────────────────────────────────────────────────────────────\n";
            if (jogviszony == null)
                return;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(jogviszony.SZEMELY);
            if (Eves)
            {
                decimal ossznap = 0;
                decimal ossz = 0;
                decimal sszoc = 0;
                decimal ossznap6 = 0;
                decimal ossz6 = 0;
                decimal sszoc6 = 0;
                // Merged mode walks all of the person's matching employments ordered by BELEPES,
                // not just the one passed in. Any of that person's records therefore yields the
                // same table.
                foreach (JOGVISZONY jogA in jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).OrderBy(j => j.BELEPES))
                {
                    foreach (SZAMFEJT sza in jogA.SZAMFEJT.Where(s => s.AKTUALIS))
                    {
                        // Manually entered days override computed days when present. Income is the
                        // sum of three amounts, the same as in each row. Example: rows of 20
                        // days/100000 and 10 days/50000, with only the second marked
                        // GarantalberminimumG, give ossznap 30, ossz 150000, ossznap6 10 and ossz6
                        // 50000.
                        ossznap += (sza.KeziLedolgozottNapokSzama ?? sza.LedolgozottNapokSzama);
                        ossz += sza.OsszesBer + sza.NemRendszeresJovedelemDija + sza.EgyebJuttatasokDijaAdoAlap;
                        sszoc += sza.EgyszerusitettKozteher;
                        if (sza.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG)
                        {
                            ossznap6 += (sza.KeziLedolgozottNapokSzama ?? sza.LedolgozottNapokSzama);
                            ossz6 += sza.OsszesBer + sza.NemRendszeresJovedelemDija + sza.EgyebJuttatasokDijaAdoAlap;
                            sszoc6 += sza.EgyszerusitettKozteher;
                        }
                        SorHozzaad(sza, ref tablazat);
                    }
                }
                tablazat = tablazat.RemoveEndingNewLine();
                vege += "─────────────────────────────────────────────────────────────────────────────────────────────\n";
                vege += "Összesen               ";
                vege += ossznap.toStringHu(5, 0) + "                                        ";
                vege += ossz.toStringHu(7, 0, true) + "    ";
                vege += sszoc.toStringHu(7, 0, true) + "\n";
                // The starred subtotal matches the "*" marker that SorHozzaad puts on
                // GarantalberminimumG rows.
                vege += "* - ebből olyan időszak, melyre legalább a garantált bér 87%-a jár:\n";
                vege += "                       ";
                vege += ossznap6.toStringHu(5, 0) + "                                        ";
                vege += ossz6.toStringHu(7, 0, true) + "    ";
                vege += sszoc6.toStringHu(7, 0, true) + "\n";
            }
            else
            {
                // Separate mode shows only the first AKTUALIS row of this record. If there is
                // none, only the header goes out, and the summary field receives no text in either
                // case.
                SZAMFEJT sza = jogviszony.SZAMFEJT.FirstOrDefault(sz => sz.AKTUALIS);
                if (sza != null)
                    SorHozzaad(sza, ref tablazat);
            }
            riport.MezoHozzaad("JOVEDELMEK_TABLAZAT", tablazat);
            riport.MezoHozzaad("JOVEDELMEK_OSSZESITO", vege);
        }
        /// <summary>
        /// Appends one fixed-layout row: start and end dates, days, the FOGMOD text, a "*" marker,
        /// income and EgyszerusitettKozteher. Any change to these widths must be matched in the
        /// header lines built by JovedelemTablazatEloallit.
        /// </summary>
        private void SorHozzaad(SZAMFEJT sz , ref string tablazat)
        {
            tablazat += sz.SzamfejtesKezdet.toStringSpecHu(false) + ". ";
            tablazat += sz.SzamfejtesVeg.toStringSpecHu(false) + ".";
            tablazat += (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama).toStringHu(5, 0) + "       ";
            Allando.FoglalkoztatasModja fogazon = new Allando.FoglalkoztatasModja();
            // The text is padded with 32 spaces and cut by Left(32), so the marker column starts
            // at the same offset even for short texts.
            tablazat += (fogazon.KeresSzoveg(sz.FOGMOD) + "                                ").Left(32);
            tablazat += (sz.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "*" : " ");
            tablazat += (sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap).toStringHu(7, 0, true) + "    ";
            tablazat += sz.EgyszerusitettKozteher.toStringHu(7, 0, true) + "\n";
        }

        private void EgyszJovedelemIgForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;
            // Typing in a text-box-like control is left alone, so Ctrl-L there does not start the
            // e-mail flow.
            if (EzTextBoxJellegu(ActiveControl))
                return;
            if (e.KeyCode == Keys.L && e.Control)
            {
                e.Handled = true;
                EMailButton.PerformClick();
            }
        }

        /// <summary>
        /// Uses the same record list as printing but shows no settings dialog and has no cancel
        /// step. Each certificate is rendered to PDF through RTFViewer.Print and paired with its
        /// record for EgyszJovIgEmailForm.
        /// </summary>
        private void EMailButton_Click(object sender, EventArgs e)
        {
            List<JOGVISZONY> JoviLista = NyomtatandoJogviszonyok();
            tabControl.SelectedTab = IgazolasTabPage;
            Application.DoEvents();
            List<EgyszJovIgEmailForm.SzemelyNyomtatando> SzemelyekNyomtatando = new List<EgyszJovIgEmailForm.SzemelyNyomtatando>();
            using (new HourGlass())
            {
                foreach (JOGVISZONY jogviszony in JoviLista)
                {
                    RTFViewer.Clear();
                    RTFRiportEgyszeru Riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogviszony.JOGAZON);
                    JovedelemTablazatEloallit(jogviszony, EvesChBox.Text == "I", ref Riport);
                    RTFViewer.Riport = Riport;
                    RTFViewer.Betolt(true, false);
                    SzemelyekNyomtatando.Add(new EgyszJovIgEmailForm.SzemelyNyomtatando(jogviszony, RTFViewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF)));
                }
            }
            EgyszJovIgEmailForm emailKikuldForm = new EgyszJovIgEmailForm(SzemelyekNyomtatando);
            // The form stays disabled until VarAmigKeszenlesz returns, and only then is the
            // collected list cleared.
            Enabled = false; OsForm.PopupFormBeallitas(emailKikuldForm, OsForm.MegjelenitesiMod.Lentrol, false, true); emailKikuldForm.VarAmigKeszenlesz(); Enabled = true;
            SzemelyekNyomtatando.Clear();
            ActiveControl = EMailButton;            
        }
    }
}
