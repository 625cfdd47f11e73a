/*
 * Works out company car tax from a vehicle's environmental class and kW band, scaled by its
 * ownership share. Szamitas prices one vehicle for one month. CegautoAdoOsszesenHonapra adds
 * Szamitas over every stored vehicle whose validity period overlaps the given month. OsszesAdo
 * adds Szamitas over the twelve month starts that fall inside one vehicle's period. Both totals
 * return null instead of zero.
 */
using ClassExtensions;

namespace Ber
{
    internal class CegautoAdoSzamitas
    {
        public static decimal Szamitas(CegAutoAdo auto, int honap)
        {
            decimal osszeg = 0;
            // Classes not listed in any case, such as 11 to 13, match no branch and leave the
            // amount at 0.
            switch (auto.KornyVedelmiOsztaly)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    {
                        // Each kW band's upper bound is inclusive, so exactly 50 kW takes the
                        // lowest rate and anything above 120 kW takes the top rate.
                        if (auto.KW <= 50)
                        {
                            osszeg = (decimal)37000;
                        }
                        else if (auto.KW <= 90)
                        {
                            osszeg = (decimal)49000;
                        }
                        else if (auto.KW <= 120)
                        {
                            osszeg = (decimal)73000;
                        }
                        else
                        {
                            osszeg = (decimal)97000;
                        }
                        break;
                    }
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    {
                        if (auto.KW <= 50)
                        {
                            osszeg = (decimal)19000;
                        }
                        else if (auto.KW <= 90)
                        {
                            osszeg = (decimal)24000;
                        }
                        else if (auto.KW <= 120)
                        {
                            osszeg = (decimal)49000;
                        }
                        else
                        {
                            osszeg = (decimal)73000;
                        }
                        break;
                    }
                case 5:
                case 14:
                case 15:
                    {
                        if (auto.KW <= 50)
                        {
                            osszeg = (decimal)17000;
                        }
                        else if (auto.KW <= 90)
                        {
                            osszeg = (decimal)19000;
                        }
                        else if (auto.KW <= 120)
                        {
                            osszeg = (decimal)24000;
                        }
                        else
                        {
                            osszeg = (decimal)49000;
                        }
                        break;
                    }
            }

            // TulajdoniHanyad is treated as a percentage. For example, class 3 at 100 kW with a 50
            // share gives 73000 * 50 / 100 = 36500.
            osszeg = osszeg * auto.TulajdoniHanyad / 100m;
            return osszeg.HaNegativLegyenNulla();
        }

        public static decimal? CegautoAdoOsszesenHonapra(int honap)
        {
            decimal osszeg = 0;

            var honapkezdete = Segedeszkoz.HonapEleje(honap, null);
            var honapvege = Segedeszkoz.HonapVege(honap, null);
            foreach (var item in Adatbazis.DB.vallalat.CegAutoAdo)
            {
                // A vehicle counts for the month if its Tol..Ig period overlaps the month at all,
                // even for a single day.
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(honapkezdete, honapvege, item.Tol, item.Ig))
                {
                    osszeg += Szamitas(item, honap);
                }
            }

            // A zero total comes back as null, so no matching vehicles and vehicles that all
            // priced at zero look the same to callers.
            if (osszeg != 0)
                return osszeg;
            return null;
        }

        public static decimal? OsszesAdo(CegAutoAdo auto) 
        {
            decimal osszeg = 0;

            var honapkezdete = Segedeszkoz.HonapEleje(1, null);
            while (honapkezdete <= Segedeszkoz.HonapEleje(12, null))
            {
                // Unlike the monthly total, a month counts only if its first day lies within
                // Tol..Ig. A period starting mid-month is therefore not charged for that starting
                // month.
                if (honapkezdete >= auto.Tol && honapkezdete <= auto.Ig)
                    osszeg += Szamitas(auto, honapkezdete.Month);

                honapkezdete = honapkezdete.AddMonths(1);
            }

            if (osszeg != 0m)
                return osszeg;
            return null;
        }

    }
}
