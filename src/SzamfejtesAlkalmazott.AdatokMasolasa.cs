/*
 * Fills an employee's payroll record (szDB) with derived data. It carries forward totals from
 * earlier payroll records, rebuilds code-20 absence rows from the exit and last-working-day dates,
 * and builds code-18 rows from days marked "U" in the calendar. UjSzamfejtesAdatokMasolasa copies
 * allowances, other benefits, deductions and insurance benefits from the employment relationship
 * (JOGVISZONY) into the record. Rebuild steps delete the old rows of a code and save through
 * Adatbazis.DB.SaveDB before adding new ones, so rerunning does not duplicate them. The public
 * members compute remaining leave balances from the totals stored here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Runs after the base copy. It stores totals from elozoSzamfejtesek, refreshes the day
        /// calendars, and regenerates code-20 rows. Only when TeljesenUj is true does it also
        /// rebuild code-18 rows and the NORA row.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            // KeziNapokSzama overrides NapokSzama when set; for example, NapokSzama 5 with
            // KeziNapokSzama 4 counts as 4. The nullable cast with ?? 0 yields 0 when there are no
            // rows or the provider returns null for an empty sum.
            szDB.ElozolegKivettBetegszabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZTAVOL)
                .Where(ek => ek.TAVOKAZ == 16)
                .Sum(ek => (decimal?)(ek.KeziNapokSzama ?? ek.NapokSzama)) ?? 0;
            // The int? cast with ?? 0 keeps the total at 0 when there are no earlier records.
            szDB.ElozolegKivetBetegszabadsagKorrNapok = elozoSzamfejtesek.Sum(k => (int?)k.BetegszabadsagKorrekcioNap) ?? 0;
            // The prorated entitlement is stored here because FelhasznalhatoSzabadsag subtracts
            // usage from it.
            szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();
            szDB.ElozolegKivettSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZTAVOL)
                .Where(ek => ek.TAVOKAZ == 17)
                .Sum(ek => (decimal?)(ek.KeziNapokSzama ?? ek.NapokSzama)) ?? 0;
            // Only non-regular rows of type TulvettSzabadsag7 are summed; FelhasznalhatoSzabadsag
            // adds this total back to the balance.
            szDB.ElozolegTulvettSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZNEMREND)
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            szDB.ElozolegMegvaltottSzabadsagNapok = elozoSzamfejtesek
                .SelectMany(s => s.SZNEMREND)
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;

            // Both calendars are refreshed before FelmentesiIdoJogviszonybol counts working days
            // from them.
            MunkaEsUnnepnapokSzemelyesNaptarbol();
            MunkaEsUnnepnapokCegesNaptarbol();

            // Each other-benefit row of this record has its accumulated off-payroll amount reset
            // to null.
            foreach (SZEJUT egyebJuttatas in szDB.SZEJUT)
            {
                egyebJuttatas.GongyolitettBerenKivuliOsszeg = null;
            }

            // When the record is not brand new, existing code-20 rows are deleted and saved first,
            // so the rows added below replace them instead of duplicating them. ToList avoids
            // changing the collection while enumerating it.
            if (!TeljesenUj)
            {
                foreach (SZTAVOL felmentes in szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 20).ToList())
                {
                    Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(felmentes);
                }
                Adatbazis.DB.SaveDB(true, true, false);
            }

            int targyhoNapok, osszesNapok;
            short tol, ig;
            // Runs only for non-HOKOZI records when the helper returns true with a valid range. A
            // last working day at month end gives tol = ig = 0, which still passes tol <= ig.
            if (!szDB.HOKOZI && FelmentesiIdoJogviszonybol(out targyhoNapok, out osszesNapok, out tol, out ig) && tol <= ig)
            {
                if (osszesNapok != 0 || targyhoNapok != 0)
                {
                    // A summary row with TOL = IG = 0 holds the days for the whole span and the
                    // paid amount. It is added only when the last working day falls in this
                    // period. For example, 10 days at a daily absence pay of 20000 gives 200000,
                    // then rounded by Kerekit.
                    if (MostUtolsoMunkakap())
                    {
                        SZTAVOL felmentesOsszes = new SZTAVOL();
                        szDB.SZTAVOL.Add(felmentesOsszes);
                        felmentesOsszes.TOL = 0;
                        felmentesOsszes.IG = 0;
                        felmentesOsszes.TAVOKAZ = 20;
                        felmentesOsszes.NapokSzama = osszesNapok;
                        felmentesOsszes.OrakSzama = felmentesOsszes.NapokSzama * NapiMunkaido(szDB.SzamfejtesVeg);
                        felmentesOsszes.KerekitesNelkuliOsszeg = TavolletiDijEgyNapra(szDB.SzamfejtesVeg, 20) * osszesNapok;
                        felmentesOsszes.Osszeg = felmentesOsszes.KerekitesNelkuliOsszeg.Kerekit();
                        felmentesOsszes.FIZETETT = true;
                        felmentesOsszes.MODDATE = DateTime.Now;
                        felmentesOsszes.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    // The row for this period covers TOL..IG. Its days are recounted for the
                    // absence code and its amount is 0, so money is booked only on the summary
                    // row.
                    if (targyhoNapok != 0)
                    {
                        SZTAVOL felmentesTargyho = new SZTAVOL();
                        szDB.SZTAVOL.Add(felmentesTargyho);
                        felmentesTargyho.TOL = tol;
                        felmentesTargyho.IG = ig;
                        felmentesTargyho.TAVOKAZ = 20;
                        felmentesTargyho.NapokSzama = MunkaEsUnnepnapokSzamaTavollethez(felmentesTargyho.TOL.GetValueOrDefault(), felmentesTargyho.IG.GetValueOrDefault(), felmentesTargyho.TAVOKAZ);
                        felmentesTargyho.OrakSzama = felmentesTargyho.NapokSzama * NapiMunkaido(szDB.SzamfejtesVeg);
                        felmentesTargyho.KerekitesNelkuliOsszeg = 0;
                        felmentesTargyho.Osszeg = 0;
                        felmentesTargyho.FIZETETT = true;
                        felmentesTargyho.MODDATE = DateTime.Now;
                        felmentesTargyho.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }

            // The personal calendar is refreshed again so it reflects the code-20 rows just added,
            // then everything is saved.
            MunkaEsUnnepnapokSzemelyesNaptarbol();
            Adatbazis.DB.SaveDB(true, true, false);

            if (TeljesenUj)
            {
                UnnepnapokNaptarbolFizetettTavolletbe();
                NORAFeltoltese();
            }
        }

        /// <summary>
        /// Creates this month's NORA row only when a custom calendar is used, the previous month
        /// (IDOSZAK == honap - 1) has one, and this record has none. For January, honap - 1 is 0,
        /// so no previous month is found and nothing happens.
        /// </summary>
        private void NORAFeltoltese()
        {
            if (!EgyediNaptarHasznalata())
                return;

            SZAMFEJT elozoHonap = elozoSzamfejtesek.FirstOrDefault(s => s.IDOSZAK == honap - 1);
            if (elozoHonap == null || elozoHonap.NORA == null || szDB.NORA != null)
                return;

            NORA nora = new NORA();
            Adatbazis.DB.PellaLorBer.AddToNORA(nora);
            szDB.NORA = nora;
            szDB.NORA.HONAP = szDB.IDOSZAK;
            szDB.NORA.MODDATE = DateTime.Now;
            szDB.NORA.MODNEV = Globalis.Felhasznalo.Nev;

            // Day values are written by reflection into properties named N1, N2 and so on. Days
            // with no matching property are skipped.
            PropertyInfo[] tulajdonsagok = typeof(NORA).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // The loop runs to the real month length; for a non-leap February it covers N1..N28
            // and leaves N29..N31 unset.
            for (int i = 1; i <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK); i++)
            {
                decimal napiOra;
                // Napok is zero-based, so day i is read at i - 1. Only days marked "M" get that
                // date's daily working hours; every other day gets 0.
                if (NaptipusNaptar.Napok[i - 1] == "M")
                    napiOra = NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK, i));
                else
                    napiOra = 0;

                PropertyInfo napTulajdonsag = tulajdonsagok.FirstOrDefault(p => p.Name == "N" + i.ToString());
                if (napTulajdonsag != null)
                    napTulajdonsag.SetValue(szDB.NORA, napiOra, null);
            }
        }

        /// <summary>
        /// Rebuilds code-18 paid absence rows from days marked "U" in NAPTAR. Consecutive
        /// qualifying days are merged into one TOL..IG row. It skips the two excluded employment
        /// types and HOKOZI records.
        /// </summary>
        public void UnnepnapokNaptarbolFizetettTavolletbe()
        {
            if (szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6 || szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                return;
            if (szDB.HOKOZI)
                return;

            foreach (SZTAVOL unnepnap in szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 18).ToList())
            {
                // Old code-18 rows are deleted and saved. The paid-absence calendar is then
                // refreshed so the deleted days read as empty in the checks below.
                Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(unnepnap);
            }
            Adatbazis.DB.SaveDB(true, true, false);
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

            bool unnepSorozat = false;
            short kezdoNap = 0;
            for (short nap = (short)SzamfejtesKezdet.Day; nap <= (short)SzamfejtesVeg.Day; nap++)
            {
                // A day qualifies only if it is marked "U" and neither the unpaid nor the paid
                // absence calendar has an entry for it.
                if (szDB.NAPTAR[nap - 1].ToString() == "U" && NemFizetettTavolletNaptar.Napok[nap - 1] == "" && FizetettTavolletNaptar.Napok[nap - 1] == "")
                {
                    DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, honap, nap);
                    // A run starts only on a day outside any long absence. Once a run has started,
                    // a qualifying day inside a long absence does not end it.
                    if (!HTEgyIdoszakban(datum, datum) && !unnepSorozat)
                    {
                        unnepSorozat = true;
                        kezdoNap = nap;
                    }
                }
                else if (unnepSorozat)
                {
                    unnepSorozat = false;
                    SZTAVOL unnepnap = new SZTAVOL();
                    szDB.SZTAVOL.Add(unnepnap);
                    unnepnap.TOL = kezdoNap;
                    unnepnap.IG = (short)(nap - 1);
                    unnepnap.TAVOKAZ = 18;
                    unnepnap.FIZETETT = true;
                    unnepnap.MODDATE = DateTime.Now;
                    unnepnap.MODNEV = Globalis.Felhasznalo.Nev;
                    TavolletNapOraDijSzamitas(unnepnap);
                }
            }
            // A run still open after the loop reaches the period's last day and is closed with IG
            // set to that day.
            if (unnepSorozat)
            {
                unnepSorozat = false;
                SZTAVOL unnepnap = new SZTAVOL();
                szDB.SZTAVOL.Add(unnepnap);
                unnepnap.TOL = kezdoNap;
                unnepnap.IG = (short)SzamfejtesVeg.Day;
                unnepnap.TAVOKAZ = 18;
                unnepnap.FIZETETT = true;
                unnepnap.MODDATE = DateTime.Now;
                unnepnap.MODNEV = Globalis.Felhasznalo.Nev;
                TavolletNapOraDijSzamitas(unnepnap);
            }
            // The calendar is refreshed again so it includes the new code-18 rows before saving.
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Copies data from JOGVISZONY into a new record. The cost centre is set when the company
        /// uses cost centres. The other copies run only for non-HOKOZI records.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }

            if (!szDB.HOKOZI)
            {
                // When the whole period lies between the last working day and the exit date,
                // nothing is copied. This return also skips the final SaveDB.
                if (NullasHonap())
                    return;

                // Each long absence that overlaps the period is clipped to it, and an open end is
                // treated as TavoliJovo. For example, an absence from the 10th of last month to
                // the 15th of this month, with a 1–30 period, gives TOL 1 and IG 15, stored as
                // unpaid.
                if (HTEgyIdoszakban(SzamfejtesKezdet, SzamfejtesVeg))
                {
                    foreach (HuzamosTavollet huzamosTavollet in szDB.JOGVISZONY.HuzamosTavollet)
                    {
                        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg, huzamosTavollet.DATUMTOL, huzamosTavollet.DATUMIG))
                        {
                            DateTime tol = Segedeszkoz.Kesobbi(huzamosTavollet.DATUMTOL, SzamfejtesKezdet);
                            DateTime ig = Segedeszkoz.Korabbi(huzamosTavollet.DATUMIG ?? Segedeszkoz.TavoliJovo, SzamfejtesVeg);
                            SZTAVOL tavollet = new SZTAVOL();
                            szDB.SZTAVOL.Add(tavollet);
                            tavollet.TOL = (short)tol.Day;
                            tavollet.IG = (short)ig.Day;
                            tavollet.TAVOKAZ = huzamosTavollet.TAVOKAZ;
                            tavollet.NapokSzama = NapokSzamaNemFizetettTavollethez(tavollet.TOL.GetValueOrDefault(), tavollet.IG.GetValueOrDefault());
                            tavollet.FIZETETT = false;
                            tavollet.MODDATE = DateTime.Now;
                            tavollet.MODNEV = Globalis.Felhasznalo.Nev;
                        }
                    }
                }

                // Allowance rows are added in descending TULORABA order.
                foreach (JOGPOTLEK jogPotlek in szDB.JOGVISZONY.JOGPOTLEK.OrderByDescending(sz => sz.POTLEK.TULORABA))
                {
                    SZBERPOT berpotlek = new SZBERPOT();
                    szDB.SZBERPOT.Add(berpotlek);
                    berpotlek.POTAZON = jogPotlek.POTAZON;
                    berpotlek.TulorabaSzamit = jogPotlek.POTLEK.TULORABA;
                    berpotlek.SzamitasoMod = jogPotlek.POTLEK.POTMOD;
                    // A missing TAVDIJBA falls back to the numeric value of the NemSzamit0
                    // constant.
                    berpotlek.TavolletiDijbaSzamit = jogPotlek.POTLEK.TAVDIJBA ?? int.Parse((string)Allando.BerpotlekTavolletTipus.NemSzamit0);
                    berpotlek.Szorzo = jogPotlek.POTLEK.POTSZORZO;
                    berpotlek.Tulora100AlattAltMunkarend = jogPotlek.POTLEK.Tulora100AlattAltMunkarend;
                    // For the OrazberSzorzo4 mode, POTMERT is stored as hours (ORA) and the hourly
                    // rate comes from OraberBerpotlekhoz, with Szorzo defaulting to 1. Every other
                    // mode stores POTMERT as Mertek.
                    if (jogPotlek.POTLEK.POTMOD != (string)Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    {
                        berpotlek.Mertek = jogPotlek.POTMERT;
                    }
                    else
                    {
                        berpotlek.ORABER = OraberBerpotlekhoz(berpotlek.Szorzo.GetValueOrDefault(1), berpotlek.Tulora100AlattAltMunkarend);
                        berpotlek.ORA = jogPotlek.POTMERT;
                    }
                    // The amount is calculated only after every input field above has been set.
                    BerpotlekOsszegKiszamitas(berpotlek);
                    berpotlek.MODDATE = DateTime.Now;
                    berpotlek.MODNEV = Globalis.Felhasznalo.Nev;
                }

                foreach (JOGEJUT jogEgyebJuttatas in szDB.JOGVISZONY.JOGEJUT)
                {
                    SZEJUT egyebJuttatas = new SZEJUT();
                    szDB.SZEJUT.Add(egyebJuttatas);
                    MasolEgyebJutJog2Szamf(jogEgyebJuttatas, ref egyebJuttatas);
                }

                foreach (JOGLEVON jogLevonas in szDB.JOGVISZONY.JOGLEVON)
                {
                    SZLEVON levonas = new SZLEVON();
                    szDB.SZLEVON.Add(levonas);
                    MasolLevonasJog2Szamf(jogLevonas, ref levonas, true);
                }

                // Insurance benefit rows are copied only when the company's TBKIFHELY differs from
                // NemN.
                if (Adatbazis.DB.vallalat.TBKIFHELY != (string)Allando.TBKifizetoHely.NemN)
                {
                    foreach (JOGTBELL jogTbEllatas in szDB.JOGVISZONY.JOGTBELL)
                    {
                        SZTBEL tbEllatas = new SZTBEL();
                        szDB.SZTBEL.Add(tbEllatas);
                        MasolTBEllJog2Szamf(jogTbEllatas, ref tbEllatas);
                    }
                }
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Computes the code-20 day counts and the day range for this period. All outputs are
        /// zeroed first, so every false return leaves them at 0.
        /// </summary>
        private bool FelmentesiIdoJogviszonybol(out int targyhoNapok, out int osszeNapok, out short tol, out short ig)
        {
            targyhoNapok = 0;
            osszeNapok = 0;
            tol = 0;
            ig = 0;

            // Instances of SzamfejtesEgyszerusitett, records with no exit date, and exits before
            // the period start all return false.
            if (this is SzamfejtesEgyszerusitett)
                return false;

            if (!szDB.Kilepes.HasValue || szDB.Kilepes < szamfejtesKezdet)
                return false;

            // The start point is the last working day, or the exit date when that is missing.
            DateTime kezdet = szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue;
            // If that date is before the period, counting starts at the period start and
            // osszeNapok stays 0.
            if (kezdet < szamfejtesKezdet)
            {
                kezdet = szamfejtesKezdet;
            }
            else
            {
                // Otherwise both counts start the day after. For example, with a June 1–30 period,
                // a last working day of June 10 and an exit on July 20, osszeNapok counts June
                // 11–July 20 and targyhoNapok counts June 11–30.
                kezdet = kezdet.AddDays(1);
                DateTime felmentesKezdet = (szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue).AddDays(1);
                osszeNapok = MunkanapokSzamaCegesNaptarbol(felmentesKezdet, szDB.Kilepes ?? DateTime.MinValue, szDB.JOGVISZONY.Oraberes);
            }

            targyhoNapok = MunkanapokSzamaCegesNaptarbol(kezdet, szamfejtesVeg, szDB.JOGVISZONY.Oraberes);

            // When the last working day is the month's last day, the range is reported as 0..0 and
            // the result is true.
            if ((szDB.UtolsoMunkanap ?? DateTime.MinValue) == Segedeszkoz.HonapVege(honap, null))
            {
                tol = 0;
                ig = 0;
                return true;
            }

            tol = (short)kezdet.Day;
            ig = (short)szamfejtesVeg.Day;
            // Otherwise the result is true when the last working day falls in this period or the
            // period has working days to count.
            return MostUtolsoMunkakap() || targyhoNapok > 0;
        }

        /// <summary>
        /// Passes the relationship's leave components and the record's entry and exit dates to
        /// Segedeszkoz.IdoaranyosSzabadsag for proration.
        /// </summary>
        private decimal KivehetoSzabadsagJogviszonybol()
        {
            JOGVISZONY jogviszony = szDB.JOGVISZONY;
            return Segedeszkoz.IdoaranyosSzabadsag(jogviszony,
                jogviszony.ALAPSZAB,
                jogviszony.SZABGYER,
                jogviszony.SzabadsagEgyebAranyositando,
                jogviszony.SZABELEV,
                jogviszony.SZABEGY,
                szDB.Belepes,
                szDB.Kilepes);
        }

        /// <summary>
        /// True when an exit date exists, the last working day is before the period start, and the
        /// exit is after it. An example is a last working day of May 20 with an exit on July 10 for
        /// a June period.
        /// </summary>
        private bool NullasHonap()
        {
            return szDB.Kilepes.HasValue
                && szDB.UtolsoMunkanap.HasValue
                && szDB.UtolsoMunkanap < SzamfejtesKezdet
                && szDB.Kilepes > SzamfejtesKezdet;
        }

        /// <summary>
        /// Falls back to the exit date when no last working day is stored. Returns false when there
        /// is no exit date.
        /// </summary>
        public bool MostUtolsoMunkakap()
        {
            if (!szDB.Kilepes.HasValue)
                return false;

            DateTime utolsoMunkanap = szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue;
            return utolsoMunkanap >= SzamfejtesKezdet && utolsoMunkanap <= SzamfejtesVeg;
        }

        /// <summary>
        /// Balance is entitlement − taken + overdrawn − paid out, each part combining this record
        /// with earlier ones. For example, 20 − (3 + 5) + 1 − 2 = 11. Only rows with FIZETETT true
        /// count toward the days taken in this record.
        /// </summary>
        public decimal FelhasznalhatoSzabadsag()
        {
            decimal kivett = szDB.SZTAVOL
                .Where(ek => ek.FIZETETT.GetValueOrDefault() && ek.TAVOKAZ == 17)
                .Sum(ek => ek.KeziNapokSzama ?? ek.NapokSzama);
            kivett += szDB.ElozolegKivettSzabadsagNapok;

            decimal tulvett = szDB.SZNEMREND
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            tulvett += szDB.ElozolegTulvettSzabadsagNapok;

            decimal megvaltott = szDB.SZNEMREND
                .Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5)
                .Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            megvaltott += szDB.ElozolegMegvaltottSzabadsagNapok;

            return szDB.OsszesLehetsegesSzabadsag - kivett + tulvett - megvaltott;
        }

        /// <summary>
        /// Sums paid code-21 and code-52 days over every payroll record of the relationship and
        /// subtracts them from SzabadsagApasagi. For example, 10 − 3 = 7; a null on either side
        /// yields 0.
        /// </summary>
        public decimal FelhasznalhatoApasagiSzabadsagNapok
        {
            get
            {
                decimal? felhasznalt = szDB.JOGVISZONY.SZAMFEJT
                    .SelectMany(s => s.SZTAVOL)
                    .Where(ek => ek.FIZETETT.GetValueOrDefault() && (ek.TAVOKAZ == 21 || ek.TAVOKAZ == 52))
                    .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama));
                return (szDB.JOGVISZONY.SzabadsagApasagi - felhasznalt) ?? 0;
            }
        }

        /// <summary>
        /// Works the same way for code-51 rows against SzabadsagSzuloi.
        /// </summary>
        public decimal FelhasznalhatoSzuloiSzabadsagNapok
        {
            get
            {
                decimal? felhasznalt = szDB.JOGVISZONY.SZAMFEJT
                    .SelectMany(s => s.SZTAVOL)
                    .Where(ek => ek.FIZETETT.GetValueOrDefault() && ek.TAVOKAZ == 51)
                    .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama));
                return (szDB.JOGVISZONY.SzabadsagSzuloi - felhasznalt) ?? 0;
            }
        }

        /// <summary>
        /// Averages TeljesitmenyBer over up to six months before the current one, using only
        /// records that are AKTUALIS and not HOKOZI.
        /// </summary>
        private decimal KozfoglalkoztatottAtlagHaviTeljesitmenyber()
        {
            decimal atlag = 0;
            List<int> honapok = new List<int>();
            // For honap 4 the list is 3, 2, 1. For honap 1 it is empty and the result is 0.
            for (int elozoHonap = honap - 1; elozoHonap > 0; elozoHonap--)
            {
                if (honapok.Count >= 6)
                    break;
                honapok.Add(elozoHonap);
            }

            if (honapok.Count != 0)
            {
                atlag = Adatbazis.DB.PellaLorBer.SZAMFEJT
                    .Where(s => s.JOGAZON == szDB.JOGAZON && s.AKTUALIS == true && s.HOKOZI == false && honapok.Contains(s.IDOSZAK))
                    .Sum(s => (decimal?)s.TeljesitmenyBer) ?? 0;
                // The total is divided by the number of months, not by the number of records
                // found, so a month without a record counts as 0.
                atlag /= honapok.Count;
            }
            return atlag;
        }

        /// <summary>
        /// True only when the period starts on the month's first day and ends on its last.
        /// </summary>
        private bool TeljesHonap()
        {
            return szamfejtesKezdet == Segedeszkoz.HonapEleje(honap, null)
                && szamfejtesVeg == Segedeszkoz.HonapVege(honap, null);
        }
    }
}
