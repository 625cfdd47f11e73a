/*
 * Imports a company and, unless limited, its code tables and employees from a UJTB data folder
 * into the PellaLorBer database through a WinForms dialog. The constructor prefills the folder
 * path and wires the Esc and print buttons. The import button validates input, resolves the target
 * company identifier and checks whether that company already exists, then runs the Atvesz* steps
 * in a fixed order inside one database transaction: the company first, then the code tables, then
 * employees. The steps share form fields such as vallalatPath, the absence-data flag and a cache
 * that each run clears. On any exception the transaction is rolled back and the data context
 * rebuilt.
 */
using Microsoft.SqlServer.Server;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Windows.Forms;
using System.Xml.XPath;
namespace Ber
{
    /// <summary>
    /// UgyfelekAtveteleDosbolForm
    /// </summary>
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        const string AtveteliEvToldalek = "24";

        /// <summary>
        /// Folder handed to Segedeszkoz.BeolvasDFBTable as the source of the WTAVDIJ query during
        /// an import run.
        /// </summary>
        private string vallalatPath;
        /// <summary>
        /// Target company identifier used when TesztUjVAzonTextBox is left empty; it is normalized
        /// before the existence check in atvetelButton_Click.
        /// </summary>
        private string regiVAzon;
        private string FeldolgozottSzemelyNev;
        private string FeldolgozottSzemelyAdoszam;
        /// <summary>
        /// Set to true at the start of each import run and cleared only when WTAVDIJ is readable
        /// and has at least one row. It also stays true when only the company master is imported,
        /// because that check is skipped.
        /// </summary>
        private Boolean NemKellTavolletiAdatAtvetel;
        private DateTime? eltartottNyilatkozatValtozasDatum;
        private DateTime? eltartottNyilatkozatNyilatkozatDatum;

        private string RiportCim;

        /// <summary>
        /// Raised by nincsAtvetelButton_Click just before the form closes, so a subscriber can
        /// react to the dialog ending.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Keyed cache of string arrays. It is emptied at the start of every import run so entries
        /// from an earlier run cannot carry over into the next one.
        /// </summary>
        private Dictionary<int, String[]> eltartottKodokCache = new Dictionary<int, string[]>();

        /// <summary>
        /// When true, an import run creates only the company record. It skips the WTAVDIJ check,
        /// every code-table step and the employee step, and it refuses to run if the company
        /// already exists.
        /// </summary>
        private Boolean CsakCegtorzsetAtvenni = false;

        #region Jogviszony levonás megnevezések tömb - belső segédadat a mezők feldolgozásához (VALLAL.JVLEV[0,i], VALLAL.JVLEVKET[0,i], VALLAL.JVLEVOSZ[0,i])

        /// <summary>
        /// Comma-separated list of 48 deduction code names, LEVKOD1 through LEVKOD48.
        /// </summary>
        private const String JogviszonyLevonasKodok = "LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12,LEVKOD13,LEVKOD14,LEVKOD15,LEVKOD16,LEVKOD17,LEVKOD18,LEVKOD19,LEVKOD20,LEVKOD21,LEVKOD22,LEVKOD23,LEVKOD24,LEVKOD25,LEVKOD26,LEVKOD27,LEVKOD28,LEVKOD29,LEVKOD30,LEVKOD31,LEVKOD32,LEVKOD33,LEVKOD34,LEVKOD35,LEVKOD36,LEVKOD37,LEVKOD38,LEVKOD39,LEVKOD40,LEVKOD41,LEVKOD42,LEVKOD43,LEVKOD44,LEVKOD45,LEVKOD46,LEVKOD47,LEVKOD48";

        #endregion

        #region Jogviszony bérpótlék megnevezések tömb - belső segédadat a mezők feldolgozásához (SZEMELY.JVPOTLEK[0,i], SZEMELY.JVPOTLEKOSZ[0,i])

        /// <summary>
        /// Nine allowance code names, POTKOD1 through POTKOD9, one per allowance slot.
        /// </summary>
        private const String JogviszonyBerpotlekKodok = "POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9";

