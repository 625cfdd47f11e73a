/*
 * Compares entity rows field by field through reflection and counts how many public property
 * values differ. Hasonlit compares one base row against a set of candidate rows using SorHasonlit.
 * It then ranks the candidates: rows whose name field matched come first, followed by those with
 * the fewest differences. TorzsInformacio maps a TorzsTipus to a heading, a code field name and a
 * name field name. The comparison uses these names to ignore code differences and to detect
 * matching names. SorKulonbsegMegjelenit runs the same comparison but collects a display record
 * for every compared field. Those records use labels from HosszuOszlopNev and text from
 * MezoMegjelenit.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
namespace Ber
{
    //Tipusos sorok mezoinek osszehasonlitasa (rendszeres juttatasok, levonasok)
    internal class SorOsszehasonlito
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the result for one candidate: its difference count, the candidate row itself, and
        /// whether its name field equalled the base row's.
        /// </summary>
        public struct HasonlitasEredmeny
        {
            public int kulonbsegekSzama;
            public EntityObject sor;
            public bool AzonosNevu;
        }
        private EntityObject bazisSor;
        /// <summary>
        /// Stored as given and enumerated again on every Hasonlit call, so a lazy query passed in
        /// is re-run each time.
        /// </summary>
        private IEnumerable<EntityObject> valasztek;

        /// <summary>
        /// A List argument binds to this overload. The list itself is stored, so items added to it
        /// later are included in the next Hasonlit call.
        /// </summary>
        public SorOsszehasonlito(EntityObject BazisSor, List<EntityObject> Valasztek)
        {
            this.bazisSor = BazisSor;
            this.valasztek = Valasztek;
        }
        public SorOsszehasonlito(EntityObject BazisSor, IEnumerable<EntityObject> Valasztek)
        {
            this.bazisSor = BazisSor;
            this.valasztek = Valasztek;
        }
        public SorOsszehasonlito(EntityObject BazisSor, EntityObject ValasztekSor)
        {
            this.bazisSor = BazisSor;
            // A single candidate is wrapped in a one-element list, so Hasonlit returns exactly one
            // result.
            this.valasztek = new List<EntityObject>() { ValasztekSor };
        }

        /// <summary>
        /// When tipus is null, no code or name field is known. In that case every AzonosNevu is
        /// false and code differences always count, whatever KodKulonbsegSzamit says.
        /// </summary>
        public List<HasonlitasEredmeny> Hasonlit(bool KodKulonbsegSzamit = true, Allando.TorzsTipus? tipus = null)
        {
            List<HasonlitasEredmeny> ListaEredmeny = new List<HasonlitasEredmeny>();
            // The same variable is reused for every candidate. This is possible because
            // SorHasonlit sets the out value to false before comparing.
            bool AzonosNevu = false;
            foreach (EntityObject exemplar in this.valasztek)
            {
                int kulonbsegekSzama = SorHasonlit(this.bazisSor, exemplar, out AzonosNevu, KodKulonbsegSzamit, tipus);
                ListaEredmeny.Add(new HasonlitasEredmeny()
                    {
                        kulonbsegekSzama = kulonbsegekSzama,
                        sor = exemplar,
                        AzonosNevu = AzonosNevu
                    });
            }
            // OrderByDescending on a bool puts true first, and LINQ ordering is stable for ties.
            // For example, candidates given as (false,0), (true,3), (true,1) come out as (true,1),
            // (true,3), (false,0). A candidate of a different type has int.MaxValue differences,
            // so it sorts last within its group.
            return ListaEredmeny.OrderByDescending(e => e.AzonosNevu).ThenBy(e => e.kulonbsegekSzama).ToList();
        }


        // Szerkezeti elemek összehasonlitása
        // visszatér az eltérő elemek számával
        // Eltérő szerkezeti elem esetén visszatérési érték: int.MaxValue
        /// <summary>
        /// Sor hasonlítása saját maguk mezői szintjén,
        /// visszatér az eltérő mezők számával
        /// </summary>
        public static int SorHasonlit(EntityObject bazis, EntityObject lehetoseg, out bool nevEgyezik, bool KodKulonbsegSzamit, Allando.TorzsTipus? tipus)
        {
            List<KulonbegMegjelenit> lst = new List<KulonbegMegjelenit>();
            // Passes a throwaway list with KellEredmeny false, so only the count and the name flag
            // are produced and no per-field records are built.
            return SorHasonlit(bazis, lehetoseg, ref lst, false, out nevEgyezik, KodKulonbsegSzamit, tipus);
        }


        /// <summary>
        ///  Sor hasonlítása a mezők értékei alapján,
        ///  visszatérési eredmény int: az eltérő mezőértékek száma,
        ///  KellEredmeny esetén a mezőnkénti eredményt a kulonbsegLista-ba gyűjti
        /// </summary>
        private static int SorHasonlit(EntityObject bazis, EntityObject lehetoseg, ref List<KulonbegMegjelenit> kulonbsegLista, bool KellEredmeny, out bool nevEgyezik, bool KodKulonbsegSzamit, Allando.TorzsTipus? tipus = null)
        {
            // The field names stay empty strings unless tipus is given. This is why the checks on
            // kodMezoNev and nevMezoNev below are also guarded by tipus.
            int hibak = 0;
            string fejLec = "", kodMezoNev = "", nevMezoNev = "";
            nevEgyezik = false;
            if (tipus.HasValue)
            {
                TorzsInformacio(tipus.Value, out fejLec, out kodMezoNev, out nevMezoNev);
            }
            Type tipusBazis = bazis.GetType();
            Type tipusLehetoseg = lehetoseg.GetType();
            // Rows of different runtime types are not compared at all. In that case the result is
            // int.MaxValue and nevEgyezik stays false.
            if (tipusBazis != tipusLehetoseg)
            {
                return int.MaxValue;
            }
            // DeclaredOnly limits the loop to properties declared on the entity's own class, so
            // members inherited from EntityObject are not compared.
            foreach (PropertyInfo bazisProp in tipusBazis.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // Navigation references are skipped, so related rows never add to the count or the
                // list.
                if (bazisProp.PropertyType.IsGenericType && (bazisProp.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)))
                {

                }
                else if (bazisProp.PropertyType.IsGenericType && (bazisProp.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)))
                {

                }
                else if (bazisProp.PropertyType.IsSubclassOf(typeof(EntityObject)) || bazisProp.Name == "MODDATE" || bazisProp.Name == "MODNEV" || bazisProp.Name == "VAzon" || bazisProp.Name == "NevAngol" || bazisProp.Name == "NevNemet" || bazisProp.Name == "NevXNyelv")
                {

                }
                else if (bazisProp.CanRead)
                {
                    // Both rows are of the same type at this point, so this reads the same
                    // property from the candidate row.
                    PropertyInfo lehetosegogProp = tipusLehetoseg.GetProperty(bazisProp.Name);
                    if (lehetosegogProp == null)
                    {
                        hibak++;
                    }
                    object bazisPropertyErtek, lehetosegProptErtek;
                    bazisPropertyErtek = bazisProp.GetValue(bazis, null);
                    lehetosegProptErtek = lehetosegogProp.GetValue(lehetoseg, null);
                    // For bool? fields, a null on one side and false on the other count as equal.
                    // For example, base null and candidate false leave hibak unchanged. When
                    // KellEredmeny is set, the field is recorded as matching. A null against true
                    // is not caught here and falls through to the general comparison as a
                    // difference.
                    if (bazisProp.PropertyType == typeof(bool?))
                    {
                        if ((bazisPropertyErtek == null && (bool?)lehetosegProptErtek == false) ||
                            (lehetosegProptErtek == null && (bool?)bazisPropertyErtek == false))
                        {
                            if (!KellEredmeny) continue;
                            kulonbsegLista.Add(SorKulonbegMegjelenit(bazisProp, bazisPropertyErtek, lehetosegogProp, lehetosegProptErtek, true));
                            continue;
                        }
                    }
                    // For decimal? fields, a null on one side and zero on the other count as
                    // equal, just like the bool? rule. For example, base 0 and candidate null add
                    // nothing to hibak.
                    if (bazisProp.PropertyType == typeof(decimal?))
                    {
                        if ((bazisPropertyErtek == null && (decimal?)lehetosegProptErtek == 0) ||
                            (lehetosegProptErtek == null && (decimal?)bazisPropertyErtek == 0))
                        {
                            if (!KellEredmeny) continue;
                            kulonbsegLista.Add(SorKulonbegMegjelenit(bazisProp, bazisPropertyErtek, lehetosegogProp, lehetosegProptErtek, true));
                            continue;
                        }
                    }
                    // Two nulls are equal. Otherwise, boxed values compare with Equals, so numbers
                    // match by value and strings by content. A null against a non-null value is a
                    // difference in either direction.
                    if ((bazisPropertyErtek == null && lehetosegProptErtek != null) ||
                        (bazisPropertyErtek != null && !bazisPropertyErtek.Equals(lehetosegProptErtek)))
                    {
                        hibak++;
                        // When code differences are excluded and tipus is known, a differing code
                        // field is counted and then taken back, so its net effect is zero. It is
                        // still listed as non-matching. For example, two Levonas rows that differ
                        // only in LEVAZON give 0.
                        if (!KodKulonbsegSzamit && tipus != null && bazisProp.Name == kodMezoNev)
                        {
                            hibak--;
                        }
                        if (KellEredmeny)
                        {
                            kulonbsegLista.Add(SorKulonbegMegjelenit(bazisProp, bazisPropertyErtek, lehetosegogProp, lehetosegProptErtek, false));
                        }
                    }
                    else
                    {
                        // The flag is set only when the name field holds equal values. It is never
                        // cleared again within the loop.
                        if (tipus != null && bazisProp.Name == nevMezoNev)
                        {
                            nevEgyezik = true;
                        }

                        if (KellEredmeny)
                        {
                            kulonbsegLista.Add(SorKulonbegMegjelenit(bazisProp, bazisPropertyErtek, lehetosegogProp, lehetosegProptErtek, true));
                        }
                    }
                }
            }
            return hibak;
        }

        /// <summary>
        /// Sor hasonlítása saját maguk mezői szintjén
        /// </summary>
        /// <returns>A mezőnkénti összevetés eredménye</returns>
        public static List<KulonbegMegjelenit> SorKulonbsegMegjelenit(EntityObject bazis, EntityObject lehetoseg)
        {
            List<KulonbegMegjelenit> kulonbsegLista = new List<KulonbegMegjelenit>();
            bool NevEgyezik = false;
            // Runs with KellEredmeny true and without a tipus, so every compared field is listed
            // with its Egyezik flag. The count and the name flag are discarded.
            SorHasonlit(bazis, lehetoseg, ref kulonbsegLista, true, out NevEgyezik, true);
            return kulonbsegLista;
        }
        /// <summary>
        /// One display row per compared field: the label, both values as text, and whether they
        /// were treated as equal.
        /// </summary>
        public struct KulonbegMegjelenit
        {
            public string OszlopNev;
            public string BazisOszlopErtek;
            public string LehetosegOszlopErtek;
            public bool Egyezik;
        }

        private static KulonbegMegjelenit SorKulonbegMegjelenit(PropertyInfo bazis, object bazisErtek,
                                                                    PropertyInfo lehetoseg, object lehetosegErtek, bool egyezik)
        {
            KulonbegMegjelenit kulonbsegRekord = new KulonbegMegjelenit();

            #region Oszlop helyettesítés
            // The lookup uses the default comparer, so keys must match property names exactly,
            // including case. Several code fields share the label Kód and several name fields
            // share Megnevezés. Fields with no entry are shown under their property name.
            if (HosszuOszlopNev.ContainsKey(bazis.Name))
            {
                kulonbsegRekord.OszlopNev = HosszuOszlopNev[bazis.Name];
            }
            else
            {
                kulonbsegRekord.OszlopNev = bazis.Name;
            }
            #endregion

            // Oszlop értékek megjelenítése
            kulonbsegRekord.BazisOszlopErtek = MezoMegjelenit(bazisErtek);
            kulonbsegRekord.LehetosegOszlopErtek = MezoMegjelenit(lehetosegErtek);
            kulonbsegRekord.Egyezik = egyezik;
            return kulonbsegRekord;
        }
        /// <summary>
        /// Mezőérték megjelenítése szövegként
        /// </summary>
        private static string MezoMegjelenit(object ertek)
        {
            // A null value shows as an empty string. Booleans become IGEN or NEM. A boxed nullable
            // arrives as its underlying type, so both halves of each type test match the same
            // values. Ints and shorts are converted to decimal so that they use the same
            // toStringHu formatting as decimals, with zero decimals instead of two. Any other type
            // falls back to ToString.
            if (ertek == null) return "";
            if (ertek is bool)
            {
                return (bool)ertek == false ? "NEM" : "IGEN";
            }
            if (ertek is decimal || ertek is decimal?)
            {
                return ((decimal)ertek).toStringHu(0, 2);
            }
            if (ertek is int || ertek is int?)
            {
                return ((decimal)(int)ertek).toStringHu(0, 0);
            }
            if (ertek is short || ertek is short?)
            {
                return ((decimal)(short)ertek).toStringHu(0, 0);
            }
            if (ertek is DateTime || ertek is DateTime?)
            {
                return ((DateTime)ertek).toStringSpecHu(false);
            }
            return ertek.ToString();
        }

        /// <summary>
        /// Returns 0 in three cases: the type has no code field mapping, the entity's own class has
        /// no property of that name, or the value is null or not an int. A short code, for example,
        /// gives 0.
        /// </summary>
        public static int TorzsKod(EntityObject sor, Allando.TorzsTipus tipus)
        {
            string fejLec = "";
            string kodMezoNev = "";
            string nevMezoNev = "";
            TorzsInformacio(tipus, out fejLec, out kodMezoNev, out nevMezoNev);
            PropertyInfo p = sor.GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty).FirstOrDefault(m => m.Name == kodMezoNev);
            if (p != null)
            {
                object kod = p.GetValue(sor, null);
                if (kod != null && kod is int)
                {
                    return (int)kod;
                }
            }
            return 0;
        }

        public static void TorzsInformacio(Allando.TorzsTipus tipus, out string fejLec, out string kodMezoNev, out string nevMezoNev)
        {
            // Types not listed in the chain below leave all three outputs as empty strings. Since
            // no property has an empty name, comparisons then find neither a code field nor a name
            // field.
            fejLec = "";
            kodMezoNev = "";
            nevMezoNev = "";
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                fejLec = "Bérpótlék";
                kodMezoNev = "POTAZON";
                nevMezoNev = "POTNEV";
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                fejLec = "Nem rendszeres jövedelem";
                kodMezoNev = "NEMRAZ";
                nevMezoNev = "NEMRNEV";
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                fejLec = "Egyéb juttatás";
                kodMezoNev = "EGYEBAZ";
                nevMezoNev = "EGYEBNEV";
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                fejLec = "Levonás";
                kodMezoNev = "LEVAZON";
                nevMezoNev = "LEVNEV";
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                fejLec = "TB ellátás";
                kodMezoNev = "ELLAZON";
                nevMezoNev = "ELLNEV";
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                fejLec = "Biztosítók adatai";
                kodMezoNev = "Azon";
                nevMezoNev = "Nev";
            }
        }

        /// <summary>
        /// Összevont mezők nevének helyettesítése hosszabb mezőnévvel
        /// </summary>
        private static readonly Dictionary<string, string> HosszuOszlopNev = new Dictionary<string, string>
        {
            {"EGYEBAZ",                                         "Kód"},
            {"EGYEBNEV",                                        "Megnevezés"},
            {"ADLAPSOR",                                        "Kilépő adatlap sor"},
            {"SZOCHOKOT",                                       "Szocho. köteles"},
            {"NYJKOT",                                          "Nyugdíjjárulék köteles"},
            {"TAPIGNR",                                         "Rendszeres"},
            {"EUHKOT",                                          "Juttatások utáni szoc.hj.adó köteles"},
            {"EUH14KOT",                                        "Magánszemélytől levonandó szoc.hj.adó köteles"},
            {"SZJAMerteke",                                     "SZJA mértéke"},
            {"LevonhatoSzazalek",                               "Bevételből levonható %"},
            {"LevonhatoFT",                                     "Bevételből levonható Ft"},
            {"LevonhatoEUR",                                    "Bevételből levonható Euró"},
            {"HaviBerenKivuli",                                 "Havi (vagy éves)"},
            {"KifizetendoOsszegben",                            "Kifizetendő összegben megjelenik"},
            {"SzamitasiMod",                                    "Számítási mód"},
            {"BerenKivuliErthatFT",                             "Béren kívüli értékhatár Ft"},
            {"BerenKivuliErthatSzaz",                           "Béren kívüli értékhatár %"},
            {"N08Sor",                                          "08-as nyomtatvány sor"},
            {"NemEredmenyezFoglalk",                            "Nem eredményez foglalkoztatást"},
            {"LevonasAlapja",                                   "Levonás alpaja"},
            {"TermeszetbeniTipus",                              "Természetbeni típus"},
            {"OstermeloiTevekenysegre",                         "Őstermelői tevékenységre"},
            {"Biztosito",                                       "Biztosító"},
            {"EUROradij",                                       "EUR óradíj"},
            {"SzochjJuttatasokUtaniMunkaltatoKoteles",          "Juttatások utáni szocho"},
            {"SzochjMaganszemelyKoteles",                       "Magánszemélyt terhelő szocho"},

            {"POTAZON",                                         "Kód"},
            {"POTNEV",                                          "Megnevezés"},
            {"POTLJELL",                                        "Jelleg"},
            {"TAVDIJBA",                                        "Távolléti díjba beszámít"},
            {"TULORABA",                                        "Túlóra alapjába beszámít"},
            {"EUTUL48",                                         "Eü. dolgozók 48 óra feletti túlórájába beszámít"},
            {"POTMOD",                                          "Számítási mód"},
            {"POTSZORZO",                                       "Szorzó"},

            {"NEMRAZ",                                          "Kód"},
            {"NEMRNEV",                                         "Megnevezés"},
            {"EBKOT",                                           "Egészségbiztosítási járulék köteles"},
            {"NEMRJELL",                                        "Jelleg"},
            {"Anyak4GyermekNEMErvenyesitheto",                  "4 gyermek/25 év alatti /30 év alatti anyák kedvezmény NEM érvényesíthető"},
            {"TbJarulekKoteles",                                "Tb járulékköteles"},

            {"LEVAZON",                                         "Kód"},
            {"LEVNEV",                                          "Megnevezés"},
            {"BRUNET",                                          "Ha százalékban van megadva a levonás, a számítás alapja (B/N/K)"},
            {"ADOACSOKK",                                       "Adóalapot csökkenti"},
            {"KIFKORLAT",                                       "Levonás után a kifizetendő összeg nem lehet kevesebb a Vht. 62. §-ban meghatározottnál"},
            {"BIRVEGZ",                                         "Kilépéskor rákerül a tartási köt. adatlapra"},
            {"Vht63szerint",                                    "200 e Ft felett korlátlan levonás"},

            {"ELLAZON",                                         "Kód"},
            {"ELLNEV",                                          "Megnevezés"},
            {"ELLNYJ",                                          "Nyugdíjjárulék köteles"},
            {"ELLADO",                                          "SZJA köteles"},

            {"BEVKOD",                                          "Bevallás kód"},
            {"TAVOKAZON",                                       "Kapcsolódó távollét kód"},
            {"EBJHSOR",                                         "A havi jelentés melyik sorába"},
            {"TAPPJELL",                                        "Táppénz jellege"},
            {"BevallasKod",                                     "Új bevallás kód"}
        };
    }

}
