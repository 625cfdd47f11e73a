/*
 * Derives per-period payroll values from the current payroll record szDB and its employment
 * relationship: prorated monthly and hourly wage, weekly and daily working time, absence-day
 * counts, payment date and the calendar-day ratio of the period. Several methods split the period
 * SzamfejtesKezdet..SzamfejtesVeg into history segments from Segedeszkoz.OsszefuzBer or
 * OsszefuzMunkaido and weight each segment's value by its share of days. Day calendars are per-day
 * strings indexed by day of month minus one. NaptarMasolasa fills NaptipusNaptar, which
 * TavolletEsKiesoNapokSzamaSzemelyes reads.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// For each allowance type, sums over previous payrolls the unused value minus what later
        /// payrolls used and what they carried as not used, e.g. 10000 - 4000 - 1000 = 5000. The
        /// nullable cast with GetValueOrDefault turns a null sum into 0.
        /// </summary>
        protected void ElozolegIgenybevettKedezmenyekSzamitasa()
        {
            szDB.ElozolegIgenybeNemVettEltartottKedv = elozoSzamfejtesek.Sum(k => (decimal?)((k.EltartottKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltEltartottKedv) - k.ElozoekbolFelNEMhasnzaltEltartottKedv)).GetValueOrDefault();
            szDB.ElozolegIgenybeNemVettHazasKedv = elozoSzamfejtesek.Sum(k => (decimal?)((k.HazasKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltHazasKedv) - k.ElozoekbolFelNEMhasnzaltHazasKedv)).GetValueOrDefault();
            szDB.ElozolegIgenybeNemVettSzemelyiKedv = elozoSzamfejtesek.Sum(k => (decimal?)((k.SzemelyiKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltSzemelyiKedv) - k.ElozoekbolFelNEMhasnzaltSzemelyiKedv)).GetValueOrDefault();
        }

        public virtual void UjraInitializalas()
        {
            // Modified data is left as it is, with no reset and no recopy.
            if (ModositottakEAzAdatok(szDB)) return;
            // Only the current payroll month has its payment day cleared before the data is copied
            // again.
            if (honap == Globalis.AktualisSzamfejtesiDatum.Month)
            {
                szDB.KIFNAP = null;
            }
            SzamfejtesAdatokMasolasa(honap, false);
        }

        /// <summary>
        /// Returns true as soon as one long absence overlaps the range; no absences gives false.
        /// </summary>
        protected bool HTEgyIdoszakban(DateTime naptol, DateTime napig)
        {
            foreach (HuzamosTavollet ht in szDB.JOGVISZONY.HuzamosTavollet)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(ht.DATUMTOL, ht.DATUMIG, naptol, napig)) return true;
            }
            return false;
        }

        /// <summary>
        /// Outside the early returns, averages the wage history over the period by day share.
        /// Example: 20 working days, 8 at 300000 and 12 at 330000 give 120000 + 198000 = 318000.
        /// </summary>
        private decimal HaviBer()
        {
            if (szDB.JOGVISZONY.Oraberes) return 0;
            if (this is SzamfejtesEgyszerusitett) return szDB.JOGVISZONY.HAVIBER.GetValueOrDefault();

            List<Segedeszkoz.OsszefuzottHistory> jogviszonyHaviber = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            decimal naptariNapok;
            // Entrepreneurs are weighted by calendar days, everyone else by working days in the
            // personal calendar.
            if (this is SzamfejtesVallakozo) naptariNapok = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            else naptariNapok = (decimal)MunkanapokSzamaSzemelyesNaptarbol(SzamfejtesKezdet.Day, SzamfejtesVeg.Day);

            decimal haviBer = 0;
            // With no days in the period the weighted average would divide by zero, so the wage
            // valid on the last day is taken, or 0 if there is none.
            if (naptariNapok == 0)
            {
                jogviszonyHaviber = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, false);
                if (jogviszonyHaviber.Count != 0)
                {
                    haviBer = jogviszonyHaviber.First().Ertek;
                }
            }
            else
            {
                foreach (var jogosultHistory in jogviszonyHaviber)
                {
                    decimal idoIdoszakNaptariNapok;
                    if (this is SzamfejtesVallakozo) idoIdoszakNaptariNapok = Segedeszkoz.NaptariNapokSzama(jogosultHistory.Kezdet, jogosultHistory.Veg);
                    else idoIdoszakNaptariNapok = (decimal)MunkanapokSzamaSzemelyesNaptarbol(jogosultHistory.Kezdet.Day, jogosultHistory.Veg.Day);
                    haviBer += (idoIdoszakNaptariNapok / naptariNapok) * jogosultHistory.Ertek;
                }
            }
            return haviBer;
        }

        /// <summary>
        /// Monthly-paid relationships give 0; otherwise the hourly wage valid on the last day of
        /// the period. First throws if no history entry covers that day.
        /// </summary>
        public decimal OraBer()
        {
            if (!szDB.JOGVISZONY.Oraberes) return 0;
            if (this is SzamfejtesEgyszerusitett) return szDB.JOGVISZONY.ORABER.GetValueOrDefault();

            return Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, true).First().Ertek;
        }

        protected decimal TavolletEsKiesoNapokSzamaSzemelyes(int tol, int ig)
        {
            // The unpaid-absence calendar is refreshed first so the count below sees current data.
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

            int tavollettNap = 0;

            // Days tol..ig are 1-based and inclusive, capped at MaxNapok; the else-if counts a day
            // once even if both conditions hold.
            for (int i = tol - 1; i < Math.Min(NaptipusNaptar.MaxNapok, ig); i++)
            {
                if (NaptipusNaptar.Napok[i] == "0")
                {
                    tavollettNap++;
                }
                else if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    tavollettNap++;
                }
            }

            return tavollettNap;
        }

        /// <summary>
        /// Weighted weekly hours by calendar-day share, capped at 40. Example: 15 of 30 days at 40
        /// and 15 at 20 give 20 + 10 = 30.
        /// </summary>
        public decimal HetiMunkaidoAranyositashozMaxal()
        {
            List<Segedeszkoz.OsszefuzottHistory> jogviszonyMunkaIdo = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);
            decimal naptariNapok = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            decimal munkaIdo = 0;
            foreach (var jogosultHistory in jogviszonyMunkaIdo)
            {
                decimal idoIdoszakNaptariNapok = Segedeszkoz.NaptariNapokSzama(jogosultHistory.Kezdet, jogosultHistory.Veg);
                munkaIdo += (idoIdoszakNaptariNapok / naptariNapok) * jogosultHistory.Ertek;
            }

            return Math.Min(munkaIdo, 40);
        }

        public decimal HetiMunkaido()
        {
            // Takes the segment with the latest end date, i.e. the working time in force at the
            // end of the period.
            return Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg).OrderBy(m => m.Veg).Last().Ertek;
        }

        /// <summary>
        /// Days before the period start and after its end are set to '0' in the stored calendar,
        /// then copied to NaptipusNaptar. The company calendar for the month is masked the same way
        /// into NaptipusNaptarCeges.
        /// </summary>
        public void NaptarMasolasa()
        {
            StringBuilder naptar = new StringBuilder(szDB.NAPTAR, 31);
            for (int i = 1; i <= 31 && i <= naptar.Length; i++)
            {
                if (i < szamfejtesKezdet.Day)
                {
                    naptar[i - 1] = '0';
                }
                if (i > szamfejtesVeg.Day)
                {
                    naptar[i - 1] = '0';
                }
            }

            szDB.NAPTAR = naptar.ToString();
            for (int i = 0; i < 31; i++)
            {
                if (szDB.NAPTAR.Length <= i) break;
                NaptipusNaptar.Napok[i] = szDB.NAPTAR[i].ToString();
            }

            string ceges = NaptarForm.NaptarStringbe(szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap));
            for (int i = 0; i < 31; i++)
            {
                if (i + 1 < szamfejtesKezdet.Day)
                {
                    NaptipusNaptarCeges.Napok[i] = "0";
                }
                else if (i + 1 > szamfejtesVeg.Day)
                {
                    NaptipusNaptarCeges.Napok[i] = "0";
                }
                else
                {
                    NaptipusNaptarCeges.Napok[i] = ceges[i].ToString();
                }
            }
        }

        public decimal NapiMunkaido()
        {
            // Weekly hours of the last segment over a five-day week, e.g. 40 gives 8.
            return Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg).Last().Ertek / 5;
        }

        public decimal NapiMunkaido(DateTime datum)
        {
            return Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, datum, datum).Last().Ertek / 5;
        }

        public DateTime DatumNapbol(int nap)
        {
            // The DateTime constructor throws if the day is outside the month given by IDOSZAK.
            return new DateTime(Globalis.SzamfejtesiEvInt, (int)szDB.IDOSZAK, nap);
        }

        public static decimal NapiMunkaido(JOGVISZONY jogviszony, DateTime datum)
        {
            return Segedeszkoz.OsszefuzMunkaido(jogviszony, datum, datum).Last().Ertek / 5;
        }

        /// <summary>
        /// Mid-month payroll, or a last working day or exit date (in that order) on or before the
        /// period end, pays on the current payroll date. Otherwise the configured pay day decides,
        /// clamped to the exit date and last working day.
        /// </summary>
        protected virtual DateTime KifizetesNapja()
        {
            DateTime ki = default(DateTime);

            DateTime? k = szDB.UtolsoMunkanap ?? szDB.Kilepes;

            if (szDB.HOKOZI)
            {
                ki = Globalis.AktualisSzamfejtesiDatum;
                return ki;
            }

            if (k != null && k <= szamfejtesVeg)
            {
                ki = Globalis.AktualisSzamfejtesiDatum;
            }
            else
            {
                int nap = 0;
                // An empty pay-day string falls back to the current payroll date. A non-numeric
                // one leaves ki at default(DateTime).
                if (szDB.KifizetesNapjaString == "")
                {
                    ki = Globalis.AktualisSzamfejtesiDatum;
                }
                else if (int.TryParse(szDB.KifizetesNapjaString, out nap))
                {
                    // Days up to 15 fall in the next month, e.g. 10 with a period ending 31 March
                    // gives 10 April. Later days stay in the same month, clamped to its length,
                    // e.g. 31 in February gives its last day.
                    if (nap <= 15)
                    {
                        ki = new DateTime(szamfejtesVeg.Year, szamfejtesVeg.Month, nap);
                        ki = ki.AddMonths(1);
                    }
                    else
                    {
                        int daysInMonth = DateTime.DaysInMonth(szamfejtesVeg.Year, szamfejtesVeg.Month);
                        ki = new DateTime(szamfejtesVeg.Year, szamfejtesVeg.Month, Math.Min(nap, daysInMonth));
                    }
                }

                if (szDB.Kilepes != null)
                {
                    if (ki > szDB.Kilepes) ki = (DateTime)szDB.Kilepes;
                    if (szDB.UtolsoMunkanap != null)
                    {
                        if (ki > szDB.UtolsoMunkanap) ki = (DateTime)szDB.UtolsoMunkanap;
                    }
                }
            }
            return ki;

        }

        protected decimal NaptariNapAranyHonap()
        {
            double napokSzamaAHonapban = (Segedeszkoz.HonapVege(honap) - Segedeszkoz.HonapEleje(honap)).TotalDays + 1;
            // Calendar days of the period over days in the month, e.g. day 16 to 30 of a 30-day
            // month gives 15 / 30 = 0.5.
            return (decimal)((szamfejtesVeg - szamfejtesKezdet).TotalDays + 1) / (decimal)napokSzamaAHonapban;
        }
    }
}