        #endregion

        #region Jogviszony egyéb juttatás megnevezések tömb - belső segédadat a mezők feldolgozásához (SZEMELY.JVKTG[0,i], SZEMELY.JVKTGOSSZ[0,i], SZEMELY.JVKTGALAP[0,i], SZEMELY.JVKTGSZAZ[0,i], SZEMELY.JVSZEPBANK[0,i])

        /// <summary>
        /// Nine other-benefit code names, KTGKOD1 through KTGKOD9.
        /// </summary>
        private const String JogviszonyEgyebJuttatasKodok = "KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9";

        #endregion

        #region Jogviszony TB ellátás megnevezések tömb - belső segédadat a mezők feldolgozásához (SZEMELYTB.JVELLKOD[0,i], SZEMELYTB.JVELLKOZUL[0,i], SZEMELYTB.JVELLTAJ[0,i], SZEMELYTB.JVELLIDO[0,i])

        /// <summary>
        /// Six benefit code names, ELLKOD1 through ELLKOD6.
        /// </summary>
        private const String JogviszonyTBEllatasKodok = "ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6";

        #endregion

        #region Dolgozó név címadat nevek - belső segédadat a mezők feldolgozásához (SZEMELY.MASOK[0,i], SZEMELY.EMASOK[0,i], SZEMELY.ELMASOK[0,i], SZEMELY.ATMASOK[0,i])

        /// <summary>
        /// Comma-separated personal data column names in a fixed order.
        /// </summary>
        private const String SzemelyOszlopok = "SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKKSH,HATMSZER,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO,EMAIL,TELEFON,KULFILL";

        #endregion

        #region Jogviszonyhoz köthető adatnevek - belső segédadat a mezők feldolgozásához (SZEMELY.JVADATOK[0,i], SZEMELY.JVADATOK[1,i])

        /// <summary>
        /// Comma-separated employment data column names in a fixed order.
        /// </summary>
        private const String JogviszonyOszlopok = "FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,CSALGAZD,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,NEMEKHO,PFKEZD,JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,KEDV55,MINJARAL,EKHOHAT,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV,ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV,KIVAMINJAR,VEDETT,VEDETTD,VEDETTZ,GYEDSZCIG,GYEDSZCHO,OSTJNKOT,FEJLFOGL,NEGYGYK,NEGYGYV,OROKBEK,OROKBEV,NOMINTBAK,NOMINTBAV,NOMINTBOK,FELIR,SZKMSZER,SZKMDUAL,SZKMKIEG,SZKMABER,CSALKNYIL,HUSZON5FT,HUSZON5,NEBIH,SZKMSZOC,APANAPMX,SZULOIMX,HARMINCK,HARMINCV,HARMINCFT,HARMINC,EGYELLMK,EGYELLMV,SZKMTIPUS";

        #endregion

        #region Jogviszony levonás 1-12. adatnevek - belső segédadat a mezők feldolgozásához (SZEMELY.JVLEV[i,j], SZEMELY.JVLEVKET[i,j], SZEMELY.JVLEVOSZ[i,j])

