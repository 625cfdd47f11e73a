namespace Ber
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract partial class Szamfejtes
    {
        protected List<NapokOrakReszlet> NapokOrakReszletek = new List<NapokOrakReszlet>();

        public List<NapokOrakReszlet> NapokOrakReszletekRiport { get { return NapokOrakReszletek; } }

        public bool? ReszletezettLevonasokFixen;

        private SZAMFEJT _szamfejtesDB;
        public SZAMFEJT szDB { get { return _szamfejtesDB; } }

        protected IQueryable<SZAMFEJT> _elozoSzamfejtesek;
        protected IQueryable<SZEJUT> _elozoEsEhaviEgyebJuttatasok;

        protected short honap { get {return szDB.IDOSZAK;} }

        protected IQueryable<SZAMFEJT> elozoSzamfejtesek
        {
            get
            {
                if (_elozoSzamfejtesek == null)
                {
                    // The query is built once and cached; it is only run when read, so it always
                    // sees the current database. It covers earlier, current, non-interim runs of
                    // the same record, apart from this run.
                    _elozoSzamfejtesek = from k in Adatbazis.DB.PellaLorBer.SZAMFEJT
                                         where k.JOGAZON == szDB.JOGAZON &&
                                         k.AKTUALIS == true &&
                                         k.HOKOZI == false &&
                                         k.SZAMFAZON != szDB.SZAMFAZON &&
                                         k.IDOSZAK < honap
                                         select k;
                }
                return _elozoSzamfejtesek;
            }
        }

        public void InitializalelozoEsEhaviEgyebJuttatasok()
        {
            // Resets the cache so that the next read builds the query again with the current
            // record and month.
            _elozoEsEhaviEgyebJuttatasok = null;
        }

        protected IQueryable<SZEJUT> elozoEsEhaviEgyebJuttatasok
        {
            get
            {
                if (_elozoEsEhaviEgyebJuttatasok == null)
                {
                    // Unlike the earlier runs query, this one includes the current month and does
                    // not exclude this run itself.
                    _elozoEsEhaviEgyebJuttatasok = Adatbazis.DB.PellaLorBer.SZAMFEJT.
                        Where(k => k.JOGAZON == szDB.JOGAZON &&
                        k.AKTUALIS == true &&
                        k.HOKOZI == false &&
                        k.IDOSZAK <= honap).
                        SelectMany(sz => sz.SZEJUT);
                }
                return _elozoEsEhaviEgyebJuttatasok;
            }
        }

        [JsonIgnore] protected DateTime szamfejtesKezdet;
        [JsonIgnore] protected DateTime szamfejtesVeg;

        /// <summary>
        /// Számfejtés kezdete, dátum vagy a hónap első napja
        /// </summary>
        public DateTime SzamfejtesKezdet
        {
            get { return szamfejtesKezdet; }
            set
            {                
                // The setter keeps the field and the stored record in step; the field alone is
                // marked JsonIgnore.
                szamfejtesKezdet = value;

                szDB.SzamfejtesKezdet = value;
            }
        }

        /// <summary>
        /// Számfejtés vége, dátum vagy a hónap utolsó napja
        /// </summary>
        public DateTime SzamfejtesVeg
        {
            get { return szamfejtesVeg; }
            set
            {
                szamfejtesVeg = value;
                szDB.SzamfejtesVeg = value;
            }
        }

        protected SzamfejtesNaptar[] _Naptarak;
        /// <summary>
        /// Idôinfó naptárak. Tömb
        /// </summary>
        public SzamfejtesNaptar[] Naptarak { get { return _Naptarak; } }

        protected SzamfejtesNaptar NaptipusNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.Naptar);
        protected SzamfejtesNaptar NaptipusNaptarCeges = new SzamfejtesNaptar(SzamfejtesNaptar.NaptarCeges);
        protected SzamfejtesNaptar NemFizetettTavolletNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.NemFizetettTavollet);
        protected SzamfejtesNaptar FizetettTavolletNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.FizetettTavollet);
                
        /// <summary>
        /// Számfejtés kezdete
        /// </summary>
        public Szamfejtes(SZAMFEJT Szamfejtes, short Honap)
        {
            // The Honap argument is not stored; the month is always read from IDOSZAK on the
            // record.
            _szamfejtesDB = Szamfejtes;
        }

        /// <summary>
        /// Számfejtéshez szükséges naptárak frissítése
        /// </summary>
        public void NaptarFrissit(string nev, int kivetelID = -1)
        {
            if (nev == SzamfejtesNaptar.FizetettTavollet)
            {
                // The calendar is blanked first so that a rebuild never keeps days from an absence
                // that has since been removed or moved.
                for (int n = 0; n < FizetettTavolletNaptar.MaxNapok; n++)
                {
                    FizetettTavolletNaptar.Napok[n] = "";
                }
                // Személy napjai, amikor fizetett szabadságot vesz igénybe.
                // Ha fizetett távollét, akkor ne adódjon hozzá a normaidôhöz.
                foreach (var item in szDB.SZTAVOL.Where(t => t.FIZETETT.GetValueOrDefault() == true ? t.TOL != 0 : false).ToList()) 
                {
                    // kivetelID defaults to -1, which is expected to match no ID, so by default
                    // every absence is included.
                    if (item.ID == kivetelID) // Ha most szerkesztjük éppen, akkor ne tegye bele, mert megduplázódik.
                        continue;
                    // Entries whose TOL or IG falls outside 1..MaxNapok are skipped whole, so a
                    // range that runs past the calendar leaves none of its days marked.
                    if (item.TOL < 1 || item.TOL > FizetettTavolletNaptar.MaxNapok || item.IG < 1 ||
                        item.IG > FizetettTavolletNaptar.MaxNapok)
                    {
                        continue;
                    }
                    if (item.TAVOK != null && item.TAVOK.RNEV != null)
                    {
                        // A null TOL or IG is read as day 1; for example TOL 3 with IG null marks
                        // nothing, because the loop starts above its end.
                        for (int i = item.TOL ?? 1; i <= (item.IG ?? 1); i++)
                        {

                            FizetettTavolletNaptar.Napok[i - 1] = item.TAVOK.RNEV;
                        }
                    }
                }
            }
            else if (nev == SzamfejtesNaptar.NemFizetettTavollet)
            {
                for (int n = 0; n < NemFizetettTavolletNaptar.MaxNapok; n++)
                {
                    NemFizetettTavolletNaptar.Napok[n] = "";
                }

                // Személy napjai, amikor nem fizetett távolléten van.
                foreach (var item in szDB.SZTAVOL.Where(t => t.FIZETETT == false ).ToList())
                {
                    if (item.ID == kivetelID) // Ha most szerkesztjük éppen, akkor ne tegye bele, mert megduplázódik.
                        continue;
                    if (item.TOL < 1 || item.TOL > NemFizetettTavolletNaptar.MaxNapok || item.IG < 1 ||
                        item.IG > NemFizetettTavolletNaptar.MaxNapok)
                    {
                        continue;
                    }
                    if (item.TAVOK != null && item.TAVOK.RNEV != null)
                    {
                        for (int i = item.TOL ?? 1; i <= (item.IG ?? 1); i++)
                        {

                            NemFizetettTavolletNaptar.Napok[i - 1] = item.TAVOK.RNEV;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Elleonrzi, hogy lehet-e szabadságot felvinni 
        /// Ha csak 1 üres napot ad vissza van speciális napokkal együtt, akkor kizárja (még a távollét ellenôrzéséhez)
        /// </summary>
        public bool UtkozoIdoszak(int tol, int ig, bool NemFizetettTavolletHiv)
        {
            // Days outside 1..31 count as a clash, so false is returned before _Naptarak is
            // indexed.
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31)
            {
                return false;
            }
            for (int i = tol; i <= ig; i++)
            {
                //Vizsgáljuk az összes naptárt:
                foreach (SzamfejtesNaptar item in _Naptarak)
                {
                    // Days marked "M", "P", "S" or left empty never block; any other mark in any
                    // calendar makes the period clash, except for the two cases allowed below.
                    if (item.Napok[i - 1] != "M" && item.Napok[i - 1] != "P" && item.Napok[i - 1] != "S" && item.Napok[i - 1] != "")
                    {
                        // When called for unpaid absence, a day in the base calendar only blocks
                        // if its mark is "0"; every other mark there is let through.
                        if (NemFizetettTavolletHiv && item.NaptarNev == SzamfejtesNaptar.Naptar && item.Napok[i - 1] != "0")
                        {
                            continue;
                        }
                        // A "U" day in the base calendar never blocks, for either kind of absence.
                        if (item.NaptarNev == SzamfejtesNaptar.Naptar && item.Napok[i - 1] == "U")
                        {
                            continue;
                        }
                        return false;
                    }
                }
            }
            return true;
        }

        protected abstract decimal OsszesBer();

        // Annak megállapítása, hogy az adott jogviszonyra milyen dátum között lehet számfejteni.
        // Standard számfejtés esetén ez állapítja meg, hogy a szja módosító miatt a számfejtés havi legyen-e. 
        protected void SzamfejtesKezdetEsVegMeghatarozasa()
        {
            DateTime Belepes = szDB.Belepes;
            // The start is the later of the entry date and the first day of the month, so a
            // mid-month entry shortens the period.
            if (Belepes > new DateTime(Globalis.SzamfejtesiEvInt, honap, 1))
            {
                SzamfejtesKezdet = Belepes;
            }
            else
            {
                SzamfejtesKezdet = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
            }

            // A null Kilepes, or one after the last day of the month, gives the month end; for
            // example, leaving on the 12th gives the 12th.
            if (szDB.Kilepes != null && szDB.Kilepes <= new DateTime(Globalis.SzamfejtesiEvInt, honap, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap)))
            {
                SzamfejtesVeg = (DateTime)szDB.Kilepes;
            }
            else
            {
                SzamfejtesVeg = new DateTime(Globalis.SzamfejtesiEvInt, honap, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));
            }
        }

        /// <summary>
        /// Személy napjai, amikor munkanap és ünnepnap
        /// </summary>
        /// <param name="tol">Az idôszak kezdôdátuma</param>
        /// <param name="ig">Az idôszak utolsó napja</param>
        /// <param name="tavolletAzon">betegség esetén gyakran speciális munkarendben dolgoznak. (negyvennyolc órás munkahét) Ezért esetükben más a számolási alap</param>
        /// <returns>Visszaadja a munkanapok és az ünnepnapok számát, ha ünnepnap-munkanap. Ha hibás, -1, idôszak üres, 0</returns>
        public int MunkaEsUnnepnapokSzamaTavollethez(int tol, int ig, int tavolletAzon = -1)
        {
            int nap = 0;
            // 0 to 0 stands for an empty period and gives 0; any other day outside 1..31 gives -1.
            if (tol == 0 && ig == 0)
            {
                return 0;
            }
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31)
            {
                return -1;
            }
            // When tol is greater than ig, the loop does not run and 0 is returned.
            for (int i = tol; i <= ig; i++)
            {
                //Ha orabér és betegszabadság akkor csak munkanapot veszünk,
                //amit nem ünnepnap helyett vettek ki. [Komoly értelmezési különbség]
                if (tavolletAzon == 20 && !szDB.JOGVISZONY.Oraberes)
                {
                    if (NaptipusNaptar.Napok[i - 1] == "M")
                    {
                        nap += 1;
                    }
                }
                else if (NaptipusNaptar.Napok[i - 1] == "M" || NaptipusNaptar.Napok[i - 1] == "U")
                {
                    nap += 1;
                }
            }
            return nap;
        }

        /// <summary>
        /// Személy napjai, amikor munkanap, nem ünnepnap
        /// </summary>
        /// <param name="tol">Az idôszak kezdôdátuma</param>
        /// <param name="ig">Az idôszak utolsó napja</param>
        /// <returns>Visszaadja a munkanapok számát. Ha hibás, -1, idôszak üres, 0</returns>
        public int MunkanapokSzamaSzemelyesNaptarbol(int tol, int ig)
        {
            int nap = 0;
            if (tol == 0 && ig == 0)
            {
                return 0;
            }
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31)
            {
                return -1;
            }

            for (int i = tol; i <= ig; i++)
            {
                if (NaptipusNaptar.Napok[i - 1] == "M")
                {
                    nap += 1;
                }
            }

            return nap;
        }

        /// <summary>
        /// Az idôszak naptári napjainak száma nem fizetett távollét számításához.
        /// </summary>
        /// <param name="tol">Az idôszak kezdôdátuma</param>
        /// <param name="ig">Az idôszak utolsó napja</param>
        /// <returns>Visszaadja a naptári napok számát. Ha hibás, 0</returns>
        public int NapokSzamaNemFizetettTavollethez(int tol, int ig)
        {
            try
            {
                // Both ends are counted, so days 3 to 5 give 2 whole days plus 1, which is 3. A
                // day that does not exist in the month throws, and the result is logged and 0 is
                // returned.
                TimeSpan napok = new DateTime(Globalis.SzamfejtesiEvInt, honap, ig) - new DateTime(Globalis.SzamfejtesiEvInt, honap, tol);
                return (int)napok.TotalDays + 1;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// Személy nem fizetett napjai, amikor munkanap, nem ünnepnap és nem fizetett távolléten van.
        /// </summary>
        /// <returns>Visszaadja ezeknek a napoknak a napi munkaidejét összegezve.</returns>
        protected decimal NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                decimal ora = 0;
                // The unpaid calendar is rebuilt on every read, so the value follows the current
                // SZTAVOL rows and no edited entry is left out.
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
                for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
                {
                    // Only days that are unpaid and also "M" in the base calendar add hours, so an
                    // unpaid holiday costs no time.
                    if (NemFizetettTavolletNaptar.Napok[i] != "" && NaptipusNaptar.Napok[i] == "M")
                    {
                        // The day index is 0-based, so i + 1 gives the day of the month.
                        ora += NapiMunkaido((new System.DateTime(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK, (i + 1))));
                    }
                }
                return ora;
            }
        }

        public decimal? KifizetendoLevonasElott { get; protected set; }

        public bool BerNemPontosBervagyMIdoValtasMiatt { get; protected set; }

        /// <summary>
        /// Egyéb juttatás összegének kiszámítása
        /// </summary>
        /// <returns>Visszaadja az éhi egyéb juttatások összegét.</returns>
        public abstract decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap);

        private List<SZLEVON> kifutoLevonasok;
        /// <summary>
        /// Lisátban visszaadja azokat a letiltásokat, amelyek bár lejárnak, de utána újabb illetékesnek kell indítani.
        /// </summary>
        public List<SZLEVON> KifutoLevonasok { get { return kifutoLevonasok; } }

        protected abstract void UjSzamfejtesAdatokMasolasa();

        /// <summary>
        /// SZAMFEJT objektum újból számolása és mentése
        /// </summary>
        public abstract bool Szamol();
    }
}
