/*
 * Edits, per month, how a person's dependants count toward a family allowance, and writes the
 * result back to the JOGVISZONY entity given to Frissit. The grid holds five fixed summary and
 * option rows, then an optional dark separator row, then one row per dependant with a type code
 * for each of the twelve months. AdatokBetoltese fills the grid and the fetus and date fields
 * once. After that, cell validation and the pregnancy fields trigger GridKiszamol, which rebuilds
 * the totals and enables or blanks the option rows. AdatokMentese copies everything back into the
 * entity and may create new ELTARTOTT records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Ber.Properties;
using ClassExtensions;
using System.Data;

namespace Ber.CustomControls
{
    public partial class EltarottPanel : UserControl
    {
        /// <summary>
        /// Keys for the Sor dictionary. The enum values are not row indices: ElvalasztoSor is 0,
        /// but its row ends up at index 5.
        /// </summary>
        enum Sorok
        {
            ElvalasztoSor,
            EltarottFo,
            KedvFo,
            Jarkedv,
            Megosztas,
            AttvettKedv,
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Maps each fixed row kind to the grid index that Rows.Add returned for it. Every access
        /// to a summary or option row goes through this map.
        /// </summary>
        private Dictionary<Sorok, int> Sor;
        /// <summary>
        /// Five fixed rows plus the separator row. Dependant rows therefore start at this index,
        /// and loops over dependants begin here.
        /// </summary>
        private const int NemEltartottSorok = 6;
        /// <summary>
        /// Month n sits in column n + this offset. With 0, column 0 holds the name and columns 1 to
        /// 12 hold January to December, so many places index cells directly by month number.
        /// </summary>
        private const int HonapOszlopOffset = 0;

        /// <summary>
        /// Employment context set by Frissit. Together with fogMod and szocialisSzovetkezet it is
        /// read only by CsaladiJarkKedvLehetsegesE and by the default choice in AdatokBetoltese.
        /// </summary>
        private string fogJell;
        private string fogMod;
        private bool szocialisSzovetkezet;
        private JOGVISZONY jogviszony;
        /// <summary>
        /// Guards AdatokBetoltese so it runs only on the first Frissit call. Later calls only
        /// refresh the context fields and do not reload the grid.
        /// </summary>
        private bool elsoBetoltes = true;
        /// <summary>
        /// Prefix of the KedvFo cell tooltip. GridKiszamol appends the long-term sick count to it,
        /// and GridView_CellValidated strips it to parse that count back, so both must keep the
        /// same text.
        /// </summary>
        private const string C_TARTOSAN_BETEG = "Ebből tartósan beteg: ";
        /// <summary>
        /// When false, GridKiszamol returns at once. It is cleared during loading and bulk
        /// validation so that value changes and per-cell validation do not recompute the grid many
        /// times over.
        /// </summary>
        private bool kellGridSzamolas = true;

        /// <summary>
        /// Shares one ErrorProvider between this panel and its grid by forwarding to
        /// GridView.errorProvider. The designer leaves it null, so the owner must assign it before
        /// any handler here that calls SetError or GetError runs.
        /// </summary>
        public ErrorProvider errorProvider
        {
            private get
            {
                return GridView.errorProvider;
            }
            set
            {
                GridView.errorProvider = value;
            }
        }

        /// <summary>
        /// Builds the controls, adds the fixed rows with their styles, and loads the options of the
        /// validation-mode list.
        /// </summary>
        public EltarottPanel()
        {
            InitializeComponent();
            GridekBeallit();
            CsaladiKedvErvenyesitesModjaLista.ListaMegadas(new Allando.CsaladiKedvErvenyesitesMod());
        }

        /// <summary>
        /// Can be called repeatedly. Each call stores the current context, but only the first one
        /// loads data into the grid and fields.
        /// </summary>
        public void Frissit(JOGVISZONY Jogviszony, string FogJell, string FogMod, bool SzocialisSzovetkezet)
        {
            fogJell = FogJell;
            fogMod = FogMod;
            szocialisSzovetkezet = SzocialisSzovetkezet;
            jogviszony = Jogviszony;

            if (elsoBetoltes)
            {
                elsoBetoltes = false;
                AdatokBetoltese();
            }
        }

        /// <summary>
        /// Adds the five fixed rows in order, so they get indices 0 to 4, and records those indices
        /// in Sor. The two count rows are fully read-only and grey. The three option rows lock only
        /// their name cell, so their month cells stay editable.
        /// </summary>
        private void GridekBeallit()
        {
            Sor = new Dictionary<Sorok, int>();
            Sor.Add(Sorok.EltarottFo, GridView.Rows.Add(new object[] { "Eltartott (fő)" }));
            Sor.Add(Sorok.KedvFo, GridView.Rows.Add(new object[] { "Kedvezményezett eltartott (fő)" }));
            Sor.Add(Sorok.Jarkedv, GridView.Rows.Add(new object[] { "Járulékkedvezmény" }));
            Sor.Add(Sorok.Megosztas, GridView.Rows.Add(new object[] { "Megosztás" }));
            Sor.Add(Sorok.AttvettKedv, GridView.Rows.Add(new object[] { "Átvett (érv. kívánt) kedvezmény" }));

            GridView.Rows[Sor[Sorok.EltarottFo]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridView.Rows[Sor[Sorok.EltarottFo]].DefaultCellStyle.BackColor = Color.LightGray;
            GridView.Rows[Sor[Sorok.EltarottFo]].ReadOnly = true;

            GridView.Rows[Sor[Sorok.KedvFo]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridView.Rows[Sor[Sorok.KedvFo]].DefaultCellStyle.BackColor = Color.LightGray;
            GridView.Rows[Sor[Sorok.KedvFo]].ReadOnly = true;

            GridView.Rows[Sor[Sorok.Jarkedv]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView.Rows[Sor[Sorok.Jarkedv]].Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridView.Rows[Sor[Sorok.Jarkedv]].Cells[MEGNEVEZES.Index].ReadOnly = true;

            GridView.Rows[Sor[Sorok.Megosztas]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView.Rows[Sor[Sorok.Megosztas]].Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridView.Rows[Sor[Sorok.Megosztas]].Cells[MEGNEVEZES.Index].ReadOnly = true;

            GridView.Rows[Sor[Sorok.AttvettKedv]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[MEGNEVEZES.Index].ReadOnly = true;

            // Size the grid after the fixed rows exist, because GridmeretBeallitas reads Rows[0].
            GridmeretBeallitas();
        }

        /// <summary>
        /// Loads the entity into the controls with recalculation switched off. It then recomputes
        /// once, validates every cell, and places the focus.
        /// </summary>
        private void AdatokBetoltese()
        {
            // Setting the fetus counts and date texts below fires ValueChanged and TextChanged,
            // which route to MagzatTextBox_TextChanged. With this flag false, those calls skip the
            // grid recalculation.
            kellGridSzamolas = false;

            // The separator row is added only when there is a dependant or a fetus to list beneath
            // the summary.
            if (jogviszony.SZEMELY.ELTARTOTT.Count > 0 || jogviszony.Magzat1Szam > 0 || jogviszony.Magzat2Szam > 0)
            {
                ElvalasztoSor();
            }

            // True only when the separator was just added. Without dependants or fetuses every
            // month has zero beneficiaries, and GridKiszamol blanks the option rows anyway.
            if (GridView.Rows.Count == NemEltartottSorok)
            {
                foreach (ELTARTOTT elem in jogviszony.SZEMELY.ELTARTOTT)
                {
                    int KedvId = 0;
                    // For an entity not yet saved, each month defaults to the dependant's ELTKOD
                    // read as a number. Otherwise months start at 0 until the stored JOGEltartott
                    // records overwrite them.
                    if (jogviszony.EntityState == EntityState.Added)
                    {
                        // csak új rekord felvitelekor használjuk
                        KedvId = (int)Segedeszkoz.toDecimal(elem.ELTKOD);
                    }

                    // The row tag holds ELTARTAZ. AdatokMentese uses it to find the existing
                    // ELTARTOTT record instead of creating one.
                    int Ujsor = GridView.Rows.AddTagged(elem.ELTARTAZ, new object[] 
                    {
                        Segedeszkoz.TeljesNevEltarott(elem, Segedeszkoz.NevTipus.Mostani),
                        KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId, KedvId,
                    });

                    // Locking the name of a loaded dependant also keeps the row from being deleted
                    // as empty by GridView_Leave.
                    GridView.Rows[Ujsor].Cells[MEGNEVEZES.Index].ReadOnly = true;

                    // Each stored record writes its type into the column equal to its month
                    // number.
                    foreach (JOGEltartott jogElt in from e in jogviszony.JOGEltartott where e.ELTARTAZ == elem.ELTARTAZ select e)
                    {
                        GridView.Rows[Ujsor].Cells[jogElt.Honap].Value = jogElt.Tipus;
                    }
                }

                // Default for the contribution-allowance row is "N", or "I" when nothing is stored
                // yet and the employment type is Alkalmazott2.
                string Alapertek = "N";
                if (jogviszony.JOGEltartottKedvezmeny.Count() == 0 && fogJell == Allando.FoglalkoztatasJellege.Alkalmazott2)
                {
                    // Ha nincs még kitöltve és alkalmazott, akkor az alapértelmezés az igen
                    Alapertek = "I";
                }

                // Fills all twelve months with defaults first, so months without a stored
                // JOGEltartottKedvezmeny record still have values.
                for (int Honap = 1; Honap <= 12; Honap++)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[Honap].Value = Alapertek;
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[Honap].Value = (string)Allando.EltartottMegosztasMod.Nincs1;
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[Honap].Value = 0;
                }

                // Stored monthly records overwrite the defaults: a bool becomes "I" or "N", and
                // the shared amount is formatted with no decimals.
                foreach (JOGEltartottKedvezmeny jogEltKedv in jogviszony.JOGEltartottKedvezmeny)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[jogEltKedv.Honap].Value = jogEltKedv.CsaladiKedvJarulekokbol ? "I" : "N";
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[jogEltKedv.Honap].Value = jogEltKedv.KedvMegosztasMod;
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[jogEltKedv.Honap].Value = jogEltKedv.KedvMegosztasErteke.toStringHu(0, 0);
                }
            }

            NyilModdatum.Text = jogviszony.EltartottKedvNyilatDatum.toStringSpecHu();
            NyilBekovdatum.Text = jogviszony.EltartottKedvNyilatBekovDatum.toStringSpecHu();

            // The fetus fields are filled only for a positive count. Otherwise they keep their
            // designer values, a zero count and empty dates.
            if (jogviszony.Magzat1Szam > 0)
            {
                Magzat1UpDown.Value = (decimal)jogviszony.Magzat1Szam;
                Varando1TolTextBox.Text = jogviszony.Magzat1Kezdet.toStringSpecHu();
                Varando1IgTextBox.Text = jogviszony.Magzat1Veg.toStringSpecHu();
            }

            if (jogviszony.Magzat2Szam > 0)
            {
                Magzat2UpDown.Value = (decimal)jogviszony.Magzat2Szam;
                Varando2TolTextBox.Text = jogviszony.Magzat2Kezdet.toStringSpecHu();
                Varando2IgTextBox.Text = jogviszony.Magzat2Veg.toStringSpecHu();
            }

            // Recompute once, now that all inputs are in place, then resize for the rows added.
            kellGridSzamolas = true;
            GridKiszamol();
            GridmeretBeallitas();

            // Bulk validation runs with recalculation off, so any GridKiszamol call reached from
            // cell validation returns early, and the flag is then restored.
            kellGridSzamolas = false;
            GridView.ValidateAllCell();
            kellGridSzamolas = true;

            // With dependants present, focus goes to the first dependant row in the column given
            // by Globalis.AktualisHonapInt. Otherwise it goes to the add button.
            if (GridView.Rows.Count > NemEltartottSorok)
            {
                GridView.Focus();
                GridView.CurrentCell = GridView.Rows[NemEltartottSorok].Cells[Globalis.AktualisHonapInt];
            }
            else
            {
                UjEltartottButton.Focus();
            }

            CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon = jogviszony.CsaladiKedvErvenyesitesModja;
        }

        /// <summary>
        /// Writes the grid and fields back into the entity. Dependant rows whose ELTARTOTT cannot
        /// be found are created only after the user confirms, and they are saved to the database at
        /// once.
        /// </summary>
        public void AdatokMentese()
        {
            for (int i = NemEltartottSorok; i < GridView.Rows.Count; i++)
            {
                // A sorhoz tartozó eltartott
                DataGridViewRow Sor = GridView.Rows[i];
                // A null tag, as on rows added with the button, becomes -1 for the lookup.
                ELTARTOTT elt = Adatbazis.DB.PellaLorBer.ELTARTOTT.FirstOrDefault(e => e.ELTARTAZ == ((int?)Sor.Tag ?? -1));
                // Inside this loop the local Sor is a grid row and hides the dictionary field of
                // the same name. After the loop, Sor means the dictionary again.
                if (elt == null)
                {
                    string Nev = Sor.Cells[MEGNEVEZES.Index].FormattedValue.ToString();
                    // Answering No skips the row entirely, so none of its monthly types are saved.
                    if (MsgBox.Kerdes(string.Format("Fel akarja venni a {0} nevű eltartottat?", Nev), "Kérdés") == MsgBoxDialogResult.No)
                    {
                        continue;
                    }
                    // The name text is split into VNEV and KNEV by Segedeszkoz, and ELTKOD is
                    // taken from the January cell.
                    elt = new ELTARTOTT();
                    elt.VNEV = Segedeszkoz.Nev1(Nev);
                    elt.KNEV = Segedeszkoz.Nev2Tobbi(Nev);
                    elt.KOZTJEL = "";
                    elt.ELTKOD = Sor.Cells[HonapOszlopOffset + 1].FormattedValue.ToString();
                    elt.Anyak4Kedvezmenybe = true;
                    elt.MODDATE = DateTime.Now;
                    elt.MODNEV = Globalis.Felhasznalo.Nev;
                    jogviszony.SZEMELY.ELTARTOTT.Add(elt);
                    // The new record is saved immediately and its ELTARTAZ stored in the row tag.
                    // A later save in the same session then finds it through the lookup above
                    // instead of asking again.
                    Adatbazis.DB.SaveDB(true);

                    Sor.Tag = elt.ELTARTAZ;
                }

                // Updates or inserts one JOGEltartott per month for this dependant, keyed by
                // ELTARTAZ and month. Existing records are updated, not duplicated.
                for (int honap = 1; honap <= 12; honap++)
                {
                    var jogELT = jogviszony.JOGEltartott.FirstOrDefault(e => e.ELTARTAZ == elt.ELTARTAZ && e.Honap == honap);
                    if (jogELT == null)
                    {
                        jogELT = new JOGEltartott();
                        jogELT.Honap = honap;
                        jogELT.ELTARTAZ = elt.ELTARTAZ;
                        jogviszony.JOGEltartott.Add(jogELT);
                    }
                    jogELT.Tipus = Sor.Cells[honap].FormattedValue.ToString();
                    jogELT.MODDATE = DateTime.Now;
                    jogELT.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }

            // Updates or inserts one JOGEltartottKedvezmeny per month for the person. Blanked
            // option cells are saved too.
            for (int honap = 1; honap <= 12; honap++)
            {
                var jogEltKedv = jogviszony.JOGEltartottKedvezmeny.FirstOrDefault(e => e.Honap == honap);
                if (jogEltKedv == null)
                {
                    jogEltKedv = new JOGEltartottKedvezmeny();
                    jogEltKedv.Honap = honap;
                    jogviszony.JOGEltartottKedvezmeny.Add(jogEltKedv);
                }
                // Only the exact text "I" is stored as true. Blank or "N" both become false.
                jogEltKedv.CsaladiKedvJarulekokbol = GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].FormattedValue.ToString() == "I";

                jogEltKedv.KedvMegosztasMod = GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString();
                // An empty sharing cell, as left by GridKiszamol for months without beneficiaries,
                // is stored as the Nincs1 mode.
                if (jogEltKedv.KedvMegosztasMod.NullOrEmpty())
                    jogEltKedv.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;

                // The received allowance is parsed with Segedeszkoz.toDecimal from its displayed
                // text.
                jogEltKedv.KedvMegosztasErteke = (decimal)Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].FormattedValue.ToString());

                jogEltKedv.MODDATE = DateTime.Now;
                jogEltKedv.MODNEV = Globalis.Felhasznalo.Nev;
            }

            jogviszony.EltartottKedvNyilatDatum = OsForm.DatumDBFormara(NyilModdatum.Text);
            jogviszony.EltartottKedvNyilatBekovDatum = OsForm.DatumDBFormara(NyilBekovdatum.Text);

            // A zero fetus count clears the count and both period dates, whatever the date boxes
            // contain.
            if (Magzat1UpDown.Value > 0)
            {
                jogviszony.Magzat1Szam = (int)Magzat1UpDown.Value;
                jogviszony.Magzat1Kezdet = OsForm.DatumDBFormara(Varando1TolTextBox.Text);
                jogviszony.Magzat1Veg = OsForm.DatumDBFormara(Varando1IgTextBox.Text);
            }
            else
            {
                jogviszony.Magzat1Szam = null;
                jogviszony.Magzat1Kezdet = null;
                jogviszony.Magzat1Veg = null;
            }

            if (Magzat2UpDown.Value > 0)
            {
                jogviszony.Magzat2Szam = (int)Magzat2UpDown.Value;
                jogviszony.Magzat2Kezdet = OsForm.DatumDBFormara(Varando2TolTextBox.Text);
                jogviszony.Magzat2Veg = OsForm.DatumDBFormara(Varando2IgTextBox.Text);
            }
            else
            {
                jogviszony.Magzat2Szam = null;
                jogviszony.Magzat2Kezdet = null;
                jogviszony.Magzat2Veg = null;
            }

            jogviszony.CsaladiKedvErvenyesitesModja = CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon;
        }

        /// <summary>
        /// Adds the separator once, and only while the grid has fewer rows than NemEltartottSorok.
        /// A second call therefore does not try to add a duplicate Sor key.
        /// </summary>
        private void ElvalasztoSor()
        {
            if (GridView.Rows.Count < NemEltartottSorok)
            {
                Sor.Add(Sorok.ElvalasztoSor, GridView.Rows.Add());
                GridView.Rows[Sor[Sorok.ElvalasztoSor]].DefaultCellStyle.BackColor = Color.DarkGray;
                GridView.Rows[Sor[Sorok.ElvalasztoSor]].ReadOnly = true;
            }
        }

        /// <summary>
        /// Sets the grid height to the header plus the first 13 rows, so the fixed rows and up to
        /// seven dependant rows show without scrolling. From a 14th row onward, vertical scrolling
        /// is switched on instead.
        /// </summary>
        private void GridmeretBeallitas()
        {
            int Meret = GridView.ColumnHeadersHeight;
            foreach (DataGridViewRow Sor in GridView.Rows)
            {
                if (Sor.Index > 12)
                {
                    GridView.ScrollBars = ScrollBars.Vertical;
                    break;
                }
                Meret += Sor.Height;

            }
            // Example: header 25 and eight rows of 22 give 25 + 176 = 201, plus 0.2 × 22 = 4.4, so
            // the height becomes 205.
            GridView.Height = (int)(Meret + GridView.Rows[0].Height * 0.2m);
        }

        /// <summary>
        /// Returns how many fetuses count in a month. Each of the two pregnancy periods adds its
        /// count when it overlaps that month's first-to-last-day range. Example: count 1 with a
        /// period from March 10 to June 5 adds 1 for month 6 and 0 for month 7.
        /// </summary>
        private int Magzatszam(int honap)
        {
            int Ertek = 0;
            if (Magzat1UpDown.Value > 0)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap, null),
                        Segedeszkoz.HonapVege(honap, null), Segedeszkoz.DatumStringbol(Varando1TolTextBox.Text),
                        Segedeszkoz.DatumStringbol(Varando1IgTextBox.Text)))
                {
                    Ertek += (int)Magzat1UpDown.Value;
                }
            }
            if (Magzat2UpDown.Value > 0)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap, null),
                        Segedeszkoz.HonapVege(honap, null), Segedeszkoz.DatumStringbol(Varando2TolTextBox.Text),
                        Segedeszkoz.DatumStringbol(Varando2IgTextBox.Text)))
                {
                    Ertek += (int)Magzat2UpDown.Value;
                }
            }

            return Ertek;
        }

        /// <summary>
        /// Recomputes every month's totals from the fetus counts and dependant type codes. It then
        /// enables or blanks the three option rows according to those totals, filling defaults into
        /// cells that have just become usable.
        /// </summary>
        private void GridKiszamol()
        {
            if (!kellGridSzamolas)
                return;

            for (int honap = 1; honap <= 12; honap++)
            {
                // Fetuses count both as dependants and as full beneficiaries.
                int Eltartott = Magzatszam(honap);
                decimal Kedvezmenyezett = Eltartott;
                decimal TartosanBetegKedvezmenyezett = 0;
                for (int i = NemEltartottSorok; i < GridView.Rows.Count; i++)
                {
                    DataGridViewRow Sor = GridView.Rows[i];
                    // Types 1 to 5 count as a dependant. Type 0, and any other text, does not.
                    if (Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Kedvezmenyezett1
                            || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Eltartott2
                            || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Felvaltva3
                            || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Beteg4
                            || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        Eltartott++;
                    }
                    // Types 1 and 4 count as one beneficiary, and the alternating-care types 3 and
                    // 5 as half. Example: one fetus plus rows typed 1, 3, 5, 2 and 0 give 5
                    // dependants and 1 + 1 + 0.5 + 0.5 = 3 beneficiaries.
                    if (Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Kedvezmenyezett1
                            || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Beteg4)
                    {
                        Kedvezmenyezett++;
                    }
                    else if (Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Felvaltva3
                     || Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        Kedvezmenyezett += 0.5m;
                    }

                    // Long-term sick beneficiaries: type 4 counts 1 and type 5 counts 0.5, so the
                    // example above has 0.5.
                    if (Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.Beteg4)
                    {
                        TartosanBetegKedvezmenyezett++;
                    }
                    else if (Sor.Cells[honap].FormattedValue.ToString() == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        TartosanBetegKedvezmenyezett += 0.5m;
                    }
                }
                GridView.Rows[Sor[Sorok.EltarottFo]].Cells[honap].Value = Eltartott.ToString();
                GridView.Rows[Sor[Sorok.KedvFo]].Cells[honap].Value = Kedvezmenyezett.toStringHu(0, 1);
                // The sick count is kept only in this tooltip, and the received-allowance check in
                // GridView_CellValidated reads it back from there.
                GridView.Rows[Sor[Sorok.KedvFo]].Cells[honap].ToolTipText = C_TARTOSAN_BETEG + TartosanBetegKedvezmenyezett.toStringHu(0, 1);

                // The contribution allowance is blanked when the month has no beneficiary or when
                // CsaladiJarkKedvLehetsegesE is false. Otherwise an empty cell defaults to "I".
                if (Kedvezmenyezett == 0 || !CsaladiJarkKedvLehetsegesE)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].Value = "I";
                    }
                }

                // Sharing depends only on having beneficiaries, and an empty cell defaults to "1".
                if (Kedvezmenyezett == 0)
                {
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].Value = "1";
                    }
                }
                // The received-allowance cell is used only when sharing is an active mode other
                // than Nincs1 without a validation error. Otherwise it is blanked, and an empty
                // usable cell defaults to "0".
                if (GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].ReadOnly ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString().NullOrEmpty() ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString() == Allando.EltartottMegosztasMod.Nincs1 ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].ErrorText.NotNullOrEmpty())
                {
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].Value = "0";
                    }
                }
            }
        }

        /// <summary>
        /// False only for Ostermelo_Vallakozo1 employment combined with Nyugdijas3 mode, or for a
        /// social cooperative.
        /// </summary>
        private bool CsaladiJarkKedvLehetsegesE
        {
            get
            {
                if ((fogJell == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && fogMod == Allando.FoglalkoztatasModja.Nyugdijas3)
                        || szocialisSzovetkezet)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Ensures the separator exists, appends an untagged empty row, and starts editing in its
        /// name cell. AdatokMentese treats that row as a new dependant.
        /// </summary>
        private void UjEltartottButton_Click(object sender, EventArgs e)
        {
            ElvalasztoSor();
            int sor = GridView.Rows.Add();
            GridmeretBeallitas();
            GridView.Focus();
            GridView.CurrentCell = GridView.Rows[sor].Cells[MEGNEVEZES.Index];

        }

        /// <summary>
        /// Re-sizes the grid whenever visibility changes.
        /// </summary>
        private void EltarottPanel_VisibleChanged(object sender, EventArgs e)
        {
            GridmeretBeallitas();
        }

        /// <summary>
        /// Checks and normalizes one edited cell according to its row and column, then recomputes
        /// the totals so they follow the change.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Read-only cells return before recalculation. This covers the count rows, the
            // separator and locked names, so the final branch only sees dependant month cells.
            if (cell.ReadOnly)
            {
                return;
            }
            // Only a name cell that can still be edited reaches this branch, which means a
            // dependant added with the button.
            if (e.ColumnIndex == MEGNEVEZES.Index)
            {
                if (cell.FormattedValue.ToString().NullOrEmpty())
                {
                    cell.ErrorText = "Nem lehet Üres!";
                }
                else
                {
                    cell.ErrorText = "";
                }
            }
            else if (e.RowIndex == Sor[Sorok.Jarkedv])
            {
                // The value is upper-cased before the check, so "i" is accepted and stored as "I".
                string Ertek = cell.FormattedValue.ToString().ToUpper();
                if (Ertek != "I" && Ertek != "N")
                {
                    cell.ErrorText = "Hibás érték! Csak I vagy N lehet.";
                }
                else
                {
                    cell.ErrorText = "";
                    cell.Value = Ertek;
                }
            }
            else if (e.RowIndex == Sor[Sorok.Megosztas])
            {
                // Accepts only the four sharing-mode codes from Allando.EltartottMegosztasMod.
                string Ertek = cell.FormattedValue.ToString();
                if (Ertek != Allando.EltartottMegosztasMod.Nincs1 && Ertek != Allando.EltartottMegosztasMod.Osszeg2
                        && Ertek != Allando.EltartottMegosztasMod.GyerekekSzama3 && Ertek != Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                {
                    cell.ErrorText = "Hibás érték! Csak 1,2,3 vagy 4 lehet.";
                }
                else
                {
                    cell.ErrorText = "";
                    cell.Value = Ertek;
                }
            }
            else if (e.RowIndex == Sor[Sorok.AttvettKedv])
            {
                // Limits depend on the same month's dependant count, beneficiary count, sharing
                // mode and the sick count parsed from the KedvFo tooltip.
                int Eltartottak = (int)Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.EltarottFo]].Cells[e.ColumnIndex].FormattedValue.ToString());
                decimal KedvEltartottak = Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.KedvFo]].Cells[e.ColumnIndex].FormattedValue.ToString());
                string Megosztas = GridView.Rows[Sor[Sorok.Megosztas]].Cells[e.ColumnIndex].FormattedValue.ToString();
                // The tooltip prefix is removed, so "Ebből tartósan beteg: 0,5" leaves the text of
                // 0.5 for toDecimal.
                decimal KedvTartosanBeteg = Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.KedvFo]].Cells[e.ColumnIndex].ToolTipText.Replace(C_TARTOSAN_BETEG, ""));
                decimal Ertek = Segedeszkoz.toDecimal(cell.FormattedValue.ToString());

                // The checks run in order and the first match sets the error. In mode 3, the value
                // is a number of children and cannot exceed the beneficiaries, so with 2.5
                // beneficiaries a value of 3 fails here.
                if (Megosztas == Allando.EltartottMegosztasMod.GyerekekSzama3 && KedvEltartottak < Ertek)
                {
                    cell.ErrorText = "Nem lehet nagyobb az kedvezményezett eltartottak számánál!";
                }
                else if (
                    ((Megosztas == Allando.EltartottMegosztasMod.Osszeg2 || Megosztas == Allando.EltartottMegosztasMod.OsszegSajatJogv4) &&
                    ((Segedeszkoz.SZJAGyermekKedvezmeny(Eltartottak, e.ColumnIndex + HonapOszlopOffset) * KedvEltartottak +
                    Allando.BetegGyermekKedvezmeny(e.ColumnIndex + HonapOszlopOffset) * KedvTartosanBeteg) < Ertek))
                )
                {
                    // In modes 2 and 4, the value is an amount capped at the month's per-child
                    // allowance times beneficiaries plus the sick-child amount times sick
                    // beneficiaries. With per-child A, sick B, 2 beneficiaries and 0.5 sick, the
                    // cap is 2A + 0.5B.
                    cell.ErrorText = string.Format("Nem lehet nagyobb az érték mint {0} Ft!", (Segedeszkoz.SZJAGyermekKedvezmeny(Eltartottak, e.ColumnIndex + HonapOszlopOffset) * KedvEltartottak +
                        Allando.BetegGyermekKedvezmeny(e.ColumnIndex + HonapOszlopOffset) * KedvTartosanBeteg).toStringHu(0, 0));
                }
                else if (Megosztas == Allando.EltartottMegosztasMod.GyerekekSzama3 && KedvTartosanBeteg > Ertek)
                {
                    // In mode 3, the value cannot be lower than the sick beneficiaries. With 1
                    // sick, a value of 0 fails here, and a value of 2 passes and is stored as "2".
                    cell.ErrorText = "Csak azokat a tartósan beteg gyermekeket kell jelölni,\n" +
                        "akik után kedvezmény lesz érvényesítve!\n" +
                        "Nem lehet nagyobb az tartósan beteg kedvezményezettek\n" +
                        "száma, mint amennyi gyermek után kedvezmény lesz érvényesítve!";
                }
                else
                {
                    // Valid values are rewritten with no decimals.
                    cell.ErrorText = "";
                    cell.Value = Ertek.toStringHu(0, 0);
                }
            }
            else
            {
                // Dependant month cells accept only the type codes 0 to 5.
                string Ertek = cell.FormattedValue.ToString();
                if (Ertek != Allando.EltartottTipus.NemSzamit0 && Ertek != Allando.EltartottTipus.Kedvezmenyezett1
                        && Ertek != Allando.EltartottTipus.Eltartott2 && Ertek != Allando.EltartottTipus.Felvaltva3
                        && Ertek != Allando.EltartottTipus.Beteg4 && Ertek != Allando.EltartottTipus.BetegFelvaltva5)
                {
                    cell.ErrorText = "Hibás érték! Csak 1,2,3,4 vagy 5 lehet.";
                }
                else
                {
                    cell.ErrorText = "";
                    cell.Value = Ertek;
                }
            }

            // Skipped while kellGridSzamolas is false, as during bulk validation.
            GridKiszamol();
        }       

        private void NyilModdatum_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(NyilModdatum, errorProvider, true, false);
        }

        /// <summary>
        /// Shows in SegitoLlabel the meaning of the codes for the row being entered. The count rows
        /// and the separator clear it.
        /// </summary>
        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == Sor[Sorok.Jarkedv])
            {
                SegitoLlabel.Text = "járulékkedvezmény: I - igénybe veszi, N - nem veszi igénybe";
            }
            else if (e.RowIndex == Sor[Sorok.Megosztas])
            {
                SegitoLlabel.Text = "megosztás: 1 - nincs, 2 - összeg, 3 - gyermekek száma, 4 - saját jogviszonyok közötti megosztás";
            }
            else if (e.RowIndex == Sor[Sorok.AttvettKedv])
            {
                SegitoLlabel.Text = "átvett(érvényesíteni kívánt) kedvezmény: ha megosztás = 2 vagy 4, akkor Ft-összeg, ha megosztás = 3, akkor gyermekek száma";
            }
            else if (e.RowIndex >= NemEltartottSorok)
            {
                SegitoLlabel.Text = "eltartott: 0-kedvezménybe nem számít, 1-kedvezményezett eltartott, 2-eltartott, 3-felváltva gondozott gyermek, 4-beteg gyermek, 5 - felváltva gond.beteg gyermek";
            }
            else
            {
                SegitoLlabel.Text = "";
            }
        }

        /// <summary>
        /// Drops rows in which every cell is empty and none is read-only, then clears the help
        /// text. The fixed rows, the separator and loaded dependants always have a read-only cell,
        /// so only blank added rows go.
        /// </summary>
        private void GridView_Leave(object sender, EventArgs e)
        {
            // Walks backward so that removing a row does not shift the indices still to be
            // visited.
            for (int Sor = GridView.Rows.Count - 1; Sor >= 0; Sor--)
            {
                DataGridViewRow Rekord = GridView.Rows[Sor];
                bool Ures = true;
                foreach (DataGridViewCell cell in Rekord.Cells)
                {
                    if (cell.FormattedValue.ToString().NotNullOrEmpty() || cell.ReadOnly)
                    {
                        Ures = false;
                        break;
                    }
                }
                if (Ures)
                {
                    GridView.Rows.Remove(Rekord);
                }
            }
            SegitoLlabel.Text = "";
        }

        /// <summary>
        /// Validates the end date first and uses its return value to pick the third argument for
        /// the start date. That argument is true only when the end date returned DateTime.MinValue
        /// and the fetus count is 0.
        /// </summary>
        private void Varando1TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime Vissza = OsForm.DatumValidalas(Varando1IgTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando1TolTextBox, errorProvider, Vissza == DateTime.MinValue && Magzat1UpDown.Value == 0, false);

            // The start-to-end order check runs only when the start box has no error of its own.
            if (errorProvider.GetError(Varando1TolTextBox) == "")
            {
                OsForm.TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, true, errorProvider);
            }
        }

        /// <summary>
        /// Re-validates both dates of the first period, then checks their order, passing false
        /// where the start handler passes true.
        /// </summary>
        private void Varando1IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(Varando1TolTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando1IgTextBox, errorProvider, true, false);
            OsForm.TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, false, errorProvider);
        }

        /// <summary>
        /// Same sequence as Varando1TolTextBox_Validating, but for the second period's boxes and
        /// count.
        /// </summary>
        private void Varando2TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime Vissza = OsForm.DatumValidalas(Varando2IgTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando2TolTextBox, errorProvider, Vissza == DateTime.MinValue && Magzat2UpDown.Value == 0, false);
            OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProvider);
            if (errorProvider.GetError(Varando2TolTextBox) == "")
            {
                OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProvider);
            }
        }

        /// <summary>
        /// Same as Varando1IgTextBox_Validating, but for the second period.
        /// </summary>
        private void Varando2IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(Varando2TolTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando2IgTextBox, errorProvider, true, false);
            OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, false, errorProvider);
        }

        /// <summary>
        /// Wired to both fetus counts and all four date boxes. It clears the grid's current cell
        /// and recomputes the totals, since the fetus counts feed every month.
        /// </summary>
        private void MagzatTextBox_TextChanged(object sender, EventArgs e)
        {
            GridView.CurrentCell = null;
            GridKiszamol();
        }

        /// <summary>
        /// Validates every cell with recalculation off, then recomputes once instead of once per
        /// cell.
        /// </summary>
        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            kellGridSzamolas = false;
            GridView.ValidateAllCell();
            kellGridSzamolas = true;
            GridKiszamol();
        }

        /// <summary>
        /// A count of 0 is an error only when either date of the first period converts to a date.
        /// In every other case the error is cleared.
        /// </summary>
        private void Magzat1UpDown_Validating(object sender, CancelEventArgs e)
        {
            // DatumDBFormara returning a value is what counts as a filled-in date here.
            if (OsForm.DatumDBFormara(Varando1TolTextBox.Text).HasValue || OsForm.DatumDBFormara(Varando1IgTextBox.Text).HasValue)
            {
                if (Magzat1UpDown.Value == 0)
                {
                    errorProvider.SetError(Magzat1UpDown, "Ha a dátum ki van töltve, akkor nem lehet 0!");
                    return;
                }
            }
            errorProvider.SetError(Magzat1UpDown, "");
        }

        private void Magzat2UpDown_Validating(object sender, CancelEventArgs e)
        {
            if (OsForm.DatumDBFormara(Varando2TolTextBox.Text).HasValue || OsForm.DatumDBFormara(Varando2IgTextBox.Text).HasValue)
            {
                if (Magzat2UpDown.Value == 0)
                {
                    errorProvider.SetError(Magzat2UpDown, "Ha a dátum ki van töltve, akkor nem lehet 0!");
                    return;
                }
            }
            errorProvider.SetError(Magzat2UpDown, "");
        }

        /// <summary>
        /// Checks the date of the change with the same arguments as the statement date.
        /// </summary>
        private void NyilBekovdatum_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(NyilBekovdatum, errorProvider, true, false);
        }

        /// <summary>
        /// Shows the explanation to the right of the box: the x offset equals the box width and the
        /// y offset is 0.
        /// </summary>
        private void NyilModdatum_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A módosított nyilatkozatról való tudomásszerzés időpontja. A '08-as bevalláson a változás bekövetkezésének\n" +
                    "időpontja abban a hónapban kerül feltüntetésre, amelybe a nyilatkozat módosításának dátuma esik.",
                    NyilModdatum, NyilModdatum.Width, 0);

        }

        private void NyilModdatum_Leave(object sender, EventArgs e)
        {
            toolTip.Hide(NyilBekovdatum);
        }

        /// <summary>
        /// True as soon as any dependant month cell holds text other than NemSzamit0. With no
        /// dependant rows it is false.
        /// </summary>
        private bool VanValaholKedvezmenyJelolve
        {
            get
            {
                for (int i = NemEltartottSorok; i < GridView.Rows.Count; i++)
                {
                    for (int ho = 1; ho <= 12; ho++)
                    {
                        if (GridView.Rows[i].Cells[ho].FormattedValue.ToString() != Allando.EltartottTipus.NemSzamit0)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Requires a validation mode other than Semmi0 when any fetus count is positive or any
        /// dependant month is marked. In every other case the error is cleared.
        /// </summary>
        private void CsaladiKedvErvenyesitesModjaLista_Validated(object sender, EventArgs e)
        {
            if (CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon == Allando.CsaladiKedvErvenyesitesMod.Semmi0)
            {
                if (Magzat1UpDown.Value > 0 || Magzat2UpDown.Value > 0 || VanValaholKedvezmenyJelolve)
                {
                    errorProvider.SetError(CsaladiKedvErvenyesitesModjaLista, "Családi kedvezmény érvényesítésekor az érvényesítés módjának jelölése kötelező!");
                }
                else
                {
                    errorProvider.SetError(CsaladiKedvErvenyesitesModjaLista, "");
                }
            }
            else
            {
                errorProvider.SetError(CsaladiKedvErvenyesitesModjaLista, "");
            }
        }
    }
}
