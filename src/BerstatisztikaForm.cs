/*
 * Settings and output form for a wage statistics report. The constructor reloads company data and
 * the pay component code tables, then fills four checked lists from the company's saved
 * BerstatisztikaBellaitas rows. AdatokMentese writes the checked items back, and it runs before
 * any statistics are built on tab change and before batch printing. Each output path builds a
 * Berstatisztika from the month range, the decimal count and the cost centre choice. It then shows
 * the result in RTFViewer (summary) or reportViewer (detail), or sends it through
 * NyomtatasBeallitasForm. Printing one file per cost centre goes through the koltsegHelyFilter
 * overlay, and its Leave handler starts the batch.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Ber.CustomControls;

using log4net;

namespace Ber
{
    public partial class BerstatisztikaForm : OsForm
    {
        /// <summary>
        /// Raised from megseButton_Click after the settings are saved and before the form closes,
        /// so a listener sees the saved state.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Identifier of the "merge cost centres" entry added to kltsHelyListaControl. Choosing it
        /// makes the cost centre codes come from OsszevonKoltsegHelyFilter.
        /// </summary>
        private const string KTGHELY_OSSZEVONAS_AZON = "O";

        /// <summary>
        /// Identifier of the "all cost centres" entry. Choosing it expands the filter to every cost
        /// centre code of the current VAzon plus the empty code.
        /// </summary>
        private const string KTGHELY_OSSZES_AZON = "S";


        public BerstatisztikaForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EscGomb = this.megseButton;
            this.FoTabControl = tabControl;

            this.koltsegHelyFilter.Parent = this;
            this.koltsegHelyFilter.KellCegOsszesen = false;
            this.OsszevonKoltsegHelyFilter.Parent = this;

            // The company and both code tables are reloaded before being read below, so the lists
            // and checked states reflect the database rather than earlier cached objects.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);

            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.POTLEK);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.EGYEBJUT);


            // Saved settings rows. Each row pairs a Tipus, which says which list it belongs to,
            // with an Azonosito that holds the pay code.
            var eredmenyek = Adatbazis.DB.vallalat.BerstatisztikaBellaitas;


            cEgyebJutCListBox.DisplayMember = "Text";
            cEgyebJut1_6ListBox.DisplayMember = "Text";
            cEgyebjutSehovaListBox.DisplayMember = "Text";
            // The same ListViewItem goes into all three other-payment lists, each with its own
            // check state. Tag holds the numeric EGYEBAZ that AdatokMentese casts back to int. For
            // example, code 7 shows as "007 - " plus its name.
            using (var ki = Adatbazis.DB.PellaLorBer.EGYEBJUT.OrderBy(p => p.EGYEBAZ).GetEnumerator())
            {
                while (ki.MoveNext())
                {
                    var kod = ki.Current;

                    var item = new ListViewItem(kod.EGYEBAZ.ToString("D3") + " - " + kod.EGYEBNEV);
                    item.Tag = kod.EGYEBAZ;
                    // An item starts checked only if a saved row has the matching Tipus (1, 2, or
                    // the EgyebAlkalmazott_Nincs value) and the same code. With no saved rows,
                    // every item starts unchecked.
                    var elem = eredmenyek.FirstOrDefault(b => b.Tipus == 1 && b.Azonosito == kod.EGYEBAZ);
                    cEgyebJutCListBox.Items.Add(item, elem != null);
                    var elem1 = eredmenyek.FirstOrDefault(b => b.Tipus == 2 && b.Azonosito == kod.EGYEBAZ);
                    cEgyebJut1_6ListBox.Items.Add(item, elem1 != null);
                    var elem2 = eredmenyek.FirstOrDefault(b => b.Tipus == (int)BerstatisztikaBellaitas.BerstatisztikaBellaitasTipus.EgyebAlkalmazott_Nincs && b.Azonosito == kod.EGYEBAZ);
                    cEgyebjutSehovaListBox.Items.Add(item, elem2 != null);
                }
            }

            this.berpotlekListBox.DisplayMember = "Text";
            // Supplement codes are listed in POTAZON order, and a saved row with Tipus 3 and the
            // same code checks the item.
            using (var ki = Adatbazis.DB.PellaLorBer.POTLEK.OrderBy(p => p.POTAZON).GetEnumerator())
            {
                while (ki.MoveNext())
                {
                    var kod = ki.Current;

                    var item = new ListViewItem(kod.POTAZON.ToString("D3") + " - " + kod.POTNEV);
                    item.Tag = kod.POTAZON;
                    var elem = eredmenyek.FirstOrDefault(b => b.Tipus == 3 && b.Azonosito == kod.POTAZON);
                    berpotlekListBox.Items.Add(item, elem != null);
                }
            }


            // The cost centre controls and the "all cost centres" print buttons are shown only
            // when the company's KELLKTG is not Nincs1. The list begins with the three special
            // entries S, O and the empty code, followed by the company's cost centres for the
            // current VAzon in code order.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                this.KoltseghelyChBox.Visible = this.KoltseghelyenkentLabel.Visible = true;
                this.OsszesNyomtatReszletButton.Visible = this.OsszesNyomtatButton.Visible = true;

                var adatfrsz = new List<ListBoxDataSource>();
                adatfrsz.Add(new ListBoxDataSource(KTGHELY_OSSZES_AZON, "Összes költséghely összevonva"));
                adatfrsz.Add(new ListBoxDataSource(KTGHELY_OSSZEVONAS_AZON, "Költséghelyek összevonása"));
                adatfrsz.Add(new ListBoxDataSource("", "Üres"));
                foreach (var kod in Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod))
                {
                    adatfrsz.Add(new ListBoxDataSource(kod.Kod, kod.KTGNEV));
                }

                this.kltsHelyListaControl.ListaMegadas(adatfrsz);
            }
            else
            {
                this.OsszesNyomtatReszletButton.Visible = this.OsszesNyomtatButton.Visible = false;
                this.KoltseghelyChBox.Visible = this.KoltseghelyenkentLabel.Visible = false;

                // With the box hidden, forcing "N" keeps Koltseghelyenkent false in every
                // statistics object built later.
                this.KoltseghelyChBox.Text = "N";
            }

            // Both ends of the month range start at the current month, so the default period is a
            // single month.
            this.tolCalcBox.ValueDecimal = this.igCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
        }

        /// <summary>
        /// Replaces all saved settings with the current check states. The existing rows are copied
        /// with ToList before deletion so the collection is not enumerated while it changes. One
        /// row is added per checked item per list, so a code checked in two lists yields two rows
        /// with different Tipus. The cast of Tag to int relies on the constructor having stored the
        /// code there. The save call runs once, after all the changes.
        /// </summary>
        private void AdatokMentese()
        {
            foreach (var elem in Adatbazis.DB.vallalat.BerstatisztikaBellaitas.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(elem);
            }

            foreach (ListViewItem item in cEgyebJutCListBox.CheckedItems)
            {
                var ujElem = new BerstatisztikaBellaitas();

                ujElem.Azonosito = (int)item.Tag;
                ujElem.Tipus = (int)BerstatisztikaBellaitas.BerstatisztikaBellaitasTipus.Egyeb;

                Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Add(ujElem);
            }

            foreach (ListViewItem item in cEgyebJut1_6ListBox.CheckedItems)
            {
                var ujElem = new BerstatisztikaBellaitas();

                ujElem.Azonosito = (int)item.Tag;
                ujElem.Tipus = (int)BerstatisztikaBellaitas.BerstatisztikaBellaitasTipus.Egyeb1_6;

                Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Add(ujElem);
            }

            foreach (ListViewItem item in cEgyebjutSehovaListBox.CheckedItems)
            {
                var ujElem = new BerstatisztikaBellaitas();

                ujElem.Azonosito = (int)item.Tag;
                ujElem.Tipus = (int)BerstatisztikaBellaitas.BerstatisztikaBellaitasTipus.EgyebAlkalmazott_Nincs;

                Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Add(ujElem);
            }

            foreach (ListViewItem item in berpotlekListBox.CheckedItems)
            {
                var ujElem = new BerstatisztikaBellaitas();

                ujElem.Azonosito = (int)item.Tag;
                ujElem.Tipus = (int)BerstatisztikaBellaitas.BerstatisztikaBellaitasTipus.Potlek;

                Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Add(ujElem);
            }

            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Saves the list settings on every close, including Esc, since EscGomb points to this
        /// button.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            this.AdatokMentese();

            if (BezarEvent != null)
            {
                BezarEvent();
            }
            this.Close();
        }

        /// <summary>
        /// The wait cursor is set first, and DoEvents lets it repaint before the possibly long
        /// statistics build. When the settings tab is selected, only the cursor changes, because
        /// neither output branch below matches.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            var statisztika = new Berstatisztika();

            if (tabControl.SelectedTab != this.beallitasokTabPage)
            {
                // Settings are saved before the statistics are built, so the selected codes take
                // part in the calculation.
                this.AdatokMentese();

                statisztika.HonapTol = int.Parse(this.tolCalcBox.Text);
                statisztika.HonapIg = int.Parse(this.igCalcBox.Text);
                statisztika.Tizedesjegy = (int)this.tizedesjegyUpDown.Value;
                statisztika.Koltseghelyenkent = KoltseghelyChBox.Text == "I";
                statisztika.KoltseghelyOsszevonas = (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZEVONAS_AZON);
                statisztika.OsszesKoltseghely = (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZES_AZON);

                // The cost centre filter is set only when Koltseghelyenkent is on; otherwise
                // KoltseghelySzuresKodok is left as Berstatisztika initialises it. A specific code
                // gives a one-element list. S with cost centres "01" and "02" gives ["01", "02",
                // ""], where the trailing empty string covers the "Üres" entry. O takes the codes
                // ticked in OsszevonKoltsegHelyFilter.
                if (statisztika.Koltseghelyenkent)
                {
                    if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                    {
                        if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZES_AZON)
                        {
                            statisztika.KoltseghelySzuresKodok = new List<string>()
                            {
                                this.kltsHelyListaControl.KivalasztottAzon
                            };
                        }
                        else
                        {
                            var koltsHelyek = new List<string>();

                            foreach (var kod in Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod))
                            {
                                koltsHelyek.Add(kod.Kod);
                            }

                            koltsHelyek.Add("");

                            statisztika.KoltseghelySzuresKodok = koltsHelyek;
                        }
                    }
                    else
                    {
                        statisztika.KoltseghelySzuresKodok = OsszevonKoltsegHelyFilter.KivalasztottKodok();
                    }
                }
            }

            //Valasztas osszesito
            if (tabControl.SelectedTab == this.OsszesitoTabPage)
            {
                // The summary path hands the statistics object to RTFViewer and calls Betolt
                // without calling Letrehoz here, unlike the detail path below.
                RTFViewer.Riport = statisztika;
                Application.DoEvents();

                RTFViewer.Betolt(true, true);
            }
            else if (tabControl.SelectedTab == this.ReszletezesTabPage)
            {
                // The viewer is cleared and its animation shown before Letrehoz, so the old report
                // is not visible while the rows are computed.
                this.reportViewer.Clear();
                this.reportViewer.AnimacioMegjelenik();

                statisztika.Letrehoz();

                var fo = new RiportKeretVallalati("Statisztika részletezés " + statisztika.IdoszakFejlecbe());
                fo.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));

                var al = "BerstatisztikaRelszetesReport.rdlc";
                // Report layout choice: a specific cost centre or S uses the per-cost-centre
                // layout, and S also adds the "Összes költséghely" caption. O keeps the plain
                // layout and passes the merged codes text as ExtraString. With Koltseghelyenkent
                // off, the plain layout gets no ExtraString.
                if (KoltseghelyChBox.Text == "I")
                {
                    if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                    {
                        if (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZES_AZON)
                        {
                            fo.ParameterHozzaad(new ReportParameter("ExtraString", "Összes költséghely"));
                        }
                        al = "BerstatisztikaRelszetesKoltsReport.rdlc";
                    }
                    else
                    {
                        fo.ParameterHozzaad(new ReportParameter("ExtraString", statisztika.KoltseghelyKodok));
                    }
                }



                // When Reszeletesen1_6ChBox reads exactly "N", rows whose Sor is "06" are dropped
                // from the detail list; any other text keeps every row.
                var riportadatok = Reszeletesen1_6ChBox.Text == "N" ?
                    statisztika.RiportAdatok.Where(r => r.Sor != "06").AsQueryable() :
                    statisztika.RiportAdatok.AsQueryable();

                var riportEgyszeru = new RiportEgyszeru("DataSet", al, riportadatok);

                this.reportViewer.FoRiport = fo;
                this.reportViewer.AlRiport = riportEgyszeru;

                this.reportViewer.Betolt();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps the start month in 1..12 and not after the end month. An out-of-range value resets
        /// to 1, not to the nearest bound. For example, 15 with an end of 4 becomes 1, while 9 with
        /// an end of 4 becomes 4.
        /// </summary>
        private void tolCalcBox_Validated(object sender, EventArgs e)
        {
            if (tolCalcBox.ValueDecimal < 1 || tolCalcBox.ValueDecimal > 12)
            {
                tolCalcBox.ValueDecimal = 1;
            }
            if (tolCalcBox.ValueDecimal > igCalcBox.ValueDecimal)
            {
                tolCalcBox.ValueDecimal = igCalcBox.ValueDecimal;
            }
        }

        /// <summary>
        /// Keeps the end month in 1..12 and not before the start month. For example, 0 first
        /// becomes 1, and with a start of 5 it is then raised to 5.
        /// </summary>
        private void igCalcBox_Validated(object sender, EventArgs e)
        {
            if (igCalcBox.ValueDecimal < 1 || igCalcBox.ValueDecimal > 12)
            {
                igCalcBox.ValueDecimal = 1;
            }
            if (tolCalcBox.ValueDecimal > igCalcBox.ValueDecimal)
            {
                igCalcBox.ValueDecimal = tolCalcBox.ValueDecimal;
            }
        }

        /// <summary>
        /// Builds the same detail report as the detail tab, with the same filter and layout rules,
        /// but prints it instead of showing it. Settings are not saved here, so the values stored
        /// at the last tab change are used.
        /// </summary>
        private void ReszletesNyomtatButton_Click(object sender, EventArgs e)
        {
            var statisztika = new Berstatisztika();

            statisztika.HonapTol = int.Parse(this.tolCalcBox.Text);
            statisztika.HonapIg = int.Parse(this.igCalcBox.Text);
            statisztika.Tizedesjegy = (int)this.tizedesjegyUpDown.Value;
            statisztika.Koltseghelyenkent = KoltseghelyChBox.Text == "I";
            statisztika.KoltseghelyOsszevonas = kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZEVONAS_AZON;
            statisztika.OsszesKoltseghely = kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZES_AZON;

            if (statisztika.Koltseghelyenkent)
            {
                if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                {
                    if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZES_AZON)
                    {
                        statisztika.KoltseghelySzuresKodok = new List<string>()
                        {
                            this.kltsHelyListaControl.KivalasztottAzon
                        };
                    }
                    else
                    {
                        var koltsHelyek = new List<string>();

                        foreach (var kod in Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod))
                        {
                            koltsHelyek.Add(kod.Kod);
                        }

                        koltsHelyek.Add("");

                        statisztika.KoltseghelySzuresKodok = koltsHelyek;
                    }
                }
                else
                {
                    statisztika.KoltseghelySzuresKodok = OsszevonKoltsegHelyFilter.KivalasztottKodok();
                }
            }

            statisztika.Letrehoz();
            var fo = new RiportKeretVallalati("Statisztika részletezés " + statisztika.IdoszakFejlecbe());
            fo.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));

            var al = "BerstatisztikaRelszetesReport.rdlc";
            if (KoltseghelyChBox.Text == "I")
            {
                if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                {
                    al = "BerstatisztikaRelszetesKoltsReport.rdlc";
                    if (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZES_AZON)
                    {
                        fo.ParameterHozzaad(new ReportParameter("ExtraString", "Összes költséghely"));
                    }
                }
                else
                {
                    fo.ParameterHozzaad(new ReportParameter("ExtraString", statisztika.KoltseghelyKodok));
                }
            }

            var riportadatok = Reszeletesen1_6ChBox.Text == "N" ?
                statisztika.RiportAdatok.Where(r => r.Sor != "06").AsQueryable() :
                statisztika.RiportAdatok.AsQueryable();

            var rNy = new RiportNyomtatas(foRiport: fo, alRiport: new RiportEgyszeru("DataSet", al, riportadatok));

            var fnyf = new NyomtatasBeallitasForm(true, false);
            fnyf.FileNev = Segedeszkoz.CegDatumosString("berstatisztika_reszletezes");
            // The form is disabled while the print settings popup waits, so no second print or tab
            // change can start meanwhile. It is re-enabled and refocused before the cancel check,
            // so it is restored on both paths.
            Enabled = false;

            OsForm.PopupFormBeallitas(fnyf, OsForm.MegjelenitesiMod.Lentrol);

            fnyf.VarAmigKeszenlesz();

            Enabled = true;
            Focus();

            if (fnyf.DialogResult == DialogResult.Cancel)
                return;

            // rNy is passed by ref together with the file name the user may have edited in the
            // popup.
            fnyf.RiportNyomtatasElkeszit(ref rNy, fnyf.FileNev);

        }

        /// <summary>
        /// Prints whatever RTFViewer currently holds, which is the summary last loaded by a tab
        /// change or by TobbKoltseghelyNyomtat, without rebuilding it.
        /// </summary>
        private void OsszsitoNyomtatButton_Click(object sender, EventArgs e)
        {
            var fnyf = new NyomtatasBeallitasForm(false, false);
            fnyf.FileNev = Segedeszkoz.CegDatumosString("berstatisztika");
            Enabled = false;

            OsForm.PopupFormBeallitas(fnyf, OsForm.MegjelenitesiMod.Lentrol);

            fnyf.VarAmigKeszenlesz();

            Enabled = true;
            Focus();

            if (fnyf.DialogResult == DialogResult.Cancel)
                return;

            fnyf.RiportNyomtatasElkeszit(ref this.RTFViewer, fnyf.FileNev);
        }

        /// <summary>
        /// Form-level shortcuts. Keys already handled, and keys typed into a text-like control, are
        /// left alone so letters such as N and O can still be typed. N or Ctrl+Enter prints on the
        /// current output tab, and O starts the per-cost-centre print. On the settings tab, N and O
        /// stay marked handled even though no button is clicked.
        /// </summary>
        private void BerstatisztikaForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (EzTextBoxJellegu(this.ActiveControl))
                return;

            e.Handled = true;

            //Nyomtatas
            if (e.KeyCode == Keys.N
                || (e.KeyCode == Keys.Return && e.Control))
            {
                //Valasztas osszesito
                if (tabControl.SelectedTab == this.OsszesitoTabPage)
                {
                    // PerformClick does nothing when the button cannot be selected, so O has no
                    // effect when the constructor hid the cost centre buttons.
                    this.OsszsitoNyomtatButton.PerformClick();
                    return;
                }

                //Valasztas reszletezes
                if (tabControl.SelectedTab == this.ReszletezesTabPage)
                {
                    this.ReszletesNyomtatButton.PerformClick();
                    return;
                }
            }
            //Osszevonas
            else if (e.KeyCode == Keys.O)
            {
                //Valasztas osszesito
                if (tabControl.SelectedTab == this.OsszesitoTabPage)
                {
                    this.OsszesNyomtatButton.PerformClick();
                    e.Handled = true;
                    return;
                }

                //Valasztas reszletezes
                if (tabControl.SelectedTab == this.ReszletezesTabPage)
                {
                    this.OsszesNyomtatReszletButton.PerformClick();
                    e.Handled = true;
                    return;
                }
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Leaving the cost centre list with O selected opens the merge filter as an overlay. The
        /// tab control and the form's key handling are turned off until the filter is left, so no
        /// report can be built before codes are picked.
        /// </summary>
        private void kltsHelyListaControl_Leave(object sender, EventArgs e)
        {
            if (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZEVONAS_AZON)
            {
                BillentyukezelesOsFormon = false;
                tabControl.Enabled = false;

                OsszevonKoltsegHelyFilter.BringToFront();
                OsszevonKoltsegHelyFilter.Visible = true;
                OsszevonKoltsegHelyFilter.Focus();
            }

        }

        /// <summary>
        /// Undoes the changes made when the overlay opened. Focus moves to the first checked list
        /// instead of back to the cost centre list, which would reopen the overlay through its
        /// Leave handler.
        /// </summary>
        private void OsszevonKoltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = true;
            OsszevonKoltsegHelyFilter.Visible = false;
            tabControl.Enabled = true;
            megseButton.Enabled = true;
            ActiveControl = cEgyebJutCListBox;
        }

        /// <summary>
        /// "I" reveals the cost centre picker and moves focus into it. Any other text hides it, but
        /// the earlier selection in kltsHelyListaControl is kept.
        /// </summary>
        private void KoltseghelyChBox_Validating(object sender, CancelEventArgs e)
        {
            if (KoltseghelyChBox.Text == "I")
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                ActiveControl = kltsHelyListaControl;
            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = false;
            }
        }

        /// <summary>
        /// Closing the overlay triggers the batch print. It is queued with BeginInvoke so the popup
        /// runs after this Leave handling has returned, not during the focus change. The summary
        /// tab prints summaries, and any other tab prints details.
        /// </summary>
        private void koltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = true;
            koltsegHelyFilter.Visible = false;
            tabControl.Enabled = true;
            megseButton.Enabled = true;

            if (tabControl.SelectedTab == this.OsszesitoTabPage)
            {
                BeginInvoke(new Action(() => TobbKoltseghelyNyomtat()));
            }
            else
            {
                BeginInvoke(new Action(() => TobbKoltseghelyReszletNyomtat()));
            }
        }

        /// <summary>
        /// Asks for the print settings once, then saves the list settings and produces one detail
        /// report per code ticked in koltsegHelyFilter. If no code is ticked, the loop does nothing
        /// and only OsszefuzesElkeszit runs.
        /// </summary>
        private void TobbKoltseghelyReszletNyomtat()
        {
            var nyomtatasBeallitasForm = new NyomtatasBeallitasForm(true, true);
            nyomtatasBeallitasForm.FileNev = Segedeszkoz.CegDatumosString("berstatisztika_reszletezes");

            this.Enabled = false;
            OsForm.PopupFormBeallitas(nyomtatasBeallitasForm, OsForm.MegjelenitesiMod.Lentrol);

            nyomtatasBeallitasForm.VarAmigKeszenlesz();

            this.Enabled = true;
            this.Focus();

            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
                return;

            AdatokMentese();

            using (new HourGlass())
            {
                foreach (var kod in koltsegHelyFilter.KivalasztottKodok())
                {
                    var statisztika = new Berstatisztika();

                    statisztika.HonapTol = int.Parse(this.tolCalcBox.Text);
                    statisztika.HonapIg = int.Parse(this.igCalcBox.Text);
                    statisztika.Tizedesjegy = (int)this.tizedesjegyUpDown.Value;
                    statisztika.Koltseghelyenkent = true;


                    // Each pass filters to a single code, with OsszesKoltseghely set and the
                    // per-cost-centre layout. The file name gets a suffix derived from the code,
                    // so every cost centre is written to its own file.
                    statisztika.KoltseghelySzuresKodok = new List<string>()
                        {
                            kod
                        };

                    statisztika.KoltseghelyOsszevonas = false;
                    statisztika.OsszesKoltseghely = true;

                    statisztika.Letrehoz();
                    var fo = new RiportKeretVallalati("Statisztika részletezés " + statisztika.IdoszakFejlecbe());
                    fo.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));

                    var al = "BerstatisztikaRelszetesKoltsReport.rdlc";

                    fo.ParameterHozzaad(new ReportParameter("ExtraString", statisztika.KoltseghelyKodok));

                    var riportadatok = Reszeletesen1_6ChBox.Text == "N" ?
                        statisztika.RiportAdatok.Where(r => r.Sor != "06").AsQueryable() :
                        statisztika.RiportAdatok.AsQueryable();

                    var rNy = new RiportNyomtatas(foRiport: fo, alRiport: new RiportEgyszeru("DataSet", al, riportadatok));


                    var fname = Segedeszkoz.CegDatumosString("berstatisztika_reszletezes") + "_" + Segedeszkoz.KoltseghelyKodbol(kod);

                    nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref rNy, fname);
                }

                // Runs after every per-code file has been written in the loop.
                nyomtatasBeallitasForm.OsszefuzesElkeszit();
            }
        }

        /// <summary>
        /// Summary counterpart of TobbKoltseghelyReszletNyomtat. It reuses RTFViewer for every
        /// code, so when it finishes, the viewer shows the last cost centre processed. DoEvents
        /// lets the viewer repaint between codes.
        /// </summary>
        private void TobbKoltseghelyNyomtat()
        {
            var nyomtatasBeallitasForm = new NyomtatasBeallitasForm(false, true);
            nyomtatasBeallitasForm.FileNev = Segedeszkoz.CegDatumosString("berstatisztika");

            this.Enabled = false;
            OsForm.PopupFormBeallitas(nyomtatasBeallitasForm, OsForm.MegjelenitesiMod.Lentrol);

            nyomtatasBeallitasForm.VarAmigKeszenlesz();

            this.Enabled = true;
            this.Focus();

            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
                return;

            AdatokMentese();

            using (new HourGlass())
            {
                foreach (var kod in koltsegHelyFilter.KivalasztottKodok())
                {
                    var statisztika = new Berstatisztika();
                    statisztika.HonapTol = int.Parse(this.tolCalcBox.Text);
                    statisztika.HonapIg = int.Parse(this.igCalcBox.Text);
                    statisztika.Tizedesjegy = (int)this.tizedesjegyUpDown.Value;
                    statisztika.Koltseghelyenkent = true;
                    // Unlike the detail batch, OsszesKoltseghely and KoltseghelyOsszevonas are not
                    // set here and keep the values Berstatisztika gives them.
                    statisztika.KoltseghelySzuresKodok = new List<string>()
                    {
                        kod
                    };

                    RTFViewer.Riport = statisztika;
                    Application.DoEvents();

                    RTFViewer.Betolt(true, true);


                    var fname = Segedeszkoz.CegDatumosString("berstatisztika") + "_" + Segedeszkoz.KoltseghelyKodbol(kod);

                    nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref RTFViewer, fname);
                }

                nyomtatasBeallitasForm.OsszefuzesElkeszit();
            }
        }

        /// <summary>
        /// Shared by both "all cost centres" buttons. It only opens the cost centre overlay, and
        /// printing starts in koltsegHelyFilter_Leave once the user leaves the overlay.
        /// </summary>
        private void OsszesNyomtatButton_Click(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = false;
            tabControl.Enabled = false;

            koltsegHelyFilter.BringToFront();
            koltsegHelyFilter.Visible = true;
            koltsegHelyFilter.Focus();
        }
    }
}
