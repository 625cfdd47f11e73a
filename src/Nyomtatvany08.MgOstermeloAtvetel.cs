/*
 * Fills NyomtatvanyElemDictionary fields of the 08 return from an MgOStermelokAtvetele.Ostermelo
 * record. MgOStermeloAtvetelMElolap writes the header and identity fields, MgOStermeloAtvetelM_06
 * writes the 06 block, and ElsoSzabadOldal finds the next unused repeated block. The second group
 * splits a SZAMFEJT record into dated periods, each with a share (Arany). A positive share is a
 * fraction to multiply by, while the closing entry carries the negated sum of the others so that
 * AranytSzamol turns it into the remainder. The methods read the partial class's shared state:
 * vallalat, KezdoDatum, VegDatum, Tipus, TJeloles and hibaLista.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Logger named after the declaring type, which is resolved by reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region 08-as elapok

        #region 08- as m. elap
        /// <summary>
        /// Writes the header and personal fields for one producer into szem and returns the current
        /// size of hibaLista, so the caller sees the errors accumulated so far.
        /// </summary>
        public int MgOStermeloAtvetelMElolap(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, int jogviszonySzama, nyomtatvany ny08M)
        {
            // All fields below go into block 1 of szem.
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);
            szem["adoszam"].Value = vallalat.ADOSZAM;
            // When EgyeniCegFoJogviszony yields a relationship, the filer's tax ID and name come
            // from its person record; otherwise only the company name is filled.
            var jvn = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0, false);
            if (jvn != null)
            {
                szem["adozo_adoazonosito_jel"].Value = jvn.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = jvn.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = jvn.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = jvn.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }
            szem["szemely_adoazon_jel"].Value = ostermelo.Adoazonosito;
            szem["mg_adoszama"].Value = ostermelo.Adoszam;
            szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(ostermelo.NEBIHTevekenysegAzon);
            szem["csaladi_gazd_nyszam"].Value = OStermeloNyilvSzamKonvertal(ostermelo.CsaladiGazdNyilvSzama);
            // Neme true maps to "1", false to "2".
            szem["neme"].Value = ostermelo.Neme ? "1" : "2";
            szem["allampolgarsag"].Value = "HU";
            szem["csaladi_titulus"].Value = "";
            szem["csaladi_vnev"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev"].Value = ostermelo.CsaladiUtoNev;
            szem["szuletesi_vnev"].Value = ostermelo.SzuletesiVezetekNev;
            szem["szuletesi_knev"].Value = ostermelo.SzuletesiUtoNev;
            szem["anyja_szuletesi_vnev"].Value = ostermelo.AnyjaVezetekNev;
            szem["anyja_szuletesi_knev"].Value = ostermelo.AnyjaUtoNev;
            szem["szuletesi_hely"].Value = ostermelo.SzuletesiHely;
            // The birth date is left unset when unknown rather than formatted.
            if (ostermelo.SzuletesiIdo != null)
            {
                szem["szuletesi_ido"].Value = datumforma(ostermelo.SzuletesiIdo.Value);
            }

            // Both correction types mark the sheet with "H", and TJeloles adds "T" only in these
            // cases; both return paths give the same count.
            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return this.hibaLista.Count;
                }
            }

            return this.hibaLista.Count;
        }

        /// <summary>
        /// Fills block 1 of the 06 section for the producer, taking the filer's tax ID from
        /// EgyeniCegAdoazonosito.
        /// </summary>
        void MgOStermeloAtvetelM_06(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {

            szem.JogviszonySorszam = 1;
            szem["adozo_adoszam_06"].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_06"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_06"].Value = ostermelo.Adoazonosito;
            szem["csaladi_titulus_06"].Value = "";
            szem["csaladi_vnev_06"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev_06"].Value = ostermelo.CsaladiUtoNev;
            //Osszeg

            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures = ostermelo.Osszeg;
            // The reason code "1" is set only when a nonzero amount was stored; a zero or empty
            // amount leaves the reason blank.
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
            }
        }

        #endregion

        /// <summary>
        /// Scans blocks from jogviszonySzama through 98 and returns the first whose csaladi_vnev_
        /// field for lapSzam is unfilled; for example, blocks 1 and 2 filled gives 3. If every
        /// block in range is filled, or the start is 99 or more, the start value comes back
        /// unchanged.
        /// </summary>
        int ElsoSzabadOldal(NyomtatvanyElemDictionary szem, string lapSzam, int jogviszonySzama = 1)
        {
            for (int i = jogviszonySzama; i < 99; i++)
            {
                if (!szem["csaladi_vnev_" + lapSzam, i].KiVanToltve)
                {
                    jogviszonySzama = i;
                    break;
                }
            }
            return jogviszonySzama;
        }
        #endregion

        #region 08-as b. elap

        /// <summary>
        /// A positive arany is a plain fraction and is not passed through Kerekit, so 1000 and 0.3
        /// give 300. A zero or negative arany means the rest: its magnitude is applied, passed
        /// through Kerekit and subtracted, so 1000 and -0.3 give 700, and 0 gives the whole 1000.
        /// </summary>
        decimal AranytSzamol(decimal ertek, decimal arany)
        {
            if (arany <= 0)
            {
                arany = -1 * arany;
                return ertek - (ertek * arany).Kerekit();
            }
            else
            {
                return (ertek * arany);
            }
        }

        /// <summary>
        /// Builds one entry per merged working-time period that has a share stored on SZAMFEJT,
        /// then a closing entry holding the remainder.
        /// </summary>
        List<Segedeszkoz.OsszefuzottHistory> Osszefuz08Munkaido(SZAMFEJT sz)
        {
            List<Segedeszkoz.OsszefuzottHistory> lst = new List<Segedeszkoz.OsszefuzottHistory>();
            DateTime kezd = sz.SzamfejtesKezdet;

            decimal value = 0;
            string kod = "";
            decimal egyuttArany = 0;

            int i = 1;
            foreach (var nyMunkaido in Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
            {
                value = nyMunkaido.Ertek;
                kod = nyMunkaido.Kod;
                // Shares live in numbered properties MIdo08Arany1, MIdo08Arany2 and so on, and the
                // loop ends at the first missing number. i advances even when a share is null,
                // keeping period and property numbers aligned.
                var pi = typeof(SZAMFEJT).GetProperty("MIdo08Arany" + i.ToString());
                if (pi == null)
                    break;
                decimal? arany = (decimal?)pi.GetValue(sz, null);
                if (arany != null)
                {
                    egyuttArany += (arany ?? 0);
                    // A stored zero becomes a tiny positive value, so AranytSzamol keeps it in the
                    // multiply branch and yields about zero; a true 0 would be read as the rest
                    // and return the whole amount.
                    lst.Add(new Segedeszkoz.OsszefuzottHistory()
                    {
                        Kezdet = nyMunkaido.Kezdet,
                        Veg = nyMunkaido.Veg,
                        Ertek = nyMunkaido.Ertek,
                        Arany = arany == 0 ? 0.00000000000000001M : arany.Value,
                        Kod = nyMunkaido.Kod,
                    });
                    // The closing entry starts the day after the last period that had a share.
                    kezd = nyMunkaido.Veg.AddDays(1);
                }
                i++;
            }
            // The closing entry carries the negated total of the shares, so AranytSzamol gives the
            // amount minus the others: shares 0.3 and 0.2 yield -0.5, and 1000 becomes 500. Its
            // value and code come from the last period seen; with no periods they are 0 and empty
            // and the share is 0, which again means the whole amount.
            lst.Add(new Segedeszkoz.OsszefuzottHistory
            {
                Kezdet = kezd,
                Veg = sz.SzamfejtesVeg,
                Ertek = value,
                Arany = -egyuttArany,
                Kod = kod
            });
            return lst;
        }

        /// <summary>
        /// Returns false with an empty list unless there is an exit date, a nonzero base, no EKHO
        /// taxation and a usable TAVOKAZ 20 record. Otherwise it fills lista with monthly entries
        /// up to the exit month and returns true.
        /// </summary>
        bool Osszefuz08FelmentesiIdo(SZAMFEJT sz, out List<Segedeszkoz.OsszefuzottHistory> lista)
        {
            lista = new List<Segedeszkoz.OsszefuzottHistory>();
            if (sz.Kilepes == null) return false;
            var teljesBer = sz.TbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom;

            if (teljesBer == 0) return false;

            if (sz.EKHOSzerintAdozik) return false;

            // The TOL 0 row holds the amount and the hours, and manually entered values override
            // computed ones.
            var fizetesiIdo = sz.SZTAVOL.FirstOrDefault(t => t.TAVOKAZ == 20 && t.TOL == 0);

            if (fizetesiIdo == null) return false;

            decimal fizetesiIdoNormaOraszam = fizetesiIdo.KeziOsszeg ?? fizetesiIdo.Osszeg ?? 0;

            if (fizetesiIdoNormaOraszam == 0) return false;

            decimal fizetesiIdoOrakSzama = fizetesiIdo.KeziOrakSzama ?? fizetesiIdo.OrakSzama ?? 0;

            if (fizetesiIdoOrakSzama == 0) return false;

            // Rate per unit of OrakSzama.
            var atszamoltOSBer = fizetesiIdoNormaOraszam / fizetesiIdoOrakSzama;

            decimal fizetesiIdoNaptariNapok = 0;
            // A second TAVOKAZ 20 row with nonzero TOL supplies the calendar-day count; when it
            // equals the unit count there is nothing to split.
            var fizetesiIdoVegeSel = sz.SZTAVOL.FirstOrDefault(t => t.TAVOKAZ == 20 && t.TOL != 0);
            if (fizetesiIdoVegeSel != null)
            {
                fizetesiIdoNaptariNapok = fizetesiIdoVegeSel.KeziOrakSzama ?? fizetesiIdoVegeSel.OrakSzama ?? 0;
            }

            if (fizetesiIdoNaptariNapok == fizetesiIdoOrakSzama)
                return false;

            // Base for the first month: the full base minus CegetTerheloTbJarulekAlap, minus the
            // rate times the difference between units and calendar days.
            var hagyomanyosOSBerrel = teljesBer - sz.CegetTerheloTbJarulekAlap - atszamoltOSBer * (fizetesiIdoOrakSzama - fizetesiIdoNaptariNapok);

            // The value and code of every entry come from the working time in force on
            // SzamfejtesVeg.
            var utolsoMunkaido = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesVeg, sz.SzamfejtesVeg).First();
            DateTime kezd, veg;
            var homervek = sz.SzamfejtesKezdet;
            var myVeg = sz.Kilepes.Value;

            // Iterates month starts from the month of SzamfejtesKezdet while at least one month
            // before the exit, each clipped to SzamfejtesKezdet and the exit date. For example, a
            // start on 1 January and an exit on 15 March give January and February; an exit in the
            // first month adds no monthly entries.
            for (DateTime honapEleje = Segedeszkoz.HonapEleje(homervek).Value; honapEleje <= myVeg.AddMonths(-1); honapEleje = honapEleje.AddMonths(1))
            {

                kezd = Segedeszkoz.Kesobbi(honapEleje, sz.SzamfejtesKezdet);
                veg = Segedeszkoz.Korabbi(sz.Kilepes.Value, Segedeszkoz.HonapVege(honapEleje.Month, honapEleje.Year));

                var tbAlap = sz.HaviBer;

                // Hourly relationships derive the monthly base from the rate, a fifth of HETIMIDO,
                // and the month's work and holiday day count from the company calendar.
                if (sz.JOGVISZONY.Oraberes)
                {
                    tbAlap = atszamoltOSBer * sz.HETIMIDO / 5 * SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(kezd.Month);
                }

                // The first month replaces either base with hagyomanyosOSBerrel.
                if (honapEleje == Segedeszkoz.HonapEleje(homervek).Value)
                {
                    tbAlap = hagyomanyosOSBerrel;
                }

                lista.Add(new Segedeszkoz.OsszefuzottHistory()
                {
                    Kezdet = kezd,
                    Veg = veg,
                    Ertek = utolsoMunkaido.Ertek,
                    Kod = utolsoMunkaido.Kod,
                    Arany = tbAlap / (teljesBer - sz.CegetTerheloTbJarulekAlap),
                });

            }

            // The exit month gets the negated total of the monthly shares, so AranytSzamol treats
            // it as the remainder; with no monthly entries its share is 0, meaning the whole
            // amount.
            decimal szum = 0;
            foreach (var item in lista)
            {
                szum -= item.Arany;
            }
            lista.Add(new Segedeszkoz.OsszefuzottHistory()
            {
                Kezdet = Segedeszkoz.HonapEleje(sz.Kilepes).Value,
                Veg = sz.Kilepes.Value,
                Ertek = utolsoMunkaido.Ertek,
                Kod = utolsoMunkaido.Kod,
                Arany = szum

            });
            return true;
        }

        /// <summary>
        /// Returns true when the share of the contribution base for kezdet to veg falls below the
        /// minimum wage, reduced for days outside the period and for unpaid days. The older rule
        /// uses NyugdijJarulekAlap and the newer one TbJarulekAlap; otherwise the branches match.
        /// </summary>
        bool VanAranyosSzolgalatiIdoSzamitas(SZAMFEJT sz, DateTime kezdet, DateTime veg, decimal arany)
        {
            if (sz.RegiTbjSzerint)
            {
                bool res = false;
                //régi tbj
                decimal aranyosTBAlap = AranytSzamol(sz.NyugdijJarulekAlap, arany).Kerekit();

                // Unpaid absences count if their day-of-month range overlaps kezdet.Day to
                // veg.Day, with manual day counts preferred.
                decimal napok = sz.SZTAVOL.Where(t => t.FIZETETT == false && t.IG >= kezdet.Day && t.TOL <= veg.Day).Sum(t => (t.KeziNapokSzama ?? t.NapokSzama));
                decimal honapNaptariNapjai = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
                decimal szabtalNaptariNapjai = Segedeszkoz.NaptariNapokSzama(kezdet, veg);
                // Each excluded day is worth a thirtieth of the minimum wage. For example, a
                // minimum wage of 300000, a 30-day month, a 20-day period and 0 unpaid days give a
                // deduction of 100000 and a threshold of 200000.
                decimal levonasAranyosTBAlapbol = (Allando.MinimalBer(sz.IDOSZAK) / 30.0M) * (honapNaptariNapjai - szabtalNaptariNapjai + napok);
                var minimalberMinusLevonas = Allando.MinimalBer(sz.IDOSZAK) - levonasAranyosTBAlapbol;

                if (aranyosTBAlap < minimalberMinusLevonas)
                {
                    res = true;
                }
                return res;
            }
            else
            {
                bool res = false;
                decimal aranyosTBAlap = AranytSzamol(sz.TbJarulekAlap, arany).Kerekit();

                // The same overlap and threshold as the older branch, applied to TbJarulekAlap.
                decimal napok = sz.SZTAVOL.Where(t => t.FIZETETT == false && t.IG >= kezdet.Day && t.TOL <= veg.Day).Sum(t => (t.KeziNapokSzama ?? t.NapokSzama));
                decimal honapNaptariNapjai = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
                decimal szabtalNaptariNapjai = Segedeszkoz.NaptariNapokSzama(kezdet, veg);
                decimal levonasAranyosTBAlapbol = (Allando.MinimalBer(sz.IDOSZAK) / 30.0M) * (honapNaptariNapjai - szabtalNaptariNapjai + napok);
                var minimalberMinusLevonas = Allando.MinimalBer(sz.IDOSZAK) - levonasAranyosTBAlapbol;

                if (aranyosTBAlap < minimalberMinusLevonas)
                {
                    res = true;
                }
                return res;
            }
        }
        #endregion
    }
}