        /// <summary>
        /// Deduction slots 1 to 12, with eleven names per slot in the same order, from LEVKODn to
        /// LETILTn, which gives 132 names. Slots 13 to 24 follow the same layout in
        /// JogviszonyLevonasOszlopok2.
        /// </summary>
        private const String JogviszonyLevonasOszlopok1 = "LEVKOD1,LEVFT1,LEVSZAZ1,LEVSZMI1,LEVMAX1,LEVBANK1,LEVKEDV1,LEVKCIM1,LEVKOZL1,LEVHAT1,LETILT1,LEVKOD2,LEVFT2,LEVSZAZ2,LEVSZMI2,LEVMAX2,LEVBANK2,LEVKEDV2,LEVKCIM2,LEVKOZL2,LEVHAT2,LETILT2,LEVKOD3,LEVFT3,LEVSZAZ3,LEVSZMI3,LEVMAX3,LEVBANK3,LEVKEDV3,LEVKCIM3,LEVKOZL3,LEVHAT3,LETILT3,LEVKOD4,LEVFT4,LEVSZAZ4,LEVSZMI4,LEVMAX4,LEVBANK4,LEVKEDV4,LEVKCIM4,LEVKOZL4,LEVHAT4,LETILT4,LEVKOD5,LEVFT5,LEVSZAZ5,LEVSZMI5,LEVMAX5,LEVBANK5,LEVKEDV5,LEVKCIM5,LEVKOZL5,LEVHAT5,LETILT5,LEVKOD6,LEVFT6,LEVSZAZ6,LEVSZMI6,LEVMAX6,LEVBANK6,LEVKEDV6,LEVKCIM6,LEVKOZL6,LEVHAT6,LETILT6,LEVKOD7,LEVFT7,LEVSZAZ7,LEVSZMI7,LEVMAX7,LEVBANK7,LEVKEDV7,LEVKCIM7,LEVKOZL7,LEVHAT7,LETILT7,LEVKOD8,LEVFT8,LEVSZAZ8,LEVSZMI8,LEVMAX8,LEVBANK8,LEVKEDV8,LEVKCIM8,LEVKOZL8,LEVHAT8,LETILT8,LEVKOD9,LEVFT9,LEVSZAZ9,LEVSZMI9,LEVMAX9,LEVBANK9,LEVKEDV9,LEVKCIM9,LEVKOZL9,LEVHAT9,LETILT9,LEVKOD10,LEVFT10,LEVSZAZ10,LEVSZMI10,LEVMAX10,LEVBANK10,LEVKEDV10,LEVKCIM10,LEVKOZL10,LEVHAT10,LETILT10,LEVKOD11,LEVFT11,LEVSZAZ11,LEVSZMI11,LEVMAX11,LEVBANK11,LEVKEDV11,LEVKCIM11,LEVKOZL11,LEVHAT11,LETILT11,LEVKOD12,LEVFT12,LEVSZAZ12,LEVSZMI12,LEVMAX12,LEVBANK12,LEVKEDV12,LEVKCIM12,LEVKOZL12,LEVHAT12,LETILT12";

        #endregion

        #region Jogviszony levonás 13-24. adatnevek - belső segédadat a mezők feldolgozásához (SZEMELY.JVLEV[i,j], SZEMELY.JVLEVKET[i,j], SZEMELY.JVLEVOSZ[i,j])

