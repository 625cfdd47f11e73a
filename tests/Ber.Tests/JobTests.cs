/*
 * Opens the program's forms the way its menus and buttons do and checks that none of them raises
 * an unhandled exception or shows an unexpected message. Each test starts the program, enters a
 * company if it needs one and clears the shared exception list. It then drives a form through its
 * menu job, its constructor or its event handlers, pumping the message loop with Var so timers and
 * deferred handlers can run. Figyelo runs alongside a menu job, closing the modal windows it shows
 * and recording form type names and message texts. Afterwards the assertions check the collected
 * exceptions, the messages, the forms seen and the stored data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClassExtensions;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Each menu job opened through FoForm.MenuKivalasztas as the menu tree passes it on Enter.</summary>
    public class JobTests
    {
        private const string VAzon = "0901";   // the database form of "901" as typed in the client picker
        /// <summary>What a declaration's main button says in demo mode (no licence file), where it writes nothing.</summary>
        private const string Demo = "Demó verzióban bevallás készítése nem lehetséges!";
        /// <summary>
        /// Static, so one list is shared by every test in the class. Each test clears it right
        /// before the step under test, so only exceptions from that step make it fail.
        /// </summary>
        private static readonly List<Exception> kivetelek = new List<Exception>();
        /// <summary>
        /// Registered once per type. An exception thrown in a form's event handler while messages
        /// are pumped is recorded here instead of ending the test at the point it occurred.
        /// </summary>
        static JobTests() => Application.ThreadException += (s, e) => kivetelek.Add(e.Exception);

        /// <summary>Enters the company as UgyfelKivalasztForm.belepesButton_Click does, in March, then FoForm builds the company menu.</summary>
        private static void Belepes()
        {
            // Sets up the company with the code the rest of the method selects; VAzon must match
            // here, in AktualisVAzon and in AktualisVallalatBeallitasa.
            ProgramFixture.Ceg(VAzon, "Menu " + VAzon + " Kft.");
            Program.foForm.FoMenuMegjelintese();
            Globalis.AktualisVAzon = VAzon;
            // The month and the payroll date must agree: "03" goes with the 31st of March of the
            // payroll year taken from SzamfejtesiEvInt.
            Globalis.AktualisHonap = "03";   // its setter also sets AktualisHonapInt
            Globalis.AktualisSzamfejtesiDatum = new DateTime(Globalis.SzamfejtesiEvInt, 3, 31);
            // If this returns false the test stops here, before the company menu would be built
            // without a current company.
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false));
            // Called through reflection because the method is non-public. If it were renamed,
            // GetMethod would return null and Invoke would throw a NullReferenceException.
            typeof(FoForm).GetMethod("CegesMenuMegjeleniteseBelepes", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.foForm, null);
        }

        /// <summary>
        /// Closes the modal windows a job shows (message boxes, dialogs) and, while the job is still being
        /// opened, a form it waits on (VarAmigKeszenlesz); keeps the type names seen and the message texts.
        /// </summary>
        private sealed class Figyelo : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread and only while messages are pumped, in
            /// Var or in a modal loop. That lets it close a modal window that is blocking the job,
            /// every 300 ms.
            /// </summary>
            private readonly System.Windows.Forms.Timer ora = new System.Windows.Forms.Timer { Interval = 300 };
            public readonly HashSet<string> Latott = new HashSet<string>();
            public readonly List<string> Uzenetek = new List<string>();
            /// <summary>
            /// Single throws unless the main form has exactly one MdiClient, so the main form must
            /// be an MDI container.
            /// </summary>
            private readonly MdiClient mdi = Program.foForm.Controls.OfType<MdiClient>().Single();
            /// <summary>
            /// Set by the caller around the job call only. While true, a tick with no modal window
            /// open closes the non-modal forms too, so a job waiting on one of them can return.
            /// </summary>
            public bool Nyitas;
            public Figyelo()
            {
                // A form that a job shows and closes again before returning (e.g. a parameter form) is seen here.
                mdi.ControlAdded += Hozzaadva;
                ora.Tick += (s, e) =>
                {
                    // The main window and the menu are never closed; everything else open is a
                    // candidate.
                    var formok = Nyitott().Where(f => !(f is FoForm) && !(f is MenuForm)).ToList();
                    Latott.UnionWith(formok.Select(f => f.GetType().Name));
                    var zarando = formok.Where(f => f.Modal).ToList();
                    // Example: a tick finding a modal UzenetAblak and an MDI child closes only the
                    // message box. With no modal window open and Nyitas true, it closes the MDI
                    // child instead.
                    if (zarando.Count == 0 && Nyitas) zarando = formok;
                    foreach (Form f in zarando)
                    {
                        // The text is read before Close, while the box and its child controls
                        // still hold it.
                        if (f.GetType().Name == "UzenetAblak") Uzenetek.Add(Szoveg(f));
                        f.Close();
                    }
                };
                ora.Start();
            }
            /// <summary>
            /// Joins the control's text with the text of all its descendants, depth first and
            /// separated by spaces. A phrase can then be matched wherever the box puts it.
            /// </summary>
            private static string Szoveg(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Szoveg));
            private void Hozzaadva(object s, ControlEventArgs e) => Latott.Add(e.Control.GetType().Name);
            /// <summary>
            /// Stops the timer and unhooks the handler, so a later test's MDI additions are not
            /// recorded into this disposed instance.
            /// </summary>
            public void Dispose() { ora.Dispose(); mdi.ControlAdded -= Hozzaadva; }
        }

        /// <summary>
        /// Union removes forms that appear both as open forms and as MDI children. ToList takes a
        /// snapshot, so callers can close forms while iterating.
        /// </summary>
        private static IEnumerable<Form> Nyitott() => Application.OpenForms.Cast<Form>().Union(Program.foForm.MdiChildren).ToList();

        private static void Var(int ms)
        {
            // Waits by wall clock and calls DoEvents about every 20 ms. Var(500) gives roughly 25
            // rounds in which timer ticks, Load handlers and Close calls complete.
            for (DateTime v = DateTime.Now.AddMilliseconds(ms); DateTime.Now < v; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>TB kifizetőhelyi XML opened for the first time keeps the headcount it takes over from the month's payrolls.</summary>
        [Fact]
        public void TBPayingOfficeFirstOpeningKeepsTheImportedHeadcount()
        {
            // Uses company "0914", not VAzon, and the query below filters its stored rows by that
            // same code.
            PayrollTests.Belepes("0914");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            // One employee with a 600000 employment is paid for month 3, so that month's payrolls
            // count one person.
            PayrollTests.Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, 3, false));
            // Cleared after the payroll setup, so only exceptions raised while the form is built
            // and disposed count.
            kivetelek.Clear();
            // The using block is empty, so the form's construction and disposal alone must leave
            // the headcount stored.
            using (new Valaszolo())
            using (new TBKifhelyAdatlapForm())
            {
            }
            Assert.Empty(kivetelek);
            // Single also fails if the headcount row is missing or was written twice for March.
            TBKifhelyCegAdat letszam = Adatbazis.DB.PellaLorBer.TBKifhelyCegAdat.Single(t => t.VAzon == "0914" && t.Honap == 3 && t.Cimke == "MAKTotalInsuredEmployees");
            // Reloads the entity from the database, so the stored value is checked rather than a
            // value cached in memory.
            Adatbazis.DB.Ujratolt(letszam);
            // One paid employee gives a headcount of 1.
            Assert.Equal(1m, letszam.SzamErtek);
        }

        /// <summary>
        /// Each row gives whether a company must be entered, the node text, its Tag code and the
        /// form type name expected to appear. Rows with a button name and a message also click that
        /// button and expect the message. The code tells apart leaves with the same text, such as
        /// "Nyilvántartó lap" with codes 0 to 3. The trailing space in "Levonás jogcímek " matches
        /// the company menu node, not the main menu node.
        /// </summary>
        [Theory]
        // main menu (FomenuBetoltese), before a company is chosen
        [InlineData(false, "Ügyfél, hónap kiválasztása", 0, "UgyfelKivalasztForm")]
        [InlineData(false, "Ügyféltörzs", 0, "UgyfelListaForm")]
        [InlineData(false, "Pótlék jogcímek", 0, "BerpotlekokForm")]
        [InlineData(false, "Nem rendszeres jogcímek", 0, "NemRendszeresForm")]
        [InlineData(false, "Egyéb juttatások", 0, "EgyebJuttatasokForm")]
        [InlineData(false, "Levonás jogcímek", 0, "LevonasokForm")]
        [InlineData(false, "TB ellátás jogcímek", 0, "TBellatasokForm")]
        [InlineData(false, "Euró árfolyam", 0, "EUROArfolyamForm")]
        [InlineData(false, "Jegybanki alapkamat", 0, "JegybankiAlapkamatForm")]
        [InlineData(false, "Biztosítók adatai", 0, "BiztositokForm")]
        [InlineData(false, "Összesítő kimutatás nyomtatása", 0, "TobbcegesOsszesitoForm")]
        [InlineData(false, "Számfejtett létszám", 0, "TobbcegesSzamfejtettLetszamForm")]
        [InlineData(false, "Nem számfejtett jogviszonyok", 0, "TobbcegesNemSzamfejtettJogviszonyokForm")]
        [InlineData(false, "Családi kedvezmény lista", 0, "TobbcegesCsaladiKedvEllForm")]
        [InlineData(false, "Egyéb kedvezmények lista", 0, "TobbcegesEgyebKedvForm")]
        [InlineData(false, "Személy keresése", 0, "TobbcegesSzemelyKeresesForm")]
        [InlineData(false, "Átvétel az előző évi programból", 0, "AdatokAtveteleElozoEvForm")]
        [InlineData(false, "Átvétel 2024-es DOS-os programból", 0, "UgyfelekAtveteleDosbol2024Form")]
        [InlineData(false, "Átvétel '08-as nyomtatványból", 0, "AdatokAtveteleFilebolForm")]
        [InlineData(false, "Változások megjelenítése", 0, "ValtozasokForm")]
        [InlineData(false, "Beállítások", 0, "BeallitasokForm")]
        [InlineData(false, "Regisztráció", 0, "MegrendelesForm")]
        // company menu (CegesMenuBetoltese), after entering a company
        [InlineData(true, "Személytörzs", 0, "SzemelyekListaForm")]
        [InlineData(true, "Cégadatok", 0, "CegTorzsForm")]
        [InlineData(true, "Naptár", 0, "NaptarForm")]
        [InlineData(true, "Levonás jogcímek ", 0, "LevonasokForm")]
        [InlineData(true, "Nem magánszemélyek", 0, "NemMaganszemelyekForm")]
        [InlineData(true, "Vállalkozók jövedelem számfejtés", 0, "SzamfejtettListaForm")]
        [InlineData(true, "Számfejtési jegyzék", 0, "SzamfejtesiJegyzekForm")]
        [InlineData(true, "Nyilvántartó lap", 0, "NyilvantartoLapForm")]
        [InlineData(true, "Kilépők igazolásai", 0, "IgazolasokForm")]
        [InlineData(true, "Járulékigazolás", 0, "JarulekIgazolasForm")]
        [InlineData(true, "Jövedelemigazolás táppénzhez", 0, "TappenzIgazolasForm")]
        [InlineData(true, "Hó végi számfejtés", 0, "SzamfejtettListaForm")]
        [InlineData(true, "Hó végi számfejtési jegyzék", 1, "SzamfejtesiJegyzekForm")]
        [InlineData(true, "Bérelőleg", 0, "SzamfejtettListaForm")]
        [InlineData(true, "Bérelőleg számfejtési jegyzék", 0, "SzamfejtesiJegyzekForm")]
        [InlineData(true, "Nyilvántartó lap", 1, "NyilvantartoLapForm")]
        [InlineData(true, "Kilépők igazolásai", 1, "IgazolasokForm")]
        [InlineData(true, "Járulékigazolás", 1, "JarulekIgazolasForm")]
        [InlineData(true, "Jövedelemigazolás táppénzhez", 1, "TappenzIgazolasForm")]
        [InlineData(true, "Szabadság összesítés", 0, "SzabadsagForm")]
        [InlineData(true, "Szabadság havi bontásban", 0, "SzabadsagForm")]
        [InlineData(true, "Betegszabadság havi bontásban", 0, "SzabadsagForm")]
        [InlineData(true, "Távollétek havi bontásban", 0, "TavolletHavibontasban")]
        [InlineData(true, "Szabadság részletes", 0, "SzabadsagReszletezesForm")]
        [InlineData(true, "Gyermek utáni pótszabadság", 0, "GyermekPotszabadsagForm")]
        [InlineData(true, "Előzmény adatok", 0, "ElozmenyAdatokFelvitelForm")]
        [InlineData(true, "Csoportos béremelés", 0, "CsoportosBeremelesForm")]
        [InlineData(true, "Egyéb jövedelem számfejtése", 0, "SzamfejtettListaForm")]
        [InlineData(true, "Számfejtési jegyzék", 2, "SzamfejtesiJegyzekForm")]
        [InlineData(true, "Nyilvántartó lap", 2, "NyilvantartoLapForm")]
        [InlineData(true, "Igazolások nyomtatása", 2, "IgazolasokForm")]
        [InlineData(true, "Járulékigazolás", 2, "JarulekIgazolasForm")]
        [InlineData(true, "Egysz. fogl. jövedelem számfejtés", 0, "SzamfejtettListaForm")]
        [InlineData(true, "Táblázatos rögzítés", 0, "EgyszTablazatosRogzitesForm")]
        [InlineData(true, "Számfejtési jegyzék", 3, "SzamfejtesiJegyzekForm")]
        [InlineData(true, "Nyilvántartó lap", 3, "NyilvantartoLapForm")]
        [InlineData(true, "Jövedelemigazolás", 0, "EgyszJovedelemIgForm")]
        [InlineData(true, "Lista az egysz. foglalkoztatás napjairól", 0, "ReportForm")]
        [InlineData(true, "Egysz. fogl. jövedelme", 0, "EgyszFoglJovedelme")]
        [InlineData(true, "Összesítő kimutatás", 0, "OsszesitoKimutatasForm")]
        [InlineData(true, "Járulékok személyenként", 0, "RiportParameterForm")]
        [InlineData(true, "Átutalási megbízás", 0, "AtutalasForm")]
        [InlineData(true, "Lista a bérpótlékokról", 0, "KimutatasForm")]
        [InlineData(true, "Lista nem rendszeres jövedelmekről", 0, "KimutatasForm")]
        [InlineData(true, "Lista nem pénzbeli juttatásokról", 0, "ReportForm")]
        [InlineData(true, "Lista az egyéb juttatásokról", 0, "KimutatasForm")]
        [InlineData(true, "Lista a levonásokról", 0, "KimutatasForm")]
        [InlineData(true, "Lista a részletezett levonásokról", 0, "LevonasReszletezesRiportForm")]
        [InlineData(true, "Lista a TB ellátásokról", 0, "KimutatasForm")]
        [InlineData(true, "Lista a betegszabadságokról", 0, "KimutatasForm")]
        [InlineData(true, "Lista szoc.ho.adóról és kedvezményről", 0, "RiportParameterForm")]
        [InlineData(true, "Nyilatkozatok", 0, "NyilatkozatokForm")]
        [InlineData(true, "Egyedi listák", 0, "EgyediRTFRiportForm")]
        [InlineData(true, "Bérstatisztika", 0, "BerstatisztikaForm")]
        [InlineData(true, "Tételes lista", 0, "TetelesAnalitikaRiportForm")]
        [InlineData(true, "Lista jelenlétről", 0, "ReportForm")]
        [InlineData(true, "Lista órákról, jövedelmekről", 0, "ReportForm")]
        [InlineData(true, "Lista munkaidőkeretről", 0, "RiportParameterForm")]
        [InlineData(true, "Rehabilitációs hozzájárulás", 0, "RehabHjRiportForm")]
        [InlineData(true, "Lista óraszámról", 0, "RiportParameterForm")]
        [InlineData(true, "Járuléknyilvántartó lap", 0, "JarulekelszamolasiNYilvantartoRiportForm")]
        [InlineData(true, "Bejelentés a biztosítottakról", 0, "BejelentesBiztForm")]
        [InlineData(true, "Bejelentés egysz. foglalkozt.", 0, "BejelentesEgyszFoglForm")]
        [InlineData(true, "'01, NY bevallás", 0, "NY01BevallasForm", "bevallButton", Demo)]
        [InlineData(true, "TB kifizetőhelyi XML", 0, "TBKifhelyAdatlapForm")]
        [InlineData(true, "Bejelentés iskolaszöv.", 0, "T44DBevallasForm", "bevallButton", Demo)]
        [InlineData(true, "NAV M2M nyomtatványok állapota", 0, "NAVM2MDokumentumStatuszForm")]
        [InlineData(true, "Hozott kilépő adatlap", 0, "HozottKilepoAdatlapForm")]
        [InlineData(true, "Számított adatok módosítása", 0, "AdatokModositasaForm")]
        [InlineData(true, "Adatok átvétele másik cégtől", 0, "AdatokAtveteleCegtolForm")]
        [InlineData(true, "Átvétel csv állományból", 0, "AdatImportCSVForm")]
        [InlineData(true, "Átadás a főkönyvbe", 0, "AtadasFokonyvbeForm")]
        [InlineData(true, "Infotéka / Microcomp Luxor", 0, "AtadasFokonyvbeMinovelForm")]
        [InlineData(true, "Vectory", 0, "AtadasFokonyvbeVectoryForm")]
        [InlineData(true, "QualitySoft", 0, "AtadasFokonyvbeQualitySoftForm")]
        [InlineData(true, "PRECÍZ - Clean-Soft", 0, "AtadasFokonyvbePRECIZForm")]
        [InlineData(true, "ComboSoft", 0, "AtadasFokonyvbeCombosoftForm")]
        [InlineData(true, "SAP", 0, "AtadasFokonyvbeSAPForm")]
        [InlineData(true, "Novitax", 0, "AtadasFokonyvbeNovitaxForm")]
        [InlineData(true, "RLB", 0, "AtadasFokonyvbeRLBForm")]
        [InlineData(true, "rEvolution", 0, "AtadasFokonyvbeRevolutionForm")]
        [InlineData(true, "BMD", 0, "AtadasFokonyvbeBMDForm")]
        [InlineData(true, "Kulcs-Soft", 0, "AtadasFokonyvbeKulcsSoftForm")]
        [InlineData(true, "C Relax", 0, "AtadasFokonyvbeCRelaxForm")]
        [InlineData(true, "Ten-Soft", 0, "AtadasFokonyvbeTenSoftForm")]
        [InlineData(true, "Hónap lezárása", 0, "HonapLezarasaForm")]
        [InlineData(true, "OLM dolgozói import készítése", 0, "OLMExportForm")]
        [InlineData(true, "Új ügyfél/hónap választás", 0, "UgyfelKivalasztForm")]
        public void MenuJobOpensItsForm(bool ceges, string menu, int kod, string formNev, string gomb = null, string uzenet = null)
        {
            ProgramFixture.Inditas();
            // Main menu rows reload the main menu only when another menu is showing.
            if (ceges) Belepes();
            else if (Program.foForm.menuForm?.menuTipus != MenuForm.MenuTipus.FoMenu) Program.foForm.FoMenuMegjelintese();
            // The node as the menu tree holds it; FoForm.menuTreeView_KeyDown passes its text, code and enabled state.
            TreeNode node = Program.foForm.menuForm.menuTreeView.AllNodes().Single(n => n.Text == menu && (int)n.Tag == kod && n.Nodes.Count == 0);
            kivetelek.Clear();
            using (var figyelo = new Figyelo())
            {
                // Nyitas is true only during the job call. Afterwards only modal windows are
                // closed, so the form the job opened stays open and is recorded.
                figyelo.Nyitas = true;
                // A grayed node is passed as disabled, just as the menu tree would pass it.
                Program.foForm.MenuKivalasztas(node.Text, (int)node.Tag, node.ForeColor != System.Drawing.SystemColors.GrayText);
                figyelo.Nyitas = false;
                // Lets the opened form finish loading and lets its Load-time message boxes be
                // caught and closed.
                Var(500);
                if (gomb != null)
                {
                    // PerformClick needs a visible button; the main window is not shown here, so the click is raised directly.
                    Button b = (Button)Program.foForm.MdiChildren.Single(f => f.GetType().Name == formNev).Controls.Find(gomb, true).Single();
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
                    // Gives the click's message box time to appear and be closed by the timer, so
                    // its text lands in Uzenetek.
                    Var(500);
                }
                // Records the forms still open at the end, in addition to those the timer and
                // ControlAdded saw.
                figyelo.Latott.UnionWith(Nyitott().Select(f => f.GetType().Name));
                // Every MDI child except the menu is closed so the next test starts from the menu
                // alone. ToList is needed because closing changes MdiChildren.
                foreach (Form f in Program.foForm.MdiChildren.Where(f => !(f is MenuForm)).ToList()) f.Close();
                // Pumps messages so FormClosing and FormClosed handlers run, and their exceptions
                // are recorded before the assertion below.
                Var(500);

                Assert.Empty(kivetelek);
                // A row without a message expects no message box at all; a demo row expects Demo
                // among the texts.
                if (uzenet == null) Assert.Empty(figyelo.Uzenetek);
                else Assert.Contains(figyelo.Uzenetek, u => u.Contains(uzenet));
                // The form counts as opened even if it was shown and closed again before the job
                // returned.
                if (formNev != null) Assert.Contains(formNev, figyelo.Latott);
            }
        }

        /// <summary>
        /// Összesítő kimutatás: a company phone bill typed for March fills the derived tax row; the cursor then
        /// passes through that derived cell without changing it, and the bill stays.
        /// </summary>
        [Fact]
        public void SummaryKeepsThePhoneBillWhenItsTaxCellIsPassedUnchanged()
        {
            ProgramFixture.Inditas();
            Belepes();
            kivetelek.Clear();
            // The main window is shown only for this test and hidden again in finally.
            Program.foForm.Show();
            var form = new OsszesitoKimutatasForm();
            string szamla;
            try
            {
                // Opens the form as a popup, as the program does, instead of through the menu.
                OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Fentrol);
                // Gives the form time to load its rows before the grid is searched.
                Var(1500);
                GridViewControl g = ProgramFixture.Vezerlo<GridViewControl>(form, "AdatGridView");
                // Rows are found by their Tag key, not their position, and Single requires exactly
                // one row per key.
                DataGridViewRow alap = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == "telszamla_osszeg");
                DataGridViewRow ado = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == "cegtelefon_ado");
                g.CurrentCell = alap.Cells["HO3"];
                Assert.True(g.BeginEdit(true));
                // Typing into the editor control leaves the value uncommitted until the cell is
                // left.
                g.EditingControl.Text = "100000";
                Var(100);
                // Down to the tax cell, which the typed bill has filled (100000 x 0.2 x 1.18 x 0.15 = 3540),
                // into its editor and out again without typing.
                g.CurrentCell = ado.Cells["HO3"];
                // Entering the cell may already open its editor; BeginEdit is called only if it
                // did not.
                Assert.True(g.IsCurrentCellInEditMode || g.BeginEdit(true));
                Var(100);
                // Moving sideways leaves the tax cell without typing, which is the step that must
                // keep the bill.
                g.CurrentCell = ado.Cells["HO4"];
                Var(100);
                // Read while the form is open; after Close the grid and its values are disposed.
                szamla = alap.Cells["HO3"].FormattedValue?.ToString();
            }
            finally
            {
                // Runs even when a lookup or assertion fails, so the form is closed and the main
                // window hidden for later tests.
                form.Close();
                Var(500);
                Program.foForm.Hide();
            }
            Assert.Empty(kivetelek);
            // toDecimal comes from ClassExtensions; a null szamla reaches it if the cell had no
            // formatted value.
            Assert.Equal(100000m, szamla.toDecimal());
        }

        /// <summary>
        /// Összesítő kimutatás: of two records of one item (a database fault the form mends on opening, with a
        /// warning), the one holding the March amount is kept, its amount is shown and stays stored.
        /// </summary>
        [Fact]
        public void SummaryShowsTheKeptRecordOfADuplicatedItem()
        {
            ProgramFixture.Inditas();
            Belepes();
            // Two records with the same key and an empty DinamukisAzon. Only the second gets a
            // March value, 5000.
            var ures = new KontirElemAdat { KontirAzon = "i_kamatjovado", DinamukisAzon = "" };
            var ertekes = new KontirElemAdat { KontirAzon = "i_kamatjovado", DinamukisAzon = "" };
            ertekes.KontirElemAdatErtek.Add(new KontirElemAdatErtek { Honap = 3, Ertek = 5000 });
            Adatbazis.DB.vallalat.KontirElemAdat.Add(ures);
            Adatbazis.DB.vallalat.KontirElemAdat.Add(ertekes);
            // Both records are stored before the form opens, so the form finds the duplicate in
            // the data.
            Assert.True(Adatbazis.DB.SaveDB(false));
            kivetelek.Clear();
            Program.foForm.Show();
            var form = new OsszesitoKimutatasForm();
            string marcius;
            // Surrounds the whole opening, so the warning shown while loading lands in its
            // Uzenetek.
            using (var valaszolo = new Valaszolo())
            {
                try
                {
                    OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Fentrol);
                    Var(1500);
                    GridViewControl g = ProgramFixture.Vezerlo<GridViewControl>(form, "AdatGridView");
                    marcius = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == "i_kamatjovado").Cells["HO3"].FormattedValue?.ToString();
                }
                finally
                {
                    form.Close();
                    Var(500);
                    Program.foForm.Hide();
                }
                // Assert.Single requires exactly one message, and it must mention the duplicated
                // item's name.
                Assert.Contains("Kamatjövedelem adója", Assert.Single(valaszolo.Uzenetek));
            }
            Assert.Empty(kivetelek);
            Assert.Equal(5000m, marcius.toDecimal());
            // Single fails if both records are still stored; the remaining one must hold the March
            // amount of 5000.
            Assert.Equal(5000m, Adatbazis.DB.vallalat.KontirElemAdat.Single(k => k.KontirAzon == "i_kamatjovado").KontirElemAdatErtek.Single(e => e.Honap == 3).Ertek);
        }

        [Fact]
        public void SettingsLeftWithoutSavingKeepWhatWasSetBefore()
        {
            ProgramFixture.Inditas();
            // Original values are kept so that the finally block can restore them.
            Properties.Settings beallitasok = Properties.Settings.Default;
            bool valtozasok = beallitasok.ShowChanges;
            int sebesseg = beallitasok.AnimationSpeed;
            // A setting applied earlier in the session; the settings are written to disk only at exit.
            beallitasok.AnimationSpeed = sebesseg + 1;
            try
            {
                // Beállítások: "Változások megjelenítése" switched, then Mégse, "Kilép mentés nélkül?" answered Igen.
                var form = new BeallitasokForm();
                form.Show();
                // Setting the text to the opposite choice switches ShowChanges at once, as the
                // next assertion checks.
                ProgramFixture.Mezo<ChooseBox>(form, "showChangesCooseBox").Text = valtozasok ? "N" : "I";
                Assert.Equal(!valtozasok, beallitasok.ShowChanges);
                using (var valaszolo = new Valaszolo())
                {
                    // The cancel handler is invoked directly, with a null sender. No message may
                    // be collected during it.
                    typeof(BeallitasokForm).GetMethod("MegseButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Empty(valaszolo.Uzenetek);
                }
                // The form has closed itself after the cancel.
                Assert.True(form.IsDisposed);
                // The change made in the form is undone, while the earlier AnimationSpeed change
                // survives.
                Assert.Equal(valtozasok, beallitasok.ShowChanges);
                Assert.Equal(sebesseg + 1, beallitasok.AnimationSpeed);
            }
            finally
            {
                // Restores both values, since Settings.Default is shared with every later test in
                // the session.
                beallitasok.AnimationSpeed = sebesseg;
                beallitasok.ShowChanges = valtozasok;
            }
        }
    }
}
