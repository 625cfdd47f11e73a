/*
 * Builds a person's SZJA data for the year from a kilepo report. Letrehoz picks the person's
 * qualifying JOGVISZONY records, sets the header fields on one SzemelySZJAAdat row, deletes the
 * old SZJAAdatlapAdat rows and then fills new ones from a KilepoAdatlapRiport computed over those
 * records. The two private helpers add rows to the person in the shared szemely field, and
 * KilepobolMasol reads the shared kilepo report, so both only work after Letrehoz has set those
 * fields. Deletions go through Adatbazis.DB.PellaLorBer, while new rows are only added to the
 * person's collections.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber;
using System.Data;

namespace Ber
{
    class SZJAAdatok
    {

        /// <summary>
        /// Used only when a kilepo field can be neither parsed as a number nor kept as text.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);



        /// <summary>
        /// Set at the start of Letrehoz and read by both helpers, which add their rows to this
        /// person.
        /// </summary>
        private SZEMELY szemely;

        /// <summary>
        /// Filled by Letrehoz before any KilepobolMasol call, because KilepobolMasol reads its
        /// Mezok.
        /// </summary>
        KilepoAdatlapRiport kilepo;

        public void Letrehoz(SZEMELY sz, bool nincsUjSzemelySZJAAdat = false, bool megszuntJogviszonyokatIs = false)
        {
            szemely = sz;
            // By default the first existing header row is reused. When nincsUjSzemelySZJAAdat is
            // false and rows exist, all of them are deleted and a fresh row is created instead.
            SzemelySZJAAdat kulcsSzJaAdat = sz.SzemelySZJAAdat.FirstOrDefault();

            if (sz.SzemelySZJAAdat.Count != 0 && !nincsUjSzemelySZJAAdat)
            {
                // ToList takes a snapshot, so deleting entities does not change the collection
                // while it is being enumerated.
                foreach (var akkAdat in sz.SzemelySZJAAdat.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(akkAdat);
                }
                kulcsSzJaAdat = null;
            }
            if (kulcsSzJaAdat == null) kulcsSzJaAdat = new SzemelySZJAAdat();

            IEnumerable<JOGVISZONY> jogviszonyok;

            // With megszuntJogviszonyokatIs, records that ended within the year (KILEPES on or
            // after EvElsoNapja) are also kept. Otherwise only records still open after
            // EvUtolsoNapja remain.
            if (megszuntJogviszonyokatIs)
            {
                jogviszonyok =
                    sz.JOGVISZONY.Where(
                        j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                             (j.KILEPES == null || j.KILEPES.Value >= Allando.EvElsoNapja));
            }
            else
            {
                jogviszonyok =
                    sz.JOGVISZONY.Where(
                        j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                             (j.KILEPES == null || j.KILEPES.Value > Allando.EvUtolsoNapja));
            }
            if (sz.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 ||
                sz.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                jogviszonyok = jogviszonyok.Where(
                    j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            }

            // With no qualifying record or no SZAMFEJT row, the existing field rows are blanked,
            // not deleted, and the header is left unchanged. Any deletion done above still stands.
            if (jogviszonyok.Count() == 0 || jogviszonyok.SelectMany(j => j.SZAMFEJT).Count() == 0)
            {
                foreach (var akkSzemMezo in sz.SZJAAdatlapAdat.ToList())
                {
                    akkSzemMezo.SzamErtek = null;
                    akkSzemMezo.StringErtek = null;
                }
                return;
            }

            //ha van munkaviszony akkor M ha nincs akkor K vagy E 
            if (jogviszonyok.FirstOrDefault(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5) != null)
            {
                    kulcsSzJaAdat.IgazolasTipus = Allando.SZJAIgazolasTipus.Munkaltatoi_M;
            }
            else
            {
                kulcsSzJaAdat.IgazolasTipus = Allando.SZJAIgazolasTipus.Kifizetoi_K;
            }
            
            // This overrides M or K. It can only match when megszuntJogviszonyokatIs is true,
            // because without it every selected record already has KILEPES null or after
            // EvUtolsoNapja.
            if (jogviszonyok.FirstOrDefault(j => j.KILEPES == null || j.KILEPES.Value > Allando.EvUtolsoNapja) == null)
            {
                kulcsSzJaAdat.IgazolasTipus = Allando.SZJAIgazolasTipus.Egyeb_E;
            }

            kulcsSzJaAdat.MunkaltatoNemVallaja = false;
            kulcsSzJaAdat.Jelleg = Allando.SZJASzolgaltatasJelleg.Eredeti_E;

            //van-e hozott adat
            if (jogviszonyok.Any(j => j.KilepoAdatlapAdat.Count > 0))
            {
                kulcsSzJaAdat.VanHozottAdat = true;
            }
            else
            {
                kulcsSzJaAdat.VanHozottAdat = false;
            }

            // All old field rows are removed here, so the rows added below replace the whole set
            // instead of merging with it.
            foreach (SZJAAdatlapAdat akkAdat in sz.SZJAAdatlapAdat.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(akkAdat);
            }

            List<SZAMFEJT> akkSzamfejt = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(s => s.AKTUALIS && s.HOKOZI == false).ToList();



            // The report covers only the selected records, by JOGAZON. Szamol and Letrehoz run
            // before any Mezok value is read below.
            kilepo = new KilepoAdatlapRiport(jogviszonyok.Select(j => j.JOGAZON).ToList());
            kilepo.Szamol(false, true);
            kilepo.Letrehoz();

            // A zero 1-D is stored as a row with a null value instead of a numeric 0.
            if (Segedeszkoz.toDecimal(kilepo.Mezok["1-D"]) != 0)
            {
                KilepobolMasol("1-D");
            }
            else
            {
                AdatlapMezoHozzaad("1-D", null);
            }
            KilepobolMasol("2-B");
            KilepobolMasol("2-C");
            KilepobolMasol("2-D");
            KilepobolMasol("3-B");
            KilepobolMasol("3-C");
            KilepobolMasol("3-D");
            KilepobolMasol("4-D");
            KilepobolMasol("5-D");
            KilepobolMasol("6-B");
            KilepobolMasol("6-C");
            KilepobolMasol("6-D");
            KilepobolMasol("7-B");
            KilepobolMasol("7-C");
            KilepobolMasol("7-D");
            KilepobolMasol("8-B");
            KilepobolMasol("8-C");
            KilepobolMasol("8-D");
            KilepobolMasol("9-B");
            KilepobolMasol("9-C");
            KilepobolMasol("9-D");
            KilepobolMasol("10-B");
            KilepobolMasol("10-C");
            KilepobolMasol("10-D");
            KilepobolMasol("11-B");
            KilepobolMasol("11-C");
            KilepobolMasol("11-D");
            KilepobolMasol("12-B");
            KilepobolMasol("12-C");
            KilepobolMasol("12-D");

            KilepobolMasol("18-B");
            KilepobolMasol("18-C");
            KilepobolMasol("18-D");
            KilepobolMasol("20-B");
            KilepobolMasol("20-C");
            KilepobolMasol("20-D");
            KilepobolMasol("21-B");
            KilepobolMasol("21-C");
            KilepobolMasol("21-D");

            // Only the D fields of rows 1 to 7, 18, 20 and 21 are summed, read straight from the
            // report. For example, 1-D = 100000 and 2-D = 5000 with the rest empty or zero gives
            // 105000 for 22-D.
            decimal adoalap = Segedeszkoz.toDecimal(kilepo.Mezok["1-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["2-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["3-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["4-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["5-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["6-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["7-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["18-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["20-D"]) + Segedeszkoz.toDecimal(kilepo.Mezok["21-D"]);

            AdatlapMezoHozzaad("22-D", adoalap);

            KilepobolMasol("65-B");
            KilepobolMasol("165-B");
            KilepobolMasol("165-C");
            KilepobolMasol("165-D");
            KilepobolMasol("165-E");
            KilepobolMasol("167-B");
            KilepobolMasol("167-C");
            KilepobolMasol("167-D");
            KilepobolMasol("167-E");
            KilepobolMasol("168-B");
            KilepobolMasol("168-C");
            KilepobolMasol("168-D");
            KilepobolMasol("168-E");
            KilepobolMasol("173-B");
            KilepobolMasol("173-C");
            KilepobolMasol("173-D");
            KilepobolMasol("173-E");
            // This is the only call with stringetMasol true, so non-numeric text in 175-A is kept
            // as StringErtek instead of being logged as an error.
            KilepobolMasol("175-A", "175-A", true);
            KilepobolMasol("175-B");
            KilepobolMasol("175-C");
            KilepobolMasol("175-D");
            KilepobolMasol("175-E");
            KilepobolMasol("176-B");
            KilepobolMasol("176-C");
            KilepobolMasol("176-D");
            KilepobolMasol("176-E");

            KilepobolMasol("67-E");
            KilepobolMasol("607-B");
            KilepobolMasol("608-B");
            KilepobolMasol("609-B");
            KilepobolMasol("610-B");
            KilepobolMasol("611-B");
            KilepobolMasol("612-B");

            KilepobolMasol("55-B");
            KilepobolMasol("56-A");
            KilepobolMasol("56-B");
            KilepobolMasol("57-B");

            // The loop produces IV_1-A through IV_13-D, which is 52 labels.
            for (int i = 1; i <= 13; i++)
            {
                KilepobolMasol("IV_" + i + "-A");
                KilepobolMasol("IV_" + i + "-B");
                KilepobolMasol("IV_" + i + "-C");
                KilepobolMasol("IV_" + i + "-D");
            }

            KilepobolMasol("286-B");
            KilepobolMasol("287-B");
            KilepobolMasol("289-A");
            KilepobolMasol("289-B");

            kulcsSzJaAdat.K91Jogviszony = Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1;

            kulcsSzJaAdat.SZJAAdatLekeresDatum = DateTime.Now;
            // Only a newly created header row is detached. A reused one is already in the
            // collection and must not be added twice.
            if (kulcsSzJaAdat.EntityState == EntityState.Detached)
            {
                sz.SzemelySZJAAdat.Add(kulcsSzJaAdat);
            }
        }

        /// <summary>
        /// Adds a row with the given label even when the value is null. This differs from
        /// KilepobolMasol, which skips empty fields.
        /// </summary>
        private void AdatlapMezoHozzaad(string cimke, decimal? szamErtek)
        {
            SZJAAdatlapAdat ujAdat = new SZJAAdatlapAdat();
            ujAdat.Cimke = cimke;
            ujAdat.SzamErtek = szamErtek;
            szemely.SZJAAdatlapAdat.Add(ujAdat);
        }

        /// <summary>
        /// Creates nothing when the kilepo field is an empty string. The target label defaults to
        /// the kilepo field name.
        /// </summary>
        private void KilepobolMasol(string kilepoMezoNev, string SZJAM30Nev = "", bool stringetMasol = false)
        {
            if (kilepo.Mezok[kilepoMezoNev] != "")
            {
                if (SZJAM30Nev == "") SZJAM30Nev = kilepoMezoNev;
                SZJAAdatlapAdat adat = new SZJAAdatlapAdat();
                adat.Cimke = SZJAM30Nev;

                // A numeric field goes to SzamErtek. A non-numeric field goes to StringErtek only
                // when stringetMasol is set. Otherwise the error is logged and the row still gets
                // added with a marker string, so the failure stays visible on the data sheet.
                if (Segedeszkoz.tryToDecimal(kilepo.Mezok[kilepoMezoNev]))
                {
                    adat.SzamErtek = Segedeszkoz.toDecimal(kilepo.Mezok[kilepoMezoNev]);
                }
                else if (stringetMasol)
                {
                    adat.StringErtek = kilepo.Mezok[kilepoMezoNev];
                }
                else
                {
                    log.Error("Nem sikerült a kilepő adatlap mező átalakítása:" + kilepoMezoNev);
                    adat.StringErtek = "HIBA!";
                }

                szemely.SZJAAdatlapAdat.Add(adat);
            }
        }
    }
}