        /// <summary>
        /// Deduction slots 13 to 24, using the same eleven-name pattern per slot as
        /// JogviszonyLevonasOszlopok1.
        /// </summary>
        private const String JogviszonyLevonasOszlopok2 = "LEVKOD13,LEVFT13,LEVSZAZ13,LEVSZMI13,LEVMAX13,LEVBANK13,LEVKEDV13,LEVKCIM13,LEVKOZL13,LEVHAT13,LETILT13,LEVKOD14,LEVFT14,LEVSZAZ14,LEVSZMI14,LEVMAX14,LEVBANK14,LEVKEDV14,LEVKCIM14,LEVKOZL14,LEVHAT14,LETILT14,LEVKOD15,LEVFT15,LEVSZAZ15,LEVSZMI15,LEVMAX15,LEVBANK15,LEVKEDV15,LEVKCIM15,LEVKOZL15,LEVHAT15,LETILT15,LEVKOD16,LEVFT16,LEVSZAZ16,LEVSZMI16,LEVMAX16,LEVBANK16,LEVKEDV16,LEVKCIM16,LEVKOZL16,LEVHAT16,LETILT16,LEVKOD17,LEVFT17,LEVSZAZ17,LEVSZMI17,LEVMAX17,LEVBANK17,LEVKEDV17,LEVKCIM17,LEVKOZL17,LEVHAT17,LETILT17,LEVKOD18,LEVFT18,LEVSZAZ18,LEVSZMI18,LEVMAX18,LEVBANK18,LEVKEDV18,LEVKCIM18,LEVKOZL18,LEVHAT18,LETILT18,LEVKOD19,LEVFT19,LEVSZAZ19,LEVSZMI19,LEVMAX19,LEVBANK19,LEVKEDV19,LEVKCIM19,LEVKOZL19,LEVHAT19,LETILT19,LEVKOD20,LEVFT20,LEVSZAZ20,LEVSZMI20,LEVMAX20,LEVBANK20,LEVKEDV20,LEVKCIM20,LEVKOZL20,LEVHAT20,LETILT20,LEVKOD21,LEVFT21,LEVSZAZ21,LEVSZMI21,LEVMAX21,LEVBANK21,LEVKEDV21,LEVKCIM21,LEVKOZL21,LEVHAT21,LETILT21,LEVKOD22,LEVFT22,LEVSZAZ22,LEVSZMI22,LEVMAX22,LEVBANK22,LEVKEDV22,LEVKCIM22,LEVKOZL22,LEVHAT22,LETILT22,LEVKOD23,LEVFT23,LEVSZAZ23,LEVSZMI23,LEVMAX23,LEVBANK23,LEVKEDV23,LEVKCIM23,LEVKOZL23,LEVHAT23,LETILT23,LEVKOD24,LEVFT24,LEVSZAZ24,LEVSZMI24,LEVMAX24,LEVBANK24,LEVKEDV24,LEVKCIM24,LEVKOZL24,LEVHAT24,LETILT24";

        #endregion

        #region Jogviszony bérpótlék adatnevek - belső segédadat a mezők feldolgozásához (SZEMELY.JVPOTLEK[i,j], SZEMELY.JVPOTLEKOSZ[i,j])

        /// <summary>
        /// Nine slots of two names each, POTKODn followed by POTMERTn, so a slot's names sit at
        /// positions 2(n-1) and 2(n-1)+1.
        /// </summary>
        private const String JogviszonyBerpotlekOszlopok = "POTKOD1,POTMERT1,POTKOD2,POTMERT2,POTKOD3,POTMERT3,POTKOD4,POTMERT4,POTKOD5,POTMERT5,POTKOD6,POTMERT6,POTKOD7,POTMERT7,POTKOD8,POTMERT8,POTKOD9,POTMERT9";

        #endregion

        #region Jogviszony egyéb juttatás adatnevek - belső segédadat a mezők feldolgozásához (SZEMELY.JVKTG[i,j], SZEMELY.JVKTGOSSZ[i,j], SZEMELY.JVKTGALAP[i,j], SZEMELY.JVKTGSZAZ[i,j], SZEMELY.JVSZEPBANK[i,j])

        /// <summary>
        /// Nine slots of five names each: KTGKODn, KTGOSSZn, KTGALAPn, KTGSZAZn and SZEPBANKn.
        /// </summary>
        private const String JogviszonyEgyebJuttatasOszlopok = "KTGKOD1,KTGOSSZ1,KTGALAP1,KTGSZAZ1,SZEPBANK1,KTGKOD2,KTGOSSZ2,KTGALAP2,KTGSZAZ2,SZEPBANK2,KTGKOD3,KTGOSSZ3,KTGALAP3,KTGSZAZ3,SZEPBANK3,KTGKOD4,KTGOSSZ4,KTGALAP4,KTGSZAZ4,SZEPBANK4,KTGKOD5,KTGOSSZ5,KTGALAP5,KTGSZAZ5,SZEPBANK5,KTGKOD6,KTGOSSZ6,KTGALAP6,KTGSZAZ6,SZEPBANK6,KTGKOD7,KTGOSSZ7,KTGALAP7,KTGSZAZ7,SZEPBANK7,KTGKOD8,KTGOSSZ8,KTGALAP8,KTGSZAZ8,SZEPBANK8,KTGKOD9,KTGOSSZ9,KTGALAP9,KTGSZAZ9,SZEPBANK9";

