using System;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The month's payroll of each kind of employment, run as the payroll forms run it: a new SZAMFEJT
    /// row for the employment, the Szamfejtes subclass built on it for the current month, Szamol, save.
    /// Every run is for March 2025: 21 working days (3-7, 10-14, 17-21, 24-28, 31).
    /// </summary>
    public class PayrollTests : IDisposable
    {
        private const int Ho = 3;
        private readonly string elozoHonap = Globalis.AktualisHonap;

        public void Dispose()
        {
            Globalis.AktualisHonap = elozoHonap;
        }

        /// <summary>Enters the company for March as UgyfelKivalasztForm does and gives it the month's calendar.</summary>
        internal static void Belepes(string vazon)
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg(vazon, "Bér " + vazon + " Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            Globalis.AktualisHonap = Ho.ToString();
            Globalis.AktualisSzamfejtesiDatum = new DateTime(2025, 4, 10);
            // As CegTorzsForm saves a company that is no foreign employer under Tbj. 56/A.
            Adatbazis.DB.vallalat.TBj56ATipus = "";
            if (!Adatbazis.DB.vallalat.NAPTAR.Any(n => n.HONAP == Ho))
            {
                // As NaptarForm saves a month: weekdays M, Saturday S, Sunday P.
                var naptar = new NAPTAR { EV = 2025, HONAP = Ho, VAzon = vazon };
                for (int nap = 1; nap <= 31; nap++)
                {
                    DayOfWeek d = new DateTime(2025, Ho, nap).DayOfWeek;
                    typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
                }
                Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
            }
            Assert.True(Adatbazis.DB.SaveDB(false));
        }

        /// <summary>A person with one employment, with the fields the person and employment forms save.</summary>
        internal static JOGVISZONY Jogviszony(string fogjel, string fogmod, decimal haviber, decimal oraber = 0)
        {
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Péter", "8412345678", Globalis.AktualisVAzon, false);
            sz.SZULIDO = new DateTime(1980, 5, 5);
            JOGVISZONY j = JOGVISZONY.CreateJOGVISZONY(0, 0, 40, 0, Allando.MinJarulekAlap.MinimalberM, false, true, false, false, false, false, false, 0, Allando.MinJarulekAlapTagSzocho.NincsN);
            j.FoglalkozasJellege = fogjel;
            j.FOGMOD = fogmod;
            j.BELEPES = new DateTime(2024, 1, 1);
            j.HAVIBER = haviber;
            j.ORABER = oraber;
            j.BERFORM = Allando.BerezesiForma.Ido1;
            j.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            j.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            j.KIFNAP = "10";
            j.ALKMINAZON = "";
            sz.JOGVISZONY.Add(j);
            Adatbazis.DB.PellaLorBer.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        /// <summary>As the payroll forms open a new run (SzamfejtesInitializalasa), calculate it (Szamol) and save it (Mentes).</summary>
        internal static SZAMFEJT Szamfejt(JOGVISZONY j, Func<SZAMFEJT, Szamfejtes> szamfejtes)
        {
            var uj = new SZAMFEJT { JOGAZON = j.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon };
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(uj);
            Szamfejtes sz = szamfejtes(uj);
            Assert.True(sz.Szamol());
            uj.MODDATE = DateTime.Now;
            uj.MODNEV = Globalis.Felhasznalo.Nev;
            Assert.True(Adatbazis.DB.SaveDB(false));
            return uj;
        }

        [Fact]
        public void EmployeeMonthlyWage()
        {
            Belepes("801");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            // Full month: 21 working days of 600000 / 21 each = 600000.
            Assert.Equal(Ho, sz.IDOSZAK);
            Assert.Equal(21, sz.LedolgozottNapokSzama);
            Assert.Equal(600000m, sz.AlapBer);
            // TB contribution 18.5% of 600000 = 111000; no pension contribution beside it.
            Assert.Equal(600000m, sz.TbJarulekAlap);
            Assert.Equal(600000m * Allando.TbJarulekSzazalek / 100, sz.TbJarulekOsszeg);
            Assert.Equal(0m, sz.NyugdijjJarulekOsszeg);
            // Personal income tax 15% of 600000 = 90000.
            Assert.Equal(600000m, sz.SZJAAlap);
            Assert.Equal(600000m * Allando.SZJASzorzo15, sz.SZJAMerteke);
            // Employer's social contribution tax 13% of 600000 = 78000.
            Assert.Equal(600000m, sz.SzocHoAdoAlap);
            Assert.Equal(600000m * Allando.SzocialHozzajarulasiAdoSzazalekH(Ho) / 100, sz.SzocHoOsszeg);
            // Net: 600000 - 111000 - 90000 = 399000.
            Assert.Equal(399000m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void ContractorPaysOnTheMinimumBases()
        {
            // A working member of a partnership (Társas) in main occupation, drawing 200000 a month.
            Belepes("802");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, Allando.FoglalkoztatasModja.FoFoglalkozas1, 200000);
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesVallakozo(uj, Ho));

            Assert.Equal(200000m, sz.OsszesBer);
            // The TB base is at least the minimum wage (MinimumJarulekAlap M): max(200000, 290800) = 290800,
            // TB contribution 290800 * 18.5% = 53798.
            decimal tbAlap = Allando.MinimalBer(Ho);
            Assert.Equal(tbAlap, sz.TbJarulekAlap);
            Assert.Equal(Math.Round(tbAlap * Allando.TbJarulekSzazalek / 100, MidpointRounding.AwayFromZero), sz.TbJarulekOsszeg);
            // The social contribution tax base is at least 112.5% of the minimum wage: 327150,
            // tax 327150 * 13% = 42529.5, rounded 42530.
            decimal szochoAlap = Allando.MinimalBer(Ho) * 1.125m;
            Assert.Equal(szochoAlap, sz.SzocHoAdoAlap);
            Assert.Equal(Math.Round(szochoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(Ho) / 100, MidpointRounding.AwayFromZero), sz.SzocHoOsszeg);
            // Income tax on the income actually drawn: 200000 * 15% = 30000.
            Assert.Equal(200000m, sz.SZJAAlap);
            Assert.Equal(200000m * Allando.SZJASzorzo15, sz.SZJAMerteke);
            // Net: 200000 - 30000 - 53798 = 116202.
            Assert.Equal(116202m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void OtherPaymentWithCostRatio()
        {
            // A commission fee of 200000 with 10% deductible cost, liable to contributions and to the
            // social contribution tax, paid out in full.
            Belepes("803");
            var jogcim = EGYEBJUT.CreateEGYEBJUT(8030, false, true);
            jogcim.EGYEBNEV = "Megbízási díj";
            jogcim.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
            jogcim.LevonhatoSzazalek = 10;
            jogcim.NYJKOT = true;
            jogcim.SZOCHOKOT = true;
            jogcim.VAzon = Globalis.AktualisVAzon;
            Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(jogcim);
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Egyeb5, Allando.FoglalkoztatasModja.FoFoglalkozas1, 0);
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 8030, OSSZEG = 200000, OsszegSzamitasiMod = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesEgyeb(uj, Ho));

            // Tax base: 200000 less 10% cost = 180000.
            SZEJUT kifizetes = sz.SZEJUT.Single();
            Assert.Equal(200000m, kifizetes.OSSZEG);
            Assert.Equal(180000m, kifizetes.AdoAlap);
            Assert.Equal(180000m, sz.OsszevontAdoAlap);
            // 180000 is above the contribution threshold (30% of the minimum wage, 87240), so TB
            // contribution is due: 180000 * 18.5% = 33300.
            Assert.Equal(180000m, sz.TbJarulekAlap);
            Assert.Equal(180000m * Allando.TbJarulekSzazalek / 100, sz.TbJarulekOsszeg);
            // Income tax 180000 * 15% = 27000; social contribution tax 180000 * 13% = 23400.
            Assert.Equal(180000m * Allando.SZJASzorzo15, sz.SZJAMerteke);
            Assert.Equal(180000m * Allando.SzocialHozzajarulasiAdoSzazalekH(Ho) / 100, sz.SzocHoOsszeg);
            // Net: 200000 - 27000 - 33300 = 139700.
            Assert.Equal(139700m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void DeductionFromNetLeavesOutThePaymentInThePayableAmount()
        {
            // 600000 a month, a 100000 payment shown in the payable amount and liable to income tax
            // only, and a deduction of 50% of the net.
            Belepes("808");
            var db = Adatbazis.DB.PellaLorBer;
            var jogcim = EGYEBJUT.CreateEGYEBJUT(8080, false, true);
            jogcim.EGYEBNEV = "Jutalom";
            jogcim.LevonasAlapja = false;
            jogcim.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
            jogcim.NYJKOT = false;
            jogcim.SZOCHOKOT = true;
            jogcim.VAzon = Globalis.AktualisVAzon;
            db.AddToEGYEBJUT(jogcim);
            db.Levonas.AddObject(new Levonas { LEVAZON = 8080, LEVNEV = "Letiltás", VAzon = Globalis.AktualisVAzon, BRUNET = Allando.LevonasBNK.NetoobolN, MODDATE = DateTime.Now, MODNEV = "teszt" });
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 8080, OSSZEG = 100000, OsszegSzamitasiMod = "" });
            j.JOGLEVON.Add(new JOGLEVON { LEVAZON = 8080, LEVSZAZ = 50, Sorrend = 1000 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            Assert.Equal(100000m, sz.SZEJUT.Single().AdoAlap);
            // The net base is the wage's net: 600000 - 111000 - 90000 = 399000, without the
            // payment's 100000 - 15000 = 85000; half of it is 199500.
            Assert.Equal(199500m, sz.SZLEVON.Single().TENYLEV);
        }

        [Fact]
        public void MonthlyTaxFreeBenefitKeepsItsLimitWhenCalculatedAgain()
        {
            // 600000 a month and an 80000 benefit in kind, tax-free up to 50000 a month.
            Belepes("809");
            var jogcim = EGYEBJUT.CreateEGYEBJUT(8090, true, true);
            jogcim.EGYEBNEV = "Béren kívüli juttatás";
            jogcim.LevonasAlapja = false;
            jogcim.SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemPenzbeli3;
            jogcim.TermeszetbeniTipus = Allando.TermeszetbeniTipus.BerenKivuli1;
            jogcim.BerenKivuliErthatFT = 50000;
            jogcim.VAzon = Globalis.AktualisVAzon;
            Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(jogcim);
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 8090, OSSZEG = 80000, OsszegSzamitasiMod = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Szamfejtes szamfejtes = null;
            SZAMFEJT sz = Szamfejt(j, uj => szamfejtes = new SzamfejtesAlkalmazott(uj, Ho, false));
            SZEJUT juttatas = sz.SZEJUT.Single();
            Assert.Equal(30000m, juttatas.AdoAlap);

            // The payroll form calculates again on every change: the taxable part stays 80000 - 50000.
            Assert.True(szamfejtes.Szamol());
            Assert.Equal(30000m, juttatas.AdoAlap);
            Assert.True(szamfejtes.Szamol());
            Assert.Equal(30000m, juttatas.AdoAlap);
        }

        [Fact]
        public void SimplifiedEmploymentCasualWork()
        {
            // Casual work on Monday to Wednesday, 10-12 March, 8 hours a day at 2000 an hour.
            Belepes("804");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, Allando.FoglalkoztatasModja.Alkalmi6, 0, 2000);
            j.BELEPES = new DateTime(2025, 3, 10);
            j.KILEPES = new DateTime(2025, 3, 12);
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesEgyszerusitett(uj, Ho));

            // Wage: 3 days * 8 hours * 2000 = 48000.
            Assert.Equal(new DateTime(2025, 3, 10), sz.SzamfejtesKezdet);
            Assert.Equal(3, sz.LedolgozottNapokSzama);
            Assert.Equal(48000m, sz.AlapBer);
            // No contribution, no income tax, no social contribution tax: the wage is paid in full.
            Assert.Equal(0m, sz.TbJarulekOsszeg);
            Assert.Equal(0m, sz.SZJAMerteke);
            Assert.Equal(0m, sz.SzocHoOsszeg);
            Assert.Equal(48000m, sz.KifizetedoOsszeg);
            // The employer's public charge is the casual-work daily rate for 3 days: 3 * 4400 = 13200.
            Assert.Equal(3 * Allando.EgyszerusitettKozteherAlkalmimunka, sz.EgyszerusitettKozteher);
        }

        [Fact]
        public void FamilyAllowanceAboveTheTaxBaseReducesTheContribution()
        {
            // 200000 a month and two children, the allowance asked from the contributions as well.
            Belepes("805");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 200000);
            foreach (string nev in new[] { "Anna", "Bence" })
            {
                var gyerek = new ELTARTOTT { VNEV = "Próba", KNEV = nev };
                j.SZEMELY.ELTARTOTT.Add(gyerek);
                j.JOGEltartott.Add(new JOGEltartott { ELTARTOTT = gyerek, Honap = Ho, Tipus = Allando.EltartottTipus.Kedvezmenyezett1 });
            }
            j.JOGEltartottKedvezmeny.Add(new JOGEltartottKedvezmeny { Honap = Ho, CsaladiKedvJarulekokbol = true, KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            // Allowance for two children: 2 * 133330 = 266660 (first half of 2025). It takes the whole
            // tax base of 200000, so no income tax is withheld.
            Assert.Equal(200000m, sz.EltartottKedvezmenyErteke);
            Assert.Equal(0m, sz.SZJAMerteke);
            // The unused 66660 * 15% = 9999 comes off the TB contribution of 200000 * 18.5% = 37000: 27001.
            Assert.Equal(9999m, sz.CsaladiKedvTbJarulekOsszeg);
            Assert.Equal(27001m, sz.TbJarulekOsszeg);
            // Net: 200000 - 27001 = 172999.
            Assert.Equal(172999m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void PartTimeEmployeeOnTheMinimumContributionBase()
        {
            // 20 hours a week for 50000 a month, below the minimum base of 30% of the minimum wage.
            Belepes("806");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 50000);
            j.HETIMIDO = 20;
            j.MUNKATR = Allando.MunkaidoTipus.ReszR;
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            Assert.Equal(50000m, sz.AlapBer);
            // TB base raised to 290800 * 30% = 87240: 87240 * 18.5% = 16139.4 -> 16139; the employer
            // bears the part above the wage, 37240 * 18.5% = 6889.4 -> 6889.
            decimal minimum = Allando.MinimalBer(Ho) * 0.3m;
            Assert.Equal(minimum, sz.TbJarulekAlap);
            Assert.Equal(minimum - 50000m, sz.CegetTerheloTbJarulekAlap);
            Assert.Equal(16139m, sz.TbJarulekOsszeg);
            Assert.Equal(6889m, sz.CegetTerheloTbJarulekOsszeg);
            // Social contribution tax on the same minimum: 87240 * 13% = 11341.2 -> 11341.
            Assert.Equal(minimum, sz.SzocHoAdoAlap);
            Assert.Equal(11341m, sz.SzocHoOsszeg);
            // Net: 50000 - 7500 income tax - 16139 + 6889 = 33250 (the employee bears 18.5% of the wage only).
            Assert.Equal(33250m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void EntryInMidMonthPaysTheWorkingDaysFromEntry()
        {
            // Enters on Monday 17 March: 11 of the month's 21 working days (17-21, 24-28, 31).
            Belepes("807");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            j.BELEPES = new DateTime(2025, 3, 17);
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            Assert.Equal(new DateTime(2025, 3, 17), sz.SzamfejtesKezdet);
            Assert.Equal(11, sz.LedolgozottNapokSzama);
            // 600000 / 21 * 11 = 314285.71 -> 314286.
            Assert.Equal(314286m, sz.AlapBer);
            // TB 314286 * 18.5% = 58142.91 -> 58143; income tax 314286 * 15% = 47142.9 -> 47143;
            // social contribution tax 314286 * 13% = 40857.18 -> 40857.
            Assert.Equal(58143m, sz.TbJarulekOsszeg);
            Assert.Equal(47143m, sz.SZJAMerteke);
            Assert.Equal(40857m, sz.SzocHoOsszeg);
            // Net: 314286 - 58143 - 47143 = 209000.
            Assert.Equal(209000m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void RepeatedHistoryValueEndsItsPeriodBeforeTheNextValueStarts()
        {
            // The same wage, working time and FEOR code kept up to 31 January and again up to 28
            // February (as the employment form keeps the old values), then new current values.
            ProgramFixture.Inditas();
            DateTime kezdet = new DateTime(2025, 1, 1), veg = new DateTime(2025, 3, 31);
            JOGVISZONY j = JOGVISZONY.CreateJOGVISZONY(0, 0, 20, 0, Allando.MinJarulekAlap.MinimalberM, false, true, false, false, false, false, false, 0, Allando.MinJarulekAlapTagSzocho.NincsN);
            j.HAVIBER = 400000;
            j.MUNKATR = Allando.MunkaidoTipus.ReszR;
            j.FEORSZAM = "2511";
            j.MUNKAKOR = "Elemzo";
            foreach (DateTime meddig in new[] { new DateTime(2025, 1, 31), new DateTime(2025, 2, 28) })
            {
                j.EHAVIBER.Add(new EHAVIBER { EBER = 300000, DATUM = meddig });
                j.EMUNKAIDO.Add(new EMUNKAIDO { HETIMIDO = 40, MUNKATR = Allando.MunkaidoTipus.TeljesT, MEDDIG = meddig });
                j.EMUNKAKOR.Add(new EMUNKAKOR { FEORSZAM = "4111", MUNKAKOR = "Ugyintezo", MEDDIG = meddig });
            }
            var elvart = new[] { (kezdet, new DateTime(2025, 2, 28)), (new DateTime(2025, 3, 1), veg) };
            Assert.Equal(elvart, Segedeszkoz.OsszefuzBer(j, kezdet, veg).Select(p => (p.Kezdet, p.Veg)));
            Assert.Equal(elvart, Segedeszkoz.OsszefuzMunkaido(j, kezdet, veg).Select(p => (p.Kezdet, p.Veg)));
            Assert.Equal(elvart, Segedeszkoz.OsszefuzFEOR(j, kezdet, veg).Select(p => (p.Kezdet, p.Veg)));

            // With a December row before them, December alone gives one period: the repeated rows
            // lying wholly after it add none.
            DateTime dec = new DateTime(2024, 12, 1), decVeg = new DateTime(2024, 12, 31);
            j.EHAVIBER.Add(new EHAVIBER { EBER = 250000, DATUM = decVeg });
            j.EMUNKAIDO.Add(new EMUNKAIDO { HETIMIDO = 30, MUNKATR = Allando.MunkaidoTipus.ReszR, MEDDIG = decVeg });
            j.EMUNKAKOR.Add(new EMUNKAKOR { FEORSZAM = "9111", MUNKAKOR = "Takarito", MEDDIG = decVeg });
            Assert.Single(Segedeszkoz.OsszefuzBer(j, dec, decVeg));
            Assert.Single(Segedeszkoz.OsszefuzMunkaido(j, dec, decVeg));
            Assert.Single(Segedeszkoz.OsszefuzFEOR(j, dec, decVeg));

            // As JegybankiAlapkamatForm saves the rates: 6.5% up to 31 January and again up to 28
            // February, then 6.25%. Asked up to 15 February, one period ends on 15 February.
            var db = Adatbazis.DB.PellaLorBer;
            int id = db.JegybankiAlapKamat.Max(k => (int?)k.ID) ?? 0;
            foreach (var (kamat, datumig) in new[] { (6.5m, new DateTime(2031, 1, 31)), (6.5m, new DateTime(2031, 2, 28)), (6.25m, new DateTime(2031, 6, 30)) })
                if (!db.JegybankiAlapKamat.Any(k => k.Datumig == datumig))
                    db.AddToJegybankiAlapKamat(new JegybankiAlapKamat { ID = ++id, Kamat = kamat, Datumig = datumig });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.Equal(new[] { (new DateTime(2031, 1, 1), new DateTime(2031, 2, 15)) },
                Segedeszkoz.OsszefuzAlapkamat(new DateTime(2031, 1, 1), new DateTime(2031, 2, 15)).Select(p => (p.Kezdet, p.Veg)));
        }

        [Fact]
        public void SocialTaxBaseWithoutTheMinimumWageFloorIsTheWage()
        {
            // 200000 a month, the social contribution tax base floored at the minimum wage (M setting).
            Belepes("810");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 200000);
            j.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));

            // The base is raised to 112.5% of the minimum wage: 290800 * 1.125 = 327150; the base
            // without that floor is the wage itself.
            Assert.Equal(Allando.MinimalBer(Ho) * 1.125m, sz.SzocHoAdoAlap);
            Assert.Equal(200000m, sz.SzocHoAdoAlapMinJarNelkul);
        }
    }
}
