/*
 * Builds a list of payment items (payer, beneficiary, account number, amount, remittance text)
 * from up to seven sources, each switched on by its own check box: tax records, wages, wage
 * advances, deductions, manually entered items, JOGEJUT benefits and SZEJUT benefits.
 * GirdEsUtalasokFrissit is the hub: it clears the shared Atutalandok list, runs each enabled
 * source, optionally merges items, and reloads the grid, whose row Tags point at the items. The
 * checked rows then feed atutalasiControl, the report tab and the electronic transfer form.
 * Loading starts in the MegjelentEvent handler, not the constructor. Tax amounts come from
 * Osszesito, so Osszesito.Szamol must run before any rebuild that reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class AtutalasForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click after the preference has been saved and before the form
        /// closes; it takes no arguments.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public string LevonasTipus { get; private set; }

        /// <summary>
        /// The current item list. GirdEsUtalasokFrissit rebuilds it from scratch on every refresh.
        /// GridBetoltese stores each item in a grid row's Tag, and the other handlers read the
        /// items back from there.
        /// </summary>
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok = new List<AtutalasiMegbizasControl.AtutalandoElem>();

        /// <summary>
        /// Holds the monthly summary figures that AtutalandokMeghatarozasaAdoJarulek reads through
        /// AdatLekerdez. It is recomputed by Szamol, either for the whole company (false) or for
        /// one cost center (true plus its code).
        /// </summary>
        OsszesitoSzamitas Osszesito = new OsszesitoSzamitas(null);

        /// <summary>
        /// Payment-day filter set by kifizDatumTextBox_Validating. Null or DateTime.MinValue both
        /// mean no filtering in KiszurjukKifizetesnapSzures.
        /// </summary>
        DateTime? kifizDatum = null;

        /// <summary>
        /// JOGEJUT records paired with the amount to transfer, which the user can edit in
        /// AtutalasiJuttatasOsszegekForm (the list is passed by ref). The list is never cleared in
        /// this form, so edited amounts survive every later refresh. A record that is already
        /// present keeps its edited amount.
        /// </summary>
        List<Tuple<JOGEJUT, decimal>> JuttatasHelyettesitoOsszegek = new List<Tuple<JOGEJUT, decimal>>();

        /// <summary>
        /// Set from JOGEJUTChBox.Checked by its handler. While true, the next JOGEJUT build
        /// re-queries the database and opens the amount editor, then resets the flag. Later
        /// refreshes only reuse the stored amounts.
        /// </summary>
        bool JOGEJUTChBoxCheckedreValtott = false;

        public AtutalasForm()
        {
            // Must run first, because every following line touches designer-created controls.
            InitializeComponent();
            // Data loading is deferred to this handler instead of running in the constructor.
            MegjelentEvent += AtutalasForm_MegjelentEvent;

            // The buttons handed to the base form here match their captions: megseButton shows
            // "Esc", and the print button is assigned both as the print button and as the
            // Ctrl-Enter button.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            NyomtatGomb = NyomtatButton;
            FoTabControl = tabControl;
            CtrlEnterGomb = NyomtatGomb;
        }

        /// <summary>
        /// Load sequence: configure the cost-center controls, fill the payer bank list, refresh the
        /// base tables and the KontirElem data, apply the saved preference, and compute Osszesito.
        /// Only after the hourglass is disposed does it build the list and focus the grid.
        /// </summary>
        void AtutalasForm_MegjelentEvent()
        {
            using (HourGlass hg = new HourGlass())
            {
                // Cost-center controls are shown only when the company's KELLKTG differs from
                // Nincs1. The list is limited to cost centers of the current company (VAzon) and
                // shows Kod and KTGNEV.
                if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                {
                    KoltseghelyenkentLabel.Visible =
                    KoltseghelyChBox.Visible =
                    kltsHelyListaControl.Visible = true;

                    AdokKtgLabel.Visible =
                    AdokKtgChBox.Visible = true;

                    kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).AsQueryable(), "Kod", "KTGNEV");
                }
                else
                {
                    kltsHelyListaControl.Visible = false;

                    KoltseghelyenkentLabel.Visible =
                    KoltseghelyChBox.Visible = false;

                    // Forcing "N" keeps every later cost-center filter off, because those filters
                    // all test KoltseghelyChBox.Text == "I".
                    KoltseghelyChBox.Text = "N";

                    AdokKtgLabel.Visible =
                    AdokKtgChBox.Visible = false;
                }

                // Each bank account of the company becomes a list entry keyed by its ID as a
                // string.
                List<ListBoxDataSource> banklista = new List<ListBoxDataSource>();
                string belsoAzon = "";

                foreach (var bankszamla in Adatbazis.DB.vallalat.BANKSZAM)
                {
                    banklista.Add(new ListBoxDataSource(bankszamla.ID.ToString(), Segedeszkoz.BankszamlaszamFormazas(bankszamla.SZAMLASZAM, false)));
                    // The default payer is the last account in enumeration order whose
                    // NemElsodleges is null or false. For example, with IDs 1 (true), 2 (null) and
                    // 3 (false), ID 3 is selected. If every account is flagged true, the selection
                    // stays "".
                    if (bankszamla.NemElsodleges != true)
                    {
                        belsoAzon = bankszamla.ID.ToString();
                    }
                }

                FizetoLista.ListaMegadas(banklista);
                FizetoLista.KivalasztottAzon = belsoAzon;

                // These refreshes and reloads happen before Osszesito.Szamol below, which the tax
                // amounts are then read from.
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KontirElemAdat);
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KontirElemAdatErtek);

                // The stored flag is shown inverted: false displays "I", and true or null displays
                // "N". megseButton_Click writes it back the opposite way. EgyeniVallakozKerdesek
                // only asks its questions while the flag is not false, so "I" here means the
                // questions are skipped.
                UtalasGyakorisagChBox.Text = Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez == false ? "I" : "N" ;

                Osszesito.Szamol(false);
            }

            // Runs outside the hourglass block. The rebuild can open message boxes
            // (EgyeniVallakozKerdesek) and the JOGEJUT amount form.
            GirdEsUtalasokFrissit();

            ActiveControl = GridView;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // "N" stores true and anything else stores false, mirroring the mapping applied when
            // the form was shown.
            Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez = UtalasGyakorisagChBox.Text == "N" ? true : false;

            // The database is saved before BezarEvent is raised and the form closes.
            Adatbazis.DB.SaveDB();

            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        /// <summary>
        /// Rebuilds the grid rows from Atutalandok, sorted by tipus and then by beneficiary name.
        /// Each row starts with its selection box checked, the amount formatted with 0 decimals,
        /// and the item kept in Tag.
        /// </summary>
        void GridBetoltese()
        {
            GridView.Rows.Clear();

            foreach (var utalandoElem in Atutalandok.OrderBy(a => a.tipus).ThenBy(a => a.Kedvezmenyezett))
            {
                int index = GridView.Rows.Add(true, utalandoElem.Kedvezmenyezett, utalandoElem.KedvSzamlaszamFormazott, utalandoElem.Osszeg.toStringHu(0), utalandoElem.Kozlemeny);
                GridView.Rows[index].Tag = utalandoElem;
            }

            // On an empty list no cell is made current. Otherwise the first row's first cell
            // becomes current, so GridView_SelectionChanged can show that item in
            // atutalasiControl.
            if (GridView.Rows.Count > 0)
            {
                GridView.CurrentCell = null;
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
            }
        }

        /// <summary>
        /// Switching to the report tab first rebuilds atutalasiControl's list from the checked grid
        /// rows (rows without an account included). It then feeds that list, sorted by tipus and
        /// beneficiary, to the report. NyomtatButton_Click prints whatever was last loaded here.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == RiportTabPage)
            {
                AtutalandoListaFrissitese();

                RiportKeretVallalati fr = new RiportKeretVallalati("UTALÁS LISTA");
                // The ExtraString header is the formatted tax number. In cost-center mode the
                // selected code and name are added, for example "(K1-Center)", or
                // "(ktghely.nélk.)" when no cost center is selected.
                if (KoltseghelyChBox.Text == "I")
                {
                    if (kltsHelyListaControl.KivalasztottAzon.NotNullOrEmpty())
                    {
                        fr.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + " (" + kltsHelyListaControl.KivalasztottAzon + "-" + kltsHelyListaControl.KivalasztottElem + ")"));
                    }
                    else
                    {
                        fr.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + " (ktghely.nélk.)"));
                    }
                }
                else
                {
                    fr.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
                }

                RiportEgyszeru fa = new RiportEgyszeru("DataSet", "AtutalasReport.rdlc", atutalasiControl.AtutalandoElemLista.OrderBy(u => u.tipus).ThenBy(u => u.Kedvezmenyezett).AsQueryable());

                reportViewer.FoRiport = fr;
                reportViewer.AlRiport = fa;

                reportViewer.Betolt();
            }
            else if(tabControl.SelectedTab == AdoTabPage)
            {
                ActiveControl = GridView;
            }
        }

        /// <summary>
        /// VoltMarEgyeniVallakozKerdes makes EgyeniVallakozKerdesek run once per form instance.
        /// TargyhaviSzukseges is set only by that method and, while false, makes the tax
        /// calculation use the quarterly rules below.
        /// </summary>
        bool VoltMarEgyeniVallakozKerdes = false;
        bool TargyhaviSzukseges = false;

        /// <summary>
        /// For each Atutalas record it first sums, for the current month, the Osszesito values of
        /// all KontirElem rows with the same AdonemKod. It then adjusts that sum by the quarterly
        /// rules that apply, and adds an item only when the result is not zero.
        /// </summary>
        void AtutalandokMeghatarozasaAdoJarulek(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            JOGVISZONY egyeniFoJogviszony = null;

            // If either of these two JOGVISZONY values is non-null, EgyeniCegFoJogviszony is
            // called with true as its last argument.
            JOGVISZONY komplexEgyeniFoJogviszony = SzamfejtesVallakozo.ValtasAtalanybolNormalba;
            JOGVISZONY atalanyDijasFoJogviszony = SzamfejtesVallakozo.ValtasAtalanybolNyugdijasba;

            Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, null, true);
            egyeniFoJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat, 0, komplexEgyeniFoJogviszony != null || atalanyDijasFoJogviszony != null);
            // The one-time questions run before any amount is computed, because their answers
            // (TargyhaviSzukseges, KIVAHavonta) steer the branches below.
            EgyeniVallakozKerdesek(egyeniFoJogviszony, negyedev);

            if (egyeniFoJogviszony != null)
            {
                // For an Atalanyadozo main relationship, the quarter is recomputed with
                // NegyedEvKiszamolAtalnyadozo for the current month, and its out value is
                // discarded.
                if (Szamfejtes.Atalanyadozo(egyeniFoJogviszony))
                {
                    bool dummy;
                    negyedev = SzamfejtesVallakozo.NegyedEvKiszamolAtalnyadozo(true, Globalis.AktualisHonapInt, out dummy, egyeniFoJogviszony);
                }
            }

            IQueryable<Atutalas> atualasok = Adatbazis.DB.PellaLorBer.Atutalas.Where(a => a.AdonemKod != null || a.AdonemKod != "");

            // The KontirElem rows are loaded once and then filtered in memory for every Atutalas
            // record, instead of being queried once per record.
            List<KontirElem> kontirElemei = Adatbazis.DB.PellaLorBer.KontirElem.Where(k=>k.AdonemKod != null).ToList();

            foreach (var utalas in atualasok)
            {
                decimal osszeg = 0;

                foreach (var kontirElem in kontirElemei.Where(o => o.AdonemKod == utalas.AdonemKod))
                {
                    // A missing value counts as 0 through GetValueOrDefault.
                    osszeg += Osszesito.AdatLekerdez(kontirElem.Azonosito, Globalis.AktualisHonapInt).GetValueOrDefault();
                }

                // TBJ56A case for code "103" when quarterly transfer was chosen. In the quarter's
                // last month, INT_szja is added for every quarter month and the current month is
                // then subtracted. For Jan–Mar, in March, the net effect is +Jan +Feb. In other
                // months the current month's INT_szja is subtracted; for example 50000 − 30000
                // gives 20000 before HaNegativLegyenNulla.
                if (Szamfejtes.TBJ56ASzerint() && !TargyhaviSzukseges && utalas.AdonemKod == "103")
                {
                    if (negyedev.NegyedevUtolsoHonapja)
                    {
                        for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
                        {
                            osszeg += Osszesito.AdatLekerdez("INT_szja", i).GetValueOrDefault();
                        }
                        osszeg -= Osszesito.AdatLekerdez("INT_szja", Globalis.AktualisHonapInt).GetValueOrDefault();
                        osszeg = osszeg.HaNegativLegyenNulla();
                    }
                    else
                    {
                        osszeg -= Osszesito.AdatLekerdez("INT_szja", Globalis.AktualisHonapInt).GetValueOrDefault();
                        osszeg = osszeg.HaNegativLegyenNulla();
                    }
                }

                // Sole trader (Egyeni2) with Atalanyado2 SZJA mode. Codes "103", "406" and "258"
                // are adjusted, and every other code keeps the summed amount unchanged.
                if (egyeniFoJogviszony != null && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 && egyeniFoJogviszony.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                {
                    if (utalas.AdonemKod == "103")
                    {
                        // For "103", the quarterly branch runs only if the quarter also ends now
                        // for atalanyDijasFoJogviszony, when that relationship exists. Its loop
                        // stops before the quarter's last month: for Jan–Mar it adds g_evszja1 and
                        // subtracts vall_szja_eloleg for Jan and Feb only. Otherwise the current
                        // month's g_evszja1 is removed and its vall_szja_eloleg is added back.
                        if (negyedev.NegyedevUtolsoHonapja && (atalanyDijasFoJogviszony == null || SzamfejtesVallakozo.NegyedEvKiszamolAtalnyadozo(true, Globalis.AktualisHonapInt, out Boolean dummy, atalanyDijasFoJogviszony).NegyedevUtolsoHonapja))
                        {
                            for (int i = negyedev.Kezdet.Month; i < negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_evszja1", i).GetValueOrDefault();
                                osszeg -= Osszesito.AdatLekerdez("vall_szja_eloleg", i).GetValueOrDefault();
                            }
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_evszja1", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg += Osszesito.AdatLekerdez("vall_szja_eloleg", Globalis.AktualisHonapInt).GetValueOrDefault();
                        }
                        osszeg = osszeg.HaNegativLegyenNulla();
                    }
                    else if (utalas.AdonemKod == "406")
                    {
                        // For "406" the quarterly loop (first and second month only) is skipped
                        // for a Nyugdijas3 relationship. In that case the else branch subtracts
                        // the current month's contribution and adds back its advance.
                        if (negyedev.NegyedevUtolsoHonapja && egyeniFoJogviszony.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                        {
                            for (int i = negyedev.Kezdet.Month; i < negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_ev_tb_jarulek_osszeg", i).GetValueOrDefault();
                                osszeg -= Osszesito.AdatLekerdez("vall_tbj_eloleg", i).GetValueOrDefault();
                            }
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_ev_tb_jarulek_osszeg", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg += Osszesito.AdatLekerdez("vall_tbj_eloleg", Globalis.AktualisHonapInt).GetValueOrDefault();
                        }
                        osszeg = osszeg.HaNegativLegyenNulla();
                    }
                    else if (utalas.AdonemKod == "258" && (egyeniFoJogviszony.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3))
                    {
                        if (negyedev.NegyedevUtolsoHonapja)
                        {
                            for (int i = negyedev.Kezdet.Month; i < negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_evszocho", i).GetValueOrDefault();
                                osszeg -= Osszesito.AdatLekerdez("vall_szocho_eloleg", i).GetValueOrDefault();
                            }
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_evszocho", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg += Osszesito.AdatLekerdez("vall_szocho_eloleg", Globalis.AktualisHonapInt).GetValueOrDefault();
                        }
                        osszeg = osszeg.HaNegativLegyenNulla();
                    }
                }
                else if (egyeniFoJogviszony != null && TargyhaviSzukseges == false)
                {
                    if (utalas.AdonemKod == "103")
                    {
                        if (negyedev.NegyedevUtolsoHonapja)
                        {
                            for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_evszja1", i).GetValueOrDefault();
                            }
                            osszeg -= Osszesito.AdatLekerdez("g_evszja1", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_evszja1", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "125" && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        if (negyedev.NegyedevUtolsoHonapja)
                        {
                            for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_evnyual", i).GetValueOrDefault();
                            }
                            osszeg -= Osszesito.AdatLekerdez("g_evnyual", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_evnyual", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "406" && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        if (negyedev.NegyedevUtolsoHonapja)
                        {
                            for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_mg_tb_jarulek_osszeg", i).GetValueOrDefault();
                            }
                            osszeg -= Osszesito.AdatLekerdez("g_mg_tb_jarulek_osszeg", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_mg_tb_jarulek_osszeg", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                    }
                    else if (utalas.AdonemKod == "258" && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        if (negyedev.NegyedevUtolsoHonapja)
                        {
                            for (int i = negyedev.Kezdet.Month; i <= negyedev.Veg.Month; i++)
                            {
                                osszeg += Osszesito.AdatLekerdez("g_evszocho", i).GetValueOrDefault();
                            }
                            osszeg -= Osszesito.AdatLekerdez("g_evszocho", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                        else
                        {
                            osszeg -= Osszesito.AdatLekerdez("g_evszocho", Globalis.AktualisHonapInt).GetValueOrDefault();
                            osszeg = osszeg.HaNegativLegyenNulla();
                        }
                    }
                }

                // Quarterly KIVA handling for code "289". Outside the quarter's last month, and
                // outside the month of CEGVEGE, the amount is zeroed. Otherwise it is rebuilt from
                // zero.
                if(KIVAHavonta == false)
                {
                    if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat) && utalas.AdonemKod == "289")
                    {
                        if (negyedev.NegyedevUtolsoHonapja == false && !(Adatbazis.DB.vallalat.CEGVEGE != null && Adatbazis.DB.vallalat.CEGVEGE.Value.Month == Globalis.AktualisHonapInt))
                        {
                            osszeg = 0;
                        }
                        else
                        {
                            osszeg = 0;
                            foreach (var kontirElem in kontirElemei.Where(o => o.AdonemKod == "289"))
                            {
                                // The sum covers every matching KIVA posting element, from the
                                // quarter's first month through the current month.
                                for (int honap = negyedev.Kezdet.Month; honap <= Globalis.AktualisHonapInt; honap++)
                                {
                                    osszeg += Osszesito.AdatLekerdez(kontirElem.Azonosito, honap).GetValueOrDefault();
                                }
                            }
                        }
                    }
                }

                // Zero amounts never become transfer items. Negative amounts are not filtered
                // out here.
                if (osszeg != 0)
                {
                    // By default the beneficiary is the short tax-type name and the text is
                    // "Adószám: " plus the formatted tax number. Code "000" uses the full name and
                    // a different text.
                    string fizAdonemMegnevezes = utalas.AdonemRovidNev;
                    string kedvezmenyezettCime = "Adószám: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM);

                    if (utalas.AdonemKod == "000")
                    {
                        fizAdonemMegnevezes = utalas.AdonemMegnevezes;
                        kedvezmenyezettCime = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + " kamarai hozzájárulás";
                    }

                    Atutalandok.Add(LetrehozUtalas(utalas.ID, Adatbazis.DB.vallalat.VNEV, fizAdonemMegnevezes, osszeg, utalas.Szamlaszam, kedvezmenyezettCime,
                        AtutalasiMegbizasControl.AtutalandoElem.AdoTipus, utalas.Bizsonylatszam, AtutalasiMegbizasControl.AtutalandoElem.AdoTipus, Adatbazis.DB.vallalat.VNEV, ""));
                }
            }
        }

        /// <summary>
        /// Asks the user, once per form instance, how to build the list. The flag is set before any
        /// dialog, so later refreshes never ask again and the answers stay for the form's lifetime.
        /// When UtalasGyakorisagRakerdez is false no dialog appears and both answers keep their
        /// defaults (quarterly).
        /// </summary>
        private void EgyeniVallakozKerdesek(JOGVISZONY foJogviszony, Segedeszkoz.NegyedEv negyedev)
        {
            if (VoltMarEgyeniVallakozKerdes)
                return;
            VoltMarEgyeniVallakozKerdes = true;

            if (foJogviszony != null)
            {
                // Ostermelo3: the first button switches to per-month amounts.
                if (Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    if (Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez != false && MsgBox.Show("Hogyan szeretné az utalási listát összeállítani:" + "\r\n1. Foglalkoztatottak + saját tárgyhavi Tb-járulék,Szocho (ez minden hónapban csak a tárgyhavi összeget jeleníti meg)" + "\r\n2. Foglalkoztatottak + saját Tb-járulék,Szocho tárgynegyedév végén (ez 1. és 2. hónapban csak a foglalkoztatottakét,a 3. hónapban a foglalkoztatottakét és a vállalkozó negyedéves adója)", "Válasszon!", MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "1.Fogl. + saját tárgyhavi", "2.Fogl. + saját tárgynegyedév végén") == MsgBoxDialogResult.CustomButton1)
                    {
                        TargyhaviSzukseges = true;
                    }
                }
                else if (Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3 && foJogviszony.EVSZJAMOD != Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                {
                    // For other types not using Atalanyado2, any Vallalkozo relationship in the
                    // quarter's months with Atalanyado2 forces per-month amounts without asking.
                    // Only when there is none is the user asked.
                    IQueryable<JOGVISZONY> onkentesekJogviszonya = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)negyedev.Kezdet.Month, (short)negyedev.Veg.Month);
                    if (onkentesekJogviszonya.Where(j => j.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.Atalanyado2).Any())
                    {
                        TargyhaviSzukseges = true;
                    }
                    else if (Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez != false)
                    {
                        if (MsgBox.Show("Hogyan szeretné az utalási listát összeállítani:" + "\r\n1. Foglalkoztatottak + saját tárgyhavi (SZJA) (ez minden hónapban csak a tárgyhavi összeget jeleníti meg)" + "\r\n2. Foglalkoztatottak + saját SZJA tárgynegyedév végén (ez 1. és 2. hónapban csak a foglalkoztatottakét,a 3. hónapban a foglalkoztatottakét és a vállalkozó negyedéves adója)", "Válasszon!", MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "1.Fogl. + saját tárgyhavi", "2.Fogl. + saját tárgynegyedév végén") == MsgBoxDialogResult.CustomButton1)
                        {
                            TargyhaviSzukseges = true;
                        }
                    }
                }
            }

            // KIVA question. Its default button is the second (quarterly), and only the first
            // button sets KIVAHavonta.
            if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
            {
                if (Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez != false)
                {
                    if (MsgBox.Show("Hogyan szeretné az utalási listát összeállítani:" + "\r\n1. KIVA összege havonta (minden hónapban csak a tárgyhavi KIVA)" + "\r\n2. KIVA összege negyedévente (a KIVA tárgynegyedévi összege csak a negyedév utolsó hónapjában, ill. a megszűnés hónapjában jelenik meg)", "Válasszon!", MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "1. KIVA összege havonta", "2. KIVA összege negyedévente") == MsgBoxDialogResult.CustomButton1)
                    {
                        KIVAHavonta = true;
                    }
                }
            }

            // TBJ56A question. The first button sets TargyhaviSzukseges, which turns off the "103"
            // quarterly branch in AtutalandokMeghatarozasaAdoJarulek.
            if (Szamfejtes.TBJ56ASzerint())
            {
                if (Adatbazis.DB.vallalat.UtalasGyakorisagRakerdez != false)
                {
                    if (MsgBox.Show("Hogyan szeretné az utalási listát összeállítani:" + "\r\n1. Tárgyhavi SZJA (ez minden hónapban csak a tárgyhavi összeget jeleníti meg)" + "\r\n2. SZJA tárgynegyedév végén (ez a negyedéves SZJA összesítve)",
                        "Válasszon!", MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "1.Ttárgyhavi", "2.Tárgynegyedév végén") == MsgBoxDialogResult.CustomButton1)
                    {
                        TargyhaviSzukseges = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds JOGEJUT items from JuttatasHelyettesitoOsszegek. Only right after the box was
        /// checked does it query the database and open the amount editor. Every call, including
        /// refreshes caused by other controls, turns each stored pair with a non-zero amount into
        /// an item.
        /// </summary>
        private void AtutalandokMeghatarozasaJOGEJUT(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            if (JOGEJUTChBoxCheckedreValtott)
            {
                JOGEJUTChBoxCheckedreValtott = false;
                // Only records with a non-empty account number are taken. The flag is reset first,
                // so the query and the popup run once per check.
                IQueryable<JOGEJUT> JOGEJUTLista = Adatbazis.DB.Jogviszonyok(true, false).SelectMany(s => s.JOGEJUT).Where(sze => sze.Bankszamlaszam != null && sze.Bankszamlaszam != "");

                if (KoltseghelyChBox.Text == "I")
                {
                    JOGEJUTLista = JOGEJUTLista.Where(a => a.JOGVISZONY.KTGHELY1 != null && a.JOGVISZONY.KTGHELY1.Kod == kltsHelyListaControl.KivalasztottAzon);
                }

                JOGEJUTLista = JOGEJUTLista.OrderBy(a => a.JOGVISZONY.SZEMELY.VEZNEV).ThenBy(a => a.JOGVISZONY.SZEMELY.UTONEV).ThenBy(a => a.EGYEBJUT.EGYEBNEV);

                foreach (var utalas in JOGEJUTLista)
                {
                    if (utalas.JOGVISZONY.KILEPES != null)
                    {
                        // Relationships that ended before the first day of the current month are
                        // skipped. One ending within the current month is kept.
                        if (utalas.JOGVISZONY.KILEPES.Value < Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt))
                        {
                            continue;
                        }
                    }

                    // A record already in the list keeps its stored, possibly edited, amount. New
                    // records start from OSSZEG, with null becoming 0.
                    if (!JuttatasHelyettesitoOsszegek.Any(j => j.Item1 == utalas))
                    {
                        JuttatasHelyettesitoOsszegek.Add(new Tuple<JOGEJUT, decimal>(utalas, utalas.OSSZEG.GetValueOrDefault()));
                    }

                }

                if (JuttatasHelyettesitoOsszegek.Count > 0)
                {
                    // The form is disabled while the editor is open and VarAmigKeszenlesz waits
                    // for it to finish. The edited list comes back through the ref argument.
                    AtutalasiJuttatasOsszegekForm aj = new AtutalasiJuttatasOsszegekForm(ref JuttatasHelyettesitoOsszegek);
                    Enabled = false;
                    PopupFormBeallitas(aj, OsForm.MegjelenitesiMod.Lentrol);
                    aj.VarAmigKeszenlesz();
                    Enabled = true;
                    GridView.Focus();
                }
            }

            foreach (var id in JuttatasHelyettesitoOsszegek)
            {
                decimal osszeg = id.Item2;

                if (osszeg != 0)
                {
                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(id.Item1.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani), osszeg, id.Item1.Bankszamlaszam, id.Item1.EGYEBJUT.EGYEBNEV,
                    AtutalasiMegbizasControl.AtutalandoElem.SZEJUTTipus, "", id.Item1.JOGVISZONY.SZEMELY.ADOAZON, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
                }
            }
        }

        /// <summary>
        /// Set only by the KIVA question in EgyeniVallakozKerdesek. While false, code "289" follows
        /// the quarterly rule in AtutalandokMeghatarozasaAdoJarulek.
        /// </summary>
        bool KIVAHavonta = false;

        /// <summary>
        /// Takes SZEJUT rows of the current month's payroll runs that have a non-empty account
        /// number, filtered by cost center in cost-center mode.
        /// </summary>
        private void AtutalandokMeghatarozasaSZEJUT(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            IQueryable<SZEJUT> szejutListak = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).SelectMany(s => s.SZEJUT).Where(sze => sze.Bankszamlaszam != null && sze.Bankszamlaszam != "");

            if (KoltseghelyChBox.Text == "I")
            {
                szejutListak = szejutListak.Where(a => a.SZAMFEJT.KTGHELY != null && a.SZAMFEJT.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            }

            foreach (var utalas in szejutListak)
            {
                // KeziOsszeg replaces OSSZEG only when it is not null. A KeziOsszeg of 0 with an
                // OSSZEG of 5000 gives 0, so that row is skipped.
                if ((utalas.KeziOsszeg ?? utalas.OSSZEG) != 0)
                {
                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(utalas.SZAMFEJT), utalas.KeziOsszeg ?? utalas.OSSZEG, utalas.Bankszamlaszam, utalas.EGYEBJUT.EGYEBNEV,
                     AtutalasiMegbizasControl.AtutalandoElem.SZEJUTTipus, "", utalas.SZAMFEJT.Adoazonosito, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
                }
            }
        }

        /// <summary>
        /// Adds manually entered Atutalas records of type EgyediE. A record is taken when it
        /// belongs to the current company or to none, is undated or dated in the current month and
        /// payroll year, and has a non-null, non-zero amount.
        /// </summary>
        private void EgyediSzamlakMegjelenitese(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            foreach (var utalas in Adatbazis.DB.PellaLorBer.Atutalas.Where(a => ((a.Tipus == Allando.BankszamlaTipus.EgyediE)
            && ((a.NVAzon == Globalis.AktualisVAzon) || a.NVAzon == null)
            && ((a.Datum == null) || (a.Datum.Value.Month == Globalis.AktualisHonapInt && a.Datum.Value.Year == Globalis.SzamfejtesiEvInt)) && (a.Osszeg != null && a.Osszeg != 0))))
            {
                Atutalandok.Add(LetrehozUtalas(utalas.ID, Adatbazis.DB.vallalat.VNEV, utalas.AdonemRovidNev, utalas.Osszeg.GetValueOrDefault(),
                   utalas.Szamlaszam, utalas.Kozlemeny, AtutalasiMegbizasControl.AtutalandoElem.EgyediTipus, utalas.Bizsonylatszam, "E", Adatbazis.DB.vallalat.VNEV, ""));
            }
        }

        /// <summary>
        /// Returns true (drop the row) only when a payment-day filter is set and the payroll run
        /// has a KIFNAP that differs from it. Runs with no KIFNAP always pass. For example, with
        /// the filter on day D, runs dated D or undated stay and runs dated on another day are
        /// dropped.
        /// </summary>
        private bool KiszurjukKifizetesnapSzures(SZAMFEJT utalas)
        {
            if (this.kifizDatum != null && this.kifizDatum.Value != DateTime.MinValue)
            {
                if (utalas.KIFNAP != null && utalas.KIFNAP != this.kifizDatum)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Wage items: the current month's payroll runs (false as the third argument) whose
        /// BERFIZMOD is Atutalas2. Zero payouts are skipped. Items are added even when the person's
        /// BANKSZ is empty; AtutalandoListaFelepitese(false) leaves such rows out of the electronic
        /// transfer.
        /// </summary>
        private void AtutalandokMeghatarozasaBer(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            var utaladok = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false).Where(s => s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2);

            if (KoltseghelyChBox.Text == "I")
            {
                utaladok = utaladok.Where(a => a.KTGHELY != null && a.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            }

            foreach (var utalas in utaladok)
            {
                if (utalas.KifizetedoOsszeg.GetValueOrDefault() != 0)
                {
                    if (KiszurjukKifizetesnapSzures(utalas))
                        continue;

                    string kozlemeny = Kozlemeny(utalas);

                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(utalas), utalas.KifizetedoOsszeg.GetValueOrDefault(), utalas.JOGVISZONY.SZEMELY.BANKSZ, kozlemeny,
                        AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus, "", utalas.Adoazonosito, Segedeszkoz.TeljesNev(utalas), Segedeszkoz.TeljesCim(utalas.JOGVISZONY.SZEMELY)));
                }
            }
        }

        /// <summary>
        /// A null template becomes "". "#H#" is replaced by IDOSZAK's string and "#NEV#" by the
        /// full name, so "#NEV# #H#" becomes the name, a space and the period.
        /// </summary>
        private static string Kozlemeny(SZAMFEJT utalas)
        {
            return (utalas.JOGVISZONY.UtalasKozlemeny ?? "").Replace("#H#", utalas.IDOSZAK.ToString()).Replace("#NEV#", Segedeszkoz.TeljesNev(utalas));
        }

        /// <summary>
        /// Same as AtutalandokMeghatarozasaBer, but with true as the third AktualisSzamfejtesek
        /// argument and the BerelolegTipus type.
        /// </summary>
        private void AtutalandokMeghatarozasaBerEloleg(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            var utaladok = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, true).Where(s => s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2);

            if (KoltseghelyChBox.Text == "I")
            {
                utaladok = utaladok.Where(a => a.KTGHELY != null && a.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            }

            foreach (var utalas in utaladok)
            {
                if (utalas.KifizetedoOsszeg.GetValueOrDefault() != 0)
                {
                    if (KiszurjukKifizetesnapSzures(utalas))
                        continue;

                    string kozlemeny = Kozlemeny(utalas);

                    Atutalandok.Add(LetrehozUtalas(0, Adatbazis.DB.vallalat.VNEV, Segedeszkoz.TeljesNev(utalas), utalas.KifizetedoOsszeg.GetValueOrDefault(), utalas.JOGVISZONY.SZEMELY.BANKSZ, kozlemeny,
                    AtutalasiMegbizasControl.AtutalandoElem.BerelolegTipus, "", utalas.Adoazonosito, Segedeszkoz.TeljesNev(utalas), Segedeszkoz.TeljesCim(utalas.JOGVISZONY.SZEMELY)));
                }
            }
        }

        /// <summary>
        /// Deduction items from the current month's SZLEVON rows with a non-zero TENYLEV, after the
        /// cost-center and payment-day filters. A non-splittable deduction becomes one item.
        /// Splittable deductions, or rows without JOGLEVON, produce one item per paid portion and a
        /// separate commission item.
        /// </summary>
        private void AtutalandokMeghatarozasaLevonas(ref List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok)
        {
            var utalasok = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).SelectMany(s => s.SZLEVON);

            if (KoltseghelyChBox.Text == "I")
            {
                utalasok = utalasok.Where(a => a.SZAMFEJT.KTGHELY != null && a.SZAMFEJT.KTGHELY.Kod == kltsHelyListaControl.KivalasztottAzon);
            }

            List<AtutalasiMegbizasControl.AtutalandoElem> jutalekok = new List<AtutalasiMegbizasControl.AtutalandoElem>();

            foreach (var utalas in utalasok)
            {
                if (utalas.TENYLEV.GetValueOrDefault() != 0)
                {
                    if (KiszurjukKifizetesnapSzures(utalas.SZAMFEJT))
                        continue;

                    if (utalas.JOGLEVON != null && utalas.JOGLEVON.LehetSzetbontani == false)
                    {
                        // Only the first JOGLevonasReszlet receives the whole TENYLEV. If there is
                        // none, the deduction produces no item.
                        JOGLevonasReszlet jogLevonasReszlet = utalas.JOGLEVON.JOGLevonasReszlet.FirstOrDefault();
                        if (jogLevonasReszlet != null)
                        {
                            Atutalandok.Add(LetrehozUtalas(utalas.ID, Adatbazis.DB.vallalat.VNEV, jogLevonasReszlet.Jogosult, utalas.TENYLEV.GetValueOrDefault(), jogLevonasReszlet.Bankszamlaszam, utalas.JOGLEVON.LEVKOZL,
                            AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, utalas.SZAMFEJT.Adoazonosito, Segedeszkoz.TeljesNev(utalas.SZAMFEJT),
                            jogLevonasReszlet.JogosultCim));
                        }
                    }
                    else
                    {
                        // A paid portion needs an amount above 0 and a non-empty account. A
                        // commission needs only an amount above 0.
                        foreach (var resz in utalas.SZLEVONReszletFizetes)
                        {
                            if (resz.KifizetettOsszeg > 0)
                            {
                                if (resz.JOGLevonasReszlet.Bankszamlaszam.NotNullOrEmpty())
                                {
                                    Atutalandok.Add(LetrehozUtalas(resz.ID, Adatbazis.DB.vallalat.VNEV, resz.JOGLevonasReszlet.Jogosult, resz.KifizetettOsszeg, resz.JOGLevonasReszlet.Bankszamlaszam, resz.JOGLevonasReszlet.JOGLEVON.LEVKOZL,
                                            AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, utalas.SZAMFEJT.Adoazonosito, Segedeszkoz.TeljesNev(utalas.SZAMFEJT),
                                            resz.JOGLevonasReszlet.JogosultCim, resz.JOGLevonasReszlet.JOGLEVON.LEVHAT));
                                }
                            }
                            if (resz.JutalekOsszeg > 0)
                            {
                                jutalekok.Add(LetrehozUtalas(resz.ID, Adatbazis.DB.vallalat.VNEV, resz.JOGLevonasReszlet.JOGLEVON.JutalekJogosult, resz.JutalekOsszeg, resz.JOGLevonasReszlet.JOGLEVON.JutalekJogosultBankszamlaszam, resz.JOGLevonasReszlet.JOGLEVON.LEVKOZL,
                                            AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus, utalas.SZAMFEJT.Adoazonosito, Segedeszkoz.TeljesNev(utalas.SZAMFEJT),
                                            resz.JOGLevonasReszlet.JOGLEVON.JutalekJogosultCim, resz.JOGLevonasReszlet.JOGLEVON.LEVHAT));
                            }
                        }
                    }
                }
            }

            // Commission items equal in every field except AtutalasDBID and Osszeg are combined
            // into one item with the largest ID and the summed amount. For example, 1000, 1500 and
            // 500 to the same recipient with the same text give one item of 3000.
            var osszevonando = jutalekok.Where(a => a.tipus == AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus).GroupBy(g => new
            {
                g.LevonasExtraKozlemeny,
                g.Kozlemeny,
                g.KedvezmenyezettCime,
                g.Kedvezmenyezett,
                g.FizetoNev,
                g.FizetoAdoazonosito,
                g.Fizeto,
                g.CegNev,
                g.BizonylatSzam,
                g.BankNev,
                g.ErtekNap,
                g.FizetesiRendszer,
                g.FizetoSzamlaszamFormazott,
                g.Jel,
                g.KedvSzamlaszamFormazott,
                g.MegbizasKelte,
                g.tipus
            }).Select(a => new AtutalasiMegbizasControl.AtutalandoElem
            {
                AtutalasDBID = a.Max(g => g.AtutalasDBID),
                BankNev = a.Key.BankNev,
                BizonylatSzam = a.Key.BizonylatSzam,
                CegNev = a.Key.CegNev,
                ErtekNap = a.Key.ErtekNap,
                FizetesiRendszer = a.Key.FizetesiRendszer,
                Fizeto = a.Key.Fizeto,
                FizetoAdoazonosito = a.Key.FizetoAdoazonosito,
                FizetoNev = a.Key.FizetoNev,
                FizetoSzamlaszamFormazott = a.Key.FizetoSzamlaszamFormazott,
                Jel = a.Key.Jel,
                Kedvezmenyezett = a.Key.Kedvezmenyezett,
                KedvezmenyezettCime = a.Key.KedvezmenyezettCime,
                KedvSzamlaszamFormazott = a.Key.KedvSzamlaszamFormazott,
                Kozlemeny = a.Key.Kozlemeny,
                LevonasExtraKozlemeny = a.Key.LevonasExtraKozlemeny,
                MegbizasKelte = a.Key.MegbizasKelte,
                tipus = a.Key.tipus,
                Osszeg = a.Sum(g => (decimal?)g.Osszeg).GetValueOrDefault()
            }).ToList();

            // The result is assigned back through ref, which replaces the caller's list (the
            // Atutalandok field) instead of adding to it.
            Atutalandok = Atutalandok.Union(osszevonando).ToList();
        }

        /// <summary>
        /// Walks the grid rows in display order and returns the items of rows whose selection box
        /// is checked. With false, rows without a formatted beneficiary account are left out even
        /// if checked. Used with true for atutalasiControl and the report, and with false for the
        /// electronic transfer.
        /// </summary>
        private List<AtutalasiMegbizasControl.AtutalandoElem> AtutalandoListaFelepitese(bool BankszamlaszamNelkuliekIs)
        {
            List<AtutalasiMegbizasControl.AtutalandoElem> atutalandoLista = new List<AtutalasiMegbizasControl.AtutalandoElem>();

            foreach (DataGridViewRow sor in GridView.Rows)
            {
                AtutalasiMegbizasControl.AtutalandoElem atutalas = (AtutalasiMegbizasControl.AtutalandoElem)sor.Tag;

                if (BankszamlaszamNelkuliekIs == false && atutalas.KedvSzamlaszamFormazott.NullOrEmpty())
                    continue;
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    atutalandoLista.Add(atutalas);
                }
            }
            return atutalandoLista;
        }

        private AtutalasiMegbizasControl.AtutalandoElem LetrehozUtalas(int DBID, string Fizeto, string Kedvezmenyezett, decimal Osszeg, string KedvSzamlaszam, string Kozlemeny, string tipus,
            string bizonylatszam, string adoazonosito, string fizetoNev, string KedvezmenyezettCime, string levonasExtraKozlemeny = "")
        {
            // The payer bank is read from FizetoLista each time an item is created. If no matching
            // account is found, BankNev and the payer account become "". This is why
            // FizetoLista_Validated rebuilds the whole list.
            int BankID = Segedeszkoz.toInt(FizetoLista.KivalasztottAzon);
            BANKSZAM bankszam = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault(b => b.ID == BankID);
            return new AtutalasiMegbizasControl.AtutalandoElem
            {
                CegNev = Adatbazis.DB.vallalat.VNEV,
                MegbizasKelte = Globalis.AktualisSzamfejtesiDatum,
                BankNev = bankszam != null ? bankszam.BANKNEV : "",
                Fizeto = Fizeto,
                FizetoSzamlaszamFormazott = bankszam != null ? Segedeszkoz.BankszamlaszamFormazas(bankszam.SZAMLASZAM, false) : "",
                Kedvezmenyezett = Kedvezmenyezett,
                KedvezmenyezettCime = KedvezmenyezettCime,
                Osszeg = Osszeg.Kerekit(),
                KedvSzamlaszamFormazott = Segedeszkoz.BankszamlaszamFormazas(KedvSzamlaszam, false),
                ErtekNap = Globalis.AktualisSzamfejtesiDatum,
                BizonylatSzam = bizonylatszam,
                FizetesiRendszer = "",
                Jel = true,
                Kozlemeny = Kozlemeny,
                AtutalasDBID = DBID,
                tipus = tipus,
                FizetoAdoazonosito = adoazonosito,
                FizetoNev = fizetoNev,
                LevonasExtraKozlemeny = levonasExtraKozlemeny,
            };
        }

        /// <summary>
        /// Shows the item of the current row in the detail control. Rows without a Tag are ignored.
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
            {
                AtutalasiMegbizasControl.AtutalandoElem atutalas = (AtutalasiMegbizasControl.AtutalandoElem)GridView.CurrentCell.OwningRow.Tag;
                atutalasiControl.AtutalasMegjelenit(atutalas);
            }
        }

        /// <summary>
        /// The payment-day box is enabled only while the wage, advance or deduction source is on,
        /// because only those three apply KiszurjukKifizetesnapSzures. Disabling the box does not
        /// reset kifizDatum.
        /// </summary>
        private void CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (BerCheckBox.Checked || BerElolegCheckBox.Checked || LevonasCheckBox.Checked)
            {
                kifizDatumTextBox.Enabled = true;
            }
            else
            {
                kifizDatumTextBox.Enabled = false;
            }

            // The rebuild is followed by AtutalandoListaFrissitese, because GirdEsUtalasokFrissit
            // does not update atutalasiControl's list itself.
            GirdEsUtalasokFrissit();

            AtutalandoListaFrissitese();
        }

        /// <summary>
        /// Sources run in a fixed order: tax, wage, advance, deduction, manual, JOGEJUT, SZEJUT.
        /// The three methods taking ref may replace the list; AtutalandokMeghatarozasaLevonas
        /// always does.
        /// </summary>
        private void GirdEsUtalasokFrissit()
        {
            Atutalandok.Clear();
            if (AdoCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaAdoJarulek(ref Atutalandok);
            }
            if (BerCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaBer(ref Atutalandok);
            }
            if (BerElolegCheckBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaBerEloleg(ref Atutalandok);
            }
            if (LevonasCheckBox.CheckState == CheckState.Checked)
            {

                AtutalandokMeghatarozasaLevonas(ref Atutalandok);
            }
            if (EgyediCheckBox.CheckState == CheckState.Checked)
            {
                EgyediSzamlakMegjelenitese(ref Atutalandok);
            }

            if (JOGEJUTChBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaJOGEJUT(ref Atutalandok);
            }
            if (SZEJUTChBox.CheckState == CheckState.Checked)
            {
                AtutalandokMeghatarozasaSZEJUT(ref Atutalandok);
            }

            // Merging when OsszevonChBox is "I". Non-deduction items are grouped by payer fields,
            // dates, payer account, Jel, beneficiary account and tipus. Items to the same account
            // and of the same type therefore merge even if their names or texts differ; the first
            // item's name and text are kept and the amounts are summed.
            if (OsszevonChBox.Text == "I")
            {
                var osszevonando = Atutalandok.Where(a => a.tipus != AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus).GroupBy(g => new
                {
                    g.Fizeto,
                    g.FizetoNev,
                    g.FizetoAdoazonosito,
                    g.ErtekNap,
                    g.FizetesiRendszer,
                    g.FizetoSzamlaszamFormazott,
                    g.Jel,
                    g.KedvSzamlaszamFormazott,
                    g.MegbizasKelte,
                    g.tipus
                }).Select(a => new AtutalasiMegbizasControl.AtutalandoElem
                {
                    AtutalasDBID = a.Max(g => g.AtutalasDBID),
                    BankNev = a.First().BankNev,
                    BizonylatSzam = a.First().BizonylatSzam,
                    CegNev = a.First().CegNev,
                    ErtekNap = a.Key.ErtekNap,
                    FizetesiRendszer = a.Key.FizetesiRendszer,
                    Fizeto = a.Key.Fizeto,
                    FizetoAdoazonosito = a.Key.FizetoAdoazonosito,
                    FizetoNev = a.Key.FizetoNev,
                    FizetoSzamlaszamFormazott = a.Key.FizetoSzamlaszamFormazott,
                    Jel = a.Key.Jel,
                    Kedvezmenyezett = a.First().Kedvezmenyezett,
                    KedvezmenyezettCime = a.First().KedvezmenyezettCime,
                    KedvSzamlaszamFormazott = a.Key.KedvSzamlaszamFormazott,
                    Kozlemeny = a.First().Kozlemeny,
                    LevonasExtraKozlemeny = a.First().LevonasExtraKozlemeny,
                    MegbizasKelte = a.Key.MegbizasKelte,
                    tipus = a.Key.tipus,
                    Osszeg = a.Sum(g => (decimal?)g.Osszeg).GetValueOrDefault()
                }).ToList();

                // Deduction items are grouped without the payer fields. A group of two or more
                // gets the company as payer and an empty tax ID. For example, 20000 and 15000 from
                // two employees to one account become one 35000 item paid by the company.
                var osszevont2 = Atutalandok.Where(a => a.tipus == AtutalasiMegbizasControl.AtutalandoElem.LevonasTipus).GroupBy(g => new
                {
                    g.ErtekNap,
                    g.FizetesiRendszer,
                    g.FizetoSzamlaszamFormazott,
                    g.Jel,
                    g.KedvSzamlaszamFormazott,
                    g.MegbizasKelte,
                    g.tipus
                }).Select(a => new AtutalasiMegbizasControl.AtutalandoElem
                {
                    AtutalasDBID = a.Max(g => g.AtutalasDBID),
                    BankNev = a.First().BankNev,
                    BizonylatSzam = a.First().BizonylatSzam,
                    CegNev = a.First().CegNev,
                    ErtekNap = a.Key.ErtekNap,
                    FizetesiRendszer = a.Key.FizetesiRendszer,
                    Fizeto = a.Count() > 1 ? Adatbazis.DB.vallalat.VNEV : a.First().Fizeto,
                    FizetoAdoazonosito = a.Count() > 1 ? "" : a.First().FizetoAdoazonosito,
                    FizetoNev = a.Count() > 1 ? Adatbazis.DB.vallalat.VNEV : a.First().FizetoNev,
                    FizetoSzamlaszamFormazott = a.Key.FizetoSzamlaszamFormazott,
                    Jel = a.Key.Jel,
                    Kedvezmenyezett = a.First().Kedvezmenyezett,
                    KedvezmenyezettCime = a.First().KedvezmenyezettCime,
                    KedvSzamlaszamFormazott = a.Key.KedvSzamlaszamFormazott,
                    Kozlemeny = a.First().Kozlemeny,
                    LevonasExtraKozlemeny = a.First().LevonasExtraKozlemeny,
                    MegbizasKelte = a.Key.MegbizasKelte,
                    tipus = a.Key.tipus,
                    Osszeg = a.Sum(g => (decimal?)g.Osszeg).GetValueOrDefault()
                }).ToList();

                Atutalandok = osszevont2.Union(osszevonando).ToList();
            }

            // The grid's state is saved before the rows are rebuilt and restored afterwards.
            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese();

            if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
            {
                AtutalasiMegbizasControl.AtutalandoElem atutalas = (AtutalasiMegbizasControl.AtutalandoElem)GridView.CurrentCell.OwningRow.Tag;
                atutalasiControl.AtutalasMegjelenit(atutalas);
            }
        }

        /// <summary>
        /// Right/Tab and Left move between controls, except inside atutalasiControl or a
        /// ListaUserControl, where the base handling applies. Plain letter keys toggle the source
        /// boxes unless atutalasiControl is active. Each toggle fires the box's change handler and
        /// rebuilds the list. Only exact key values match, so Shift+A does not toggle.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool Nemrugott = true;
            if ((keyData == Keys.Right) || (keyData == Keys.Tab))
            {
                if (ActiveControl != atutalasiControl && !(ActiveControl is ListaUserControl))
                {
                    SelectNextControl(ActiveControl, true, true, true, false);
                }
                else
                {
                    Nemrugott = base.ProcessCmdKey(ref msg, keyData);
                }
            }
            else if (keyData == Keys.Left && ActiveControl != atutalasiControl && !(ActiveControl is ListaUserControl))
            {
                SelectNextControl(ActiveControl, false, true, true, false);
            }
            else if (keyData == (Keys.Control | Keys.W))
            {
                atutalasiControl.WPrintButton.PerformClick();
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                atutalasiControl.DPrintButton.PerformClick();
            }
            else if (keyData == (Keys.A) && ActiveControl != atutalasiControl)
            {
                AdoCheckBox.Checked = !AdoCheckBox.Checked;
            }
            else if (keyData == (Keys.U) && ActiveControl != atutalasiControl)
            {
                BerCheckBox.Checked = !BerCheckBox.Checked;
            }
            else if (keyData == (Keys.G) && ActiveControl != atutalasiControl)
            {
                BerElolegCheckBox.Checked = !BerElolegCheckBox.Checked;
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                EgyediSzerkButton.PerformClick();
            }
            else if (keyData == (Keys.E) && ActiveControl != atutalasiControl)
            {
                EgyediCheckBox.Checked = !EgyediCheckBox.Checked;
            }
            else if (keyData == (Keys.J) && ActiveControl != atutalasiControl)
            {
                JOGEJUTChBox.Checked = !JOGEJUTChBox.Checked;
            }
            else if (keyData == (Keys.S) && ActiveControl != atutalasiControl)
            {
                SZEJUTChBox.Checked = !SZEJUTChBox.Checked;
            }
            else if (keyData == (Keys.L) && ActiveControl != atutalasiControl)
            {
                LevonasCheckBox.Checked = !LevonasCheckBox.Checked;
            }
            else if (keyData == (Keys.Control | Keys.B))
            {
                EUtalasButton.PerformClick();
            }
            else
            {
                Nemrugott = base.ProcessCmdKey(ref msg, keyData);
            }
            // True means the key was consumed. Only paths that defer to the base return its
            // result.
            return Nemrugott;
        }

        /// <summary>
        /// Passes the checked rows that have an account number, plus the cost-center mode and code,
        /// to ElektronikusUtalasForm. The handed-over items are the same objects the rows' Tags
        /// point to.
        /// </summary>
        private void EUtalasButton_Click(object sender, EventArgs e)
        {
            ElektronikusUtalasForm eu = new ElektronikusUtalasForm(AtutalandoListaFelepitese(false), KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon);
            Enabled = false;
            PopupFormBeallitas(eu, OsForm.MegjelenitesiMod.Lentrol);
            eu.VarAmigKeszenlesz();
            Enabled = true;

            Focus();

            // After the popup closes, any row whose displayed amount no longer matches its item's
            // Osszeg is rewritten and shown in red.
            foreach (DataGridViewRow row in GridView.Rows)
            {
                AtutalasiMegbizasControl.AtutalandoElem atutalando = (AtutalasiMegbizasControl.AtutalandoElem)row.Tag;
                if (row.Cells[OSSZEG.Index].FormattedValue.ToString() != atutalando.Osszeg.toStringHu(0))
                {
                    row.Cells[OSSZEG.Index].Value = atutalando.Osszeg.toStringHu(0);
                    row.Cells[OSSZEG.Index].Style.ForeColor = Color.Red;
                }
            }
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasBeallitasForm = new NyomtatasBeallitasForm(true, false);
            nyomtatasBeallitasForm.FileNev = Segedeszkoz.CegDatumosString("atutalasok");
            Enabled = false;

            PopupFormBeallitas(nyomtatasBeallitasForm, OsForm.MegjelenitesiMod.Lentrol);
            nyomtatasBeallitasForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();

            // If the print settings form is cancelled, nothing is printed. Otherwise the reports
            // last loaded on the report tab are printed.
            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
                return;

            RiportNyomtatas riportNyomtatas = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport, false);
            nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref riportNyomtatas, nyomtatasBeallitasForm.FileNev, 1);
        }

        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Fires after a selection box edit, so atutalasiControl receives the new set of
            // checked rows.
            AtutalandoListaFrissitese();
        }

        private void AtutalandoListaFrissitese()
        {
            atutalasiControl.AtutalandoElemLista = AtutalandoListaFelepitese(true);
        }

        /// <summary>
        /// Double-clicking the KIVALASZT header inverts the selection of every row whose box is not
        /// read-only. For example, checked, unchecked, checked becomes unchecked, checked,
        /// unchecked. The current cell is cleared during the loop and restored afterwards.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell temp = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (row.Cells["KIVALASZT"].ReadOnly == false)
                    {
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            GridView.CurrentCell = temp;
        }

        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            // "N" clears the cost-center selection and forces AdokKtgChBox to "N". If that box
            // changes, its own TextChanged triggers a further refresh. Any other text enables both
            // controls.
            if (KoltseghelyChBox.Text == "N")
            {
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
                AdokKtgChBox.Enabled = false;
                AdokKtgChBox.Text = "N";
            }
            else
            {
                kltsHelyListaControl.Enabled = true;
                AdokKtgChBox.Enabled = true;
            }
            FrissitesKoltseghelyvaltasUtan();
        }

        /// <summary>
        /// Per-cost-center tax figures are computed only when both KoltseghelyChBox and
        /// AdokKtgChBox are not "N". In every other case the company-wide figures are used. The
        /// list is then rebuilt from the new figures.
        /// </summary>
        private void FrissitesKoltseghelyvaltasUtan()
        {
            using (HourGlass hg = new HourGlass())
            {
                if (KoltseghelyChBox.Text == "N")
                {
                    Osszesito.Szamol(false);
                }
                else
                {
                    if (AdokKtgChBox.Text == "N")
                    {
                        Osszesito.Szamol(false);
                    }
                    else
                    {
                        Osszesito.Szamol(true, kltsHelyListaControl.KivalasztottAzon);
                    }
                }
                GirdEsUtalasokFrissit();
            }
        }

        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            FrissitesKoltseghelyvaltasUtan();
        }

        private void AdokKtgChBox_TextChanged(object sender, EventArgs e)
        {
            FrissitesKoltseghelyvaltasUtan();
        }

        private void kifizDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The parsed date replaces the filter, and the list is rebuilt whatever the validation
            // result.
            kifizDatum = DatumValidalas(kifizDatumTextBox, errorProviderAll, true);
            FrissitesKoltseghelyvaltasUtan();
        }

        private void OsszevonChBox_TextChanged(object sender, EventArgs e)
        {
            FrissitesKoltseghelyvaltasUtan();
        }

        private void FizetoLista_Validated(object sender, EventArgs e)
        {
            // The payer bank is copied into each item when it is created, so a new payer needs a
            // full rebuild.
            GirdEsUtalasokFrissit();
        }

        private void JOGEJUTChBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box sets the flag. Unchecking simply leaves JOGEJUT out of the
            // rebuild.
            JOGEJUTChBoxCheckedreValtott = JOGEJUTChBox.Checked;
            CheckBox_CheckStateChanged(sender, e);
        }

        private void EgyediSzerkButton_Click(object sender, EventArgs e)
        {
            AtutalasEgyediForm ae = new AtutalasEgyediForm();
            Enabled = false;
            PopupFormBeallitas(ae, OsForm.MegjelenitesiMod.Lentrol);
            ae.VarAmigKeszenlesz();
            Enabled = true;

            // The manual items may have changed in the editor, so the list is rebuilt and
            // atutalasiControl updated before focus returns to the button.
            GirdEsUtalasokFrissit();
            AtutalandoListaFrissitese();

            ActiveControl = EgyediSzerkButton;
        }
    }
}
