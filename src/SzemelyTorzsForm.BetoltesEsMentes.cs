/*
 * Moves one SZEMELY record between the database context and the form's controls. The constructor
 * fills the choice lists. OnLoad then calls AdatokBetoltese, which finds or creates the record in
 * the szemely field, copies it into the controls, re-runs several validation handlers to bring
 * dependent fields in line, and loads the child grids. Mentes goes the other way: it validates,
 * copies the controls back into szemely, merges the education and attachment grid rows into the
 * record's collections, and saves the context. After a successful save it reloads those grids and
 * can close the form. The eltartott field holds the dependent currently open in the editing group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A személy törzsadatlap betöltése és mentése: a form megnyitásakor az AktualisSzemelyAzon
    /// személyt (-1: új személy) tölti a mezőkbe, mentéskor a mezőket írja vissza a SZEMELY
    /// rekordba a közös kontextusban.
    /// </summary>
    public partial class SzemelyTorzsForm : OsForm
    {
        /// <summary>
        /// The record being edited. It is set once in AdatokBetoltese, and every later read and
        /// write goes through it, so all changes land on the same tracked entity.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// The dependent shown in the editing group. It is set by the New and Modify buttons.
        /// </summary>
        private ELTARTOTT eltartott;
        private EMLEKEZ emlekezteto;
        private JogviszonyTorzsForm jogviszonyTorzsForm;
        private bool SzemlyeJogvFelvElottMenteve;

        /// <summary>
        /// Raised by Mentes(true) after a successful save, just before the form closes.
        /// </summary>
        public event SzemelyTorzsBezarEventHandler SzemelyTorzsBezarEvent;

        /// <summary>A szerkesztett személy azonosítója; -1 (vagy 0) új személyt jelent.</summary>
        public int AktualisSzemelyAzon { get; set; } = -1;

        public SzemelyTorzsForm()
        {
            InitializeComponent();

            // Hands the save and cancel buttons and the tab control to the base form, for its
            // keyboard and tab handling.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = mentesButton;
            EscGomb = megseButton;
            FoTabControl = tabControl;

            // Lists are filled here, before OnLoad, so the ListaErtek calls during loading can
            // find the stored codes among the items.
            ListakBeallitasa();
            AltalanosEventekBeallitasa(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Az azonosítót a hívó a konstruktor után állítja be, ezért a betöltés itt történik.
            AdatokBetoltese();
            // base.OnLoad raises the Load event, so any Load subscribers already see the filled
            // controls.
            base.OnLoad(e);
        }

        private void ListakBeallitasa()
        {
            titulusLista.ListaMegadas(new Allando.Titulus());
            // "1" and "2" match the mapping of NEME in loading (true gives "1") and in saving ("1"
            // gives true, "2" gives false, anything else gives null).
            nemeListControl.ListaMegadas(new List<ListBoxDataSource> { new ListBoxDataSource("1", "Férfi"), new ListBoxDataSource("2", "Nő") });
            iskVegzLista.ListaMegadas(new Allando.IskolaiVegzettseg());
            allampolgLista.ListaMegadas(CSVReader.Orszag.OrderBy(o => o.AllamNev).AsQueryable(), "OrszagAzon", "AllamNev");
            nyugdKodLista.ListaMegadas(new Allando.NyugdijKod08());
            haztTipusLista.ListaMegadas(new Allando.HazastarsTipus());
            eKodListaControl.ListaMegadas(new Allando.EltartottTipus());
            jogcimLista.ListaMegadas(new Allando.EltartottJogJogcim());
            // The empty "nincs" item is allowed. On save, an empty choice sets both EKHOMaximum
            // and HozottEKHO to null.
            ekhoMaxLista.LehetUres = true;
            ekhoMaxLista.ListaMegadas(new List<ListBoxDataSource> {
                new ListBoxDataSource("", "nincs"),
                new ListBoxDataSource("60000000", "60 000 000 Ft"),
                new ListBoxDataSource("250000000", "250 000 000 Ft"),
                new ListBoxDataSource("500000000", "500 000 000 Ft") });
            foreach (ListaUserControl lista in new[] { koztJellListaControl, lKoztJellListaControl, eKoztJellListaControl })
            {
                lista.AzonositoLatszik = false;
                // Both the id and the display member are the Nev column, so the street type is
                // stored as its name text.
                lista.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).AsQueryable(), "Nev", "Nev");
            }
            Anyak4ChBox.Erteke = ChooseBox.Ertekek.X;
        }

        private static void ListaErtek(ListaUserControl lista, string ertek)
        {
            // A null code becomes "". If setting the code throws, the list is cleared instead, so
            // one unusable stored code does not stop the rest of the form from loading.
            try { lista.KivalasztottAzon = ertek ?? ""; }
            catch { lista.KivalasztottAzon = ""; }
        }

        private void AdatokBetoltese()
        {
            // When szemely is already set, loading skips the lookup and only refreshes the
            // controls from the existing entity.
            if (szemely == null)
            {
                if (AktualisSzemelyAzon > 0)
                    szemely = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == AktualisSzemelyAzon);
                // Reached for ids of 0 or less, and for an id with no matching row. The new record
                // starts with empty names and tax id and is added to the context at once, so the
                // later SaveDB call inserts it.
                if (szemely == null)
                {
                    szemely = new SZEMELY() { VAzon = Globalis.AktualisVAzon, VEZNEV = "", UTONEV = "", ADOAZON = "", ALLAMPOLG = "348" };
                    Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
                }
            }

            vNevTextBox.Text = szemely.VEZNEV;
            kNevTextBox.Text = szemely.UTONEV;
            ListaErtek(titulusLista, szemely.TITULUS);
            szVezNevTextBox.Text = szemely.LVEZNEV;
            szKerNevTextBox.Text = szemely.LUTONEV;
            eVnevTextBox.Text = szemely.EVEZNEV;
            eKnevTextBox.Text = szemely.EUTONEV;
            nevValtDatumMTextBox.Text = szemely.NEVVALTDATUM.toStringSpecHu();
            anyjaVezNevTextBox.Text = szemely.AVEZNEV;
            anyjaKerNevTextBox.Text = szemely.AUTONEV;
            szulHelyTextBox.Text = szemely.SZULHELY;
            szulDatumTextBox.Text = szemely.SZULIDO.toStringSpecHu();
            // NEME is three-valued: null maps to "", true to "1", false to "2".
            ListaErtek(nemeListControl, szemely.NEME == null ? "" : szemely.NEME == true ? "1" : "2");
            adoTextBox.Text = szemely.ADOAZON;
            tajTextBox.Text = szemely.TAJ ?? "";
            ListaErtek(allampolgLista, szemely.ALLAMPOLG);
            kulfIlletosegTextBox.Text = szemely.KulfoldiIlletoseg;
            EUAdoazonTextBox.Text = szemely.EUAdoazonosito;
            telefonTextBox.Text = szemely.TELEFON;
            emailTextBox.Text = szemely.EMAIL;
            ListaErtek(iskVegzLista, szemely.ISKVEGZ);
            hallgatoeTextBox.Text = szemely.Diak ? "I" : "N";
            DiakIgSzamaTextBox.Text = szemely.DiakIgazolvanySzama;
            OMAzonositoTextBox.Text = szemely.OMAzonosito;
            bankNevTextBox.Text = szemely.SzamlavezetoBankNeve;
            KulfoldiSzamlaChBox.Text = szemely.KulfoldiBankszFormatum == true ? "I" : "N";
            // Calls the control's own Validated handler with null arguments. Whatever it derives
            // from the I/N value is applied to the loaded data without the user touching the
            // field.
            KulfoldiSzamlaChBox_Validated(null, null);
            szamalaszamTextBox.Text = szemely.BANKSZ ?? "";

            cimIrszamTextBox.Text = szemely.IRSZAM;
            cimHelysegTextBox.Text = szemely.HELYSEG;
            cimKoztTextBox.Text = szemely.KOZTNEV;
            ListaErtek(koztJellListaControl, szemely.KOZTER);
            cimHszTextBox.Text = szemely.HAZSZAM;
            cimEpuletTextBox.Text = szemely.EPULET;
            cimLepcsohazTextBox.Text = szemely.LEPCSO;
            cimEmeletTextBox.Text = szemely.EMELET;
            cimAjtoTextBox.Text = szemely.AJTO;
            levCimChBox.Text = szemely.LEVVAN == true ? "I" : "N";
            lCimIrszamTextBox.Text = szemely.LIRSZAM;
            lCimHelysegTextBox.Text = szemely.LHELYSEG;
            lCimKoztTextBox.Text = szemely.LKOZTNEV;
            ListaErtek(lKoztJellListaControl, szemely.LKOZTER);
            lCimHszTextBox.Text = szemely.LHAZSZAM;
            lCimEpuletTextBox.Text = szemely.LEPULET;
            lCimLepcsohazTextBox.Text = szemely.LLEPCSO;
            lCimEmeletTextBox.Text = szemely.LEMELET;
            lCimAjtoTextBox.Text = szemely.LAJTO;

            ListaErtek(nyugdKodLista, szemely.NYUGDKOD);
            nyugTorzsszamTextBox.Text = szemely.NYUGTSZ;
            nyKezdTextBox.Text = szemely.NyugdijasIdoszakKezdet.toStringSpecHu();
            nyVegTextBox.Text = szemely.NyugdijasIdoszakVeg.toStringSpecHu();
            nySzunTextBox.Text = szemely.NyugdijasIdoszakSzuneteltetes == true ? "I" : "N";
            nyugSzunKezdTextBox.Text = szemely.NyugdijasIdoszakSzunetKezdet.toStringSpecHu();
            nyugSzunVegTextBox.Text = szemely.NyugdijasIdoszakSzunetVeg.toStringSpecHu();
            // The break dates are written again after this handler, so the stored values stay in
            // the fields whatever the handler does to them.
            nySzunTextBox_Validating(null, null);
            nyugSzunKezdTextBox.Text = szemely.NyugdijasIdoszakSzunetKezdet.toStringSpecHu();
            nyugSzunVegTextBox.Text = szemely.NyugdijasIdoszakSzunetVeg.toStringSpecHu();
            // Formatted with "0" so the amount has no decimals and matches list ids such as
            // "60000000"; null selects the empty item.
            ListaErtek(ekhoMaxLista, szemely.EKHOMaximum == null ? "" : szemely.EKHOMaximum.Value.ToString("0"));
            HozottEKHOCalcBox.ValueDecimal = szemely.HozottEKHO ?? 0;
            // The handler runs after both the maximum and HozottEKHO are set, so it works on the
            // loaded pair.
            ekhoMaxLista_Validating(null, null);
            egtTagallamChBox.Text = szemely.EGTTagallambanBiztositott == true ? "I" : "N";

            // An empty stored spouse type falls back to the Nincs0 constant before the list is
            // set, so the list always gets a code to select.
            ListaErtek(haztTipusLista, string.IsNullOrEmpty(szemely.HazasTTipus) ? (string)Allando.HazastarsTipus.Nincs0 : szemely.HazasTTipus);
            haztTipusLista_Validated(null, null);
            haztVezNevTextBox.Text = szemely.HazasTVezeteknev;
            haztKerNevTextBox.Text = szemely.HazasTUtonev;
            haztAdoTextBox.Text = szemely.HazasTAdoazonosito;
            haztValtDatumTextBox.Text = szemely.HazasTValtozasDatum.toStringSpecHu();
            haztSzulNevTextBox.Text = szemely.HazasTSzuletesiNev;
            haztSzulhelyTextBox.Text = szemely.HazasTSzuletesiHely;
            haztAnyjaNevTextBox.Text = szemely.HazasTAnyjaNeve;
            haztTAJTextBox.Text = szemely.HazasTTaj ?? "";
            // The student ID number is written again after this handler for the same reason as the
            // break dates above.
            hallgatoeTextBox_Validating(null, null);
            DiakIgSzamaTextBox.Text = szemely.DiakIgazolvanySzama;

            // Both editing groups stay hidden and disabled until a New or Modify button opens
            // them.
            EltartottgroupBox.Visible = EltartottgroupBox.Enabled = false;
            EmlekSzovegGroupBox.Visible = EmlekSzovegGroupBox.Enabled = false;
            EltartottGridBetoltese();
            EmlekeztetoGridBetoltese();
            VegzettsegGridBetoltese();
            CsatolmanyGridBetoltese();
            EgyszerusitettNapokBetolt();
            // Restricts the relationship grid to this person before the grid loads.
            jogViszDataGridView.SzemelyFilter = szemely.SZEMELYAZ;
            jogViszDataGridView.GridBetoltese(Ber.CustomControls.JogviszonyGrid.SpecTipus.Nincs);

            ActiveControl = vNevTextBox;
        }

        /// <summary>
        /// A mezők visszaírása a személybe és az adatbázis mentése. bezar: sikeres mentés után a
        /// form bezárul és jelez a hívónak.
        /// </summary>
        private bool Mentes(bool bezar)
        {
            Control hibasKontrol;
            // VaneHiba returns false when some control still shows an error; the control it
            // reports is handed to HibasKontrolKezeles, and nothing is written.
            if (!VaneHiba(this, errorProviderAll, out hibasKontrol))
            {
                HibasKontrolKezeles(hibasKontrol);
                return false;
            }
            if (vNevTextBox.Text.Trim() == "" || kNevTextBox.Text.Trim() == "" || adoTextBox.Text.Trim() == "")
            {
                // Names and tax id sit on the first tab, so it is brought forward before the
                // message box.
                tabControl.SelectedIndex = 0;
                MsgBox.Hiba("A vezetéknév, a keresztnév és az adóazonosító jel megadása kötelező!", "Hiba!");
                return false;
            }

            szemely.VEZNEV = vNevTextBox.Text.Trim();
            szemely.UTONEV = kNevTextBox.Text.Trim();
            szemely.TITULUS = titulusLista.KivalasztottAzon;
            szemely.LVEZNEV = szVezNevTextBox.Text.Trim();
            szemely.LUTONEV = szKerNevTextBox.Text.Trim();
            szemely.EVEZNEV = eVnevTextBox.Text.Trim();
            szemely.EUTONEV = eKnevTextBox.Text.Trim();
            szemely.NEVVALTDATUM = DatumDBFormara(nevValtDatumMTextBox.Text);
            szemely.AVEZNEV = anyjaVezNevTextBox.Text.Trim();
            szemely.AUTONEV = anyjaKerNevTextBox.Text.Trim();
            szemely.SZULHELY = szulHelyTextBox.Text.Trim();
            szemely.SZULIDO = DatumDBFormara(szulDatumTextBox.Text);
            szemely.NEME = nemeListControl.KivalasztottAzon == "1" ? true : nemeListControl.KivalasztottAzon == "2" ? false : (bool?)null;
            szemely.ADOAZON = adoTextBox.Text.Trim();
            szemely.TAJ = tajTextBox.Text.Trim();
            szemely.ALLAMPOLG = allampolgLista.KivalasztottAzon;
            szemely.KulfoldiIlletoseg = kulfIlletosegTextBox.Text.Trim();
            szemely.EUAdoazonosito = EUAdoazonTextBox.Text.Trim();
            szemely.TELEFON = telefonTextBox.Text.Trim();
            szemely.EMAIL = emailTextBox.Text.Trim();
            szemely.ISKVEGZ = iskVegzLista.KivalasztottAzon;
            szemely.Diak = hallgatoeTextBox.Text == "I";
            szemely.DiakIgazolvanySzama = DiakIgSzamaTextBox.Text.Trim();
            szemely.OMAzonosito = OMAzonositoTextBox.Text.Trim();
            szemely.SzamlavezetoBankNeve = bankNevTextBox.Text.Trim();
            szemely.KulfoldiBankszFormatum = KulfoldiSzamlaChBox.IGEN;
            // Foreign format keeps the trimmed text. Otherwise only digits are kept:
            // "12345678-12345678" is stored as "1234567812345678".
            szemely.BANKSZ = KulfoldiSzamlaChBox.IGEN ? szamalaszamTextBox.Text.Trim() : new string(szamalaszamTextBox.Text.Where(char.IsDigit).ToArray());

            szemely.IRSZAM = cimIrszamTextBox.Text.Trim();
            szemely.HELYSEG = cimHelysegTextBox.Text.Trim();
            szemely.KOZTNEV = cimKoztTextBox.Text.Trim();
            szemely.KOZTER = koztJellListaControl.KivalasztottElem;
            szemely.HAZSZAM = cimHszTextBox.Text.Trim();
            szemely.EPULET = cimEpuletTextBox.Text.Trim();
            szemely.LEPCSO = cimLepcsohazTextBox.Text.Trim();
            szemely.EMELET = cimEmeletTextBox.Text.Trim();
            szemely.AJTO = cimAjtoTextBox.Text.Trim();
            szemely.LEVVAN = levCimChBox.IGEN;
            szemely.LIRSZAM = lCimIrszamTextBox.Text.Trim();
            szemely.LHELYSEG = lCimHelysegTextBox.Text.Trim();
            szemely.LKOZTNEV = lCimKoztTextBox.Text.Trim();
            szemely.LKOZTER = lKoztJellListaControl.KivalasztottElem;
            szemely.LHAZSZAM = lCimHszTextBox.Text.Trim();
            szemely.LEPULET = lCimEpuletTextBox.Text.Trim();
            szemely.LLEPCSO = lCimLepcsohazTextBox.Text.Trim();
            szemely.LEMELET = lCimEmeletTextBox.Text.Trim();
            szemely.LAJTO = lCimAjtoTextBox.Text.Trim();

            szemely.NYUGDKOD = nyugdKodLista.KivalasztottAzon;
            szemely.NYUGTSZ = nyugTorzsszamTextBox.Text.Trim();
            szemely.NyugdijasIdoszakKezdet = DatumDBFormara(nyKezdTextBox.Text);
            szemely.NyugdijasIdoszakVeg = DatumDBFormara(nyVegTextBox.Text);
            szemely.NyugdijasIdoszakSzuneteltetes = nySzunTextBox.Text == "I";
            szemely.NyugdijasIdoszakSzunetKezdet = DatumDBFormara(nyugSzunKezdTextBox.Text);
            szemely.NyugdijasIdoszakSzunetVeg = DatumDBFormara(nyugSzunVegTextBox.Text);
            // The list id is the amount as text, so "60000000" is converted to 60000000. An empty
            // choice leaves both EKHO fields null, even if the calc box holds a value.
            szemely.EKHOMaximum = ekhoMaxLista.KivalasztottAzon == "" ? (decimal?)null : Segedeszkoz.toDecimal(ekhoMaxLista.KivalasztottAzon);
            szemely.HozottEKHO = ekhoMaxLista.KivalasztottAzon == "" ? (decimal?)null : HozottEKHOCalcBox.ValueDecimal;
            szemely.EGTTagallambanBiztositott = egtTagallamChBox.IGEN;

            szemely.HazasTTipus = haztTipusLista.KivalasztottAzon;
            szemely.HazasTVezeteknev = haztVezNevTextBox.Text.Trim();
            szemely.HazasTUtonev = haztKerNevTextBox.Text.Trim();
            szemely.HazasTAdoazonosito = haztAdoTextBox.Text.Trim();
            szemely.HazasTValtozasDatum = DatumDBFormara(haztValtDatumTextBox.Text);
            szemely.HazasTSzuletesiNev = haztSzulNevTextBox.Text.Trim();
            szemely.HazasTSzuletesiHely = haztSzulhelyTextBox.Text.Trim();
            szemely.HazasTAnyjaNeve = haztAnyjaNevTextBox.Text.Trim();
            szemely.HazasTTaj = haztTAJTextBox.Text.Trim();

            // Grid rows are merged before the save, so new education and attachment entities go in
            // the same SaveDB call as the person.
            VegzettsegekAtvetele();
            CsatolmanyokAtvetele();

            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            // On a failed save the form stays open, and the values already copied into szemely
            // remain on the entity.
            if (!Adatbazis.DB.SaveDB())
                return false;

            // After the save SZEMELYAZ holds the stored key. AktualisSzemelyAzon and the grid
            // filter follow it, so a new person now counts as existing.
            AktualisSzemelyAzon = szemely.SZEMELYAZ;
            jogViszDataGridView.SzemelyFilter = szemely.SZEMELYAZ;
            // The reload puts the saved IDs into the row Tags. Without it, rows added before this
            // save would still have null Tags and would be added again on the next save.
            VegzettsegGridBetoltese();
            CsatolmanyGridBetoltese();

            if (bezar)
            {
                // The display mode is set before the event is raised and the form is closed.
                Megjelenites = MegjelenitesiMod.Jobbrol;
                SzemelyTorzsBezarEvent?.Invoke();
                Close();
            }
            return true;
        }

        private void VegzettsegekAtvetele()
        {
            foreach (DataGridViewRow sor in VegzettsegGridView.Rows)
            {
                if (sor.IsNewRow) continue;
                // Tag holds the ID of an existing entity. A null Tag, or an ID not found in the
                // collection, makes a new Vegzettseg, as the next lines show.
                Vegzettseg v = sor.Tag == null ? null : szemely.Vegzettseg.FirstOrDefault(x => x.ID == (int)sor.Tag);
                if (v == null)
                {
                    v = new Vegzettseg();
                    szemely.Vegzettseg.Add(v);
                }
                // Convert.ToString turns an empty (null) cell into "", so blank cells are stored
                // as empty strings.
                v.Megnevezes = Convert.ToString(sor.Cells[VEGMEGNEVEZES.Index].Value);
                v.IntezmenyNev = Convert.ToString(sor.Cells[VEGINTEZMENY.Index].Value);
                v.OkiratSzam = Convert.ToString(sor.Cells[VEGOKIRAT.Index].Value);
                // Every row gets a new modification stamp on each save, whether or not it changed.
                v.MODDATE = DateTime.Now;
                v.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }

        private void CsatolmanyokAtvetele()
        {
            foreach (DataGridViewRow sor in CsatolmanyokDataGridView.Rows)
            {
                // Rows with no file name are skipped entirely: no entity is created for them and
                // none is updated.
                if (sor.IsNewRow || Convert.ToString(sor.Cells[FILENEV.Index].Value) == "") continue;
                Csatolmany cs = sor.Tag == null ? null : szemely.Csatolmany.FirstOrDefault(x => x.ID == (int)sor.Tag);
                if (cs == null)
                {
                    cs = new Csatolmany();
                    szemely.Csatolmany.Add(cs);
                }
                cs.TeljesElereiUt = Convert.ToString(sor.Cells[FILENEV.Index].Value);
                cs.Megjegyzes = Convert.ToString(sor.Cells[CSATMEGJ.Index].Value);
                cs.MODDATE = DateTime.Now;
                cs.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }

        private void mentesButton_Click(object sender, EventArgs e)
        {
            Mentes(true);
        }

        private void CimMasolasButton_Click(object sender, EventArgs e)
        {
            CimEsNevMasolasCegbol();
        }

        #region Eltartottak, emlékeztetők, végzettségek, csatolmányok listája
        private void EltartottGridBetoltese()
        {
            // ToList takes a snapshot, so the grid shows changes to ELTARTOTT only when it is
            // reloaded. Rows are sorted by last name, then first name.
            eltartottDataGridView.DataSource = szemely.ELTARTOTT.OrderBy(el => el.VNEV).ThenBy(el => el.KNEV).ToList();
        }

        private void EmlekeztetoGridBetoltese()
        {
            emlekztDataGridView.DataSource = szemely.EMLEKEZ.OrderBy(em => em.EMLEKD).ToList();
        }

        private void VegzettsegGridBetoltese()
        {
            VegzettsegGridView.Rows.Clear();
            foreach (Vegzettseg v in szemely.Vegzettseg.OrderBy(v => v.ID))
            {
                int sor = VegzettsegGridView.Rows.Add(v.Megnevezes, v.IntezmenyNev, v.OkiratSzam);
                // Entities still in the Added state have no usable ID yet, so their rows get a
                // null Tag. VegzettsegekAtvetele treats a null Tag as a new row.
                VegzettsegGridView.Rows[sor].Tag = v.EntityState == System.Data.EntityState.Added ? (int?)null : v.ID;
            }
        }

        private void CsatolmanyGridBetoltese()
        {
            CsatolmanyokDataGridView.Rows.Clear();
            foreach (Csatolmany cs in szemely.Csatolmany.OrderBy(c => c.ID))
            {
                // The middle column is the browse button column, so it gets no value.
                int sor = CsatolmanyokDataGridView.Rows.Add(cs.TeljesElereiUt, null, cs.Megjegyzes);
                CsatolmanyokDataGridView.Rows[sor].Tag = cs.EntityState == System.Data.EntityState.Added ? (int?)null : cs.ID;
            }
        }

        /// <summary>
        /// Az eltartott csoport mezőinek ürítése. jogcimMarad: a jogosultság jogcíme és a kód
        /// megmarad (a jogcím választásakor hívódik).
        /// </summary>
        private void EltartottGroupAlaphelyzet(bool jogcimMarad)
        {
            // The array type is TextBoxBase, so the I/N and X choice boxes are cleared, enabled
            // and freed of errors together with the text fields.
            foreach (TextBoxBase tb in new TextBoxBase[] { gyerVezNevTextBox, gyerKerNevTextBox, aCsNevTextBox, aUto1TextBox, aUto2TextBox, eTajTextBox, eAdoTextBox,
                eSzulIdoTextBox, eSzulHelyTextBox, eIrszamTextBox, eHelysegTextBox, eKozterulTextBox, eHSzTextBox, eEpuletTextBox, eLepcsoTextBox,
                eEmeletTextBox, eAjtoTextBox, Anyak4ChBox, FogyatekkalEloChBox, OrokbefogadottChBox })
            {
                tb.Text = "";
                tb.Enabled = true;
                errorProviderAll.SetError(tb, "");
            }
            // The birth date uses a separate error provider, so its error has to be cleared on its
            // own.
            errorProviderSzulDatum.SetError(eSzulIdoTextBox, "");
            eKoztJellListaControl.KivalasztottAzon = "";
            eKoztJellListaControl.Enabled = true;
            // With jogcimMarad true the legal basis and the code keep their current selection;
            // only the other fields are reset.
            if (!jogcimMarad)
            {
                jogcimLista.KivalasztottAzon = "";
                eKodListaControl.KivalasztottAzon = "";
            }
        }

        private void EltartottSzerkesztes()
        {
            // The next-page button is hidden while the editing group is open.
            eltartottListaPageNextButton.Visible = false;
            EltartottgroupBox.Visible = true;
            EltartottgroupBox.Enabled = true;
            gyerVezNevTextBox.Focus();
        }

        private void EltartottUjButton_Click(object sender, EventArgs e)
        {
            // A fresh object starts a new entry, and the full reset clears everything left from an
            // earlier edit.
            eltartott = new ELTARTOTT();
            EltartottGroupAlaphelyzet(false);
            EltartottSzerkesztes();
        }

        private void EltartottModositButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (eltartottDataGridView.SelectedRows.Count == 0) return;

            // The cast works because the grid's DataSource is the ELTARTOTT list set in
            // EltartottGridBetoltese.
            eltartott = (ELTARTOTT)eltartottDataGridView.SelectedRows[0].DataBoundItem;
            EltartottGroupAlaphelyzet(false);
            // The legal basis and its handler run after the reset and before the stored values are
            // written. Whatever the handler does to the fields, the values written below are what
            // stay.
            ListaErtek(jogcimLista, eltartott.JogosultsagJogcim);
            jogcimLista_Validated(null, null);
            gyerVezNevTextBox.Text = eltartott.VNEV;
            gyerKerNevTextBox.Text = eltartott.KNEV;
            aCsNevTextBox.Text = eltartott.ACSNEV;
            aUto1TextBox.Text = eltartott.AUTONEV1;
            aUto2TextBox.Text = eltartott.AUTONEV2;
            eTajTextBox.Text = eltartott.TAJ ?? "";
            eAdoTextBox.Text = eltartott.ADOAZON;
            eSzulIdoTextBox.Text = eltartott.SZULIDO.toStringSpecHu();
            eSzulHelyTextBox.Text = eltartott.SZULHELY;
            eIrszamTextBox.Text = eltartott.IRSZAM;
            eHelysegTextBox.Text = eltartott.HELYSEG;
            eKozterulTextBox.Text = eltartott.KOZTER;
            ListaErtek(eKoztJellListaControl, eltartott.KOZTJEL);
            ListaErtek(eKodListaControl, eltartott.ELTKOD);
            // This box uses "X" or empty, while the two boxes below use I/N.
            Anyak4ChBox.Text = eltartott.Anyak4Kedvezmenybe == true ? "X" : "";
            FogyatekkalEloChBox.Text = eltartott.FogyatekkalElo == true ? "I" : "N";
            OrokbefogadottChBox.Text = eltartott.Orokbefogadott == true ? "I" : "N";
            eHSzTextBox.Text = eltartott.HAZSZAM;
            eEpuletTextBox.Text = eltartott.EPULET;
            eLepcsoTextBox.Text = eltartott.LEPCSO;
            eEmeletTextBox.Text = eltartott.EMELET;
            eAjtoTextBox.Text = eltartott.AJTO;
            EltartottSzerkesztes();
        }
        #endregion
    }
}
