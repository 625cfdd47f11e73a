/*
 * Fills a new employment record with figures carried over from the previous year's payroll
 * database. One method builds monthly absence-pay rows for the twelve months before the current
 * year, then copies older rows from the two years before that. Another builds four quarterly
 * labour-market contribution rows with their contribution bases and counted months. The third
 * splits each month's health insurance contribution base into regular and irregular parts. Each
 * method finds an existing child row by its period or creates and adds one before overwriting its
 * values; only the first two call SaveDB.
 */
using Ber.ElozoEviDB;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
using static Ber.Segedeszkoz;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Only records whose employment type maps to Alkalmazott are processed; any other type
        /// returns at once and saves nothing.
        /// </summary>
        private void TavolletAdatokSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek, List<ElozoEviDB.TavolletAdatok> regiTavAdatok)
        {
            if (Szamfejtes.TipusJellegbol(ujJogviszony.FoglalkozasJellege) != Szamfejtes.Tipus.Alkalmazott)
            {
                return;
            }
            // The window starts twelve months before the first day of the current year, and
            // befejezoDatum keeps that start as the upper bound for the older rows copied later.
            DateTime datum = Allando.EvElsoNapja.AddMonths(-12);
            DateTime befejezoDatum = datum;
            for (int ho = 0; ho < 12; ho++)
            {
                // Months that end before the entry date are skipped. With an entry on 15 March,
                // January and February are skipped and March is processed. A null entry date makes
                // the comparison false, so no month is skipped.
                if (jogviszony.BELEPES > datum.AddMonths(1).AddDays(-1))
                {
                    datum = datum.AddMonths(1);
                    continue;
                }
                // The row for the month is reused if one exists, otherwise created, so a month
                // with no matching payroll still gets an empty row.
                TavolletAdatok modositott = ujJogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak.Month == datum.Month && t.Idoszak.Year == datum.Year);
                if (modositott == null)
                {
                    modositott = new TavolletAdatok();
                    modositott.Idoszak = datum;
                    ujJogviszony.TavolletAdatok.Add(modositott);
                }
                // Payrolls are matched by month number alone, and the first match wins.
                ElozoEviDB.SZAMFEJT szamfejtes = szamfejtesek.FirstOrDefault(s => s.IDOSZAK == datum.Month);
                if (szamfejtes != null)
                {
                    // A manually entered hour count takes precedence over the computed one.
                    modositott.LedolgozottOra = szamfejtes.KeziLedolgozottOrakSzama ?? szamfejtes.LedolgozottOrakSzama;
                    // Paid absence hours are adjusted for holiday, non-earning and exemption
                    // hours. For example, 16 paid absence hours with 8 paid holiday hours and all
                    // other terms zero gives 8.
                    modositott.FizetettTavolletOra = szamfejtes.FizetettTavolletOrakSzama - szamfejtes.FizUnnOra -
                                                        szamfejtes.FizKereseptelenTavolOra + szamfejtes.NemFizTavOrakAmiMunkanapSzemelyesNaptarban -
                                                        szamfejtes.FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
                    // Scheduled hours are worked hours plus paid absence hours, with a null
                    // absence count taken as zero; 160 worked plus 8 absence gives 168.
                    modositott.BeosztasSzerintiOra = modositott.LedolgozottOra + modositott.FizetettTavolletOra.GetValueOrDefault();
                    IEnumerable<ElozoEviDB.SZBERPOT> muszakiEjszakaiPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1));
                    if (muszakiEjszakaiPotlek != null)
                    {
                        // For every supplement, a manual amount replaces the computed amount, and
                        // null hours or amounts count as zero.
                        modositott.MuszakiEjszakaiPotlekOra = muszakiEjszakaiPotlek.Sum(b => b.ORA ?? 0.0m);
                        modositott.MuszakiEjszakaiPotlekOsszeg = muszakiEjszakaiPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0.0m);
                    }
                    IEnumerable<ElozoEviDB.SZBERPOT> ugyeletiKeszenletiPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));
                    if (ugyeletiKeszenletiPotlek != null)
                    {
                        modositott.UgyeletiKeszenletiPotlekOra = ugyeletiKeszenletiPotlek.Sum(b => b.ORA ?? 0.0m);
                        modositott.UgyeletiKeszenletiPotlekOsszeg = ugyeletiKeszenletiPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0.0m);
                    }
                    // Starts the count from zero, then adds one for each Sunday whose calendar
                    // character is "M". The loop is bounded by the calendar string's length, so a
                    // short string cannot be indexed past its end.
                    modositott.VasarnapPotlekNap = 0.0m;
                    for (int nap = 1; nap <= DateTime.DaysInMonth(datum.Year, datum.Month) && nap <= szamfejtes.NAPTAR.Length; nap++)
                    {
                        if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, nap))
                        {
                            if (szamfejtes.NAPTAR[nap - 1].ToString() == "M")
                            {
                                modositott.VasarnapPotlekNap++;
                            }
                        }
                    }
                    IEnumerable<ElozoEviDB.SZBERPOT> vasarnapiPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
                    if (vasarnapiPotlek != null)
                    {
                        // Days from Sunday-type supplements are added on top of the Sundays
                        // counted from the calendar.
                        modositott.VasarnapPotlekNap += vasarnapiPotlek.Sum(b => b.Nap);

                        modositott.VasarnapPotlekOsszeg = vasarnapiPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0m;
                    }
                    IEnumerable<ElozoEviDB.SZBERPOT> egebPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.EgyebPotlek3));
                    if (egebPotlek != null)
                    {
                        modositott.EgyebPotlekOsszeg = egebPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0m);
                    }
                    // When the payroll has no performance-pay hours, the worked hours (manual
                    // first) are used instead.
                    modositott.TeljesitmenyberesOra = szamfejtes.TeljesitemenyBeresOra != 0.0m ? szamfejtes.TeljesitemenyBeresOra : szamfejtes.KeziLedolgozottOrakSzama ?? szamfejtes.LedolgozottOrakSzama;
                    modositott.TeljesitmenyberOsszege = szamfejtes.TeljesitmenyBer;
                    // Sums the benefits that are included in the payout and are either non-cash or
                    // tax-exempt, using the manual amount when present.
                    decimal egyebJutNemPenzbeli = szamfejtes.SZEJUT.Where(ej => ej.KifizetendoOsszegben &&
                                                                                (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                                                                                 || ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)).
                                                                                 Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
                    // Net pay is the payout plus both kinds of deductions, minus those benefits. A
                    // payout of 300,000 with deductions of 50,000 and 10,000 and benefits of
                    // 20,000 gives 340,000.
                    modositott.NettoBerOsszeg = szamfejtes.KifizetedoOsszeg.GetValueOrDefault() + szamfejtes.LevonasokDijaAdoAlap + szamfejtes.LevonasokDijaNemAdoAlap - egyebJutNemPenzbeli;
                }
                datum = datum.AddMonths(1);
            }

            // Older rows are taken from three years before the current year up to the start of the
            // twelve-month window, which is the two years before it.
            DateTime modTol = Allando.EvElsoNapja.AddYears(-3);
            foreach (ElozoEviDB.TavolletAdatok tarRegi in regiTavAdatok.Where(t => t.Idoszak >= modTol && t.Idoszak < befejezoDatum))
            {
                // Rows dated before the month of entry are not copied.
                if (!(Segedeszkoz.HonapEleje(jogviszony.BELEPES) > tarRegi.Idoszak))
                {
                    // An existing row for the same period is deleted before a fresh copy is added,
                    // so each period keeps only one row.
                    TavolletAdatok tarUj = ujJogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == tarRegi.Idoszak);
                    if (tarUj != null)
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(tarUj);
                    }
                    tarUj = new TavolletAdatok();
                    tarUj.CopyDifferentType(tarRegi);
                    ujJogviszony.TavolletAdatok.Add(tarUj);
                }
            }

            // Saves every row added, changed or deleted above in one call.
            Adatbazis.DB.SaveDB(false, false, false);
        }

        private void MunkPJarulekNegyedevekSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> osszSzamfejtesek)
        {
            for (int i = -3; i <= 0; i++)
            {
                // Az előző év utolsó napjától visszafelé számolt negyedévhez tartozó szaménfejtéseket kell kikeresni
                NegyedEv negyed = NegyedEvKiszamol(i, Allando.EvUtolsoNapja.AddYears(-1));
                // Payrolls are picked by the month numbers of the quarter; the year is not
                // compared.
                int kezdet = negyed.Kezdet.Month;
                int veg = negyed.Veg.Month;
                List<ElozoEviDB.SZAMFEJT> szamfejtesek = osszSzamfejtesek.Where(s => s.IDOSZAK >= kezdet && s.IDOSZAK <= veg).ToList();

                // One row is kept per year and quarter, reused if present.
                MunkPJarulekNegyedevek mpn = ujJogviszony.MunkPJarulekNegyedevek.FirstOrDefault(r => r.Ev == negyed.Ev && r.Negyed == negyed.Negyed);
                if (mpn == null)
                {
                    mpn = new MunkPJarulekNegyedevek();
                    mpn.Ev = negyed.Ev;
                    mpn.Negyed = negyed.Negyed;
                    ujJogviszony.MunkPJarulekNegyedevek.Add(mpn);
                }
                // The base sums three parts: the labour-market base, the social security base, and
                // the TBJA56 base minus the part charged to the company. The nullable sums fall
                // back to zero.
                mpn.JarulekAlap = szamfejtesek.Sum(s => (decimal?)s.MunkaeroPiaciJarulekAlap) ?? 0;
                mpn.JarulekAlap += szamfejtesek.Sum(s => (decimal?)s.TbJarulekAlap) ?? 0;
                mpn.JarulekAlap += (szamfejtesek.Sum(s => (decimal?)(s.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - s.INTCegetTerheloTbJarulekAlap.GetValueOrDefault()))) ?? 0;
                // The month count is rebuilt from zero on every run.
                mpn.HonapokSzama = 0;
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    // For the Egyeb5 type, each month adds the share of its calendar days covered
                    // by the employment. A missing entry or exit date falls back to the start or
                    // end of the quarter. The year comes from ElozoSzamfejtesiEvInt, not from the
                    // quarter.
                    for (int ho = negyed.Kezdet.Month; ho <= negyed.Veg.Month; ho++)
                    {
                        DateTime honapEleje = new DateTime(Globalis.ElozoSzamfejtesiEvInt, ho, 1);
                        DateTime honapVege = new DateTime(Globalis.ElozoSzamfejtesiEvInt, ho, 1).AddMonths(1).AddDays(-1);
                        decimal szamfejtesKeszult = Segedeszkoz.NaptariNapokSzama(
                            Segedeszkoz.Kesobbi(honapEleje, jogviszony.BELEPES ?? negyed.Kezdet),
                            Segedeszkoz.Korabbi(honapVege, jogviszony.KILEPES ?? negyed.Veg));
                        decimal naptariNap = Segedeszkoz.NaptariNapokSzama(honapEleje, honapVege);
                        // A month with zero calendar days adds nothing, which avoids dividing by
                        // zero.
                        if (naptariNap != 0)
                        {
                            mpn.HonapokSzama += szamfejtesKeszult / naptariNap;
                        }
                    }
                }
                else
                {
                    foreach (ElozoEviDB.SZAMFEJT szamfejtes in szamfejtesek)
                    {
                        // Both day counts add one because the spans include both end dates.
                        decimal naptariNapokSzama = (decimal)(Segedeszkoz.HonapVege(szamfejtes.IDOSZAK, negyed.Ev) -
                                Segedeszkoz.HonapEleje(szamfejtes.IDOSZAK, negyed.Ev)).TotalDays + 1;
                        decimal szamfejtesNapokSzama = (decimal)((szamfejtes.SzamfejtesVeg - szamfejtes.SzamfejtesKezdet)).TotalDays + 1;
                        decimal naptariNapbolNemFizettSzabadsag = szamfejtes.NemFizTavolletNapokSzama;
                        // A payroll counts only if its span is non-zero and at least one of the
                        // three contribution bases is positive.
                        if (szamfejtesNapokSzama != 0 &&
                            (szamfejtes.MunkaeroPiaciJarulekAlap > 0 ||
                            szamfejtes.TbJarulekAlap > 0 ||
                            szamfejtes.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - szamfejtes.INTCegetTerheloTbJarulekAlap.GetValueOrDefault() > 0))
                        {
                            // Adds the paid share of the month. For a 30-day month with a full
                            // 30-day payroll span and 5 unpaid absence days, it adds 25/30, about
                            // 0.83.
                            mpn.HonapokSzama += (szamfejtesNapokSzama - naptariNapbolNemFizettSzabadsag) / naptariNapokSzama;
                        }
                    }
                }
            }

            Adatbazis.DB.SaveDB(false, false, false);
        }

        private void EGBiztJarulekElozoEvSzamol(JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            for (int ho = 1; ho <= 12; ho++)
            {
                // One row is kept per month number, reused if present.
                EGBiztJarulekElozoEv egbj = ujJogviszony.EGBiztJarulekElozoEv.FirstOrDefault(e => e.Ho == ho);
                if (egbj == null)
                {
                    egbj = new EGBiztJarulekElozoEv();
                    egbj.Ho = ho;
                    ujJogviszony.EGBiztJarulekElozoEv.Add(egbj);
                }
                List<ElozoEviDB.SZAMFEJT> honapSzamfejtes = szamfejtesek.Where(s => s.IDOSZAK == ho).ToList();

                // Only the first payroll of the Alkalmazott2 type is used for the absence
                // proportion below; all payrolls of the month feed the bases.
                ElozoEviDB.SZAMFEJT szamfejtes = honapSzamfejtes.FirstOrDefault(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2);

                // Supplement amounts with the Tulora1 character are summed over all the month's
                // payrolls. The total is taken off the regular base and added to the irregular
                // base, so it moves between the two.
                decimal adozatlanNyugdijEsZuszuger = honapSzamfejtes.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(n => n.KeziOsszeg ?? n.Osszeg) ?? 0;
                egbj.RendszeresJarulekAlap = 0;
                foreach (ElozoEviDB.SZAMFEJT szf in honapSzamfejtes)
                {
                    // Records under RegiTbj start from the cash health insurance base, and the
                    // others from the social security base. Either way, the irregular income is
                    // then taken out. For EKHO records, only the HaNegativLegyenNulla result of
                    // the irregular amount minus the EKHO income is taken out.
                    if (szf.RegiTbjSzerint)
                    {
                        if (szf.EKHOSzerintAdozik)
                        {
                            egbj.RendszeresJarulekAlap += szf.PenzbeliEgeszsegBiztJarulekAlap - (szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - szf.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            egbj.RendszeresJarulekAlap += szf.PenzbeliEgeszsegBiztJarulekAlap - szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }
                    }
                    else
                    {
                        if (szf.EKHOSzerintAdozik)
                        {
                            egbj.RendszeresJarulekAlap += szf.TbJarulekAlap - (szf.NemRendszeresJovedelemDijaTbJarKoteles + szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - szf.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            egbj.RendszeresJarulekAlap += szf.TbJarulekAlap - szf.NemRendszeresJovedelemDijaTbJarKoteles - szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }
                    }
                }
                egbj.RendszeresJarulekAlap -= adozatlanNyugdijEsZuszuger;

                foreach (ElozoEviDB.SZAMFEJT szf in honapSzamfejtes)
                {
                    // Only the first KATA payroll of the month is looked at, because of the break.
                    // It adds the fixed base only when its amount is exactly 50000.
                    if (KATASzerintAdozik(szf))
                    {
                        if (szf.KATAOsszeg == 50000)
                        {
                            egbj.RendszeresJarulekAlap += Allando.KATAFoallasuEllatasAlapjaElozoEv(szf.IDOSZAK);
                        }
                        break;
                    }
                }
                decimal szabProporcio = 0;

                if (szamfejtes != null)
                {
                    // Hours of absence code 20 are split by whether TOL is zero, with manual hours
                    // preferred.
                    decimal teljProporcio = szamfejtes.SZTAVOL.Where(t => t.TAVOKAZ == 20 && t.TOL == 0).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0;
                    decimal nemTeljProporcio = szamfejtes.SZTAVOL.Where(t => t.TAVOKAZ == 20 && t.TOL != 0).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0;
                    if (teljProporcio != 0 || nemTeljProporcio != 0)
                    {
                        // The rate is computed only when the TOL-zero hours are non-zero, so there
                        // is no division by zero.
                        if (teljProporcio != 0)
                        {
                            // The per-hour rate is the code-20 amounts minus the EKHO income,
                            // passed through HaNegativLegyenNulla, divided by the TOL-zero hours.
                            szabProporcio = ((szamfejtes.SZTAVOL.Where(szt => szt.TAVOKAZ == 20).Sum(szt => szt.KeziOsszeg ?? szt.Osszeg) ?? 0) - szamfejtes.EKHOsJovedelem).HaNegativLegyenNulla() / teljProporcio;
                            // For example, amounts of 80,000, no EKHO income, 16 TOL-zero hours
                            // and 8 other hours give a rate of 5,000. The deduction is then (16 -
                            // 8) × 5,000 = 40,000.
                            decimal kerPapLevonottResz = (teljProporcio - nemTeljProporcio) * szabProporcio;
                            egbj.RendszeresJarulekAlap -= kerPapLevonottResz;
                        }
                    }
                }

                // Both irregular fields are reset here and then rebuilt from the month's payrolls.
                egbj.NemRendszeresJarulekAlap = 0;
                egbj.NemRendszeresJuttatasJarulekAlap = 0;
                foreach (ElozoEviDB.SZAMFEJT szf in honapSzamfejtes)
                {
                    // These branches add back exactly what the matching branches above took out of
                    // the regular base.
                    if (szf.RegiTbjSzerint)
                    {
                        if (szf.EKHOSzerintAdozik)
                        {
                            egbj.NemRendszeresJarulekAlap += (szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - szf.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            egbj.NemRendszeresJarulekAlap += szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }
                    }
                    else
                    {
                        if (szf.EKHOSzerintAdozik)
                        {
                            egbj.NemRendszeresJarulekAlap += (szf.NemRendszeresJovedelemDijaTbJarKoteles + szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - szf.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            egbj.NemRendszeresJarulekAlap += szf.NemRendszeresJovedelemDijaTbJarKoteles + szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }
                    }
                    // This field is reset before the loop, so it holds only this month's
                    // irregular benefit base.
                    egbj.NemRendszeresJuttatasJarulekAlap += szf.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                }
                egbj.NemRendszeresJarulekAlap += adozatlanNyugdijEsZuszuger;
            }
        }
    }
}
