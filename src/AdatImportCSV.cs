/*
 * Imports employees and their employment relationships from a semicolon-separated UTF-8 CSV file
 * whose columns are described by the rule list CSVReader.AdatImport. Megnyit must run first. It
 * reads all rows, maps each header name to its column index, and checks that every header is known
 * and every required column is present. AdozoLista then summarises the data rows. Atvesz walks the
 * rows whose tax id was selected, finds or creates a SZEMELY, and builds a JOGVISZONY with its
 * children, other benefits and wage supplements. Every cell is read through the typed Ertek*
 * helpers and the validating K* members, which fall back to defaults and collect problems per row
 * in hibaLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using Ber.Konstans;
using System.Text;


namespace Ber
{
    /// <summary>
    /// Holds the state of one import: the file's rows, the header map and the row being processed.
    /// Because these are shared instance fields, calls on one instance must run one after another.
    /// </summary>
    class AdatImportCSV
    {

        /// <summary>
        /// One collected problem. Sorszam is the row's index in Sorok, where the header is index 0,
        /// so the first data row is 1. Nev and Adoazon identify the person being processed when the
        /// problem was recorded.
        /// </summary>
        public struct HibaLista
        {
            public string Sorszam { get; set; }
            public string Nev { get; set; }
            public string Adoazon { get; set; }
            public string Uzenet { get; set; }
        }


        /// <summary>
        /// Summary of one data row as returned by AdozoLista. Nev is surname and given name joined
        /// by one space, and SzuletesiIdo is the birth date formatted by toStringSpecHu.
        /// </summary>
        public struct Adozo
        {
            public string Nev;
            public string Adozonosito;
            public string TAJ;
            public string SzuletesiIdo;
        }

        private String FileNev;
        /// <summary>
        /// Column rules: each entry gives a CSV header name (CSNev), whether it is required
        /// (Kotelezo), its value type in Ertekkeszlet and a Default used for missing or empty
        /// cells. Every Ertek* call finds its column's rule here with First, so asking for a name
        /// without a rule throws.
        /// </summary>
        List<AdatImport> importSzabalyok;
        /// <summary>
        /// Header name to zero-based column index, filled by Megnyit from the first row.
        /// </summary>
        private Dictionary<string, int> Oszlop;
        /// <summary>
        /// Every row of the file as read by CSVReader, with the header row at index 0.
        /// </summary>
        private List<Array> Sorok;
        /// <summary>
        /// Backing field of Sor: the current row that all Ertek* reads take their cells from.
        /// </summary>
        private Array AktualisSor;
        /// <summary>
        /// Problems recorded by Uzenet. Cleared at the start of each Atvesz call, so it holds only
        /// the latest import's messages.
        /// </summary>
        public List<HibaLista> hibaLista = new List<HibaLista>();
        /// <summary>
        /// Person name and tax id copied into each HibaLista entry. The Sor setter sets them, and
        /// AtveszSzemely overwrites them for newly created persons.
        /// </summary>
        private string FeldolgozottSzemelyNev = "";
        private string FeldolgozottSzemelyAdoszam = "";


        /// <summary>
        /// Only stores the path and takes the rule list; no file access happens until Megnyit.
        /// </summary>
        public AdatImportCSV(String fileNev)
        {
            FileNev = fileNev;
            importSzabalyok = CSVReader.AdatImport;
        }


        /// <summary>
        /// Loads the file and validates its header, showing an error box and returning false when
        /// the file cannot be used. Any exception, including an empty file where Sorok[0] does not
        /// exist, is caught and reported the same way.
        /// </summary>
        public bool Megnyit()
        {
            try
            {
                // Recreated on each call so that a second Megnyit does not mix an earlier file's
                // header into the map.
                Oszlop = new Dictionary<string, int>();

                // Semicolon is the field separator and the file is read as UTF-8; the whole file
                // is held in memory.
                Sorok = CSVReader.OlvasCSVFile(FileNev, ';', null, Encoding.UTF8);

                // The first row is the header. Every name in it must match a rule's CSNev, so a
                // single unknown column stops the import at once.
                Array fejlec = Sorok[0];
                for (int index = 0; index < fejlec.Length; index++)
                {
                    string elem = fejlec.GetValue(index).ToString();
                    if (!importSzabalyok.Any(e => e.CSNev == elem))
                    {
                        MsgBox.Hiba($"Hibás oszlopnév: {elem}, az állomány nem dolgozható fel!", "Hiba!");
                        return false;
                    }
                    // Dictionary.Add throws on a repeated header name, and the catch below turns
                    // that into the generic load error.
                    Oszlop.Add(elem, index);
                }

                // Once the header is mapped, every rule marked Kotelezo must have a column.
                // Optional rules may be absent and then read their Default.
                foreach (AdatImport elem in importSzabalyok.Where(e => e.Kotelezo))
                {
                    if (!Oszlop.ContainsKey(elem.CSNev))
                    {
                        MsgBox.Hiba($"Hiányzó kötelező oszlop: {elem.CSNev}, az állomány nem dolgozható fel!", "Hiba!");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba($"Hiba a csv állomány betöltése közben!", ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds one Adozo per data row, starting at index 1 to skip the header. Assigning Sor
        /// also refreshes the name and tax id that Uzenet stamps on messages. Needs a successful
        /// Megnyit, because Sorok and Oszlop are used directly.
        /// </summary>
        public List<Adozo> AdozoLista()
        {
            List<Adozo> adozok = new List<Adozo>();

            for (int i = 1; i < Sorok.Count; i++)
            {
                Sor = Sorok[i];

                Adozo adozo = new Adozo();
                // Built from the raw cells with a single space, whereas AtveszSzemely builds the
                // message name with Segedeszkoz.TeljesNev.
                adozo.Nev = ErtekS("Vezetéknév") + " " + ErtekS("Utónév");
                adozo.Adozonosito = ErtekS("Adóazonosító");
                adozo.TAJ = ErtekS("TAJ");
                adozo.SzuletesiIdo = ErtekD("SzületésiIdő").toStringSpecHu();

                adozok.Add(adozo);
            }
            return adozok;
        }


        /// <summary>
        /// Imports the rows whose Adóazonosító value is in szemelyek and returns how many of them
        /// AtveszJogviszony reported as successful. Rows without employment data count as
        /// successful too, since AtveszJogviszony returns true for them. The main form's progress
        /// bar advances one step per selected row.
        /// </summary>
        public int Atvesz(List<string> szemelyek)
        {
            int vanErvenyesImport = 0;

            // Messages from an earlier run are dropped so the list shows only this import.
            hibaLista.Clear();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // The maximum is the number of selected tax ids, not of rows. If more rows match than
            // ids were given, the guard below keeps Value from passing Maximum.
            Program.foForm.progressBar.Maximum = szemelyek.Count();

            for (int i = 1; i < Sorok.Count; i++)
            {
                Sor = Sorok[i];

                // Matching uses the raw cell text, or the rule default, before any tax id
                // validation. The ids in szemelyek must therefore be written exactly as in the
                // file.
                if (!szemelyek.Contains(ErtekS("Adóazonosító")))
                {
                    continue;
                }

                // Finds an existing person with the same tax id, or creates and adds a new one.
                // The employment is added to that person either way.
                SZEMELY szemely = AtveszSzemely();

                if (AtveszJogviszony(szemely))
                {
                    vanErvenyesImport++;
                }

                if (Program.foForm.progressBar.Value < Program.foForm.progressBar.Maximum)
                {
                    Program.foForm.progressBar.Value++;
                }
            }
            Program.foForm.progressBar.Visible = false;
            return vanErvenyesImport;
        }


        /// <summary>
        /// Builds one JOGVISZONY from the current row and adds it to szemely, together with up to
        /// four children, three other benefits and three wage supplements. Returns false only when
        /// TobbJogviszonyOsszefuggesSzabalyok rejects the employment. Other bad values are replaced
        /// by defaults and reported through Uzenet while the import continues.
        /// </summary>
        private bool AtveszJogviszony(SZEMELY szemely)
        {
            DateTime? belepes = ErtekD("Belépés");
            // A row with no entry date, employment nature or employment mode carries only person
            // data. No employment is made, and the row still counts as successful.
            if (belepes.Equals(null) && ErtekS("FoglalkozásJellege").NullOrEmpty() && ErtekS("FoglalkozásMódja").NullOrEmpty())
            {
                return true;
            }

            JOGVISZONY jogviszony = new JOGVISZONY();
            jogviszony.FoglalkozasJellege = KFoglalkozasJellege;
            // Entry date is read with lehetUres false, so an empty cell records a 'cannot be
            // empty' message while the date stays null.
            jogviszony.BELEPES = ErtekD("Belépés", false);
            jogviszony.KILEPES = ErtekD("Kilépés");
            jogviszony.FOGMOD = KFoglalkozasModja;

            // Checks the new employment against the person's existing ones. Any non-empty message
            // blocks the employment and is recorded with its reason.
            string uzenet = JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, jogviszony.FoglalkozasJellege, jogviszony.FOGMOD, jogviszony, szemely, jogviszony.BELEPES, jogviszony.KILEPES);
            if (uzenet != "")
            {
                Uzenet($"A jogviszony nem vehető át a következő ok miatt:  {uzenet}");
                return false;
            }

            // Public employment without an exit date is only reported; the employment is still
            // created.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (jogviszony.KILEPES == null)
                {
                    Uzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
                }
            }

            jogviszony.KILEPOK = null;
            // The last working day is taken to be the exit date.
            jogviszony.UTMUNKNAP = jogviszony.KILEPES;
            // KFEOR needs FoglalkozasJellege, set above, to decide whether an empty FEOR code is
            // allowed.
            jogviszony.FEORSZAM = KFEOR(jogviszony);
            jogviszony.FEORREGI = KFEORRegi;
            // Passing table and column names truncates the value to that database column's maximum
            // length.
            jogviszony.MUNKAKOR = ErtekS("Munkakör", "JOGVISZONY", "MUNKAKOR");
            if (jogviszony.MUNKAKOR.NullOrEmpty())
            {
                jogviszony.MUNKAKOR = CSVReader.FEOR.FirstOrDefault(a => a.FEORSZAM == jogviszony.FEORSZAM)?.FEORNEV.Left(50);            //Ha nicns kitöltve munkakör, a FEOR szerintit írjuk be
            }
            jogviszony.MUNKATR = KMunkaTeljeResz;
            // Weekly hours default to 40 when both the cell and the rule default are empty;
            // KERETHO below defaults to 0.
            jogviszony.HETIMIDO = ErtekN("HetiMunkaidő") ?? 40;
            jogviszony.ELTERO = ErtekB("EltérőMunkarend");
            jogviszony.KERETHO = (short)(ErtekN("MunkaidőkeretHó") ?? 0);
            jogviszony.MunkKeretKezdete = null;
            jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            jogviszony.NAPKEZD = "";
            jogviszony.NAPVEG = "";
            jogviszony.BeosztasNelkOrakKezelese = true;
            jogviszony.KIFNAP = "";

            // The cost centre is read only when the company uses cost centres; otherwise KTGHELY
            // keeps its initial value.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                jogviszony.KTGHELY = KKoltsegHely;
            }

            jogviszony.BERFORM = KBerezesiForma;
            jogviszony.HAVIBER = ErtekN("Havibér");
            jogviszony.ORABER = ErtekN("Órabér");

            // Example: Havibér 300000 and Órabér 1800 records a message, keeps the monthly wage
            // and sets ORABER to 0. A null wage compares as false here, so a single missing wage
            // never triggers this.
            if (jogviszony.HAVIBER > 0 && jogviszony.ORABER > 0)
            {
                Uzenet("Nem lehet megadni a havibért és az órabért is ugyanazon jogviszonyban. A havibér lesz átvéve.");
                jogviszony.ORABER = 0;
            }

            // If neither wage is given, the monthly wage becomes 0, so at least one wage field is
            // always set.
            if (jogviszony.HAVIBER == null && jogviszony.ORABER == null)
            {
                jogviszony.HAVIBER = 0;
            }

            jogviszony.BERFIZMOD = KBerfizetesModja;

            jogviszony.HatarozottIdejuSzerzodes = KMunkaszerzodesTipusa;

            // KSpecialisEset yields null or a number from 2 to 10. Each case sets its matching
            // flag, and cases 2, 7 and 9 also read extra columns. Null sets nothing.
            int? specialisEset = KSpecialisEset;
            switch (specialisEset)
            {
                case 2:
                    jogviszony.KULFDOLG = true;
                    // Start and end of the foreign-work period are read as required: empty cells
                    // record a message and leave the dates null.
                    jogviszony.KULFDOLGTOL = ErtekD("SpeciálisEsetKezdete", false);
                    jogviszony.KULFDOLGIG = ErtekD("SpeciálisESetVége", false);
                    break;
                case 3:
                    jogviszony.ISKSZOVTAG = true;
                    break;
                case 4:
                    jogviszony.EGYHAZISZEM = true;
                    break;
                case 5:
                    jogviszony.OSZTONDIJAS = true;
                    break;
                case 6:
                    jogviszony.HallgatoiMunkaszerzodes = true;
                    break;
                case 7:
                    jogviszony.SzocSzovetkezetTagja = true;
                    jogviszony.SzocSzovetkezetTagjaDatumtol = ErtekD("SpeciálisEsetKezdete", false);
                    break;
                case 8:
                    jogviszony.FejlesztoFoglalkoztatas = true;
                    break;
                case 9:
                    jogviszony.SzakkepzesiSzerzodes = true;
                    // A vocational training contract is taken with these sub-options switched off
                    // and a zero wage. Only its type comes from the file, and that type is also
                    // passed to the leave calculation below.
                    jogviszony.SzakkepzesiSzerzodesMtSzerint = false;
                    jogviszony.SzakkepzesiSzerzodesMtSzerintSzochomentes = false;
                    jogviszony.SzakkepzesiSzerzodesMtSzerintBere = 0;
                    jogviszony.SzakkepzesiSzerzodesNemDualis = false;
                    jogviszony.SzakkepzesiSzerzodesTipus = ErtekB("SzakképzésiMunkaszerződésTípus");
                    break;
                case 10:
                    jogviszony.NyugdijasSzovetkezetTag = true;
                    break;
                default:
                    break;
            }

            // Leave days carried over and the extra leave columns default to 0. The short fields
            // are cast from the decimal values.
            jogviszony.SZABELEV = ErtekN("SzabadságElőzőÉvrőlHozott") ?? 0;
            jogviszony.SZABGYER = (short)(ErtekN("SzabadságGyermek") ?? 0);
            jogviszony.SZABEGY = (short)(ErtekN("SzabadságEgyéb") ?? 0);
            jogviszony.SzabadsagEgyebAranyositando = (short)(ErtekN("SzabadságEgyébArányosítandó") ?? 0);
            // Base leave is computed from birth date, employment nature and the vocational
            // contract settings rather than read from the file. It must therefore run after the
            // special-case switch.
            jogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jogviszony.FoglalkozasJellege, jogviszony.SzakkepzesiSzerzodesMtModosNelkul, jogviszony.SzakkepzesiSzerzodesTipus ?? false);
            int alapSzabadsag = jogviszony.ALAPSZAB ?? 0;
            // IALAPSZAB marks whether any base leave applies; a base leave of 0 or null gives
            // false.
            jogviszony.IALAPSZAB = (alapSzabadsag == 0 ? false : true);
            jogviszony.SzabadsagApasagi = 0;
            jogviszony.SzabadsagSzuloi = 0;
            // The year's leave is prorated over the employment period. It depends on BELEPES,
            // KILEPES and every leave component set above, so it has to come after them.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.JOGCIMAZON = KJogcim;
            jogviszony.ALKMINAZON = KAlkMin;

            // Apprentices pay contributions from the second half-year. The code '46' check runs
            // afterwards and overrides this with the first half-year, so the order of these two
            // checks matters.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
            }
            if (jogviszony.ALKMINAZON == "46")
            {
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            }

            // The discount dates are read only when a type was given; without a type the date
            // columns are ignored.
            int? mySzoszhoKedvezmeny = KSzoszhoKedvemzny;
            DateTime? datumTol = null;
            DateTime? datumIg = null;
            if (mySzoszhoKedvezmeny != null)
            {
                datumTol = ErtekD("SzochoKedvezményKezdete");
                datumIg = ErtekD("SzochoKedvezményVége");
            }
            // Each handled type sets its own flag and copies the dates it needs. Type 10 passes
            // KSzoszhoKedvemzny but has no case here, so, like null, it leaves every flag unset.
            switch (mySzoszhoKedvezmeny)
            {
                case 17:
                    jogviszony.VedettKoruKedv = true;
                    jogviszony.VedettKoruKedvDatumtol = datumTol;
                    break;
                case 20:
                    jogviszony.MunkaeroPiacraKedv = true;
                    jogviszony.MunkaeroPiacraKedvDatumtol = datumTol;
                    jogviszony.MunkaeroPiacraKedvDatumig = datumIg;
                    break;
                case 21:
                    jogviszony.MunkaeroPiacra3GyerKedv = true;
                    jogviszony.MunkaeroPiacra3GyerKedvDatumtol = datumTol;
                    jogviszony.MunkaeroPiacra3GyerKedvDatumig = datumIg;
                    break;
                case 22:
                    jogviszony.MegvaltozottMunkakepesseg = true;
                    jogviszony.MegvaltozottMunkakepessegDatumtol = datumTol;
                    jogviszony.MegvaltozottMunkakepessegDatumig = datumIg;
                    break;
                case 23:
                    jogviszony.KOZCELUFOGL = true;
                    break;
                case 24:
                    jogviszony.KutatokUtaniKedv = true;
                    jogviszony.KutatokUtaniKedvDatumtol = datumTol;
                    break;
                case 25:
                    jogviszony.DoktorjeloltUtaniKedv = true;
                    jogviszony.DoktorjeloltUtaniKedvDatumtol = datumTol;
                    break;
                default:
                    break;
            }
            jogviszony.MunkakepessegCsokkenesSzazalek = ErtekN("MunkaképességCsökkenés");
            jogviszony.MegvaltozottMunkakepessegTipus = KMegvaltozottMunkakepessegTipus;
            // Changed-working-capacity dates are read only for a type other than Nem0, and are
            // then required.
            if (jogviszony.MegvaltozottMunkakepessegTipus != Allando.MegvaltozottMunkakepessegTipus.Nem0)
            {
                jogviszony.MegvaltozottMunkakepessegTipusDatumTol = ErtekD("MegváltozottMunkaképességKezdete", false);
                jogviszony.MegvaltozottMunkakepessegTipusDatumIg = ErtekD("MegváltozottMunkaképességVége", false);
            }

            // For each of the three parallel-work periods, the flag is true exactly when a start
            // date was given; an end date alone does not set it.
            jogviszony.GYEDMelletiMunkavegzesDatumTol = ErtekD("GYEDMellettiMunkavégzésKezdete");
            jogviszony.GYEDMelletiMunkavegzesDatumIg = ErtekD("GYEDMellettiMunkavégzésVége");
            jogviszony.GYEDMelletiMunkavegzes = (jogviszony.GYEDMelletiMunkavegzesDatumTol != null);
            jogviszony.GYESMelletiMunkavegzesDatumTol = ErtekD("GYESMellettiMunkavégzésKezdete");
            jogviszony.GYESMelletiMunkavegzesDatumIg = ErtekD("GYESMellettiMunkavégzésVége");
            jogviszony.GYESMelletiMunkavegzes = (jogviszony.GYESMelletiMunkavegzesDatumTol != null);
            jogviszony.OrokdijMelletiMunkavegzesDatumTol = ErtekD("ÖFDMellettiMunkavégzésKezdete");
            jogviszony.OrokdijMelletiMunkavegzesDatumIg = ErtekD("ÖFDMellettiMunkavégzésVége");
            jogviszony.OrokdijMelletiMunkavegzes = (jogviszony.OrokdijMelletiMunkavegzesDatumTol != null);
            jogviszony.Torzsszam = ErtekS("Törzsszám", "JOGVISZONY", "Torzsszam");
            jogviszony.FELIRszam = ErtekS("FELIR", "JOGVISZONY", "FELIRszam");
            jogviszony.JarSzemelyiKedv = ErtekB("SzemélyiKedvezmény");
            // Personal allowance dates are read only when the flag is true; a null flag counts as
            // false.
            if (jogviszony.JarSzemelyiKedv ?? false)
            {
                jogviszony.SzemelyiKedvKezdete = ErtekD("SzemélyiKedvezményKezdete");
                jogviszony.SzemelyiKedvVege = ErtekD("SzemélyiKedvezményVége");
            }
            jogviszony.HazasKedvKezdete = ErtekD("ElsőHázasKezdete");
            jogviszony.HazasKedvVege = ErtekD("ElsőHázasVége");
            // Marriage allowance is granted whenever a start date exists, with a fixed maximum
            // rounded by Kerekit.
            jogviszony.JarHazasKedvezmeny = (jogviszony.HazasKedvKezdete != null);
            if (jogviszony.JarHazasKedvezmeny)
            {
                jogviszony.HazasKedvMaxOsszeg = 16667.5M.Kerekit();
            }
            jogviszony.JarAnya4GyermekKedvezmeny = ErtekB("4gyermekesAnyaKedvezmény");
            if (jogviszony.JarAnya4GyermekKedvezmeny ?? false)
            {
                jogviszony.Anya4GyermekKedvKezdete = ErtekD("4gyermekesAnyaKedvezményKezdete");
                jogviszony.Anya4GyermekKedvVege = ErtekD("4gyermekesAnyaKedvezményVége");
            }
            jogviszony.FiatalKedvezmenyEnged = ErtekB("25AlattiKedvezmény");
            // When the file leaves the under-25 allowance unset, it follows the birth date. The
            // flag is true if the 25th birthday falls on or after Allando.EvElsoNapja, so someone
            // turning 25 during the year still qualifies. A missing birth date uses
            // Segedeszkoz.RegesregiMult instead.
            if (jogviszony.FiatalKedvezmenyEnged == null)
            {
                if ((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) >= Allando.EvElsoNapja)
                {
                    jogviszony.FiatalKedvezmenyEnged = true;
                }
                else
                {
                    jogviszony.FiatalKedvezmenyEnged = false;
                }
            }
            if (jogviszony.FiatalKedvezmenyEnged ?? false)
            {
                jogviszony.FiatalKedvezmenyKezdete = ErtekD("25AlattiKedvezményKezdete");
                jogviszony.FiatalKedvezmenyVege = ErtekD("25AlattiKedvezményVége");
                jogviszony.FiatalKedvezmenyMaxOsszeg = ErtekN("25AlattiKedvezményMaxÖsszeg");
                // The maximum is capped, so 700000 becomes 656785. A null maximum compares as
                // false and stays null.
                if (jogviszony.FiatalKedvezmenyMaxOsszeg > 656785M)
                {
                    jogviszony.FiatalKedvezmenyMaxOsszeg = 656785M;
                }
            }

            jogviszony.Anya30KedvezmenyEnged = ErtekB("30AlattiAnyaKedvezmény");
            if (jogviszony.Anya30KedvezmenyEnged ?? false)
            {
                jogviszony.Anya30KedvezmenyKezdete = ErtekD("30AlattiAnyaKedvezményKezdete");
                jogviszony.Anya30KedvezmenyVege = ErtekD("30AlattiAnyaKedvezményVége");
                jogviszony.Anya30KedvezmenyMaxOsszeg = ErtekN("30AlattiAnyaKedvezményMaxÖsszeg");
                // Same cap and null handling as the under-25 allowance.
                if (jogviszony.Anya30KedvezmenyMaxOsszeg > 656785M)
                {
                    jogviszony.Anya30KedvezmenyMaxOsszeg = 656785M;
                }
            }

            jogviszony.Magzat1Szam = (int?)ErtekN("MagzatLétszám");
            // Unborn-child dates are read only for a positive count; a null count compares as
            // false and skips them.
            if (jogviszony.Magzat1Szam > 0)
            {
                jogviszony.Magzat1Kezdet = ErtekD("MagzatKezdet", false);
                jogviszony.Magzat1Veg = ErtekD("MagzatVége");
            }

            // These fields get fixed values for every imported employment; no column is read for
            // them.
            jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            jogviszony.EVSZJAMOD = "";
            jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            jogviszony.MASHOLASZ = "";
            jogviszony.MASHOLNEV = "";            
            jogviszony.SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;

            jogviszony.EKHOsKozteherTeljesites = false;
            jogviszony.EKHOValasztasa = false;

            jogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            jogviszony.HozottEddigiEgyszFoglNapok = 0;

            jogviszony.MinimumJarulekAlapTagSzocho = "N";

            jogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = JarulekFizAlsoHatarNemAlkalmazottOk;
            // When a reason is given, it applies from the entry date.
            if (jogviszony.JarulekFizAlsoHatarNemAlkalmazottOk.NotNullOrEmpty())
            {
                jogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol = jogviszony.BELEPES;
            }

            jogviszony.MEGJ = ErtekS("Megjegyzés", "JOGVISZONY", "MEGJ");
            jogviszony.UtalasKozlemeny = ErtekS("Közlemény", "JOGVISZONY", "UtalasKozlemeny");

            // Every created record is stamped with the current time and the logged-in user's name.
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            // The employment is attached before the child loop, which adds per-month dependant
            // rows to it.
            szemely.JOGVISZONY.Add(jogviszony);


            bool vanGyermek = false;
            // Children are read from numbered column groups 1 to 4, such as GyermekVezetéknév1
            // through GyermekVezetéknév4. vanGyermek turns true when at least one of them has a
            // surname.
            for (int i = 1; i <= 4; i++)
            {
                GyermekekAtvesz(szemely, jogviszony, ref vanGyermek, i);
            }


            if (vanGyermek)
            {
                Uzenet("Ellenőrizze a családi kedvezmény beállításait(eltartottak, magzatok, megosztás)!");
                // Looks at all of the person's dependants, including ones they already had. If any
                // counts for the allowance, a spouse tax id chooses joint use, otherwise sole use.
                // If none counts the mode is Semmi0, and without a child from this row the mode is
                // left unset.
                if (szemely.ELTARTOTT.Any(e => e.ELTKOD != Allando.EltartottTipus.NemSzamit0))
                {
                    if (szemely.HazasTAdoazonosito.NotNullOrEmpty())
                    {
                        jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Kozosen2;
                    }
                    else
                    {
                        jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Egyedul1;
                    }
                }
                else
                {
                    jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Semmi0;
                }
            }

            bool vanEgyebJuttatas = false;
            // Other benefits, and the supplements below, come from column groups 1 to 3. Each only
            // raises a reminder message when at least one was added.
            for (int i = 1; i <= 3; i++)
            {
                EgyebJuttatasAtvesz(jogviszony, ref vanEgyebJuttatas, i);
            }
            if (vanEgyebJuttatas)
            {
                Uzenet("Ellenőrizze a jogviszony egyéb juttatásainak beállításait!");
            }

            bool vanBerpotlek = false;
            for (int i = 1; i <= 3; i++)
            {
                BerpotlekAtvesz(jogviszony, ref vanBerpotlek, i);
            }
            if (vanBerpotlek)
            {
                Uzenet("Ellenőrizze a jogviszony bépótlékinak beállításait!");
            }

            return true;
        }


        /// <summary>
        /// Adds one JOGEJUT for benefit number sorszam when its code column is filled. The code
        /// must exist either for all companies (VAzon null) or for the current company. Amount and
        /// bank account are read from the columns with the same suffix.
        /// </summary>
        private void EgyebJuttatasAtvesz(JOGVISZONY jogviszony, ref bool vanEgyebJuttatas, int sorszam)
        {
            string juttatasAz = ErtekS("EgyébJuttatásKód" + sorszam.ToString());
            if (juttatasAz.NullOrEmpty())
            {
                return;
            }

            int egyebAz = juttatasAz.toInt();

            EGYEBJUT egyebJuttatas = Adatbazis.DB.PellaLorBer.EGYEBJUT.Where(e => (e.VAzon == null || e.VAzon == Adatbazis.DB.vallalat.VAzon) && e.EGYEBAZ == egyebAz)
                                                                    .FirstOrDefault();
            // An unknown code and code 0 are both reported and skipped, so 0 is rejected even if a
            // record with EGYEBAZ 0 exists.
            if (egyebJuttatas == null || egyebAz == 0)
            {
                Uzenet($"Hivatkozás nem létező egyéb juttatás kódra! {juttatasAz}");
                return;
            }

            vanEgyebJuttatas = true;

            JOGEJUT ejut = new JOGEJUT();
            ejut.EGYEBAZ = egyebJuttatas.EGYEBAZ;
            ejut.OSSZEG = ErtekN("EgyébJuttatásÖsszeg" + sorszam.ToString());
            // The account goes through KBankszamlaszam, which reports an invalid value and stores
            // it as empty.
            ejut.Bankszamlaszam = KBankszamlaszam("EgyébJuttatásBank" + sorszam.ToString());
            ejut.OsszegSzamitasiMod = "-";
            ejut.MODDATE = DateTime.Now;
            ejut.MODNEV = Globalis.Felhasznalo.Nev;
            jogviszony.JOGEJUT.Add(ejut);
        }


        /// <summary>
        /// Adds one JOGPOTLEK for supplement number sorszam, resolving the code as
        /// EgyebJuttatasAtvesz does: only shared or current-company records count, and 0 or unknown
        /// codes are reported and skipped. Only the rate is taken from the file.
        /// </summary>
        private void BerpotlekAtvesz(JOGVISZONY jogviszony, ref bool vanBerpotlek, int sorszam)
        {
            string potlekAz = ErtekS("PótlékKód" + sorszam.ToString());
            if (potlekAz.NullOrEmpty())
            {
                return;
            }

            int potAz = potlekAz.toInt();

            POTLEK potlek = Adatbazis.DB.PellaLorBer.POTLEK.Where(e => (e.VAzon == null || e.VAzon == Adatbazis.DB.vallalat.VAzon) && e.POTAZON == potAz)
                                                                    .FirstOrDefault();
            if (potlek == null || potAz == 0)
            {
                Uzenet($"Hivatkozás nem létező bérpótlék kódra! {potlekAz}");
                return;
            }

            vanBerpotlek = true;

            JOGPOTLEK jpot = new JOGPOTLEK();
            jpot.POTAZON = potlek.POTAZON;
            jpot.POTMERT = ErtekN("PótlékMérték" + sorszam.ToString());
            jpot.MODDATE = DateTime.Now;
            jpot.MODNEV = Globalis.Felhasznalo.Nev;
            jogviszony.JOGPOTLEK.Add(jpot);
        }


        /// <summary>
        /// Adds child number sorszam as a dependant of the person when its surname column is
        /// filled. The employment also gets twelve monthly dependant rows and twelve monthly
        /// allowance rows. Text fields are cut to the ELTARTOTT column widths.
        /// </summary>
        private void GyermekekAtvesz(SZEMELY szemely, JOGVISZONY jogviszony, ref bool vanGyermek, int sorszam)
        {
            string vezNev = ErtekS("GyermekVezetéknév" + sorszam.ToString(), "ELTARTOTT", "VNEV");
            if (vezNev.NullOrEmpty())
            {
                return;
            }

            vanGyermek = true;

            ELTARTOTT gyermek = new ELTARTOTT();
            gyermek.VNEV = vezNev;
            gyermek.KNEV = ErtekS("GyermekUtónév" + sorszam.ToString(), "ELTARTOTT", "KNEV");
            // The child's tax id may be empty; an invalid one is reported and stored as empty.
            gyermek.ADOAZON = KAdoazonosito("GyermekAdóazonosító" + sorszam.ToString(), true);
            gyermek.SZULIDO = ErtekD("GyermekSzületésiIdő" + sorszam.ToString());
            // When no birth date is given, it is taken from the tax id if AdoAzonositoEllenorzes
            // accepts it. An empty or invalid id leaves the date null.
            if (gyermek.SZULIDO == null)
            {
                DateTime szulIdo = new DateTime();
                if (Segedeszkoz.AdoAzonositoEllenorzes(gyermek.ADOAZON, ref szulIdo))
                {
                    gyermek.SZULIDO = szulIdo;
                }
            }
            gyermek.SZULHELY = ErtekS("GyermekSzületésiHely" + sorszam.ToString(), "ELTARTOTT", "SZULHELY");
            gyermek.TAJ = KTaj("GyermekTAJ" + sorszam.ToString());
            gyermek.ACSNEV = ErtekS("GyermekAnyjaVezetékneve" + sorszam.ToString(), "ELTARTOTT", "ACSNEV");
            gyermek.AUTONEV1 = ErtekS("GyermekAnyjaUtóneve" + sorszam.ToString(), "ELTARTOTT", "AUTONEV1");
            gyermek.FogyatekkalElo = ErtekB("GyermekFogyatékkalÉlő" + sorszam.ToString());
            gyermek.Orokbefogadott = ErtekB("GyermekÖrökbefogadott" + sorszam.ToString());
            // An unknown dependant code is reported and becomes NemSzamit0, which also turns off
            // CsaladiKedvJarulekokbol in the monthly rows below.
            gyermek.ELTKOD = KGyermekEltkod("GyermekEltartottKód" + sorszam.ToString());
            gyermek.Anyak4Kedvezmenybe = true;
            gyermek.JogosultsagJogcim = Allando.EltartottJogJogcim.GyermekUtanA;
            gyermek.KOZTJEL = "utca";
            gyermek.MODDATE = DateTime.Now;
            gyermek.MODNEV = Globalis.Felhasznalo.Nev;

            szemely.ELTARTOTT.Add(gyermek);

            ///Mindenről mindenhova töltünk adatot akár 0-val
            for (int i = 1; i <= 12; i++)
            {
                // One row per month from 1 to 12, each pointing at this child and carrying its
                // dependant type.
                JOGEltartott jelt = new JOGEltartott();
                jelt.Honap = i;
                jelt.ELTARTOTT = gyermek;
                jogviszony.JOGEltartott.Add(jelt);
                jelt.Tipus = gyermek.ELTKOD;
                jelt.MODDATE = DateTime.Now;
                jelt.MODNEV = Globalis.Felhasznalo.Nev;
            }

            for (int i = 1; i <= 12; i++)
            {
                // These twelve rows are not tied to a child, so each child taken adds another
                // twelve: two children give 24 rows on the employment.
                JOGEltartottKedvezmeny jelt = new JOGEltartottKedvezmeny();
                jelt.Honap = i;
                jogviszony.JOGEltartottKedvezmeny.Add(jelt);
                jelt.CsaladiKedvJarulekokbol = gyermek.ELTKOD != Allando.EltartottTipus.NemSzamit0;
                jelt.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                jelt.MODDATE = DateTime.Now;
                jelt.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }


        #region Adatbeolvasó fv-ek

        /// <summary>
        /// Setting the current row also recomputes, through ErtekS on the new row, the name and tax
        /// id that Uzenet uses. Messages from later reads therefore carry this row's person.
        /// </summary>
        private Array Sor
        {
            get
            {
                return AktualisSor;
            }
            set
            {
                AktualisSor = value;

                FeldolgozottSzemelyNev = ErtekS("Vezetéknév") + " " + ErtekS("Utónév");
                FeldolgozottSzemelyAdoszam = ErtekS("Adóazonosító");
            }
        }


        /// <summary>
        /// Reads a text cell whose rule has an Ertekkeszlet starting with 'string' or 'CHECK:', and
        /// throws otherwise. A missing column, a row shorter than the header, or an empty cell
        /// yields the rule's Default. When tablaNev and oszlopNev are both given, the result is cut
        /// to that column's maximum length: a 60-character name keeps its first 50 for a 50-wide
        /// column.
        /// </summary>
        private string ErtekS(string CSVNev, string tablaNev = null, string oszlopNev = null)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("string") != 0 &&
                importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("CHECK:") != 0)
            { throw new Exception(); }

            string eredmeny = "";

            // Rows may have fewer cells than the header; an index past the row's end falls back to
            // the default.
            if ((Oszlop.ContainsKey(CSVNev) == false || Oszlop[CSVNev] >= Sor.Length))
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
            }
            else
            {
                eredmeny = Sor.GetValue(Oszlop[CSVNev]).ToString();
            }

            if (eredmeny.NullOrEmpty())
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
            }

            if (tablaNev != null && oszlopNev != null)
            {
                int maxLength = Segedeszkoz.GetMaxLengthFromPellaLorber(tablaNev, oszlopNev);
                if (eredmeny.Length > maxLength)
                {
                    eredmeny = eredmeny.Left(maxLength);
                }
            }

            return eredmeny;
        }


        /// <summary>
        /// Reads a date cell whose rule's Ertekkeszlet starts with 'date'. Both year-first text of
        /// ten or more characters and two-digit-year text are accepted, with one trailing dot
        /// allowed. An empty cell returns null and records a message when lehetUres is false.
        /// Unparsable text records a format message.
        /// </summary>
        private DateTime? ErtekD(string CSVNev, bool lehetUres = true)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("date") != 0)
            { throw new Exception(); }

            DateTime? eredmeny = null;

            // With the column absent and a Default of 'EVELEJE', the result is
            // Segedeszkoz.HonapEleje(1). The Oszlop lookup below then fails for the missing key,
            // so control goes to the catch and this value is returned.
            if (((Oszlop.ContainsKey(CSVNev) == false)) &&
                importSzabalyok.First(i => i.CSNev == CSVNev).Default == "EVELEJE")
            {
                eredmeny = Segedeszkoz.HonapEleje(1);
            }

            string datumS = "";
            try
            {
                datumS = Sor.GetValue(Oszlop[CSVNev]).ToString();
                if (datumS.NullOrEmpty())
                {
                    if (!lehetUres)
                    {
                        Uzenet($"A mező nem lehet üres, mezőnév: {CSVNev}");
                    }
                    return null;
                }
                // Ha 2022.01.01. alakú dátum van megadva,
                // akkor a végéről levágjuk a "." jelet,
                // hogy le tudjuk tesztelni a napjaét.
                if (datumS.Right(1) == ".")
                {
                    datumS = datumS.Left(datumS.Length - 1);
                }

                // Example: '2022.01.15' has ten characters, giving year 2022 from the first four,
                // month 01 from positions 5–6 and day 15 from the last two. Only positions are
                // used, so any separator character works.
                if (datumS.Length > 9)
                {
                    eredmeny = new DateTime(int.Parse(datumS.Left(4)),
                                            int.Parse(datumS.Substring(5, 2)),
                                            int.Parse(datumS.Right(2)));
                }
                else
                {
                    // Two-digit years: '22.01.15' becomes 2022 unless 22 is greater than
                    // Globalis.SzamfejtesiEvInt + 3, in which case the century is 1900.
                    int evSzazezer = 2000;
                    if (int.Parse(datumS.Left(2)) > Globalis.SzamfejtesiEvInt + 3)
                    {
                        evSzazezer = 1900;
                    }

                    eredmeny = new DateTime(int.Parse(datumS.Left(2)) + evSzazezer,
                                            int.Parse(datumS.Substring(3, 2)),
                                            int.Parse(datumS.Right(2)));
                }
                return eredmeny;
            }
            catch
            {
                Uzenet($"Hibás dátum formátum {datumS}, mezőnév: {CSVNev}");
            }
            return eredmeny;
        }


        /// <summary>
        /// Reads a decimal cell whose rule's Ertekkeszlet starts with 'numeric'. A missing column
        /// parses the rule's Default, so that default must be valid decimal text. An empty cell
        /// uses the Default and returns null if that is empty too. Text rejected by tryToDecimal is
        /// reported and gives null.
        /// </summary>
        protected decimal? ErtekN(string CSVNev)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("numeric") != 0)
            { throw new Exception(); }

            decimal? eredmeny = null;

            if ((Oszlop.ContainsKey(CSVNev) == false || Oszlop[CSVNev] >= Sor.Length))
            {
                eredmeny = decimal.Parse(importSzabalyok.First(i => i.CSNev == CSVNev).Default);
            }
            else
            {
                string adat = Sor.GetValue(Oszlop[CSVNev]).ToString();

                if (adat.NullOrEmpty())
                {
                    adat = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
                }

                if (adat.NullOrEmpty())
                {
                    return null;
                }

                if (adat.tryToDecimal())
                {
                    eredmeny = adat.toDecimal();
                }
                else
                {
                    Uzenet($"Hibás szám formátum ({adat}), mezőnév: {CSVNev}");
                }
            }

            //ha állomány kezelés alá eső érték
            string tipus = importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet;
            // An Ertekkeszlet of the form 'numeric:min,max' adds a range check: with
            // 'numeric:0,100', 120 records a message but is still returned. Any other number of
            // bounds throws. A null result compares as false and is not reported.
            if (tipus.Length > "numeric".Length)
            {
                tipus = tipus.Replace("numeric:", "");
                string[] szurok = tipus.Split(',');
                if (szurok.Length != 2)
                {
                    throw new Exception();
                }
                decimal minimum = decimal.Parse(szurok[0]);
                decimal maximum = decimal.Parse(szurok[1]);
                if (eredmeny < minimum || eredmeny > maximum)
                {
                    Uzenet($"Hibás érték ({eredmeny}), mezőnév: {CSVNev}, min:{minimum}, max:{maximum}");
                }
            }

            return eredmeny;
        }


        /// <summary>
        /// Reads a yes/no cell whose rule's Ertekkeszlet starts with 'bool'. A missing column gives
        /// true only when Default is 'true'. Cell text is trimmed and lower-cased: 'true', 'igen',
        /// '1' and 'x' give true, and 'false', 'nem' and '0' give false. An empty cell with an
        /// empty default gives null, and anything else is reported and gives null.
        /// </summary>
        protected bool? ErtekB(string CSVNev)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("bool") != 0)
            { throw new Exception(); }

            bool? eredmeny = null;

            if ((Oszlop.ContainsKey(CSVNev) == false || Oszlop[CSVNev] >= Sor.Length))
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default == "true";
            }
            else
            {
                string adat = Sor.GetValue(Oszlop[CSVNev]).ToString().Trim().ToLower();

                if (adat.NullOrEmpty())
                {
                    adat = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
                }

                if ((adat == "true") || (adat == "igen") || (adat == "1") || (adat == "x"))
                {
                    eredmeny = true;
                }
                else
                if ((adat == "false") || (adat == "nem") || (adat == "0"))
                {
                    eredmeny = false;
                }
                else
                if (adat.NotNullOrEmpty())
                {
                    Uzenet($"Hibás mező formátum ({adat}), mezőnév: {CSVNev}");
                }
            }
            return eredmeny;
        }


        /// <summary>
        /// Records the standard message for a rejected value, using separate wording for an empty
        /// value and a wrong one.
        /// </summary>
        private void HibasErtek(string eredmeny, string CSVNev)
        {
            if (eredmeny.NullOrEmpty())
            {
                Uzenet($"A mező nem lehet üres, mezőnév: {CSVNev}");
                return;
            }
            Uzenet($"Hibás érték ({eredmeny}), mezőnév: {CSVNev}");
        }

        /// <summary>
        /// Appends a problem stamped with the current row and person. List.IndexOf compares arrays
        /// by reference, so Sorszam is the current row's own position in Sorok, counting the header
        /// as 0.
        /// </summary>
        protected void Uzenet(string uzenet)
        {
            HibaLista hibaLista = new HibaLista();
            hibaLista.Sorszam = Sorok.IndexOf(Sor).ToString();
            hibaLista.Nev = FeldolgozottSzemelyNev;
            hibaLista.Adoazon = FeldolgozottSzemelyAdoszam;
            hibaLista.Uzenet = uzenet;

            this.hibaLista.Add(hibaLista);
        }

        /// <summary>
        /// An unknown title is reported and cleared; an empty title stays empty.
        /// </summary>
        private string KTitulus
        {
            get
            {
                string CSVNev = "Titulus";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NotNullOrEmpty())
                {
                    if (new Allando.Titulus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                    {
                        HibasErtek(eredmeny, CSVNev);
                        eredmeny = "";
                    }
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Spaces are removed before TajSzamEllenorzes checks the number. An invalid number is
        /// reported and replaced by an empty string.
        /// </summary>
        private string KTaj(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev).Replace(" ", "");
            if (eredmeny.NotNullOrEmpty())
            {
                if (Segedeszkoz.TajSzamEllenorzes(eredmeny, true) == false)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "";
                }
            }
            return eredmeny;
        }


        /// <summary>
        /// Validates a tax id with AdoAzonositoEllenorzes. With lehetUres true an empty value is
        /// returned as empty without a check. Otherwise the value is checked, and a rejected one is
        /// reported and returned as empty.
        /// </summary>
        private string KAdoazonosito(string CSVNev, bool lehetUres)
        {
            string eredmeny = ErtekS(CSVNev);
            if ((lehetUres) && (eredmeny.NullOrEmpty()))
            {
                return "";
            }

            DateTime szuletesiDatum = new DateTime();            //A funkció visszatérési értékével nem foglalkozom
            if (Segedeszkoz.AdoAzonositoEllenorzes(eredmeny, ref szuletesiDatum) == false)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "";
            }
            return eredmeny;
        }


        /// <summary>
        /// Maps 'nő' to false and 'férfi' to true, ignoring case and surrounding spaces. Any other
        /// value, empty included, is reported and gives null.
        /// </summary>
        private bool? KNem
        {
            get
            {
                string CSVNev = "Nem";
                string eredmeny = ErtekS(CSVNev).Trim();
                if (eredmeny.ToLower() == "nő")
                {
                    return false;
                }
                if (eredmeny.ToLower() == "férfi")
                {
                    return true;
                }
                HibasErtek(eredmeny, CSVNev);
                return null;
            }
        }


        /// <summary>
        /// The public-space type must match a name in CSVReader.Kozterulet. Otherwise, empty
        /// included, it is reported and set to 'utca'.
        /// </summary>
        private string KKozteruletJellege(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev);
            if (CSVReader.Kozterulet.FirstOrDefault(a => a.Nev == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "utca";
            }
            return eredmeny;
        }


        /// <summary>
        /// Dashes are removed before the check, so an account written in dash-separated groups is
        /// treated like the same digits run together. An empty value is accepted without a check.
        /// </summary>
        private string KBankszamlaszam(string CSVNev)
        {
            string bankSzamlaSzam = ErtekS(CSVNev).Replace("-","");
            if (bankSzamlaSzam.NotNullOrEmpty() && (Segedeszkoz.BankszamlaEllenorzes(bankSzamlaSzam, true, false) == false))
            {
                HibasErtek(bankSzamlaSzam, CSVNev);
                bankSzamlaSzam = "";
            }
            return bankSzamlaSzam;
        }


        /// <summary>
        /// Unknown pension codes are reported; unknown and empty values both become NemReszesul0.
        /// </summary>
        private string K08NuugdijasKod
        {
            get
            {
                string CSVNev = "Nyugdíjaskód";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NotNullOrEmpty())
                {
                    if (new Allando.NyugdijKod08().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                    {
                        HibasErtek(eredmeny, CSVNev);
                        eredmeny = Allando.NyugdijKod08.NemReszesul0;
                    }
                }
                if (eredmeny == "")
                {
                    eredmeny = Allando.NyugdijKod08.NemReszesul0;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Checks a country code against CSVReader.Orszag. With lehetUres true, as both callers
        /// pass, only a non-empty value is checked, and an unknown code is reported and replaced by
        /// '348'.
        /// </summary>
        private string KOrszag(string CSVNev, bool lehetUres = false)
        {
            string eredmeny = ErtekS(CSVNev);

            if (lehetUres != eredmeny.NullOrEmpty())
            {
                if (CSVReader.Orszag.FirstOrDefault(a => a.OrszagAzon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "348";
                }
            }
            return eredmeny;
        }


        /// <summary>
        /// Unknown education codes are reported; unknown and empty values both become Ismeretlen.
        /// </summary>
        private string KIskolaiVegzettseg
        {
            get
            {
                string CSVNev = "IskolaiVégzettség";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NotNullOrEmpty())
                {
                    if (new Allando.IskolaiVegzettseg().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                    {

                        HibasErtek(eredmeny, CSVNev);
                        eredmeny = Allando.IskolaiVegzettseg.Ismeretlen;
                    }
                }
                if (eredmeny == "")
                {
                    eredmeny = Allando.IskolaiVegzettseg.Ismeretlen;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Spouse type '0', '1' or '2' maps to the matching constant. Anything else, empty
        /// included, is reported and treated as Nincs0.
        /// </summary>
        private string KHazasTTipus
        {
            get
            {
                string CSVNev = "HázastársTípus";
                switch (ErtekS(CSVNev).Trim())
                {
                    case "0":
                        return Allando.HazastarsTipus.Nincs0;
                    case "1":
                        return Allando.HazastarsTipus.Hazastars1;
                    case "2":
                        return Allando.HazastarsTipus.Elettars2;
                    default:
                        HibasErtek(ErtekS(CSVNev).Trim(), CSVNev);
                        break;
                }
                return Allando.HazastarsTipus.Nincs0;
            }
        }


        /// <summary>
        /// Returns the existing person with the row's validated tax id, or creates one from the row
        /// and adds it to the company's persons. An existing person is returned unchanged, and none
        /// of its columns are read.
        /// </summary>
        private SZEMELY AtveszSzemely()
        {
            string adozonosito = KAdoazonosito("Adóazonosító", false);
            SZEMELY szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(a => a.ADOAZON == adozonosito);
            if (szemely != null)
            {
                return szemely;
            }

            szemely = new SZEMELY();

            szemely.VEZNEV = ErtekS("Vezetéknév", "SZEMELY", "VEZNEV");
            szemely.UTONEV = ErtekS("Utónév", "SZEMELY", "UTONEV");
            szemely.TITULUS = KTitulus;

            FeldolgozottSzemelyNev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);        //Hiabalista miatt

            szemely.ADOAZON = adozonosito;
            FeldolgozottSzemelyAdoszam = szemely.ADOAZON;                       //hibalista miatt

            szemely.TAJ = KTaj("TAJ");
            szemely.LVEZNEV = ErtekS("SzületésiVezetéknév", "SZEMELY", "LVEZNEV");
            szemely.LUTONEV = ErtekS("SzületésiUtónév", "SZEMELY", "LUTONEV");
            szemely.NEVVALTDATUM = null;
            szemely.AVEZNEV = ErtekS("AnyjaVezetéknév", "SZEMELY", "AVEZNEV");
            szemely.AUTONEV = ErtekS("AnyjaUtónév", "SZEMELY", "AUTONEV");
            szemely.SZULHELY = ErtekS("SzületésiHely", "SZEMELY", "SZULHELY");
            // Birth date is required: an empty cell is reported and leaves it null, which later
            // drives the leave and under-25 calculations.
            szemely.SZULIDO = ErtekD("SzületésiIdő", false);
            szemely.NEME = KNem;
            szemely.IRSZAM = ErtekS("Irányítószám", "SZEMELY", "IRSZAM");
            szemely.HELYSEG = ErtekS("Település", "SZEMELY", "HELYSEG");
            szemely.KOZTNEV = ErtekS("KözterületNeve", "SZEMELY", "KOZTNEV");
            szemely.KOZTER = KKozteruletJellege("KözterületJellege");
            szemely.HAZSZAM = ErtekS("Házszám", "SZEMELY", "HAZSZAM");
            szemely.EPULET = ErtekS("Épület", "SZEMELY", "EPULET");
            szemely.LEPCSO = ErtekS("Lépcsőház", "SZEMELY", "LEPCSO");
            szemely.EMELET = ErtekS("Emelet", "SZEMELY", "EMELET");
            szemely.AJTO = ErtekS("Ajtó", "SZEMELY", "AJTO");
            szemely.LIRSZAM = ErtekS("LevelezésiIrányítószám", "SZEMELY", "LIRSZAM");
            // The mailing address is filled only when its postcode is given; otherwise the other
            // mailing columns are ignored.
            szemely.LEVVAN = (szemely.LIRSZAM.NotNullOrEmpty());
            if (szemely.LEVVAN == true)
            {
                szemely.LHELYSEG = ErtekS("LevelezésiTelepülés", "SZEMELY", "LHELYSEG");
                szemely.LKOZTNEV = ErtekS("LevelezésiKözterületNeve", "SZEMELY", "LKOZTNEV");
                szemely.LKOZTER = KKozteruletJellege("LevelezésiKözterületJellege");
                szemely.LHAZSZAM = ErtekS("LevelezésiHázszám", "SZEMELY", "LHAZSZAM");
                szemely.LEPULET = ErtekS("LevelezésiÉpület", "SZEMELY", "LEPULET");
                szemely.LLEPCSO = ErtekS("LevelezésiLépcsőház", "SZEMELY", "LLEPCSO");
                szemely.LEMELET = ErtekS("LevelezésiEmelet", "SZEMELY", "LEMELET");
                szemely.LAJTO = ErtekS("LevelezésiAjtó", "SZEMELY", "LAJTO");
            }
            szemely.TELEFON = ErtekS("Telefon", "SZEMELY", "TELEFON");
            szemely.EMAIL = ErtekS("Email", "SZEMELY", "EMAIL");
            szemely.SzamlavezetoBankNeve = ErtekS("BankNeve", "SZEMELY", "SzamlavezetoBankNeve");
            szemely.BANKSZ = KBankszamlaszam("Bankszámla");
            szemely.DiakIgazolvanySzama = ErtekS("Diákigazolvány", "SZEMELY", "DiakIgazolvanySzama");
            // Student status follows from having a student card number.
            szemely.Diak = szemely.DiakIgazolvanySzama.NotNullOrEmpty();
            szemely.OMAzonosito = ErtekS("OMazonosító", "SZEMELY", "OMAzonosito");
            szemely.ISKVEGZ = KIskolaiVegzettseg;
            szemely.NYUGTSZ = "";
            szemely.NYUGDKOD = K08NuugdijasKod;
            szemely.NyugdijasIdoszakKezdet = null;
            szemely.NyugdijasIdoszakVeg = null;
            szemely.NyugdijasIdoszakSzuneteltetes = null;
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;
            szemely.ALLAMPOLG = KOrszag("Állampolgárság", true);
            szemely.KulfoldiIlletoseg = KOrszag("KülföldiIlletőségOrszágkód", true);
            // Fixed values set for every new person; no column is read for them.
            szemely.EKHOMaximum = 60_000_000;
            szemely.HozottEKHO = null;
            szemely.HazasTTipus = KHazasTTipus;
            // Spouse details are read only for a spouse type other than Nincs0.
            if (szemely.HazasTTipus != Allando.HazastarsTipus.Nincs0)
            {
                szemely.HazasTVezeteknev = ErtekS("HázastársVezetéknév", "SZEMELY", "HazasTVezeteknev");
                szemely.HazasTUtonev = ErtekS("HázastársUtónév", "SZEMELY", "HazasTUtonev");
                szemely.HazasTAdoazonosito = KAdoazonosito("HázastársAdóazonosító", true);
            }

            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            Adatbazis.DB.vallalat.SZEMELY.Add(szemely);

            return szemely;
        }


        /// <summary>
        /// Employment nature must be a known code. Otherwise, empty included, it is reported and
        /// becomes Alkalmazott2.
        /// </summary>
        private string KFoglalkozasJellege
        {
            get
            {
                string CSVNev = "FoglalkozásJellege";
                string eredmeny = ErtekS(CSVNev);

                if (new Allando.FoglalkoztatasJellege().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.FoglalkoztatasJellege.Alkalmazott2;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Employment mode must be a known code. Otherwise, empty included, it is reported and
        /// becomes FoFoglalkozas1.
        /// </summary>
        private string KFoglalkozasModja
        {
            get
            {
                string CSVNev = "FoglalkozásMódja";
                string eredmeny = ErtekS(CSVNev);
                if (new Allando.FoglalkoztatasModja().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// The FEOR code may be empty for any employment nature except Alkalmazott2. A code missing
        /// from CSVReader.FEOR, or an empty code for Alkalmazott2, is reported and returned empty.
        /// </summary>
        private string KFEOR(JOGVISZONY j)
        {
            string CSVNev = "FEOR08";
            string eredmeny = ErtekS(CSVNev);
            if (eredmeny.NullOrEmpty() && j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                return "";
            }
            if (CSVReader.FEOR.FirstOrDefault(a => a.FEORSZAM == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "";
            }
            return eredmeny;
        }


        /// <summary>
        /// The older FEOR code is optional; only a non-empty unknown code is reported and cleared.
        /// </summary>
        private string KFEORRegi
        {
            get
            {
                string CSVNev = "FEOR93";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NotNullOrEmpty() && CSVReader.FEOR93.FirstOrDefault(a => a.FEORSZAM == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Empty means full time. Values other than the full-time and part-time codes are reported
        /// and become full time.
        /// </summary>
        private string KMunkaTeljeResz
        {
            get
            {
                string CSVNev = "TeljesRész";
                string eredmeny = ErtekS(CSVNev).Trim();
                if (eredmeny.NullOrEmpty())
                {
                    return Allando.MunkaidoTipus.TeljesT;
                }
                if ((eredmeny != Allando.MunkaidoTipus.TeljesT) && (eredmeny != Allando.MunkaidoTipus.ReszR))
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.MunkaidoTipus.TeljesT;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Empty means no reason. Only the three listed codes are accepted; others are reported and
        /// cleared.
        /// </summary>
        private string JarulekFizAlsoHatarNemAlkalmazottOk
        {
            get
            {
                string CSVNev = "JárulékFizAlsóHatárNemAlkalmazottOka";
                string eredmeny = ErtekS(CSVNev).Trim();
                if (eredmeny.NullOrEmpty())
                {
                    return "";
                }
                if ((eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.GYEDGYES1) && (eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.Hallgato2) && (eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.Egyeb3))
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Finds the company's cost centre by its code and returns its KTGHELYAZON. Empty gives
        /// null, and an unknown code is reported and gives null.
        /// </summary>
        private int? KKoltsegHely
        {
            get
            {
                string CSVNev = "KöltséghelyKód";
                string ertek = ErtekS(CSVNev);
                if (ertek.NullOrEmpty())
                {
                    return null;
                }

                KTGHELY ktghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek);
                if (ktghely == null)
                {
                    HibasErtek(ertek, CSVNev);
                    return null;
                }
                return ktghely.KTGHELYAZON;
            }
        }


        /// <summary>
        /// Unknown or empty wage forms are reported and become Ido1.
        /// </summary>
        private string KBerezesiForma
        {
            get
            {
                string CSVNev = "BérezésiForma";
                string eredmeny = ErtekS(CSVNev);
                if (new Allando.BerezesiForma().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.BerezesiForma.Ido1;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Unknown or empty payment methods are reported and become Keszpenz1.
        /// </summary>
        private string KBerfizetesModja
        {
            get
            {
                string CSVNev = "BérfizetésMódja";
                string eredmeny = ErtekS(CSVNev);
                if (new Allando.BerfizetesModja().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.BerfizetesModja.Keszpenz1;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Accepts whole numbers from 2 to 10, the range the switch in AtveszJogviszony handles.
        /// Empty gives null; non-numbers and out-of-range values are reported and give null.
        /// </summary>
        private int? KSpecialisEset
        {
            get
            {
                string CSVNev = "SpeciálisEset";
                string speciEset = ErtekS(CSVNev);
                if (speciEset.NullOrEmpty())
                {
                    return null;
                }
                int eredmeny;
                if ((int.TryParse(speciEset, out eredmeny) == false) || eredmeny < 2 || eredmeny > 10)
                {
                    HibasErtek(speciEset, CSVNev);
                    return null;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// The legal-title code is optional and is checked against CSVReader.JOGCIM; unknown codes
        /// are reported and cleared.
        /// </summary>
        private string KJogcim
        {
            get
            {
                string CSVNev = "JogcímT1041";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NullOrEmpty()) { return ""; }
                if (CSVReader.JOGCIM.FirstOrDefault(a => a.JOGCIMAZON == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// The employment quality code is compared as text with each NYENYIAZ. Unlike KJogcim, an
        /// empty value is reported too, and any miss gives an empty string.
        /// </summary>
        private string KAlkMin
        {
            get
            {
                string CSVNev = "AlkalmazásMinőségeKód";
                string eredmeny = ErtekS(CSVNev);
                if (CSVReader.NYENYI.FirstOrDefault(a => a.NYENYIAZ.ToString()== eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Returns true only for a fixed-term contract (Hatarozott2). Empty or open-ended values
        /// give false; other values are reported and give false.
        /// </summary>
        private bool KMunkaszerzodesTipusa
        {
            get
            {
                string CSVNev = "MunkaszerződésTípusa";
                string eredmeny = ErtekS(CSVNev).Trim();
                if (eredmeny.NullOrEmpty())
                {
                    return false;
                }
                if (eredmeny == Allando.MunkaszerzodesTipusa.Hatarozattlan1)
                {
                    return false;
                }
                if (eredmeny == Allando.MunkaszerzodesTipusa.Hatarozott2)
                {
                    return true;
                }

                HibasErtek(eredmeny, CSVNev);
                return false;
            }
        }


        /// <summary>
        /// Accepts only 10, 17 and 20 to 25. Empty gives null, and anything else is reported and
        /// gives null.
        /// </summary>
        private int? KSzoszhoKedvemzny
        {
            get
            {
                string CSVNev = "SzochoKedvezményTípus";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NullOrEmpty())
                {
                    return null;
                }
                int vissza;
                if (int.TryParse(eredmeny, out vissza))
                {
                    switch (vissza)
                    {
                        case 10:
                        case 17:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                            return vissza;
                    }
                }

                HibasErtek(eredmeny, CSVNev);
                return null;
            }
        }


        /// <summary>
        /// Empty means Nem0; unknown codes are reported and also become Nem0.
        /// </summary>
        private string KMegvaltozottMunkakepessegTipus
        {
            get
            {
                string CSVNev = "MegváltozottMunkaképességKód";
                string eredmeny = ErtekS(CSVNev);
                if (eredmeny.NullOrEmpty())
                {
                    return Allando.MegvaltozottMunkakepessegTipus.Nem0;
                }
                if (new Allando.MegvaltozottMunkakepessegTipus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, CSVNev);
                    eredmeny = Allando.MegvaltozottMunkakepessegTipus.Nem0;
                }
                return eredmeny;
            }
        }


        /// <summary>
        /// Unknown or empty dependant codes are reported and become NemSzamit0.
        /// </summary>
        private string KGyermekEltkod(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev);

            if (new Allando.EltartottTipus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = Allando.EltartottTipus.NemSzamit0;
            }
            return eredmeny;
        }
        #endregion
    }
}
