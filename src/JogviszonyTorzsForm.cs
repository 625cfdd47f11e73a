/*
 * Edits one JOGVISZONY entity and its child rows in a dialog. Load fills the catalogue lists and
 * sets the controls either to defaults or to the entity's values. For a new contract it first
 * creates the entity and adds it to the person's JOGVISZONY collection. Simple fields listed in
 * mezok are copied to and from same-named properties by reflection. Each child collection is shown
 * in a grid whose row Tag holds its entity, and the deduction grid drives a second grid of
 * instalments held per deduction row in reszletek. OK validates, writes everything back, records
 * wage and working-time history and saves; closing removes an unsaved new entity and raises
 * JogviszonyTorzsBezarEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony (JOGVISZONY sor) törzsadatai lapokra sorolva: alapadatok, munkaidő, bér és szabadság,
    /// családi kedvezmény (EltarottPanel), kedvezmények, pótlékok/juttatások/TB ellátások, levonások
    /// részleteikkel, speciális jogállások, járulék. Új jogviszonynál a sor a betöltéskor jön létre
    /// (az eltartottak paneljének kell), és Mégse esetén kikerül; adatbázisba csak az OK gomb ír.
    /// </summary>
    public partial class JogviszonyTorzsForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void JogviszonyTorzsBezarEventHandler();
        /// <summary>
        /// Raised from OnFormClosed after the base close handling, whichever way the window closes.
        /// </summary>
        public event JogviszonyTorzsBezarEventHandler JogviszonyTorzsBezarEvent;

        /// <summary>
        /// Null until Load for a new contract; Load replaces it with the entity from
        /// UjJogviszonyLetrehozasa, so every handler that runs after Load can dereference it.
        /// </summary>
        private JOGVISZONY jogviszony;
        private readonly SZEMELY szemely;
        /// <summary>
        /// Fixed in the constructor and still true after Load assigns the created entity, so it
        /// tells a new contract from an existing one for the form's whole life.
        /// </summary>
        private bool UjJogviszony { get; }

        /// <summary>
        /// A számfejtésből: a számfejtett jogviszony szerkesztése.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY jogviszony) : this(jogviszony, null)
        {
        }

        /// <summary>
        /// jogviszony null: új jogviszony a személynek; szemely null: a jogviszony személye.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY jogviszony, SZEMELY szemely)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);

            this.jogviszony = jogviszony;
            // A new contract needs a person here, because UjJogviszonyLetrehozasa reads
            // szemely.SZULIDO and adds to szemely.JOGVISZONY.
            this.szemely = szemely ?? jogviszony?.SZEMELY;
            UjJogviszony = jogviszony == null;
        }

        private void JogviszonyTorzsForm_Load(object sender, EventArgs e)
        {
            fogjelLista.ListaMegadas(new Allando.FoglalkoztatasJellege());
            fogmodLista.ListaMegadas(new Allando.FoglalkoztatasModja());
            kilepokLista.ListaMegadas(new Allando.KilepesOk());
            munkatrLista.ListaMegadas(new Allando.MunkaidoTipus());
            berformLista.ListaMegadas(new Allando.BerezesiForma());
            berfizmodLista.ListaMegadas(new Allando.BerfizetesModja());
            // This list is found through mezok by its property name, so MezokBetoltese and
            // MezokMentese also load and store its selection.
            Lista("JOGCIMAZON").ListaMegadas(CSVReader.JOGCIM, "JOGCIMAZON", "JOGCIMMEGN");
            var pellaLorBer = Adatbazis.DB.PellaLorBer;
            string vazon = Adatbazis.DB.vallalat.VAzon;
            // Offers the company's own rows plus the rows with a null VAzon, sorted by key; the
            // other-allowance and deduction lists below are filtered the same way, while TB
            // benefits are not filtered by company.
            potlekLista.ListaMegadas(pellaLorBer.POTLEK.Where(p => p.VAzon == vazon || p.VAzon == null).OrderBy(p => p.POTAZON).ToList(), "POTAZON", "POTNEV");
            ejutLista.ListaMegadas(pellaLorBer.EGYEBJUT.Where(p => p.VAzon == vazon || p.VAzon == null).OrderBy(p => p.EGYEBAZ).ToList(), "EGYEBAZ", "EGYEBNEV");
            tbLista.ListaMegadas(pellaLorBer.TBELLATAS.OrderBy(p => p.ELLAZON).ToList(), "ELLAZON", "ELLNEV");
            levonLista.ListaMegadas(pellaLorBer.Levonas.Where(p => p.VAzon == vazon || p.VAzon == null).OrderBy(p => p.LEVAZON).ToList(), "LEVAZON", "LEVNEV");

            // Cost centres are offered only when the company uses them.
            bool vanKtg = Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1;
            ktghelyLabel.Visible = ktghelyLista.Visible = vanKtg;
            if (vanKtg)
            {
                // Only the cost-centre name is shown; the stored value is the KTGHELYAZON key,
                // which OK parses back to an int.
                ktghelyLista.AzonositoLatszik = false;
                ktghelyLista.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod).ToList(), "KTGHELYAZON", "KTGNEV");
                if (Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3)
                {
                    // Kotelezo3 marks the field as required; ktghelyLista_Validating enforces it.
                    ktghelyLista.TextBoxHatterszin = Properties.Settings.Default.KotelezoHatterSzin;
                }
            }

            if (szemely != null)
            {
                nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ")";
            }

            if (UjJogviszony)
            {
                // Defaults are chosen before FogmodListaBeallitas so the FOGMOD list is filtered
                // for Alkalmazott2. jogviszony is still null at this point, so that call does not
                // set ALAPSZAB yet.
                fogjelLista.KivalasztottAzon = Allando.FoglalkoztatasJellege.Alkalmazott2;
                FogmodListaBeallitas();
                fogmodLista.KivalasztottAzon = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                munkatrLista.KivalasztottAzon = Allando.MunkaidoTipus.TeljesT;
                berformLista.KivalasztottAzon = Allando.BerezesiForma.Ido1;
                berfizmodLista.KivalasztottAzon = Allando.BerfizetesModja.Atutalas2;
                hetimidoCalcBox.ValueDecimal = 40;
                // A new contract has no history, so the change date is not asked.
                valtozasLabel.Visible = valtozasTextBox.Visible = false;
                // The entity is created only after the selections, so its basic leave is computed
                // for the chosen relationship.
                jogviszony = UjJogviszonyLetrehozasa();
            }
            else
            {
                // The stored relationship is selected before the FOGMOD list is refilled, so the
                // stored FOGMOD is among the offered kinds when it is selected.
                fogjelLista.KivalasztottAzon = jogviszony.FoglalkozasJellege;
                FogmodListaBeallitas();
                fogmodLista.KivalasztottAzon = jogviszony.FOGMOD;
                belepesTextBox.Text = jogviszony.BELEPES.toStringSpecHu();
                kilepesTextBox.Text = jogviszony.KILEPES.toStringSpecHu();
                // KILEPOK and KTGHELY are nullable ints kept as list keys in text form; null
                // selects nothing.
                kilepokLista.KivalasztottAzon = jogviszony.KILEPOK?.ToString() ?? "";
                munkakorTextBox.Text = jogviszony.MUNKAKOR;
                feorTextBox.Text = jogviszony.FEORSZAM;
                FeorNevKiir();
                hetimidoCalcBox.ValueDecimal = jogviszony.HETIMIDO;
                munkatrLista.KivalasztottAzon = jogviszony.MUNKATR;
                berformLista.KivalasztottAzon = jogviszony.BERFORM;
                // A null wage is shown as 0.
                haviberCalcBox.ValueDecimal = jogviszony.HAVIBER ?? 0;
                oraberCalcBox.ValueDecimal = jogviszony.ORABER ?? 0;
                berfizmodLista.KivalasztottAzon = jogviszony.BERFIZMOD;
                ktghelyLista.KivalasztottAzon = jogviszony.KTGHELY?.ToString() ?? "";
                megjTextBox.Text = jogviszony.MEGJ;
                // A wage or working-time change is recorded from the start of the current payroll month by default.
                valtozasTextBox.Text = Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt).toStringSpecHu();
            }
            // Needs a non-null jogviszony, which is why it runs only after both branches.
            MezokBetoltese();
            TetelekBetoltese();
            // Subscribed only after loading, so from here on each change of the relationship
            // refilters the FOGMOD list.
            fogjelLista.SelectedItemChangedEvent += FogmodListaBeallitas;
            eltartottPanel.errorProvider = errorProviderAll;
            // Stored values are passed where the entity has them; otherwise the current selections
            // are passed, because a new entity's relationship and kind are only written on OK.
            eltartottPanel.Frissit(jogviszony, jogviszony.FoglalkozasJellege ?? fogjelLista.KivalasztottAzon, jogviszony.FOGMOD ?? fogmodLista.KivalasztottAzon, jogviszony.SzocSzovetkezetTagja ?? false);
            // Runs every Validating handler at once, so errors already show when the form opens.
            ValidateChildren();
        }

        /// <summary>
        /// The kinds (FOGMOD) offered follow the relationship: a simplified employment is one of the
        /// casual, seasonal or film-extra kinds, every other relationship one of the first five.
        /// A new contract's basic leave follows the relationship as well.
        /// </summary>
        private void FogmodListaBeallitas()
        {
            bool egyszerusitett = fogjelLista.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
            string[] egyszMod = { Allando.FoglalkoztatasModja.Alkalmi6, Allando.FoglalkoztatasModja.MezogazdIdeny7, Allando.FoglalkoztatasModja.TurisztIdeny8, Allando.FoglalkoztatasModja.FilmipariStatiszta9 };
            // Keeps exactly the kinds whose membership in egyszMod matches egyszerusitett. Sorting
            // by int.Parse orders the keys numerically, so "10" comes after "9".
            fogmodLista.ListaMegadas(new Allando.FoglalkoztatasModja().ToList().Where(m => egyszMod.Contains(m.Azon) == egyszerusitett).OrderBy(m => int.Parse(m.Azon)).ToList());
            // With nothing selected after the refill, the first kind of the matching group is
            // chosen.
            if (fogmodLista.KivalasztottAzon == "")
            {
                fogmodLista.KivalasztottAzon = egyszerusitett ? Allando.FoglalkoztatasModja.Alkalmi6 : Allando.FoglalkoztatasModja.FoFoglalkozas1;
            }
            // jogviszony is null while Load sets the defaults, and existing contracts are
            // excluded, so changing an existing contract's relationship does not overwrite its
            // stored basic leave.
            if (UjJogviszony && jogviszony != null && szemely != null)
            {
                ((CalcBox)Mezo("ALAPSZAB")).ValueDecimal = Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, fogjelLista.KivalasztottAzon, false, false);
            }
        }

        #region Mezők és tételek
        /// <summary>
        /// Reverse lookup in mezok, which maps a control to a JOGVISZONY property name. First
        /// throws when no control maps to the name.
        /// </summary>
        private Control Mezo(string nev) => mezok.First(m => m.Value == nev).Key;

        private ListaUserControl Lista(string nev) => (ListaUserControl)Mezo(nev);

        /// <summary>Fills every simple field's control from the property of the same name.</summary>
        private void MezokBetoltese()
        {
            foreach (var m in mezok)
            {
                // Each name in mezok must be a JOGVISZONY property, since GetProperty returns null
                // for an unknown name.
                object ertek = typeof(JOGVISZONY).GetProperty(m.Value).GetValue(jogviszony, null);
                if (m.Key is CheckBox jelolo)
                    jelolo.Checked = (bool?)ertek ?? false;
                else if (m.Key is MaskedTextBox datum)
                    datum.Text = ((DateTime?)ertek).toStringSpecHu();
                else if (m.Key is CalcBox szam)
                {
                    // A null column is shown as an empty box rather than 0.
                    if (ertek == null)
                        szam.Text = "";
                    else
                        szam.ValueDecimal = Convert.ToDecimal(ertek);
                }
                else if (m.Key is ListaUserControl lista)
                    lista.KivalasztottAzon = ertek?.ToString() ?? "";
                else
                    m.Key.Text = ertek?.ToString() ?? "";
            }
        }

        /// <summary>Writes every simple field's control back to the property of the same name.</summary>
        private void MezokMentese()
        {
            foreach (var m in mezok)
            {
                PropertyInfo p = typeof(JOGVISZONY).GetProperty(m.Value);
                object ertek;
                if (m.Key is CheckBox jelolo)
                    ertek = jelolo.Checked;
                else if (m.Key is MaskedTextBox datum)
                    ertek = DatumDBFormara(datum.Text);
                else if (m.Key is CalcBox szam)
                    ertek = szam.ValueDecimalUres;
                else if (m.Key is ListaUserControl lista)
                    ertek = lista.KivalasztottAzon;
                else
                    ertek = m.Key.Text.Trim();
                // Ertek turns the control's value into the property type. For example, empty text
                // gives null for an int? property and 0 for an int property.
                p.SetValue(jogviszony, Ertek(ertek, p.PropertyType), null);
            }
        }

        /// <summary>A control's or a grid cell's value in the type of the property (empty: null, or the default of a required one).</summary>
        private static object Ertek(object ertek, Type tipus)
        {
            // When tipus is nullable, alap differs from it; this is how the last line tells an
            // optional property from a required one.
            Type alap = Nullable.GetUnderlyingType(tipus) ?? tipus;
            string szoveg = ertek?.ToString().Trim() ?? "";
            if (alap == typeof(string))
                return szoveg;
            if (alap == typeof(bool))
                return ertek is bool b ? b : szoveg == "True" || szoveg == "I";
            object eredmeny = null;
            if (alap == typeof(DateTime))
                eredmeny = ertek is DateTime ? ertek : Segedeszkoz.DatumStringbol(szoveg);
            else if (szoveg != "")
                eredmeny = Convert.ChangeType(Math.Round(szoveg.toDecimal(), alap == typeof(decimal) ? 4 : 0), alap);
            // If nothing was produced, an optional property gets null and a required one gets its
            // type's default, e.g. 0 or DateTime.MinValue. RacsHiba refuses empty required dates
            // in grids for that reason.
            return eredmeny ?? (alap != tipus ? null : Activator.CreateInstance(alap));
        }

        private static string Szoveg(object ertek)
        {
            if (ertek is decimal d)
                return d.toStringHu(0, d == Math.Round(d) ? 0 : 2);
            if (ertek is DateTime dt)
                return dt.toStringSpecHu();
            return ertek?.ToString() ?? "";
        }

        /// <summary>One grid row per child row; the row's Tag is the entity, the columns are named after its properties.</summary>
        private static void RacsBetoltese<T>(GridViewControl racs, IEnumerable<T> elemek, Func<T, object> kod = null, Func<T, string> nev = null)
        {
            foreach (T elem in elemek)
            {
                int sor = racs.Rows.Add();
                racs.Rows[sor].Tag = elem;
                foreach (DataGridViewColumn o in racs.Columns)
                {
                    PropertyInfo p = typeof(T).GetProperty(o.Name);
                    // KOD and NEV are filled from the delegates, so a grid with those columns must
                    // be given both. Checkbox columns get the raw value, other property columns
                    // get Szoveg's text, and columns without a matching property stay null.
                    racs.Rows[sor].Cells[o.Index].Value = o.Name == "KOD" ? kod(elem) : o.Name == "NEV" ? nev(elem) : p == null ? null : o is DataGridViewCheckBoxColumn ? p.GetValue(elem, null) : Szoveg(p.GetValue(elem, null));
                }
            }
        }

        private void TetelekBetoltese()
        {
            // Each child grid is loaded in a fixed key order: end date, date, row id, and
            // deduction order.
            RacsBetoltese(munkaidoRacs, jogviszony.EMUNKAIDO.OrderBy(m => m.MEDDIG));
            RacsBetoltese(berRacs, jogviszony.EHAVIBER.OrderBy(h => h.DATUM));
            RacsBetoltese(potlekRacs, jogviszony.JOGPOTLEK.OrderBy(j => j.JOGPOTAZ), j => j.POTAZON, j => j.POTLEK.POTNEV);
            RacsBetoltese(ejutRacs, jogviszony.JOGEJUT.OrderBy(j => j.JOGEJUTAZ), j => j.EGYEBAZ, j => j.EGYEBJUT.EGYEBNEV);
            RacsBetoltese(tbRacs, jogviszony.JOGTBELL.OrderBy(j => j.JOGTBELLAZ), j => j.ELLAZON, j => j.TBELLATAS.ELLNEV);
            RacsBetoltese(levonRacs, jogviszony.JOGLEVON.OrderBy(j => j.Sorrend), j => j.LEVAZON, j => j.Levonas.LEVNEV);
            foreach (DataGridViewRow sor in levonRacs.Rows)
            {
                // Every loaded deduction row starts with its entities here. ReszletekTarolasa
                // later replaces a row's list with cell snapshots once that row has been shown and
                // left.
                reszletek[sor] = ((JOGLEVON)sor.Tag).JOGLevonasReszlet.OrderBy(r => r.Sorszam).Cast<object>().ToList();
            }
            // Cleared first, so the selection handler does not store the still-empty instalment
            // grid over a deduction row before showing the current row's instalments.
            aktLevonSor = null;
            levonRacs_SelectionChanged(levonRacs, EventArgs.Empty);
        }

        /// <summary>
        /// Writes a grid back to its child collection: changed rows update their entity, new rows add
        /// one, and entities whose row was deleted are deleted. kodMezo is the catalogue key of the KOD column.
        /// </summary>
        private static void RacsMentese<T>(GridViewControl racs, EntityCollection<T> gyujtemeny, string kodMezo = null) where T : EntityObject, new()
        {
            var maradok = new List<T>();
            foreach (DataGridViewRow sor in racs.Rows)
            {
                // The placeholder row and rows with every cell empty are skipped. An emptied row's
                // entity is then not in maradok and gets deleted below.
                if (sor.IsNewRow || sor.Cells.Cast<DataGridViewCell>().All(c => (c.Value?.ToString() ?? "") == ""))
                    continue;
                // Rows added with TetelFelvetel have no Tag until they are first saved here.
                T elem = sor.Tag as T;
                if (elem == null)
                {
                    elem = new T();
                    gyujtemeny.Add(elem);
                    // The new entity is kept in the Tag, so pressing OK again after a failed save
                    // updates it instead of adding another.
                    sor.Tag = elem;
                }
                foreach (DataGridViewColumn o in racs.Columns)
                {
                    // A KOD column writes to kodMezo, so a grid with a KOD column must be given
                    // kodMezo; GetProperty would throw on a null name.
                    PropertyInfo p = typeof(T).GetProperty(o.Name == "KOD" ? kodMezo : o.Name);
                    // NEV is display only and never written back.
                    if (o.Name != "NEV" && p != null)
                        p.SetValue(elem, Ertek(sor.Cells[o.Index].Value, p.PropertyType), null);
                }
                // Every T must have MODDATE and MODNEV. Each kept row is stamped on every save,
                // whether it changed or not.
                typeof(T).GetProperty("MODDATE").SetValue(elem, DateTime.Now, null);
                typeof(T).GetProperty("MODNEV").SetValue(elem, Globalis.Felhasznalo.Nev, null);
                maradok.Add(elem);
            }
            // Except compares by reference. The result is materialised first because deleting
            // entities changes the collection being enumerated.
            foreach (T elem in gyujtemeny.Except(maradok).ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(elem);
            }
        }

        /// <summary>The first cell of the grids that does not hold a date or number where one is needed.</summary>
        private string RacsHiba()
        {
            // Ends any pending edit in the instalment grid so its cell values are committed before
            // they are checked.
            ReszletekTarolasa();
            // Pairs each grid with the entity type whose property names match its column names.
            var racsok = new Dictionary<GridViewControl, Type> { { munkaidoRacs, typeof(EMUNKAIDO) }, { berRacs, typeof(EHAVIBER) }, { potlekRacs, typeof(JOGPOTLEK) }, { ejutRacs, typeof(JOGEJUT) }, { tbRacs, typeof(JOGTBELL) }, { levonRacs, typeof(JOGLEVON) }, { reszletRacs, typeof(JOGLevonasReszlet) } };
            foreach (var r in racsok)
            {
                foreach (DataGridViewRow sor in r.Key.Rows)
                {
                    foreach (DataGridViewColumn o in r.Key.Columns)
                    {
                        PropertyInfo p = r.Value.GetProperty(o.Name);
                        // The placeholder row and columns without a property (KOD, NEV) count as
                        // empty and always pass.
                        string szoveg = sor.IsNewRow || p == null ? "" : sor.Cells[o.Index].Value?.ToString().Trim() ?? "";
                        Type alap = p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        // A non-empty cell is wrong when a date column holds text that is not a
                        // date, or a numeric column holds text that is not a number. String and
                        // bool columns accept any text.
                        bool rossz = szoveg != "" && (alap == typeof(DateTime) ? Segedeszkoz.DatumStringbol(szoveg) == null : alap != typeof(string) && alap != typeof(bool) && !szoveg.tryToDecimal());
                        // An empty cell is also wrong in a non-nullable DateTime column, since
                        // Ertek would store DateTime.MinValue there.
                        if (rossz || (szoveg == "" && !sor.IsNewRow && p != null && !p.PropertyType.IsGenericType && alap == typeof(DateTime)))
                        {
                            HibasKontrolKezeles(r.Key);
                            // The row number in the message starts at 1.
                            return $"Hibás adat: {o.HeaderText}, {sor.Index + 1}. sor!";
                        }
                    }
                }
            }
            return "";
        }

        private void TetelFelvetel(ListaUserControl lista, GridViewControl racs)
        {
            // Nothing happens while no catalogue item is selected.
            if (lista.KivalasztottAzon == "")
            {
                return;
            }
            int sor = racs.Rows.Add();
            racs.Rows[sor].Cells["KOD"].Value = lista.KivalasztottAzon;
            racs.Rows[sor].Cells["NEV"].Value = lista.KivalasztottElem;
            // Focus moves to the third cell of the new row, so typing starts past the KOD and NEV
            // cells.
            racs.CurrentCell = racs.Rows[sor].Cells[2];
            racs.Focus();
        }

        private void TetelTorles(GridViewControl racs)
        {
            if (racs.CurrentRow == null || racs.CurrentRow.IsNewRow)
            {
                return;
            }
            // A deduction already taken in a payroll keeps its row: the payroll's deduction refers to it.
            if (racs.CurrentRow.Tag is JOGLEVON levonas && levonas.SZLEVON.Any())
            {
                MsgBox.Hiba("A levonás már szerepel számfejtésben, nem törölhető!", "Hiba!");
                return;
            }
            // Drops the row's stored instalments. The row's entity is deleted at save because no
            // row holds it any more.
            reszletek.Remove(racs.CurrentRow);
            // Cleared so a later ReszletekTarolasa does not store the grid under a removed row.
            if (racs.CurrentRow == aktLevonSor)
            {
                aktLevonSor = null;
            }
            racs.Rows.Remove(racs.CurrentRow);
        }

        private void potlekFelvesz(object sender, EventArgs e) => TetelFelvetel(potlekLista, potlekRacs);
        private void potlekTorol(object sender, EventArgs e) => TetelTorles(potlekRacs);
        private void ejutFelvesz(object sender, EventArgs e) => TetelFelvetel(ejutLista, ejutRacs);
        private void ejutTorol(object sender, EventArgs e) => TetelTorles(ejutRacs);
        private void tbFelvesz(object sender, EventArgs e) => TetelFelvetel(tbLista, tbRacs);
        private void tbTorol(object sender, EventArgs e) => TetelTorles(tbRacs);
        private void levonFelvesz(object sender, EventArgs e) => TetelFelvetel(levonLista, levonRacs);
        private void levonTorol(object sender, EventArgs e) => TetelTorles(levonRacs);

        /// <summary>
        /// Instalment rows (JOGLevonasReszlet) of each deduction row, kept while another deduction's
        /// rows are shown in the instalment grid.
        /// </summary>
        private readonly Dictionary<DataGridViewRow, List<object>> reszletek = new Dictionary<DataGridViewRow, List<object>>();
        /// <summary>
        /// The deduction row whose instalments the instalment grid shows; null when none is shown.
        /// </summary>
        private DataGridViewRow aktLevonSor;

        private void ReszletekTarolasa()
        {
            if (aktLevonSor == null)
            {
                return;
            }
            reszletRacs.EndEdit();
            // Each non-placeholder row is snapshotted as its Tag (the entity, or null for a new
            // row) plus its cell values in column order. This is the form that Rows.Add(object[])
            // replays when the row is shown again.
            reszletek[aktLevonSor] = reszletRacs.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => (object)new KeyValuePair<object, object[]>(r.Tag, r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray())).ToList();
        }

        private void levonRacs_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewRow uj = levonRacs.CurrentRow;
            // Reselecting the shown row keeps the grid untouched; a null selection still goes on,
            // so the grid is cleared and disabled.
            if (uj == aktLevonSor && uj != null)
            {
                return;
            }
            // The outgoing row's instalments are stored before aktLevonSor moves on.
            ReszletekTarolasa();
            aktLevonSor = uj;
            reszletRacs.Rows.Clear();
            reszletRacs.Enabled = uj != null;
            // A deduction row without an entry, e.g. one just added with TetelFelvetel, starts
            // with an empty grid. It gets an entry when it is left.
            if (uj == null || !reszletek.TryGetValue(uj, out List<object> sorok))
            {
                return;
            }
            foreach (object o in sorok)
            {
                // Entries hold either entities (not yet shown since loading or saving) or
                // snapshots; each form is put back into the grid its own way.
                if (o is JOGLevonasReszlet r)
                {
                    RacsBetoltese(reszletRacs, new[] { r });
                }
                else
                {
                    var kv = (KeyValuePair<object, object[]>)o;
                    reszletRacs.Rows[reszletRacs.Rows.Add(kv.Value)].Tag = kv.Key;
                }
            }
        }

        /// <summary>Child rows of the contract from the grids; the deductions' instalments go with their deduction.</summary>
        private void TetelekMentese()
        {
            ReszletekTarolasa();
            RacsMentese(munkaidoRacs, jogviszony.EMUNKAIDO);
            RacsMentese(berRacs, jogviszony.EHAVIBER);
            RacsMentese(potlekRacs, jogviszony.JOGPOTLEK, "POTAZON");
            RacsMentese(ejutRacs, jogviszony.JOGEJUT, "EGYEBAZ");
            RacsMentese(tbRacs, jogviszony.JOGTBELL, "ELLAZON");
            foreach (DataGridViewRow sor in levonRacs.Rows)
            {
                // Empty deduction orders are numbered by row position in steps of 1000, e.g. the
                // third row gets 3000.
                if (sor.Cells["Sorrend"].Value == null || sor.Cells["Sorrend"].Value.ToString() == "")
                {
                    sor.Cells["Sorrend"].Value = (sor.Index + 1) * 1000;
                }
            }
            RacsMentese(levonRacs, jogviszony.JOGLEVON, "LEVAZON");
            foreach (DataGridViewRow sor in levonRacs.Rows)
            {
                // After RacsMentese each kept deduction row has its entity in the Tag.
                JOGLEVON levonas = (JOGLEVON)sor.Tag;
                if (!reszletek.TryGetValue(sor, out List<object> sorok))
                {
                    continue;
                }
                // The stored instalment rows are written back through a hidden grid of the same columns.
                var racs = new GridViewControl();
                foreach (DataGridViewColumn o in reszletRacs.Columns)
                {
                    // Cloned columns keep their names, which RacsMentese uses to find the
                    // properties.
                    racs.Columns.Add((DataGridViewColumn)o.Clone());
                }
                // Without the placeholder row, every row in the hidden grid is a data row.
                racs.AllowUserToAddRows = false;
                foreach (object o in sorok)
                {
                    if (o is JOGLevonasReszlet r)
                        RacsBetoltese(racs, new[] { r });
                    else
                        racs.Rows[racs.Rows.Add(((KeyValuePair<object, object[]>)o).Value)].Tag = ((KeyValuePair<object, object[]>)o).Key;
                }
                RacsMentese(racs, levonas.JOGLevonasReszlet);
                // The entry becomes entities again; rows skipped as empty have no Tag and drop
                // out.
                reszletek[sor] = racs.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).Where(t => t != null).ToList();
                racs.Dispose();
            }
            // Reset so the refresh shows the saved entities instead of storing the current grid
            // over them.
            aktLevonSor = null;
            levonRacs_SelectionChanged(levonRacs, EventArgs.Empty);
        }
        #endregion

        #region Többes jogviszony szabályai
        /// <summary>
        /// A személy többi jogviszonyával való összefüggések ellenőrzése a megadott jellegű, módú és időszakú
        /// jogviszonyra (a jogviszony paraméter maga kimarad az összevetésből, új jogviszonynál lehet null).
        /// Üres szöveg: nincs akadály; különben az akadály leírása. kerdezhet esetén a csak figyelmeztető
        /// szabályokat kérdésként teszi fel (Nem válasz esetén azok is akadályt adnak), különben kihagyja őket.
        /// </summary>
        public static string TobbJogviszonyOsszefuggesSzabalyok(bool kerdezhet, string foglalkozasJellege, string fogmod, JOGVISZONY jogviszony, SZEMELY szemely, DateTime? belepes, DateTime? kilepes)
        {
            // Without a person there is nothing to compare with, so every rule passes.
            if (szemely == null)
            {
                return "";
            }

            // Only the person's other contracts whose period shares at least one day with this one count.
            var atfedok = szemely.JOGVISZONY
                .Where(j => j != jogviszony && j.EntityState != EntityState.Deleted)
                .Where(j => Segedeszkoz.VanAtfedesazIdoszakokKozott(belepes, kilepes, j.BELEPES, j.KILEPES))
                .ToList();

            // These three relationships are the non-employment ones; every other relationship
            // counts as employment in the munkaviszony test.
            string egyszFogl = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
            string vallalkozo = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            string egyeb = Allando.FoglalkoztatasJellege.Egyeb5;
            // Contracts that are employment relationships (munkaviszony) with the same employer.
            Func<string, bool> munkaviszony = fj => fj != egyszFogl && fj != vallalkozo && fj != egyeb;

            // A simplified employment may overlap neither another simplified employment nor any
            // employment.
            if (foglalkozasJellege == egyszFogl)
            {
                if (atfedok.Any(j => j.FoglalkozasJellege == egyszFogl))
                {
                    return "Az egyszerűsített foglalkoztatás időszaka átfedésben van a személy egy másik egyszerűsített foglalkoztatásával!";
                }
                if (atfedok.Any(j => munkaviszony(j.FoglalkozasJellege)))
                {
                    return "Egyszerűsített foglalkoztatás nem létesíthető azzal, akivel a munkáltató ugyanabban az időszakban munkaviszonyban áll!";
                }
            }
            else if (munkaviszony(foglalkozasJellege) && atfedok.Any(j => j.FoglalkozasJellege == egyszFogl))
            {
                return "A személynek ugyanebben az időszakban egyszerűsített foglalkoztatása van, mellette munkaviszony nem létesíthető!";
            }

            // Two overlapping entrepreneur/producer relationships are refused.
            if (foglalkozasJellege == vallalkozo && atfedok.Any(j => j.FoglalkozasJellege == vallalkozo))
            {
                return "A személynek ugyanebben az időszakban már van vállalkozói/őstermelői jogviszonya!";
            }

            // The hard rules above always apply; the warnings below only when the caller lets them
            // ask.
            if (!kerdezhet)
            {
                return "";
            }

            string figyelmeztetes = "";
            // Two overlapping main-job (FoFoglalkozas1) contracts give a warning, not a refusal.
            if (fogmod == Allando.FoglalkoztatasModja.FoFoglalkozas1 && atfedok.Any(j => j.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1))
            {
                figyelmeztetes += "A személynek ugyanebben az időszakban másik főfoglalkozású jogviszonya is van.\r\n";
            }
            // Being a pensioner belongs to the person, so it should be the same in every overlapping contract.
            bool nyugdijas = fogmod == Allando.FoglalkoztatasModja.Nyugdijas3;
            // Pairs where either contract is a simplified employment are ignored. For example, a
            // new Nyugdijas3 contract overlapping a FoFoglalkozas1 one makes the condition true,
            // and the message gets "nem ".
            if (atfedok.Any(j => (j.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) != nyugdijas
                                 && j.FoglalkozasJellege != egyszFogl && foglalkozasJellege != egyszFogl))
            {
                figyelmeztetes += "A személy egy átfedő jogviszonyában " + (nyugdijas ? "nem " : "") + "nyugdíjasként szerepel.\r\n";
            }
            // The second button is the default. Answering No turns the collected warnings into the
            // refusal text, without the trailing line break.
            if (figyelmeztetes != "" && MsgBox.Kerdes(figyelmeztetes + "Folytatja?", "Figyelem", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return figyelmeztetes.Trim();
            }
            return "";
        }
        #endregion

        #region Validálás
        private void belepesTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(belepesTextBox, errorProviderAll, false);
            // The entry and exit handlers both rerun the from–to check, so the error follows
            // whichever date changed last.
            TolIgDatumEllenorzes(belepesTextBox, kilepesTextBox, true, errorProviderAll);
        }

        private void kilepesTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(kilepesTextBox, errorProviderAll, true);
            TolIgDatumEllenorzes(belepesTextBox, kilepesTextBox, false, errorProviderAll);
        }

        private void datumMezo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas((MaskedTextBox)sender, errorProviderAll, true);
        }

        private void valtozasTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The change date is hidden for a new contract, so it is checked only while shown.
            if (valtozasTextBox.Visible)
            {
                DatumValidalas(valtozasTextBox, errorProviderAll, true);
            }
        }

        private void feorTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(feorTextBox, "");
            // An empty FEOR number is allowed; otherwise it must be in CSVReader.FEOR.
            if (feorTextBox.Text.Trim() != "" && !CSVReader.FEOR.Any(f => f.FEORSZAM == feorTextBox.Text.Trim()))
            {
                errorProviderAll.SetError(feorTextBox, "Ismeretlen FEOR szám!");
            }
            // The name label is updated even when the number is unknown, and then shows nothing.
            FeorNevKiir();
        }

        private void FeorNevKiir()
        {
            feorNevLabel.Text = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == feorTextBox.Text.Trim())?.FEORNEV ?? "";
        }

        private void berCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The payroll treats a contract as hourly only when the monthly wage is empty, so both may not be given.
            errorProviderAll.SetError(oraberCalcBox, "");
            if (haviberCalcBox.ValueDecimal != 0 && oraberCalcBox.ValueDecimal != 0)
            {
                errorProviderAll.SetError(oraberCalcBox, "Havibér és órabér egyszerre nem adható meg!");
            }
        }

        private void ktghelyLista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(ktghelyLista, "");
            // Checked only while the list is shown and the company setting is Kotelezo3.
            if (ktghelyLista.Visible && Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3 && ktghelyLista.KivalasztottAzon == "")
            {
                errorProviderAll.SetError(ktghelyLista, "Költséghely megadása kötelező!");
            }
        }

        private void fogjelLista_Validated(object sender, EventArgs e)
        {
            // Set in Validated, after the value is accepted, so the error stays until a
            // relationship is chosen.
            errorProviderAll.SetError(fogjelLista, fogjelLista.KivalasztottAzon == "" ? "Foglalkozás jellegének megadása kötelező!" : "");
        }
        #endregion

        #region Gombok
        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            // A false result stops the save and moves to the control it reports.
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            string racsHiba = RacsHiba();
            if (racsHiba != "")
            {
                MsgBox.Hiba(racsHiba, "Hiba!");
                return;
            }

            DateTime? belepes = DatumDBFormara(belepesTextBox.Text);
            DateTime? kilepes = DatumDBFormara(kilepesTextBox.Text);
            // Passing true lets the rules ask about warnings; a No answer ends the save here.
            string uzenet = TobbJogviszonyOsszefuggesSzabalyok(true, fogjelLista.KivalasztottAzon, fogmodLista.KivalasztottAzon, jogviszony, szemely, belepes, kilepes);
            if (uzenet != "")
            {
                MsgBox.Hiba(uzenet, "Hiba!");
                return;
            }

            // Kept before the fields are written, to decide below whether the last working day
            // follows the exit date.
            DateTime? regiKilepes = jogviszony.KILEPES;
            // Fields and grids are written first, so ValtozasTortenetRogzitese sees the grid's
            // history rows. The wage and working time are written only later, so it still compares
            // the stored old values with the controls.
            MezokMentese();
            TetelekMentese();
            if (!UjJogviszony)
            {
                ValtozasTortenetRogzitese();
            }

            // The last working day follows the exit date unless it was set to something else.
            if (jogviszony.UTMUNKNAP == null || jogviszony.UTMUNKNAP == regiKilepes)
            {
                jogviszony.UTMUNKNAP = kilepes;
            }
            // Compared with the stored relationship before the next line overwrites it. SZAKMTEBE
            // is defaulted only on a change to SzakmunkasTanulo3 and only when it is empty.
            if (jogviszony.FoglalkozasJellege != fogjelLista.KivalasztottAzon && fogjelLista.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.SZAKMTEBE.NullOrEmpty())
            {
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
            }
            jogviszony.FoglalkozasJellege = fogjelLista.KivalasztottAzon;
            jogviszony.FOGMOD = fogmodLista.KivalasztottAzon;
            jogviszony.BELEPES = belepes;
            jogviszony.KILEPES = kilepes;
            // An exit reason is kept only with an exit date and a numeric key.
            jogviszony.KILEPOK = int.TryParse(kilepokLista.KivalasztottAzon, out int kilepok) && kilepes != null ? kilepok : (int?)null;
            jogviszony.MUNKAKOR = munkakorTextBox.Text.Trim();
            jogviszony.FEORSZAM = feorTextBox.Text.Trim();
            jogviszony.HETIMIDO = hetimidoCalcBox.ValueDecimal;
            jogviszony.MUNKATR = munkatrLista.KivalasztottAzon;
            jogviszony.BERFORM = berformLista.KivalasztottAzon;
            jogviszony.HAVIBER = haviberCalcBox.ValueDecimal;
            jogviszony.ORABER = oraberCalcBox.ValueDecimal;
            jogviszony.BERFIZMOD = berfizmodLista.KivalasztottAzon;
            // While the cost-centre list is hidden, the stored KTGHELY stays as it was.
            if (ktghelyLista.Visible)
            {
                jogviszony.KTGHELY = int.TryParse(ktghelyLista.KivalasztottAzon, out int ktg) ? ktg : (int?)null;
            }
            jogviszony.MEGJ = megjTextBox.Text;
            // Follows the ALAPSZAB that MezokMentese wrote.
            jogviszony.IALAPSZAB = (jogviszony.ALAPSZAB ?? 0) != 0;
            // The panel is refreshed with the final relationship and kind before it saves its
            // rows.
            eltartottPanel.Frissit(jogviszony, jogviszony.FoglalkozasJellege, jogviszony.FOGMOD, jogviszony.SzocSzovetkezetTagja ?? false);
            eltartottPanel.AdatokMentese();
            // Leave for the year depends on the dates and the employment type, so it is recomputed.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            // On failure the form stays open.
            if (!Adatbazis.DB.SaveDB(true, true, false))
            {
                // A new contract stays added, so OK can be pressed again after a correction.
                if (!UjJogviszony && jogviszony.EntityState != EntityState.Detached)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, jogviszony);
                }
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private JOGVISZONY UjJogviszonyLetrehozasa()
        {
            var uj = new JOGVISZONY
            {
                KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0,
                NAPKEZD = "",
                NAPVEG = "",
                KIFNAP = "",
                BeosztasNelkOrakKezelese = true,
                SZABELEV = 0,
                SZABGYER = 0,
                SZABEGY = 0,
                SzabadsagEgyebAranyositando = 0,
                SzabadsagApasagi = 0,
                SzabadsagSzuloi = 0,
                // Required columns; the same defaults as the import of an empty old value.
                MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG,
                MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN,
                // The payroll copies these into required SZAMFEJT columns.
                ELLEVONMOD = Allando.SZJAFizetesModja.IgenI,
                ALKMINAZON = "",
                // The rest as the employee import gives a new contract (AdatImportCSV).
                EVSZJAMOD = "",
                TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT,
                MASHOLASZ = "",
                MASHOLNEV = "",
                SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0,
                EKHOsKozteherTeljesites = false,
                EKHOValasztasa = false,
                HozottElozolegKivettBetegszabadsagNapok = 0,
                HozottEddigiEgyszFoglNapok = 0,
                MODDATE = DateTime.Now,
                MODNEV = Globalis.Felhasznalo.Nev,
            };
            // Basic leave is computed from the birth date and the selected relationship, then cast
            // to the column's short type.
            uj.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, fogjelLista.KivalasztottAzon, false, false);
            uj.IALAPSZAB = uj.ALAPSZAB != 0;
            // Adding it to the person's collection is what OnFormClosed later undoes by deleting
            // it while its state is still Added.
            szemely.JOGVISZONY.Add(uj);
            return uj;
        }

        /// <summary>
        /// The payroll reads wage and working time for a date through EHAVIBER/EMUNKAIDO, whose rows hold
        /// the earlier value up to MEDDIG/DATUM. A change therefore stores the old value up to the day before
        /// the change date (only when that day is after the entry date).
        /// </summary>
        private void ValtozasTortenetRogzitese()
        {
            DateTime? valtozas = DatumDBFormara(valtozasTextBox.Text);
            // Nothing is recorded without a change date, or when the change is not after the entry
            // date, since no earlier period exists then.
            if (valtozas == null || (jogviszony.BELEPES != null && valtozas <= jogviszony.BELEPES))
            {
                return;
            }
            // For example, a change date on the first of a month gives the last day of the
            // previous month.
            DateTime meddig = valtozas.Value.AddDays(-1);

            // The old wage is the hourly one when the contract is hourly. The new wage is hourly
            // only when an hourly wage is given and the monthly one is 0.
            decimal regiBer = (jogviszony.Oraberes ? jogviszony.ORABER : jogviszony.HAVIBER) ?? 0;
            decimal ujBer = oraberCalcBox.ValueDecimal != 0 && haviberCalcBox.ValueDecimal == 0 ? oraberCalcBox.ValueDecimal : haviberCalcBox.ValueDecimal;
            // For example, a stored HAVIBER of 300000 and an entered 320000 add an EHAVIBER row
            // with EBER 300000 up to meddig. An existing row for that day prevents a second one.
            if (regiBer != ujBer && !jogviszony.EHAVIBER.Any(h => h.DATUM == meddig))
            {
                jogviszony.EHAVIBER.Add(new EHAVIBER { EBER = regiBer, DATUM = meddig, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }

            // A working-time row is added when either the weekly hours or the working-time type
            // changes, holding both old values.
            if ((jogviszony.HETIMIDO != hetimidoCalcBox.ValueDecimal || jogviszony.MUNKATR != munkatrLista.KivalasztottAzon)
                && !jogviszony.EMUNKAIDO.Any(m => m.MEDDIG == meddig))
            {
                jogviszony.EMUNKAIDO.Add(new EMUNKAIDO { HETIMIDO = jogviszony.HETIMIDO, MUNKATR = jogviszony.MUNKATR, MEDDIG = meddig, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // However the window closes (OK, Mégse, or Ctrl+F4 on the MDI window), a new contract made at
            // loading and not saved is taken out again, and the caller is released.
            if (UjJogviszony && jogviszony?.EntityState == EntityState.Added)
            {
                // Deleting an Added entity takes it out of the context, so it is never saved.
                Adatbazis.DB.PellaLorBer.DeleteObject(jogviszony);
            }
            base.OnFormClosed(e);
            // Invoked after the base handling, so the caller is notified once the window is
            // closed.
            JogviszonyTorzsBezarEvent?.Invoke();
        }
        #endregion
    }
}