        #endregion

        #region Jogviszony TB ellátás adatnevek - belső segédadat a mezők feldolgozásához (SZEMELYTB.JVELLKOD[i,j], SZEMELYTB.JVELLKOZUL[i,j], SZEMELYTB.JVELLTAJ[i,j], SZEMELYTB.JVELLIDO[i,j])

        /// <summary>
        /// Six slots of four names each: ELLKODn, ELLATASn, ELLTAJn and ELLIDOn.
        /// </summary>
        private const String JogviszonyTBEllatasOszlopok = "ELLKOD1,ELLATAS1,ELLTAJ1,ELLIDO1,ELLKOD2,ELLATAS2,ELLTAJ2,ELLIDO2,ELLKOD3,ELLATAS3,ELLTAJ3,ELLIDO3,ELLKOD4,ELLATAS4,ELLTAJ4,ELLIDO4,ELLKOD5,ELLATAS5,ELLTAJ5,ELLIDO5,ELLKOD6,ELLATAS6,ELLTAJ6,ELLIDO6";

        #endregion

        private List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button nincsAtvetelButton;
        private System.Windows.Forms.Button atvetelButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label labelFH56;
        private GridViewControl VallalatGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private GridViewControl SzemelyGridView;
        private System.Windows.Forms.Button MegnyitButton;
        private System.Windows.Forms.Label TesztUjVAzonLabel;
        private GridViewControl HibaGridView;
        private System.Windows.Forms.Button UtvonalMegnyitButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.Button SzotarTorolButton;
        private System.Windows.Forms.CheckBox CsakSzamfejtAdatokChBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AtutalLevonasKodTextBox;
        private CalcBox TesztUjVAzonTextBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KELL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGJEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZULIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZCIM;


