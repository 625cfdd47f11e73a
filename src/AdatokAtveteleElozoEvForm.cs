/*
 * Lets the user pick companies from the prior-year payroll database and copy them into the current
 * year's database, optionally with shared master data and payroll data. First, the prior-year
 * settings file is located, which also supplies the ANYK path if it is missing here. From it the
 * prior-year context in elozoEviDB is built, which both the grid filling and the OK handler read,
 * so it must exist before either runs. The grid lists eligible companies and keeps each row's raw
 * identifier in its Tag. The OK handler collects the checked tags, reimports the shared parameters
 * and hands each company to VallaltAtvetele with the chosen options.
 */
using Ber.ElozoEviDB;
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;


namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Prior-year context, assigned through the ref argument in
        /// AdatbaziskapcsolatFelepeteseEsANYKHelye.
        /// </summary>
        Ber.ElozoEviDB.PellaLorBerElozoEvEntities elozoEviDB;
        LevonasAtvetelForm levonasAtvetelForm;
        private const int MAXAZON = 999;
        private static readonly ILog log = LogManager.GetLogger(typeof(AdatokAtveteleElozoEvForm));

        public event BezarEventHandler BezarEvent;


        public AdatokAtveteleElozoEvForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            NyomtatGomb = HibaListaButton;
            AltalanosEventekBeallitasa(this);
            levonasAtvetelForm = new LevonasAtvetelForm();
            // The list offers the Allando.AtveendoSzemlyek choices with AktivJogviszonyesEgysz
            // preselected; the selected id is later passed to VallaltAtvetele.
            AtveendoSzemelyekLista.ListaMegadas(new Allando.AtveendoSzemlyek());
            AtveendoSzemelyekLista.KivalasztottAzon = Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz;

            // From February 1 of the payroll year on, the master-data options start unchecked and
            // the person-scope list is disabled, leaving only payroll data checked. Because the
            // comparison is against midnight, the switch happens at the start of that day.
            if (DateTime.Now > new DateTime(Globalis.SzamfejtesiEvInt, 2, 1))
            {
                TorzsadatokChBox.Checked = false;
                TorzsadatokTolreseChBox.Checked = false;
                cegTorzsadatChBox.Checked = false;
                AtveendoSzemelyekLista.Enabled = false;
                SzamfejtesAdatokChBox.Checked = true;
            }
        }
        #region Komponens
        private System.ComponentModel.IContainer components = null;
        private Label labelFH56;
        private CheckBox cegTorzsadatChBox;
        private Button megseButton;
        private Button OKButton;
        private Label label1;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl groupBoxControl2;
        private GridViewControl GridView;
        private CheckBox SzamfejtesAdatokChBox;
        private GroupBoxControl groupBoxControl3;
        private CheckBox TorzsadatokTolreseChBox;
        private CheckBox TorzsadatokChBox;
        private Label infoLabel2;
        private Label label3;
        private Button HibaListaButton;
        private GridViewControl HibaGridView;
        private DataGridViewTextBoxColumn UZENET;
        private DataGridViewCheckBoxColumn KIVALASZT;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn CIM;
        private DataGridViewTextBoxColumn ALAKULAS;
        private DataGridViewTextBoxColumn ADOSZAM;
        private ListaUserControl AtveendoSzemelyekLista;
        private Label label4;
        private ListaUserControl berLevonasKodLista;
        private Label berLevonasKodLabel;
        #endregion Komponens

        // A program nem találja az előző évi adatbázist, próbálja a "Beállítások menüpont" "Előző év" fül alatt beállítani az előző évi konfigurációs állomány elérési útját!
        private bool AdatbaziskapcsolatFelepeteseEsANYKHelye()
        {
            KozoasApplikaciosAdatok elozoEviKozosApplikaciosAdatok;

            try
            {
                // With no configured prior-year ini path, the default settings location is built
                // from fixed names plus the licence-number postfix; otherwise the configured file
                // is used.
                if (Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile == "")
                    elozoEviKozosApplikaciosAdatok = new KozoasApplikaciosAdatok("ElviTo", "Ber2024", $"beallitasok.ini{Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam)}", true);
                else
                    elozoEviKozosApplikaciosAdatok = new KozoasApplikaciosAdatok(Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile);

                if (elozoEviKozosApplikaciosAdatok.AdatokBetoltese())
                {
                    // The ANYK path is copied and saved only when the current one is null or
                    // empty, so an existing setting is never overwritten.
                    if (Globalis.kozoasApplikaciosAdatok.ANYKHelye.NullOrEmpty())
                    {
                        Globalis.kozoasApplikaciosAdatok.ANYKHelye = elozoEviKozosApplikaciosAdatok.ANYKHelye;
                        Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                    }
                    // Exceptions while building the context fall into the same catch below and
                    // turn into false after the message.
                    return Adatbazis.AdatbazisContextFelepiteseElozoEvi(ref elozoEviDB, elozoEviKozosApplikaciosAdatok);

                }
                // Prior-year settings that cannot be read end in the message below.
                throw new System.IO.FileNotFoundException("Az előző évi beállítások nem olvashatók: " + System.IO.Path.Combine(elozoEviKozosApplikaciosAdatok.ApplicationFolderPath, elozoEviKozosApplikaciosAdatok.BeallitasokFileNev));
            }
            catch (Exception e)
            {
                // Every failure, including the FileNotFoundException thrown above, shows the same
                // hint about the prior-year configuration path with the exception attached; the
                // method then returns false.
                MsgBox.Hiba("A program nem találja az előző évi adatbázist, próbálja a \"Beállítások menüpont\" \"Előző év\" fül alatt beállítani az előző évi konfigurációs állomány elérési útját!", e);
            }
            return false;
        }


        private void GridBetoltese()
        {
            try
            {
                // Clearing first lets the grid be reloaded without duplicate rows.
                GridView.Rows.Clear();

                foreach (Ber.ElozoEviDB.VALLAL v in elozoEviDB.VALLAL.OrderBy(v => v.VAzon))
                {
                    // Only identifiers starting with "0" are listed, and "0000" is excluded:
                    // "0012" is shown, while "1012" and "0000" are skipped.
                    if (v.VAzon.Left(1) != "0" || v.VAzon == "0000") continue;
                    string azon = Segedeszkoz.VAzonMegjelenitFormara(v.VAzon);
                    string cim = "";

                    // The address is built only when a postal code is present; otherwise the
                    // column stays blank.
                    if (v.IRSZAM != "")
                        cim = TeljesCim(v);

                    string alakulas = v.ALAKUL.toStringSpecHu(false);

                    // The leading 1 fills KIVALASZT, so every listed company starts selected.
                    int sor = GridView.Rows.Add
                    (
                        1,
                        azon,
                        v.VNEV,
                        cim,
                        alakulas,
                        Segedeszkoz.AdoszamFormazasa(v.ADOSZAM)
                    );
                    // The displayed id is formatted, so the raw VAzon is kept in Tag for the OK
                    // handler to look up the VALLAL row.
                    GridView.Rows[sor].Tag = v.VAzon;
                }
            }
            catch (Exception e)
            {
                // The failure is logged and an information-style message is shown; rows added
                // before the error remain.
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Separators appear only next to non-empty parts: the building follows "/", and the
        /// staircase and floor follow a space. A "/" joins floor and door only when both are set.
        /// For example, floor "2" and door "5" end in " 2/5", while an empty floor with door "5"
        /// ends in " 5". A null row gives "".
        /// </summary>
        private string TeljesCim(Ber.ElozoEviDB.VALLAL v)
        {
            if (v == null) return "";
            return v.IRSZAM + " " + v.HELYSEG + ", " +
                   v.UTCA + " " + v.KOZTER + " " + v.HAZSZAM + (v.EPULET == "" ? "" : "/" + v.EPULET) + (v.LEPCSO == "" ? "" : " " + v.LEPCSO) + (v.EMELET == "" ? "" : " " + v.EMELET) + (v.EMELET != "" && v.AJTO != "" ? "/" : "") + (v.EMELET == "" && v.AJTO != "" ? " " : "") + (v.AJTO == "" ? "" : v.AJTO);


        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Listeners are notified before the form closes.
            BezarEvent?.Invoke();
            Close();
        }





        private void OKButton_Click(object sender, EventArgs e)
        {
            // Kiválasztás ellenőrzése !
            if (!TorzsadatokChBox.Checked && cegTorzsadatChBox.Checked)
            {
                // No is the default answer, so simply pressing Enter cancels the run.
                if (MsgBox.Kerdes("Ha a törzsadatok átvételét jelölte, de a közös törzsadatok átvételét nem, akkor a program a jogviszonyoknál, illetve OLM import beállításoknál rögzített, az új adatbázisban nem létező hivatkozásokat törölni fogja (erről külön üzenetet kap)! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    return;
            }

            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az előző évi bérprogramból!", "Figyelem");
            }
            else
            {
                MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az összes előző évi bérprogram kliensből!", "Figyelem");
            }

            if (TorzsadatokTolreseChBox.Checked)
            {
                // Here the default button is Yes; answering No cancels the whole run before
                // anything changes.
                if (MsgBox.Show("Biztosan törölni akarja a közös törzsadatokat az átvétel előtt? ",
                 "Figyelem!",
                 MsgButtons.YesNo,
                 MsgBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1,
                 MsgBoxAnimateStyle.FadeIn
                 ) == MsgBoxDialogResult.No)
                    return;
            }

            // The buttons are disabled and the error grid is brought forward for the run. DoEvents
            // lets the form repaint before the long work blocks the UI thread.
            OKButton.Enabled = false;
            megseButton.Enabled = false;
            HibaListaButton.Enabled = false;
            GridView.Visible = false;
            GridView.SendToBack();
            HibaGridView.BringToFront();
            HibaGridView.Visible = true;

            Application.DoEvents();

            // Every TorzsKodSzotar entry in the current database is marked for deletion, whatever
            // options are chosen. ToList materialises the set before the entries are deleted.
            foreach (Ber.TorzsKodSzotar t in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(t);
            }

            bool hiba = false;


            if (TorzsadatokChBox.Checked)
            {
                // The shared master-data import runs first; if it returns false, all company
                // transfers are skipped and only the final button reset runs.
                hiba = !KozosTorzsadatokAtvetele();
            }


            if (!hiba)
            {
                Cursor = Cursors.WaitCursor;
                Program.foForm.progressBar.Value = 0;
                List<string> osszesAtveendo = new List<string>();

                //végigmegyünk az átvételre kijelölt vállalatokon és átvesszük őket
                foreach (DataGridViewRow s in GridView.Rows)
                {
                    // The checkbox cell's FormattedValue is read as a bool to decide selection.
                    if ((bool)s.Cells["KIVALASZT"].FormattedValue == true)
                    {
                        osszesAtveendo.Add((string)s.Tag);
                    }
                }

                Program.foForm.progressBar.Maximum = osszesAtveendo.Count();
                // The bar is shown only for more than one company; Value grows by one per company
                // and reaches Maximum after the last.
                Program.foForm.progressBar.Visible = Program.foForm.progressBar.Maximum > 1;

                // Kozos parametereket ujra beimportaljuk, letorlunk minden kozos parametert
                foreach (Ber.KozosParameter kozosParameter in Adatbazis.DB.PellaLorBer.KozosParameter.ToList())
                {
                    // All shared parameters are deleted, and every prior-year row is copied into
                    // the current type by SorMasolasa, so the current set mirrors the prior year.
                    // This runs even when no company is checked.
                    Adatbazis.DB.PellaLorBer.DeleteObject(kozosParameter);
                }

                foreach (Ber.ElozoEviDB.KozosParameter kozosParameter in elozoEviDB.KozosParameter)
                {
                    Adatbazis.DB.PellaLorBer.AddToKozosParameter((Ber.KozosParameter)SorMasolasa(kozosParameter, typeof(Ber.KozosParameter), false));
                }


                foreach (string vt in osszesAtveendo)
                {
                    Program.foForm.progressBar.Value += 1;

                    Ber.ElozoEviDB.VALLAL v = elozoEviDB.VALLAL.FirstOrDefault(r => r.VAzon == vt);
                    // The options passed are the current checkbox states and the person-scope
                    // selection.
                    VallaltAtvetele(v, cegTorzsadatChBox.Checked, SzamfejtesAdatokChBox.Checked, AtveendoSzemelyekLista.KivalasztottAzon);
                }
                Cursor = Cursors.Default;
                MsgBox.Informacio("Az átvétel befejeződött, az átvételi riportban találhatóak az átvétellel kapcsolatos információk (megjegyzések, hibák)!", "Információ");
            }

            // This reset runs after both success and failure. The OK button stays disabled, so the
            // form offers no second run.
            Program.foForm.progressBar.Visible = false;
            megseButton.Enabled = true;
            HibaListaButton.Enabled = true;
            HibaGridView.ClearSelection();
        }
    }
}
