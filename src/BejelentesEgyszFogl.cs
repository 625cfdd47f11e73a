/*
 * Fills the fields of an RTF certificate for a simplified-employment relationship that the
 * constructor looks up by JOGAZON. If nothing is found, the field dictionary stays empty.
 * Otherwise it writes the other-member-state flag, where null counts as NEM, and a category code
 * derived from FOGMOD with its description.
 */
using System.Linq;
using ClassExtensions;
using System.Windows.Forms;
using static Ber.Adatbazis;

namespace Ber
{
    public class BejelentesEgyszFogl : RTFRiportAlap
    {
        public BejelentesEgyszFogl(int jogAzon)
        {
            jogviszony = DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            RiportFileNev = "igazolas_egyszerusitett_foglalkoztatott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            DB.AlaptablakSzamfejtesekFrissitese(false);
            MezoErtekek.dict.Clear();
            if (jogviszony == null) return;
            szemely = jogviszony.SZEMELY;

            MezoHozzaad("EFO_MASIK_ALLAM_BIZT", jogviszony.MasikTagallambanBiztositott == true ? "IGEN" : "NEM");
            string l = SzamfejtesEgyszerusitett.FoglModbolEgyszFoglJellegKod(jogviszony.FOGMOD);
            MezoHozzaad("EFO_JELLEG_KOD", l);
            string m = new Ber.Allando.EgyszFoglKodja().KeresSzoveg(l);
            MezoHozzaad("EFO_JELLEG_MEGNEV", m);

            // A manual day count on the first payroll record takes priority over the computed
            // count. Without a record, calendar days from BELEPES to KILEPES are counted, and each
            // null date falls back to EvElsoNapja.
            szamfejt = jogviszony.SZAMFEJT.FirstOrDefault();
            if (szamfejt != null)
                MezoHozzaad("EFO_NAPOK_SZAMA", ((decimal?)szamfejt.KeziLedolgozottNapokSzama ?? szamfejt.LedolgozottNapokSzama).toStringHu(10, 0));
            else
                MezoHozzaad("EFO_NAPOK_SZAMA", Segedeszkoz.NaptariNapokSzama(jogviszony.BELEPES ?? Allando.EvElsoNapja, jogviszony.KILEPES ?? Allando.EvElsoNapja).toStringHu(10, 0));
        }
    }
}
