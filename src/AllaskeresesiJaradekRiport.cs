/*
 * Fills the named field values of an RTF report for one employment record, chosen by JogAzon, and
 * then hands them to the base class's document step. Letrehoz refreshes the base tables, clears
 * the shared MezoErtekek.dict, looks up the record and its person, and then fills the fields. The
 * values come from the caller-set properties, from long absences in the payroll runs, from the
 * exit reason and from the wage at the exit date. Set JogAzon, OsszesJArulekAlap and
 * HonapokOsszege before calling Letrehoz.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public class AllaskeresesiJaradekRiport : RTFRiportAlap
    {
        public int JogAzon { get; set; }

        public decimal OsszesJArulekAlap { get; set; }

        public decimal HonapokOsszege { get; set; }

        public bool MegszunesOkaMindig { get; set; }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public AllaskeresesiJaradekRiport()
        {
            RiportFileNev = "Allaskeresesi jaradek.rtf";
        }

        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            MezoErtekek.dict.Clear();
            // With no matching record, FirstOrDefault gives null and the method returns before
            // OsszegekDokumentumba, so only the cleared field table remains.
            jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => j.JOGAZON == JogAzon).FirstOrDefault();
            if (jogviszony == null) return;
            szemely = jogviszony.SZEMELY;

            var bu30 = Segedeszkoz.NegyedEvKiszamol(-4, jogviszony.KILEPES);

            Mezok["15NEGYEDEV_KEZDET"] = bu30.Kezdet.toStringSpecHu();

            Mezok["16_MUNK_JAR"] = OsszesJArulekAlap.toStringHu(10, 0, true);
            // The amount in words is built from the Kerekit() result cast to int, so no fractional
            // part ever appears in the text form.
            Mezok["16B_MUNK_JAR_SZOVEG"] = Segedeszkoz.SzovegesSzam((int)(OsszesJArulekAlap.Kerekit()));

            Mezok["17_HONAPOK"] = HonapokOsszege.toStringHu(10, 2, false);
            // Absences of the three listed kinds from payroll runs 1 to 12 are merged by
            // TavolletekOsszefuzese, and only merged spans of more than 30 calendar days are kept:
            // a 30-day span is dropped and a 31-day one stays.
            var tavollettek = Segedeszkoz.TavolletekOsszefuzese(
                Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12)
                .SelectMany(j => j.SZTAVOL).Where(t => t.TAVOKAZ == Allando.TappenzAzon
                || t.TAVOKAZ == Allando.BalesetiTappanzAzon || t.TAVOKAZ == Allando.KatonaTavolletAzon).ToList())
                .Where(ot => ot.NaptariNapokSzama > 30).ToList();


            // The report has three absence slots, filled in list order. Unused slots get empty
            // strings so that every field key is set.
            if (tavollettek.Count > 0)
            {
                Mezok["19A_KEZD"] = tavollettek[0].Kezdet.toStringSpecHu();
                Mezok["19A_VEG"] = tavollettek[0].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19A_KEZD"] = "";
                Mezok["19A_VEG"] = "";
            }

            if (tavollettek.Count > 1)
            {
                Mezok["19B_KEZD"] = tavollettek[1].Kezdet.toStringSpecHu();
                Mezok["19B_VEG"] = tavollettek[1].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19B_KEZD"] = "";
                Mezok["19B_VEG"] = "";
            }

            if (tavollettek.Count > 2)
            {
                Mezok["19C_KEZD"] = tavollettek[2].Kezdet.toStringSpecHu();
                Mezok["19C_VEG"] = tavollettek[2].Veg.toStringSpecHu();
            }
            else
            {
                Mezok["19C_KEZD"] = "";
                Mezok["19C_VEG"] = "";
            }

            // The Egyeb5 kind of employment gets a fixed reason text. Every other kind looks up
            // the text for the KILEPOK code.
            if (jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                Mezok["MEGSZUNES_OKA"] = "Munkavégzésre irányuló egyéb jogviszony megszűnése";

            else
            {
                Mezok["MEGSZUNES_OKA"] = new Allando.KilepesOk().KeresSzoveg(jogviszony.KILEPOK.ToString());
            }

            // With no exit date, the wage is read at the end of the month given by
            // Globalis.AktualisHonapInt.
            var teljesDatum = jogviszony.KILEPES ?? Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
            if (jogviszony.Oraberes)
                Mezok["21_BEREZES"] = jogviszony.OraberIdopontban(teljesDatum).toStringHu(0, 0, false) + "  Ft/óra";
            else
                Mezok["21_BEREZES"] = jogviszony.HaviberIdopontban(teljesDatum).toStringHu(0, 0, false) + "  Ft/hó";

            // Only the first three long absences reach the report. A fourth or later one is only
            // logged, with the person's surname.
            if (tavollettek.Count > 3) log.ErrorFormat("Tul sok 30 napnal hosszabb tavollet az allaskeresesi jaradek riportban, nev:{0}", jogviszony.SZEMELY.VEZNEV);

            OsszegekDokumentumba(0, false, false);
        }
    }
}