        public UgyfelekAtveteleDosbol2024Form()
        {
            InitializeComponent();

            // Enables the base form's keyboard handling and binds Esc and the print action to this
            // form's close and list buttons.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = nincsAtvetelButton;


            NyomtatGomb = ListaButton;

            RiportCim = "Adatátvételi lista";

            // Reuses the last folder saved in settings; an empty setting falls back to the default
            // UJTB folder.
            if (Properties.Settings.Default.UtolsoDOSAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoDOSAtvetelUtvonal;
            }
            else
            {
                eleresiUtTextBox.Text = @"C:\UJTB";
            }


            // Starts with no override, so an import run targets regiVAzon unless the user types an
            // identifier here.
            TesztUjVAzonTextBox.Text = "";
        }

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close, so they run while the form still exists.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            this.Close();
        }

        private void atvetelButton_Click(object sender, EventArgs e)
        {
            //mezőelenőrzés

            eltartottKodokCache.Clear();

            // Validation runs before any database work; if VaneHiba reports a failing control,
            // HibasKontrolKezeles handles it and the run stops with nothing changed.
            ValidateChildren();

            Control hibasControl;
            if (!VaneHiba(this, errorProviderAll, out hibasControl))
            {
                HibasKontrolKezeles(hibasControl); return;
            }


            // Any non-empty text overrides the stored identifier. With an empty box, regiVAzon is
            // used; either way the value is then converted to database form, so the lookup below
            // compares like with like.
            String celVAzon = TesztUjVAzonTextBox.Text == "" ? regiVAzon : TesztUjVAzonTextBox.Text;
            celVAzon = Segedeszkoz.VAzonAdatbazisFormara(celVAzon);

            // Reloads the company set from the database, so the existence check sees the current
            // rows rather than cached ones.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);

            VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.Where(v => v.VAzon == celVAzon).FirstOrDefault();
            // Four cases follow. An existing company with a full import, or with a master-only
            // import, is rejected. An existing company with the checkbox set and a non-master-only
            // import goes ahead on that company. A missing company with the checkbox set is
            // rejected. A missing company with the checkbox clear goes ahead and creates it.
            if (vallalat != null)
            {
                if (!CsakSzamfejtAdatokChBox.Checked || CsakCegtorzsetAtvenni)
                {
                    MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (CsakSzamfejtAdatokChBox.Checked)
                {
                    MsgBox.Show("Nem létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges csak a távolléti, táppénz és állásker. járadék igazoláshoz szükséges adatok átvétele!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    return;
                }
            }

            // All writes of the run share this transaction. The early returns inside the try leave
            // the block without Commit, so the transaction is disposed uncommitted, while the
            // finally block still restores the cursor.
            using (DbTransaction transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel)) 
            {


                try
                {

                    //távolléti-adat létezése (UJTB) ellenőrzés
                    NemKellTavolletiAdatAtvetel = true;

                    if (!CsakCegtorzsetAtvenni)
                    {
                        try
                        {
                            // An empty WTAVDIJ table lets the user decide whether to continue;
                            // answering No aborts before any row is written.
                            if (Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM WTAVDIJ").Rows.Count == 0)


                            {
                                if (MsgBox.Kerdes("Nincs alkalmazottakhoz kapcsolódó átvehető távolléti adat! Folytatja? (Az adatok létrehozásához az UJTB-ben lépjen be a 12. hónapba és kérjen le egy éves összesítő kimutatást.)") == MsgBoxDialogResult.No)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                NemKellTavolletiAdatAtvetel = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A table that cannot be opened is handled like an empty one: the user
                            // may continue, the flag stays true and the exception is logged at
                            // debug level only.
                            if (MsgBox.Kerdes("Nem lehet megnyitni az UJTB WTAVDIJ tábláját, így nem tudja átvenni a távollét adatokat! (Az adatok létrehozásához az UJTB-ben lépjen be a 12. hónapba és kérjen le egy éves összesítő kimutatást.) Folytatja?") == MsgBoxDialogResult.No)
                            {
                                return;
                            }
                            log.Debug(ex);
                        }
                    }


                    // Switches the dialog from the employee picker to the error list and disables
                    // the import button so it cannot start a second run while this one is working.
                    HibaGridView.Rows.Clear();
                    atvetelButton.Enabled = false;
                    SzemelyGridView.Visible = false;
                    HibaGridView.Visible = true;
                    ListaButton.Visible = true;

                    this.Cursor = Cursors.WaitCursor;
                    // Lets the cursor change and grid switch repaint before the long import blocks
                    // the UI thread.
                    Application.DoEvents();

                    // With the checkbox set, no new company is created, so the existing one found
                    // above is the one the employee step and the user link work on.
                    VALLAL ujVallalat = vallalat;

                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        #region Új Cég felvitele
                        // The company is created first, because the steps after it build on it.
                        ujVallalat = AtveszVallalat(celVAzon);

                        if (!CsakCegtorzsetAtvenni)
                        {
                            #region Biztosítók feldolgozása
                            AtveszBiztositok();
                            #endregion

                            #region Levonás kódok feldolgozása
                            AtveszLevonas();
                            #endregion

                            #region Nem rendszeres jellemzők feldolgozása
                            AtveszNemRendszeres();
                            #endregion

                            #region Bérpótlék feldolgozása
                            AtveszBerpotlek();
                            #endregion

                            #region Egyéb juttatások feldolgozása
                            AtveszEgyebJuttatas();
                            #endregion

                            #region TB ellátások feldolgozása
                            AtveszTBEllatas();
                            #endregion

                            #region Költséghelyek feldolgozása
                            // ujVallalat is passed by ref here and to the later steps, so any of
                            // them may replace the entity that the report title, the employee step
                            // and the user link use afterwards.
                            AtveszKoltseghely(ref ujVallalat);
                            #endregion

                            #region Nem magánszemély csoportok feldolgozása
                            AtveszNemMaganszemelyek(ref ujVallalat);
                            #endregion



                        }
                        #endregion
                    }

                    // The report title gets the company's display-form identifier and name, so the
                    // printed list shows which company it covers.
                    RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + "-" + ujVallalat.VNEV + ")";

                    if (!CsakCegtorzsetAtvenni)
                    {

                        #region Munkavállalók feldolgozása
                        // Employees are imported last and are skipped when only the company master
                        // is imported.
                        AtveszSzemelyek(ref ujVallalat);
                        #endregion
                    }

                    // kiosztjuk a felhasználónak az új cégeket

                    if (Globalis.Felhasznalo.Berszamfejto())
                    {
                        // csak a berfejtőknek ennyi kell, ennek hatására belépnek a cégbe és már adatot tudnak benne bevinni
                        var felhasznalo = Adatbazis.DB.PellaLorBer.Felhasznalo
                        .Where(f => f.FelhasznaloNev == Globalis.Felhasznalo.Nev).FirstOrDefault();

                        // The company is linked to the current payroll user only if that user's
                        // record exists and has no link yet for this identifier, so repeated runs
                        // do not add duplicate links.
                        if (felhasznalo != null)
                        {
                            var FelhasznaloCege = felhasznalo.FelhasznaloCege.Where(c => c.VAzon == ujVallalat.VAzon).FirstOrDefault();

                            if (FelhasznaloCege == null)
                            {
                                FelhasznaloCege = new FelhasznaloCege();
                                FelhasznaloCege.VAzon = ujVallalat.VAzon;

                                felhasznalo.FelhasznaloCege.Add(FelhasznaloCege);
                            }
                        }
                    }




                    //save
                    Adatbazis.DB.SaveDB();

                    // The context changes are saved first and then committed. An exception in
                    // either call lands in the catch block and is rolled back.
                    transaction.Commit();

                    MsgBox.Informacio("Az átvétel befejeződött!");


                }
                catch (Exception ex)
                {

                    // After a rollback, the data context is rebuilt because its tracked entities
                    // would otherwise still hold the discarded changes and carry them into the
                    // next save.
                    transaction.Rollback();

                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer);

                    // This particular OleDb error code gets a message telling the user to open the
                    // company in UJTB first. Any other exception shows its own message text.
                    if (ex is OleDbException && (ex as OleDbException).ErrorCode == -2147217904)
                    {
                        MsgBox.Hiba("Hiba, az átvétel közben! Lehetséges, hogy nem az legfrissebb UJTB verziót használja vagy az aktuális cég még nincs frissítve! Indítsa el az UJTB-t és lépjen be a cégbe, majd próbálja újra az átvételt!");
                    }
                    else
                    {
                        MsgBox.Show(String.Format("Hiba, az átvétel közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    }


                    log.Error("Hiba, a DOS-ból átvétel közben!", ex);
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns after a No
                    // answer, so the cursor and the progress bar are always restored.
                    this.Cursor = Cursors.Default;
                    Program.foForm.progressBar.Visible = false;
                }
                return;

            }

        }


        private void UgyfelekAtveteleDosbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Skips keys that an earlier handler has already consumed.
            if (e.Handled) return;

            // The key is marked handled up front and released at the end only when no shortcut
            // matched, so matched shortcuts do not reach other controls.
            e.Handled = true;
            if (e.KeyCode == Keys.T && e.Control)
            {
                tallozButton.PerformClick(); return;
            }
            else if (e.KeyCode == Keys.M && !EzTextBoxJellegu(this.ActiveControl))
            {
                MegnyitButton.PerformClick(); return;
            }
            else if (e.KeyCode == Keys.A && !EzTextBoxJellegu(this.ActiveControl))
            {
                atvetelButton.PerformClick(); return;
            }
            else if (e.KeyCode == Keys.E && e.Control)
            {
                UtvonalMegnyitButton.PerformClick(); return;
            }
            else if (e.KeyCode == Keys.R && !EzTextBoxJellegu(this.ActiveControl))
            {
                SzotarTorolButton.PerformClick(); return;
            }

            // No shortcut matched, so the key goes on to normal handling.
            e.Handled = false;
        }
    }
}
