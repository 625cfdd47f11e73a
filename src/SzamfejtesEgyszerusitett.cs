using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Payroll of a simplified employment (egyszerűsített foglalkoztatás). The wage is worked out
    /// like an employee's; on top of it the employer owes the simplified public charge, a fixed
    /// amount per worked day that depends on the kind of work (FOGMOD).
    /// </summary>
    public class SzamfejtesEgyszerusitett : SzamfejtesAlkalmazott
    {
        public SzamfejtesEgyszerusitett(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap, false)
        {
        }

        public override bool Szamol()
        {
            if (!base.Szamol())
                return false;

            // A manually entered day count takes precedence over the computed one, as on the
            // payslip and the forms.
            szDB.EgyszerusitettKozteher = (NapiKozteher() * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama)).Kerekit();
            return true;
        }

        // Simplified employment creates no insurance and the public charge stands for the social
        // contribution tax: no contribution or tax base, the wage is paid in full (the 08 return
        // reports it as the net amount).
        protected override decimal TbJarulekAlap(decimal minimumAlap = 0, bool hasznalKulfoldiJarulekalapot = true) { return 0; }
        protected override decimal NyugdijjarulekAlap() { return 0; }
        protected override decimal NyugdijjarulekAlapUjTbj() { return 0; }
        protected override decimal TermEgeszsegBiztJarulekAlap() { return 0; }
        protected override decimal PenzEgeszsegBiztJarulekAlap() { return 0; }
        protected override decimal MunkaeropiaciJarulekAlap() { return 0; }
        protected override decimal OsszevontAdoalapEredeti() { return 0; }

        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul)
        {
            SzocHoAdoAlap = SzocHoBruttoAdoalap = SzocHoKedvezmeny = SzocHoAdoAlapMinJarNelkul = 0;
            return 0;
        }

        /// <summary>
        /// Daily public charge: seasonal agricultural and tourism work share one rate, casual work
        /// another, film extras a third. Under the old TB rules the earlier rates apply.
        /// </summary>
        private decimal NapiKozteher()
        {
            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || szDB.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                return RegiTbJSzerint ? Allando.EgyszerusitettKozteherIdenymunkaRegi : Allando.EgyszerusitettKozteherIdenymunka;
            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                return Allando.EgyszerusitettKozteherFilmipari;
            return RegiTbJSzerint ? Allando.EgyszerusitettKozteherAlkalmimunkaRegi : Allando.EgyszerusitettKozteherAlkalmimunka;
        }

        /// <summary>
        /// Converts an employment mode (FoglalkoztatasModja) into the code of the simplified
        /// employment kind (EgyszFoglKodja); the two lists use different codes for the same work.
        /// Any other mode gives "".
        /// </summary>
        public static string FoglModbolEgyszFoglJellegKod(string FoglMod)
        {
            if (FoglMod == Allando.FoglalkoztatasModja.MezogazdIdeny7) return Allando.EgyszFoglKodja.MezogazdIdeny3;
            if (FoglMod == Allando.FoglalkoztatasModja.TurisztIdeny8) return Allando.EgyszFoglKodja.TurisztIdeny5;
            if (FoglMod == Allando.FoglalkoztatasModja.Alkalmi6) return Allando.EgyszFoglKodja.Alkalmi6;
            if (FoglMod == Allando.FoglalkoztatasModja.FilmipariStatiszta9) return Allando.EgyszFoglKodja.FilmipariStatiszta7;
            return "";
        }
    }
}
