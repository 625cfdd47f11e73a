/*
 * Computes the amounts of one SZAMFEJT record (szDB) on top of Szamfejtes and stores them through
 * Adatbazis.DB. The constructor either seeds a record that has no MODDATE from its JOGVISZONY or
 * only reloads the calendars of a stored one. Szamol then fills szDB step by step, and later steps
 * read fields that earlier steps stored. For Atalanyado records, cached lists of the person's
 * AKTUALIS, non-HOKOZI records feed negyedev sums, and AtalanyadozoAtszamitasGyongyolitesMiatt
 * recalculates the negyedev's earlier months in order through new instances. That recalculation
 * switches the shared Globalis.AktualisHonapInt for each record and restores it in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Each instance wraps one SZAMFEJT (szDB) for the month passed to the constructor. The
    /// calculation methods read szDB, the JOGVISZONY behind it and the cached lists below, and
    /// Szamol stores their results on szDB.
    /// </summary>
    public class SzamfejtesVallakozo : Szamfejtes
    {
        /// <summary>
        /// Cache for AtalnyadozoSzamfejtesei. It stays null until the first read and then holds the
        /// same list for the rest of this instance's life, since nothing in this class assigns it
        /// elsewhere. Months that are recalculated get their own instances and therefore their own
        /// caches.
        /// </summary>
        private List<SZAMFEJT> _AtalnyadozoSzamfejtesei;

        /// <summary>
        /// Loads, once per instance, the person's records that are AKTUALIS, not HOKOZI,
        /// Ostermelo_Vallakozo1, Egyeni2 and Atalanyado2. Records are matched on
        /// JOGVISZONY.SZEMELYAZ, so several JOGVISZONY can contribute. When szDB is Nyugdijas3 only
        /// Nyugdijas3 records are kept, and only the other records otherwise. The query does not
        /// exclude szDB, so the list can contain this record; callers narrow it by IDOSZAK or
        /// SzamfejtesKezdet.
        /// </summary>
        public List<SZAMFEJT> AtalnyadozoSzamfejtesei
        {
            get
            {
                // Evaluated on every access but used only on the first load, so a later change to
                // szDB.FOGMOD does not re-filter a list that is already cached.
                var nyugdijas = this.szDB.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3;

                if (_AtalnyadozoSzamfejtesei == null)
                {
                    // ToList materialises the result, so the Where, Count and Sum calls made on it
                    // elsewhere run in memory over these loaded records.
                    _AtalnyadozoSzamfejtesei = (from s in Adatbazis.DB.PellaLorBer.SZAMFEJT
                                                where
                                                s.AKTUALIS == true &&
                                                s.HOKOZI == false &&
                                                s.JOGVISZONY.SZEMELYAZ == this.szDB.JOGVISZONY.SZEMELYAZ &&
                                                s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                                                s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 &&
                                                s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2 &&
                                                (nyugdijas ? (
                                                            s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3
                                                            ) : (
                                                                s.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3
                                                                ))
                                                select s).ToList();
                }
                return _AtalnyadozoSzamfejtesei;
            }
        }

        /// <summary>
        /// Cache for the list below, with the same lifetime as _AtalnyadozoSzamfejtesei.
        /// </summary>
        private List<SZAMFEJT> _AtalnyadozoSzamfejteseiNyugdijassalKevert;
        /// <summary>
        /// Same query as AtalnyadozoSzamfejtesei without the Nyugdijas3 split, so Nyugdijas3 and
        /// other records of the person are mixed. AtalanyadozoLegnagyobbArbevetele and
        /// AtalanyadozoTargyhaviAdoalap read it, so their running totals carry on across records
        /// whose FOGMOD differs.
        /// </summary>
        public List<SZAMFEJT> AtalnyadozoSzamfejteseiNyugdijassalKevert
        {
            get
            {
                if (_AtalnyadozoSzamfejteseiNyugdijassalKevert == null)
                {
                    _AtalnyadozoSzamfejteseiNyugdijassalKevert = (from s in Adatbazis.DB.PellaLorBer.SZAMFEJT
                                                                  where
                                                                  s.AKTUALIS == true &&
                                                                  s.HOKOZI == false &&
                                                                  s.JOGVISZONY.SZEMELYAZ == this.szDB.JOGVISZONY.SZEMELYAZ &&
                                                                  s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                                                                  s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 &&
                                                                  s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2
                                                                  select s).ToList();
                }
                return _AtalnyadozoSzamfejteseiNyugdijassalKevert;
            }
        }

        /// <summary>
        /// Deferred filter over the cached list that keeps every record with IDOSZAK up to and
        /// including honap, including months before the negyedev. Callers pass negyedev.Veg.Month
        /// to sum through the end of the negyedev, and negyedev.Kezdet.Month - 1 to sum the months
        /// before it. For a Kezdet in January that argument is 0, and IDOSZAK serves as a month
        /// number elsewhere (KATATappnezMiattNincsAdo builds dates from it), so that sum is 0.
        /// </summary>
        public IEnumerable<SZAMFEJT> AtalnyadozoSzamfejteseiHoig(int honap)
        {
            return AtalnyadozoSzamfejtesei.Where(s => s.IDOSZAK <= honap);
        }

        /// <summary>
        /// Sets up the two calendars and then branches on szDB.MODDATE. A record never modified is
        /// filled from its JOGVISZONY, including new SZTAVOL, SZEJUT, SZLEVON and SZTBEL rows, and
        /// saved. A stored record only gets its period, calendar copy and NemFizetettTavollet
        /// refresh. Building a new instance to recalculate a stored record therefore adds no child
        /// rows.
        /// </summary>
        public SzamfejtesVallakozo(SZAMFEJT Szamfejtes, Int16 Honap)
            : base(Szamfejtes, Honap)
        {
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, NemFizetettTavolletNaptar };

            if (!this.szDB.MODDATE.HasValue)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                // A stored record keeps its child rows; only the period and the calendars are
                // rebuilt. The NemFizetettTavollet calendar is refreshed with -1, the same call
                // NemFizetettTavolletNapokSzama makes.
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            }
        }

        /// <summary>
        /// Runs the base copy and then clears UtolsoMunkanap and the ALAPSZAB, SZABEGY, SZABELEV,
        /// SZABGYER, SZABTENYL, SzabadsagApasagi and SzabadsagSzuloi counters. These counters are
        /// properties of the JOGVISZONY, so the save at the end writes the zeros to the
        /// relationship itself and not only to szDB.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(Int16 Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            szDB.UtolsoMunkanap = null;

            szDB.JOGVISZONY.ALAPSZAB = 0;
            szDB.JOGVISZONY.SZABEGY = 0;
            szDB.JOGVISZONY.SZABELEV = 0;
            szDB.JOGVISZONY.SZABGYER = 0;
            szDB.JOGVISZONY.SZABTENYL = 0;
            szDB.JOGVISZONY.SzabadsagApasagi = 0;
            szDB.JOGVISZONY.SzabadsagSzuloi = 0;
            // Clears GongyolitettBerenKivuliOsszeg on every SZEJUT row already attached to szDB at
            // this point.
            foreach (SZEJUT szej in this.szDB.SZEJUT)
            {
                szej.GongyolitettBerenKivuliOsszeg = null;
            }
            Adatbazis.DB.SaveDB(true);
        }

        /// <summary>
        /// Seeds a new record's child rows from its JOGVISZONY. It only appends and never looks for
        /// existing rows, which is why the constructor calls it only for records without MODDATE.
        /// KoltsegHely is copied only when the company's KELLKTG is not Nincs1, and SZTBEL rows are
        /// added only when TBKIFHELY is not NemN.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }

            // HuzamosTavollet rows become SZTAVOL rows only when HTEgyIdoszakban accepts the
            // period, and then only the rows that overlap SzamfejtesKezdet to SzamfejtesVeg.
            if (HTEgyIdoszakban(SzamfejtesKezdet, SzamfejtesVeg))
            {
                foreach (HuzamosTavollet ht in this.szDB.JOGVISZONY.HuzamosTavollet)
                {
                    if (
                        Segedeszkoz.VanAtfedesazIdoszakokKozott(
                            SzamfejtesKezdet,
                            SzamfejtesVeg,
                            ht.DATUMTOL,
                            ht.DATUMIG
                            )
                        )
                    {
                        // tol and ig come from Kesobbi and Korabbi applied to the HuzamosTavollet
                        // dates and the period. An open DATUMIG is replaced by
                        // Segedeszkoz.TavoliJovo, so Korabbi still compares a real date against
                        // SzamfejtesVeg.
                        var tol = Segedeszkoz.Kesobbi(ht.DATUMTOL, SzamfejtesKezdet);
                        var ig = Segedeszkoz.Korabbi(ht.DATUMIG ?? Segedeszkoz.TavoliJovo, SzamfejtesVeg);

                        var sztavol = new SZTAVOL();
                        this.szDB.SZTAVOL.Add(sztavol);
                        // Only day numbers are stored, so TOL and IG are read as days of this
                        // record's month. KATATappnezMiattNincsAdo rebuilds full dates from
                        // SZAMFEJT.IDOSZAK and these days, using 1 for a missing value.
                        sztavol.TOL = (short)(tol.Day);
                        sztavol.IG = (short)(ig.Day);
                        sztavol.TAVOKAZ = ht.TAVOKAZ;
                        sztavol.NapokSzama = NapokSzamaNemFizetettTavollethez(sztavol.TOL.Value, sztavol.IG.Value);
                        // FIZETETT false is the flag KATATappnezMiattNincsAdo filters on when it
                        // collects days from SZTAVOL.
                        sztavol.FIZETETT = false;
                        sztavol.MODDATE = DateTime.Now;
                        sztavol.MODNEV = Globalis.Felhasznalo.Nev;
                    }

                }
            }

            // Each JOGEJUT becomes a SZEJUT that is attached to szDB before MasolEgyebJutJog2Szamf
            // fills it. Szamol later recomputes OSSZEG on these rows unless they carry a positive
            // LevonhatoEUR or EUROradij.
            foreach (JOGEJUT jutJog in this.szDB.JOGVISZONY.JOGEJUT)
            {
                var sz = new SZEJUT();
                this.szDB.SZEJUT.Add(sz);
                MasolEgyebJutJog2Szamf(jutJog, ref sz);
            }
            foreach (JOGLEVON levonJog in this.szDB.JOGVISZONY.JOGLEVON)
            {
                var sz = new SZLEVON();
                this.szDB.SZLEVON.Add(sz);
                MasolLevonasJog2Szamf(levonJog, ref sz, true);
            }
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                foreach (JOGTBELL tbj in this.szDB.JOGVISZONY.JOGTBELL)
                {
                    SZTBEL sz = new SZTBEL();
                    this.szDB.SZTBEL.Add(sz);
                    MasolTBEllJog2Szamf(tbj, ref sz);
                }
            }

            // Persists the added rows and the KoltsegHely change together.
            Adatbazis.DB.SaveDB(true);
        }

        /// <summary>
        /// Refreshes the NemFizetettTavollet calendar and counts the entries from index 0 to
        /// MaxNapok - 1 that differ from "". Szamol stores the count in NemFizTavolletNapokSzama.
        /// </summary>
        public int NemFizetettTavolletNapokSzama()
        {
            Int32 db = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

            for (Int32 i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {
                if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    db += 1;
                }
            }
            return db;
        }

        /// <summary>
        /// Turns a JogviszonyOsszeg into an amount according to Mod. Null, "" or "-" returns alap
        /// unchanged. "%" or "!" treats alap as a percentage of OsszesBer, so alap 10 with
        /// OsszesBer 300,000 gives 30,000. "*" multiplies alap by KeziLedolgozottNapokSzama, or by
        /// LedolgozottNapokSzama when that is null, so 5,000 over 20 days gives 100,000. Any other
        /// Mod returns 0 after a debug log line.
        /// </summary>
        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            decimal OSSZEG = new decimal(0);
            if (Mod == null || Mod == "" || Mod == "-")
            {
                OSSZEG = alap;
            }
            else if (Mod == "%" || Mod == "!")
            {
                OSSZEG = (alap / 100) * OsszesBer();
            }
            else if (Mod == "*")
            {
                OSSZEG = alap * (this.szDB.KeziLedolgozottNapokSzama ?? this.szDB.LedolgozottNapokSzama);
                log.DebugFormat("hibás egyéb juttatás paraméter {0}", Mod);
            }
            else
            {
                log.DebugFormat("hibás egyéb juttatás !% paraméter {0}", Mod);
            }

            return OSSZEG;
        }

        /// <summary>
        /// KeziAlapBer wins over AlapBer when it has a value. Szamol stores AlapBer just before it
        /// stores OsszesBer, so this reads the value of the current pass.
        /// </summary>
        protected override decimal OsszesBer()
        {
            return this.szDB.KeziAlapBer ?? this.szDB.AlapBer;
        }

        /// <summary>
        /// A KeziAlapBer is returned as it is, even for KATA or Atalanyado records, because that
        /// check comes first. Otherwise HaviBer is prorated by TavolletIdoaranyosOsszeg and then
        /// set to 0 when KATASzerintAdozik or Atalanyadozo holds.
        /// </summary>
        private decimal LedolgozottIdoBere_BrJovedelem()
        {
            if (this.szDB.KeziAlapBer.HasValue)
            {
                return this.szDB.KeziAlapBer.Value;
            }

            decimal alap = TavolletIdoaranyosOsszeg(this.szDB.HaviBer);

            if (this.KATASzerintAdozik())
            {
                alap = 0;
            }

            if (Atalanyadozo())
            {
                alap = 0;
            }

            return alap;
        }

        /// <summary>
        /// Prorates alap by the days left after OsszesTavolletNapokSzama. It always divides by 30
        /// but takes the days of the month from HonapVege(honap).Day. With alap 300,000: 31 days
        /// and 1 day off give 300,000 / 30 * 30 = 300,000; 28 days and 1 off give 10,000 * 27 =
        /// 270,000; 30 days and 5 off give 250,000. When NincsTavollet holds, alap is returned
        /// unchanged.
        /// </summary>
        private decimal TavolletIdoaranyosOsszeg(decimal alap)
        {
            decimal OSSZEG = 0;
            if (NincsTavollet())
            {
                OSSZEG = alap;
            }
            else
            {
                OSSZEG = (alap / 30) * ((decimal)(Segedeszkoz.HonapVege(honap).Day) - OsszesTavolletNapokSzama());
            }
            return OSSZEG;
        }

        private bool TarsasVallalkozo() { return this.szDB.VallalatTipus == Allando.VallalkozasTipusa.Tarsas1; }

        /// <summary>
        /// Requires both EgyeniVallalkozoSajatmaga and the VallalSZJA1 mode. The private
        /// SZJASzerintAdozik below checks only the mode, and SzocialisHozzajarulasAdo combines the
        /// two itself.
        /// </summary>
        public bool EgyeniValalkozoSZJAszerintAdozik() { return EgyeniVallalkozoSajatmaga() && this.szDB.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1; }

        /// <summary>
        /// Checks the VALLAL row passed in, not szDB: its VTIPUS must be Egyeni2 or Ostermelo3.
        /// </summary>
        public static bool EgyeniVallalkozoVagyMgOstermelo(VALLAL vallalat)
        {
            return vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 || vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3;
        }

        private bool SZJASzerintAdozik()
        {
            return this.szDB.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }

        /// <summary>
        /// True only when the flag is set and SzocSzovetkezetTagjaDatumtol is on or before
        /// SzamfejtesVeg. A missing date becomes DateTime.MaxValue, so the flag alone does not make
        /// this true. This guard is what lets EUSzolgaltatasiJarulekUjTbj read
        /// SzocSzovetkezetTagjaDatumtol.Value.
        /// </summary>
        private bool SzocSzovTag()
        {
            return this.szDB.SzocSzovetkezetTagja && (this.szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue) <= this.SzamfejtesVeg;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this means FoFoglalkozas1, or MellekFoglalkozas2
        /// without Mashol36orasJogviszony and without MasVallalkozasbanTag. For a
        /// MellekFoglalkozas2 record exactly one of this and Mellekfoglalkozasu is true. For FOGMOD
        /// values other than these two, both are false.
        /// </summary>
        public bool Fofoglalkozasu()
        {
            return this.szDB.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 ||
                !this.szDB.Mashol36orasJogviszony && !this.szDB.MasVallalkozasbanTag && this.szDB.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2;
        }

        public bool Mellekfoglalkozasu()
        {
            return (this.szDB.Mashol36orasJogviszony || this.szDB.MasVallalkozasbanTag) && this.szDB.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2;
        }

        private bool Mashol36Oras()
        {
            return this.szDB.Mashol36orasJogviszony;
        }

        /// <summary>
        /// A null MASHOLTAG counts as false.
        /// </summary>
        public static bool MasholTag(JOGVISZONY j)
        {
            return j.MASHOLTAG.GetValueOrDefault();
        }

        private bool Diak()
        {
            return this.szDB.Diak;
        }

        private bool KulfoldiSZOCHOKoteles()
        {
            return this.szDB.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5;
        }

        /// <summary>
        /// Delegates to MgOstermelo for the JOGVISZONY. FiatalSZJAKedvezmeny and
        /// Anya30SZJAKedvezmeny use it to choose their negyedev-based proration.
        /// </summary>
        public static bool NegyedevesBevallo(JOGVISZONY j)
        {
            return MgOstermelo(j);
        }

        /// <summary>
        /// Reads as Fofoglalkozasu() || (KulfoldiSZOCHOKoteles() &amp;&amp; !Mashol36Oras()). When
        /// CsakSZOCHOKoteles is false, KulfoldiSZOCHOMentes() &amp;&amp; !Mashol36Oras() is added
        /// as a third alternative. TbJarulekAlap passes false and SzocialisHozzajarulasAdo passes
        /// true.
        /// </summary>
        private bool Fofoglalkozasu_Kulfoldi_nincsMashol36(bool CsakSZOCHOKoteles)
        {
            if (CsakSZOCHOKoteles)
            {
                return Fofoglalkozasu() || KulfoldiSZOCHOKoteles() && !Mashol36Oras();
            }
            else
            {
                return Fofoglalkozasu() || KulfoldiSZOCHOKoteles() && !Mashol36Oras() || KulfoldiSZOCHOMentes() && !Mashol36Oras();
            }
        }

        /// <summary>
        /// Mirror of the method above, with Mashol36Oras required instead of excluded.
        /// SzocialisHozzajarulasAdo calls it with true to decide when a Nyugdijas record's base
        /// drops to 0.
        /// </summary>
        private bool Mellekfoglalkozasu_Kulfoldi_vanMashol36(bool CsakSZOCHOKoteles)
        {
            if (CsakSZOCHOKoteles)
            {
                return Mellekfoglalkozasu() || KulfoldiSZOCHOKoteles() && Mashol36Oras();
            }
            else
            {
                return Mellekfoglalkozasu() || KulfoldiSZOCHOKoteles() && Mashol36Oras() || KulfoldiSZOCHOMentes() && Mashol36Oras();
            }
        }

        /// <summary>
        /// Highest AltalanyAdoHalmozottArbevetel among the person's Atalanyado records, Nyugdijas3
        /// or not, that start before this one. The cast to decimal? makes Max return null instead
        /// of throwing on an empty set, and ?? turns that null into 0.
        /// </summary>
        public decimal AtalanyadozoLegnagyobbArbevetele()
        {
            return AtalnyadozoSzamfejteseiNyugdijassalKevert.Where(s => s.SzamfejtesKezdet < szDB.SzamfejtesKezdet).Max(s => (decimal?)s.AltalanyAdoHalmozottArbevetel) ?? 0;
        }

        /// <summary>
        /// Splits this record's share of the running AltalanyAdoHalmozottArbevetel into a taxable
        /// return value and an exempt out value. The new amount is the running value reduced by
        /// AltalanyAdoKoltseghanyad percent, minus everything earlier records booked as taxable or
        /// exempt. The exempt part is the smaller of that amount and
        /// Allando.AtalanyadozoMaxAdomentesOsszeg less earlier exempt parts (passed through
        /// HaNegativLegyenNulla); the rest is returned. Return plus exempt always equals the new
        /// amount.
        /// </summary>
        public decimal AtalanyadozoTargyhaviAdoalap(out decimal AtalanyadozoTargyhaviAdomentesAlap)
        {
            // Set first so that a non-Atalanyado record reports 0 for both outputs.
            AtalanyadozoTargyhaviAdomentesAlap = 0;

            if (!Atalanyadozo())
            {
                return 0;
            }

            // The strict < on SzamfejtesKezdet leaves out this record and any record starting the
            // same day, so only earlier records count as already booked.
            var szamfs = AtalnyadozoSzamfejteseiNyugdijassalKevert.Where(s => s.SzamfejtesKezdet < szDB.SzamfejtesKezdet);
            var htolEddigiTargyhavi = szamfs.Sum(sz => (decimal?)(sz.AtalanyAdoTargyhaviAdoalap + sz.AtalanyadozoTargyhaviAdomentesAlap)) ?? 0;

            // Example: 1,000,000 with AltalanyAdoKoltseghanyad 40 gives 1,000,000 * 60 / 100 =
            // 600,000.
            decimal halmozottArbevetelHonapKoltseggel = szDB.AltalanyAdoHalmozottArbevetel * ((100 - szDB.AltalanyAdoKoltseghanyad) / 100);

            var htolEddigiTargyhaviAdomentes = szamfs.Sum(sz => (decimal?)sz.AtalanyadozoTargyhaviAdomentesAlap) ?? 0;
            // Continuing the example: earlier records booked 400,000, so 200,000 is new. If the
            // cap leaves 50,000 unused, the exempt part is 50,000 and 150,000 is returned. When
            // the first Min operand is the smaller one, the return works out to exactly 0 and the
            // whole new amount is exempt. Szamol rounds the return with Kerekit but stores the
            // exempt part unrounded.
            AtalanyadozoTargyhaviAdomentesAlap = Math.Min((halmozottArbevetelHonapKoltseggel - htolEddigiTargyhavi), (Allando.AtalanyadozoMaxAdomentesOsszeg - htolEddigiTargyhaviAdomentes).HaNegativLegyenNulla());
            decimal OSSZEG = halmozottArbevetelHonapKoltseggel - AtalanyadozoTargyhaviAdomentesAlap - htolEddigiTargyhavi;

            return OSSZEG;
        }

        /// <summary>
        /// For a SzocSzovTag record the base is OsszesBer plus the stored
        /// EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, minus EKHOsJovedelem, plus the TB part.
        /// For anyone else only TBEllatasokNyugdijJarulekAlap counts. Szamol stores the
        /// EgyebJuttatasok fields before it calls this.
        /// </summary>
        protected override decimal NyugdijjarulekAlapUjTbj()
        {
            decimal OSSZEG = 0m;

            if (SzocSzovTag())
            {
                OSSZEG = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - this.szDB.EKHOsJovedelem + this.TBEllatasokNyugdijJarulekAlap();
            }
            else
            {
                OSSZEG = this.TBEllatasokNyugdijJarulekAlap();
            }

            return OSSZEG;
        }

        #region TbJarulek

        /// <summary>
        /// Starts from OsszesBer plus the TB, EgyebJuttatasok and FelszDij parts, then takes the
        /// first case that matches. IskolaszovetkezetiTag, NyugdijasSzovetkezetTag,
        /// KulfoldiSZOCHOMentes, KATA, SzocSzovTag and Nyugdijas all give 0. MgOstermelo uses its
        /// own base. Everyone else goes through the Atalanyado spread when it applies and then the
        /// minimum. Because of this order, a KATA record that is also MgOstermelo gets 0.
        /// </summary>
        protected override decimal TbJarulekAlap(decimal minimumAlap = 0m, bool hasznalKulfoldiJarulekalapot = true)
        {
            // szDB.TbJarulekAlapFelszDij must already hold this pass's value; Szamol stores it
            // just before calling this method.
            decimal OSSZEG = OsszesBer()
                + TBEllatasokNyugdijJarulekAlap()
                + this.szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
                + szDB.TbJarulekAlapFelszDij;

            if (szDB.IskolaszovetkezetiTag)
            {
                OSSZEG = 0;
            }
            else if (this.szDB.NyugdijasSzovetkezetTag == true)
            {
                OSSZEG = 0;
            }
            else if (KulfoldiSZOCHOMentes())
            {
                OSSZEG = 0;
            }
            else if (KATASzerintAdozik())
            {
                OSSZEG = 0;
            }
            else if (SzocSzovTag())
            {
                OSSZEG = 0;
            }
            else if (Nyugdijas(false))
            {
                OSSZEG = 0;
            }
            else if (MgOstermelo())
            {
                OSSZEG = this.MgOstermeloTbJarulekAlap();
            }
            else
            {
                // For Atalanyado records the base is the negyedev's AtalanyAdoTargyhaviAdoalap
                // through its last month, minus the TbJarulekAlap already stored for the months
                // before it. That difference is divided among the months where
                // AtalanyadozoBiztositott holds. If this record fails AtalanyadozoBiztositott, the
                // sum built at the top is kept.
                if (Atalanyadozo())
                {
                    bool szuneteltetesKezdodik;

                    var negyedev = NegyedEvKiszamolAtalnyadozo(true, this.honap, out szuneteltetesKezdodik, this.szDB.JOGVISZONY);
                    // Example for a negyedev from April to June: TbJarulekAlap for January to
                    // March totals 900,000 and AtalanyAdoTargyhaviAdoalap for January to June
                    // totals 1,500,000. With AtalanyadozoOsztoszam 3 the base is 600,000 / 3 =
                    // 200,000. A split month of 16 days with two records turns that into 200,000 *
                    // 16 / 30, about 106,667 before Kerekit.
                    var hoEloztTargyhavi = AtalnyadozoSzamfejteseiHoig(negyedev.Kezdet.Month - 1).Sum(s => (decimal?)s.TbJarulekAlap) ?? 0m;
                    var hoigTargyhavi = AtalnyadozoSzamfejteseiHoig(negyedev.Veg.Month).Sum(s => (decimal?)s.AtalanyAdoTargyhaviAdoalap) ?? 0m;

                    if (AtalanyadozoBiztositott(this.szDB))
                    {
                        OSSZEG = ((hoigTargyhavi - hoEloztTargyhavi) / AtalanyadozoOsztoszam).Kerekit();
                        OSSZEG = (OSSZEG * AtalanyadozoNemEgeszHonapSzorzo).Kerekit();
                    }

                    OSSZEG = OSSZEG.HaNegativLegyenNulla();
                }

                // The minimum from Osszeg_LegalabbMinJarAlapTavolletIdoaranyos with multiplier 1
                // applies only when Fofoglalkozasu_Kulfoldi_nincsMashol36(false) holds and the
                // record is not Diak. MgOstermelo records never reach this line.
                OSSZEG = (Fofoglalkozasu_Kulfoldi_nincsMashol36(false) && !Diak()
                    ? Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(OSSZEG, 1m)
                    : OSSZEG);
            }

            return OSSZEG;
        }

        /// <summary>
        /// Returns 0 unless the record is MgOstermelo and MgOstJarulekfizNemKotelezett is not true.
        /// With MgOstermeloMagasabbAlap the declared OstermeloHaviJarulekAlap is used, raised to
        /// 0.92 times MinimalBer(honap) when MgOstermelo8millFolott also holds, and prorated after
        /// that comparison. Without it, MgOstermelo8millFolott gives the prorated 0.92 floor alone,
        /// and otherwise the declared amount is prorated. All proration goes through
        /// TavolletIdoaranyosOsszeg.
        /// </summary>
        private decimal MgOstermeloTbJarulekAlap()
        {
            decimal OSSZEG = 0;
            if (!MgOstermelo()) { return OSSZEG; }
            if (this.szDB.MgOstJarulekfizNemKotelezett == true) { return OSSZEG; }

            if (MgOstermeloMagasabbAlap())
            {
                if (MgOstermelo8millFolott())
                {
                    OSSZEG = Math.Max(this.szDB.OstermeloHaviJarulekAlap, Allando.MinimalBer(this.honap) * (decimal)0.92);
                }
                else
                {
                    OSSZEG = this.szDB.OstermeloHaviJarulekAlap;
                }
                OSSZEG = TavolletIdoaranyosOsszeg(OSSZEG);

            }
            else if (MgOstermelo8millFolott())
            {
                OSSZEG = TavolletIdoaranyosOsszeg(Allando.MinimalBer(this.honap) * (decimal)0.92);
            }
            else
            {
                OSSZEG = TavolletIdoaranyosOsszeg(this.szDB.OstermeloHaviJarulekAlap);
            }
            return OSSZEG;
        }

        /// <summary>
        /// Uses the same guards as MgOstermeloTbJarulekAlap. With MgOstermelo8millFolott the base
        /// is at least MinimalBer(1). When RegiTbJSzerint is false, it is also at least the average
        /// monthly SZJAAlap of the negyedev, and MgOstermeloMagasabbAlap adds
        /// OstermeloHaviJarulekAlap to the comparison. Without MgOstermelo8millFolott, only
        /// MgOstermeloMagasabbAlap produces a base; with neither flag the result is 0.
        /// </summary>
        private decimal MgOstermeloSzochoAlap()
        {
            decimal OSSZEG = 0;
            if (!MgOstermelo()) { return OSSZEG; }
            if (this.szDB.MgOstJarulekfizNemKotelezett == true) { return OSSZEG; }

            if (MgOstermelo8millFolott())
            {
                if (RegiTbJSzerint)
                {
                    if (MgOstermeloMagasabbAlap())
                    {
                        OSSZEG = TavolletIdoaranyosOsszeg(Math.Max(this.szDB.OstermeloHaviJarulekAlap, Allando.MinimalBer(1)));
                    }
                    else
                    {
                        OSSZEG = TavolletIdoaranyosOsszeg(Allando.MinimalBer(1));
                    }

                }
                else
                {
                    var honapAlap = MgOstermeloNegyedevbenHaviSZJAAlap();
                    if (MgOstermeloMagasabbAlap())
                    {
                        OSSZEG = TavolletIdoaranyosOsszeg(Math.Max(this.szDB.OstermeloHaviJarulekAlap, Math.Max(Allando.MinimalBer(1), honapAlap)));
                    }
                    else
                    {
                        OSSZEG = TavolletIdoaranyosOsszeg(Math.Max(Allando.MinimalBer(1), honapAlap));
                    }

                }
            }
            else if (MgOstermeloMagasabbAlap())
            {
                OSSZEG = TavolletIdoaranyosOsszeg(this.szDB.OstermeloHaviJarulekAlap);
            }

            return OSSZEG;
        }

        /// <summary>
        /// Averages szDB.SZJAAlap with the SZJAAlap of elozoSzamfejtesek whose IDOSZAK is at or
        /// after the negyedev's first month; oszto starts at 1 to count this record. Example:
        /// 200,000 now plus 100,000 and 150,000 earlier gives 450,000 / 3 = 150,000. Szamol stores
        /// SZJAAlap before SzocialisHozzajarulasAdo, so this reads the current pass.
        /// </summary>
        private decimal MgOstermeloNegyedevbenHaviSZJAAlap()
        {
            var negyedev = Segedeszkoz.NegyedEvKiszamol(0, null, true, null);
            var elozo = elozoSzamfejtesek.Where(sz => sz.IDOSZAK >= negyedev.Kezdet.Month);
            decimal OSSZEG = szDB.SZJAAlap;
            decimal oszto = 1;
            foreach (var e in elozo)
            {
                OSSZEG += e.SZJAAlap;

                oszto++;
            }
            return OSSZEG / oszto;
        }

        #endregion

        /// <summary>
        /// Builds the base, applies the exclusions and minimums, and then takes OSSZEG times
        /// SzocialHozzajarulasiAdoSzazalekH(honap) / 100, less the
        /// SzocHoKedv_MegvaltozottMunkakepesseg reduction. KIVA records and KulfoldiSZOCHOMentes
        /// records return 0 with every out value 0.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul)
        {
            SzocHoBruttoAdoalap = 0; SzocHoAdoAlap = 0; SzocHoKedvezmeny = 0;
            SzocHoAdoAlapMinJarNelkul = 0;

            if (KIVASzerintAdozik())
            {
                return 0;
            }

            if (KulfoldiSZOCHOMentes())
            {
                return 0;
            }

            decimal OSSZEG = 0;

            if (MgOstermelo())
            {
                OSSZEG = MgOstermeloSzochoAlap();
            }
            else
            {
                // SZEJUT rows flagged SzocialisHozAdoKoteles add KeziAdoAlap, or AdoAlap when
                // there is no manual value. Szamol recomputes those rows earlier in the same pass.
                decimal EgyebJutalekosSZJAOsszeg = this.szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);
                OSSZEG = OsszesBer() + EgyebJutalekosSZJAOsszeg;
            }

            // The first matching branch wins, so SzocSzovTag, IskolaszovetkezetiTag and
            // NyugdijasSzovetkezetTag zero the base before any company-type rule is checked. A
            // record that matches none of the branches keeps the base built above.
            if (SzocSzovTag())
            {
                OSSZEG = 0;
            }
            else if (this.szDB.IskolaszovetkezetiTag)
            {
                OSSZEG = 0;
            }
            else if (this.szDB.NyugdijasSzovetkezetTag == true)
            {
                OSSZEG = 0;
            }
            else if ((TarsasVallalkozo() && !KATASzerintAdozik()) || (EgyeniVallalkozoSajatmaga() && SZJASzerintAdozik()))
            {
                // This branch covers Tarsas1 without KATA, or an own Egyeni record with
                // VallalSZJA1. A record that passes this check and is not Diak gets the minimum
                // with multiplier 1.125. A Nyugdijas record outside the Mellekfoglalkozasu group
                // drops to 0.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(true))
                {
                    if (!Diak())
                    {
                        OSSZEG = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(OSSZEG, 1.125m);
                    }
                }
                else if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(true) && Nyugdijas(false))
                {
                    OSSZEG = 0;
                }
            }
            else if (TarsasVallalkozo() && KATASzerintAdozik())
            {
                OSSZEG = 0;
            }
            else if (EgyeniVallalkozoSajatmaga() && Atalanyadozo())
            {
                // Same spread as in TbJarulekAlap, but the months before the negyedev are
                // subtracted through their stored SzocHoAdoAlap instead of TbJarulekAlap. The same
                // AtalanyadozoOsztoszam and partial-month multiplier apply. If this record fails
                // AtalanyadozoBiztositott, the base built above is kept.
                bool szuneteltetesKezdodik;

                var negyedev = NegyedEvKiszamolAtalnyadozo(true, this.honap, out szuneteltetesKezdodik, this.szDB.JOGVISZONY);
                decimal hoEloztMint = AtalnyadozoSzamfejteseiHoig(negyedev.Kezdet.Month - 1).Sum(s => (decimal?)s.SzocHoAdoAlap) ?? 0m;
                decimal hoigMint = AtalnyadozoSzamfejteseiHoig(negyedev.Veg.Month).Sum(s => (decimal?)s.AtalanyAdoTargyhaviAdoalap) ?? 0m;

                if (AtalanyadozoBiztositott(this.szDB))
                {
                    OSSZEG = ((hoigMint - hoEloztMint) / AtalanyadozoOsztoszam).Kerekit();
                    OSSZEG = (OSSZEG * AtalanyadozoNemEgeszHonapSzorzo).Kerekit();
                }

                OSSZEG = OSSZEG.HaNegativLegyenNulla();

                // After the spread, the same minimum and Nyugdijas rules as in the branch above
                // apply.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(true))
                {
                    if (!Diak())
                    {
                        OSSZEG = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(OSSZEG, 1.125m);
                    }
                }
                else if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(true) && Nyugdijas(false))
                {
                    OSSZEG = 0;
                }
            }
            else if (EgyeniVallalkozoSajatmaga() && KATASzerintAdozik())
            {
                OSSZEG = 0;
            }

            // All three base outputs get the final OSSZEG before the tax is taken; none of them is
            // reduced by the kedvezmeny.
            SzocHoAdoAlapMinJarNelkul = SzocHoBruttoAdoalap = SzocHoAdoAlap = OSSZEG;
            decimal OSSZEG_SZOCIALIS_HOZZAJARULASI_ADO = OSSZEG * Allando.SzocialHozzajarulasiAdoSzazalekH(this.honap) / 100;

            decimal SzocHoKedvezmenyOsszeg = 0;

            SzocHoKedv_MegvaltozottMunkakepesseg(ref SzocHoKedvezmenyOsszeg, OSSZEG);

            decimal Osszesen = OSSZEG_SZOCIALIS_HOZZAJARULASI_ADO - SzocHoKedvezmenyOsszeg;

            // Caps the reduction at the tax: with a tax of 39,000 and a reduction of 50,000,
            // SzocHoKedvezmeny becomes 39,000 and 0 is returned.
            if (Osszesen < 0)
            {
                SzocHoKedvezmenyOsszeg = OSSZEG_SZOCIALIS_HOZZAJARULASI_ADO;
                Osszesen = 0;
            }

            SzocHoKedvezmeny = SzocHoKedvezmenyOsszeg;

            return Osszesen;
        }

        /// <summary>
        /// Adds the five stored contribution amounts and caps the sum at Kifizetendo; KATA and
        /// MgOstermelo records get 0. Szamol sets the TermEgeszseg, PenzbeliEgeszseg and
        /// MunkaeroPiaci amounts to 0 before calling this, so only NyugdijjJarulekOsszeg and
        /// TbJarulekOsszeg add anything in that pass.
        /// </summary>
        private decimal LevonEgyeniJarulekok(decimal Kifizetendo)
        {
            decimal OSSZEG = 0;

            if (KATASzerintAdozik())
            {
                OSSZEG = 0;
            }
            else if (MgOstermelo())
            {
                OSSZEG = 0;
            }
            else
            {
                OSSZEG = this.szDB.TermEgeszsegBiztJarulekOsszeg +
                    this.szDB.PenzbeliEgeszsegBiztJarulekOsszeg +
                    this.szDB.MunkaeroPiaciJarulekOsszeg +
                    this.szDB.NyugdijjJarulekOsszeg +
                    this.szDB.TbJarulekOsszeg;
            }

            if (Kifizetendo < OSSZEG)
            {
                OSSZEG = Kifizetendo;
            }

            return OSSZEG;
        }

        /// <summary>
        /// Applies only to non-Atalanyado records. It takes 9 percent of VallalkozoiSZJAArbevetel
        /// less the Koltseg, AthozottVeszteseg and Ertekcsokkenes inputs, with that difference
        /// floored at 0 first. It then subtracts the advances already stored on earlier months of
        /// the same JOGAZON and floors the result again. Example: 2,000,000 - 800,000 - 100,000 -
        /// 100,000 = 1,000,000 gives 90,000; with 60,000 stored earlier, 30,000 is due.
        /// </summary>
        private decimal VallalkozoiSZJAEloleg(decimal VallalkozoiSZJAArbevetel, decimal VallalkozoiSZJAKoltseg, decimal VallalkozoiSZJAAthozottVeszteseg, decimal VallalkozoiSZJAErtekcsokkenes)
        {
            decimal OSSZEG = 0;

            if (!Atalanyadozo())
            {
                var osszegHoig = (from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
                                  where sz.IDOSZAK < this.honap && sz.AKTUALIS == true && sz.HOKOZI == false && sz.JOGAZON == this.szDB.JOGAZON
                                  select (decimal?)sz.VallalkozoiSZJAEloleg).Sum() ?? 0m;

                OSSZEG = (VallalkozoiSZJAArbevetel - VallalkozoiSZJAKoltseg - VallalkozoiSZJAAthozottVeszteseg - VallalkozoiSZJAErtekcsokkenes).HaNegativLegyenNulla() * 9 / 100;
                OSSZEG = OSSZEG - osszegHoig;
                OSSZEG = OSSZEG.HaNegativLegyenNulla();
            }

            return OSSZEG;
        }

        /// <summary>
        /// Highest VallalkozoiSZJAArbevetel on earlier months (IDOSZAK below honap) of the same
        /// JOGAZON among AKTUALIS, non-HOKOZI records, or 0 when there are none. The three methods
        /// below apply the same filter to Koltseg, AthozottVeszteseg and Ertekcsokkenes.
        /// </summary>
        public decimal EgyeniSZJASzerintAdozoLegnagyobbArbevetele()
        {
            return (from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
                    where sz.IDOSZAK < this.honap &&
                        sz.AKTUALIS == true &&
                        sz.HOKOZI == false &&
                        sz.JOGAZON == this.szDB.JOGAZON
                    select (decimal?)sz.VallalkozoiSZJAArbevetel).Max() ?? 0;
        }
        public decimal EgyeniSZJASzerintAdozoLegnagyobbKoltsege()
        {
            return (from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
                    where sz.IDOSZAK < this.honap &&
                        sz.AKTUALIS == true &&
                        sz.HOKOZI == false &&
                        sz.JOGAZON == this.szDB.JOGAZON
                    select (decimal?)sz.VallalkozoiSZJAKoltseg).Max() ?? 0;
        }
        public decimal EgyeniSZJASzerintAdozoLegnagyobbVeszteseg()
        {
            return (from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
                    where sz.IDOSZAK < this.honap &&
                        sz.AKTUALIS == true &&
                        sz.HOKOZI == false &&
                        sz.JOGAZON == this.szDB.JOGAZON
                    select (decimal?)sz.VallalkozoiSZJAAthozottVeszteseg).Max() ?? 0;
        }
        public decimal EgyeniSZJASzerintAdozoLegnagyobbErtekcsokkenes()
        {
            return (from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
                    where sz.IDOSZAK < this.honap &&
                        sz.AKTUALIS == true &&
                        sz.HOKOZI == false &&
                        sz.JOGAZON == this.szDB.JOGAZON
                    select (decimal?)sz.VallalkozoiSZJAErtekcsokkenes).Max() ?? 0;
        }

        /// <summary>
        /// KATA records get a combined base of 0. Atalanyado records add the
        /// AtalanyAdoTargyhaviAdoalap that Szamol stores at the start of the pass, before any SZJA
        /// allowance reads this value.
        /// </summary>
        protected override decimal OsszevontAdoalapEredeti()
        {
            if (KATASzerintAdozik())
            {
                return 0;
            }
            else if (Atalanyadozo())
            {
                return base.OsszevontAdoalapEredeti() + this.szDB.AtalanyAdoTargyhaviAdoalap;
            }
            else
            {
                return base.OsszevontAdoalapEredeti();
            }
        }

        /// <summary>
        /// Payable amount before deductions: the whole gross for KATA, 0 for MgOstermelo and
        /// Atalanyado, and gross minus MaganszemelytTerheloJarulekok otherwise. Szamol adds
        /// TBEllatasokJarulekaiTipusonkent on top.
        /// </summary>
        private decimal Kifizetendo()
        {
            decimal OSSZEG = 0;
            if (KATASzerintAdozik())
            {
                OSSZEG = OsszesBruttoBer();
            }
            else if (MgOstermelo())
            {
                OSSZEG = 0;
            }
            else if (Atalanyadozo())
            {
                OSSZEG = 0;
            }
            else
            {
                OSSZEG = OsszesBruttoBer() - MaganszemelytTerheloJarulekok();
            }
            return OSSZEG;
        }

        /// <summary>
        /// Decides whether this month's KATAOsszeg is dropped because of unpaid SZTAVOL days. Every
        /// such day of the year, taken from this JOGAZON's AKTUALIS records up to this month, is
        /// marked 'T', or 'N' when that earlier month's record carried no KATAOsszeg. If every day
        /// of this month up to Kilepes is 'T', the result is true; otherwise a run of 'T' days
        /// counted backwards must reach 30.
        /// </summary>
        private bool KATATappnezMiattNincsAdo()
        {
            // Indexed by DayOfYear, which starts at 1, hence one slot more than the days of
            // SzamfejtesiEvInt. Unmarked slots keep the default '\0'.
            char[] kataHavifizetesek = new char[365 + (DateTime.IsLeapYear(Globalis.SzamfejtesiEvInt) ? 1 : 0) + 1];

            // The save comes before the SZTAVOL query below, which reads through Adatbazis.DB.
            Adatbazis.DB.SaveDB(true);

            var x = Adatbazis.DB.PellaLorBer.SZTAVOL
                .Where(s => s.SZAMFEJT.IDOSZAK <= honap &&
                    s.SZAMFEJT.AKTUALIS == true &&
                    s.SZAMFEJT.JOGAZON == this.szDB.JOGAZON &&
                    s.FIZETETT == false)
           ;

            foreach (SZTAVOL sztavl in x)
            {
                DateTime tol = new DateTime(Globalis.SzamfejtesiEvInt, sztavl.SZAMFEJT.IDOSZAK, sztavl.TOL ?? 1);
                DateTime ig = new DateTime(Globalis.SzamfejtesiEvInt, sztavl.SZAMFEJT.IDOSZAK, sztavl.IG ?? 1);

                for (Int32 i = tol.DayOfYear; i <= ig.DayOfYear; i++)
                {
                    // Days of the current month are always 'T' whatever its stored KATAOsszeg;
                    // days of earlier months are 'T' only when that month carried a KATAOsszeg.
                    if (sztavl.SZAMFEJT.KATAOsszeg == 0 && sztavl.SZAMFEJT.IDOSZAK != this.honap)
                    {
                        kataHavifizetesek[i] = 'N';
                    }
                    else
                    {
                        kataHavifizetesek[i] = 'T';
                    }
                }
            }

            bool TappnezesValaszt = true;

            // For an immediate true, every day of the current month up to Kilepes must be 'T', or
            // every day when Kilepes is null. HonapEleje(1).AddDays(i - 1) turns the index back
            // into a date for the Kilepes comparison.
            for (Int32 i = Segedeszkoz.HonapEleje().DayOfYear; i <= Segedeszkoz.HonapVege().DayOfYear; i++)
            {
                if ((Segedeszkoz.HonapEleje(1).AddDays(i - 1) <= szDB.Kilepes || this.szDB.Kilepes == null) && kataHavifizetesek[i] != 'T')
                {
                    TappnezesValaszt = false;
                    break;
                }
            }
            if (TappnezesValaszt)
            {
                return true;
            }
            else
            {
                // Otherwise the loop below walks back from SzamfejtesVeg. A 'T' day adds one, an
                // 'N' day extends the run without adding, an unmarked day inside the period resets
                // the count to 0, and an unmarked day before the period stops the walk. Example:
                // March 1–15 'T', 16–31 unmarked, February 12–28 'T'. Days 31 to 16 March keep 0,
                // 15 to 1 March add 15, 28 to 12 February add 17, and 11 February stops the walk;
                // 32 ≥ 30 gives true.
                Int16 KATA_TappolasNapok = 0;
                Int32 TavollettolSzam = -1;

                //Utolsó nap visszmenőleg:
                for (Int32 i = SzamfejtesVeg.DayOfYear; i > 0; i--)
                {

                    if (kataHavifizetesek[i] == 'T')
                    {
                        KATA_TappolasNapok += 1;
                        TavollettolSzam = i;
                    }
                    else if (kataHavifizetesek[i] == 'N')
                    {
                        TavollettolSzam = i;
                    }
                    else if (i >= SzamfejtesKezdet.DayOfYear)
                    {
                        KATA_TappolasNapok = 0;
                    }
                    else
                    {
                        break;
                    }
                }

                // A run that reaches the first day of the year continues into the previous year's
                // unpaid entries. The entry ending on Allando.ElozoEvUtolsoNapja adds the days
                // from its DatumTol to the end of DatumTol's month, unless it both starts on a 1st
                // and ends the day before a 1st.
                if (TavollettolSzam == 1)
                {
                    var kataLista = Segedeszkoz.ElozoeviNemFizetettTavolletekOsszefuzese(this.szDB.JOGVISZONY.ElozoTavollet.ToList());
                    var kata = kataLista.FirstOrDefault(t => t.DatumIg == Allando.ElozoEvUtolsoNapja);

                    if (kata != null)
                    {
                        if (kata.DatumTol.Day != 1 || (kata.DatumIg.AddDays(1)).Day != 1)
                        {
                            var elozoeviUtolsoNapja = new DateTime(kata.DatumTol.Year, kata.DatumTol.Month, DateTime.DaysInMonth(kata.DatumTol.Year, kata.DatumTol.Month));
                            KATA_TappolasNapok += (Int16)((elozoeviUtolsoNapja - kata.DatumTol).TotalDays + 1);
                        }
                    }
                }

                return KATA_TappolasNapok >= 30;
            }
        }

        /// <summary>
        /// 50,000 for a KATA record unless KATATappnezMiattNincsAdo clears it, and 0 for every
        /// other record. That check calls SaveDB(true) before it queries.
        /// </summary>
        private decimal KATAOsszeg()
        {
            decimal OSSZEG = 0;

            if (this.KATASzerintAdozik())
            {
                if (KATATappnezMiattNincsAdo())
                {
                    OSSZEG = 0;
                }
                else
                {
                    OSSZEG = 50000;
                }
            }

            return OSSZEG;
        }

        /// <summary>
        /// True in the last month of the negyedev, or when Kilepes falls in the current month of
        /// SzamfejtesiEvInt.
        /// </summary>
        public bool NegyedevesVegeVan()
        {
            return
                Segedeszkoz.NegyedEvKiszamol(0, null, true, null).NegyedevUtolsoHonapja || (szDB.Kilepes != null && szDB.Kilepes.Value.Month == honap && szDB.Kilepes.Value.Year == Globalis.SzamfejtesiEvInt)
                ;
        }

        /// <summary>
        /// Returns the AltalanyAdoKoltseghanyad of the elozoSzamfejtesek record with the highest
        /// IDOSZAK, or 0 when there is none.
        /// </summary>
        public decimal ElozoAtalanyadozoKoltseghanyad()
        {
            var elozo = elozoSzamfejtesek.OrderByDescending(sz => sz.IDOSZAK).FirstOrDefault();
            if (elozo == null)
            {
                return 0;
            }

            return elozo.AltalanyAdoKoltseghanyad;
        }

        /// <summary>
        /// Only SzocSzovTag records get a value; for everyone else both the amount and kedvezmeny
        /// are null. The monthly amount is 11,800 when NincsTavollet holds, or 390 per remaining
        /// day otherwise. Kedvezmeny takes 100, 75, 50 and 25 percent of the daily rate for days in
        /// the first to fourth year counted from SzocSzovetkezetTagjaDatumtol.
        /// </summary>
        private decimal? EUSzolgaltatasiJarulekUjTbj(out decimal? kedvezmeny)
        {
            decimal? OSSZEG = null;
            kedvezmeny = null;
            if (!SzocSzovTag())
            {
                return OSSZEG;
            }

            decimal atiTeljesIdoHelyett;
            DateTime ev;
            decimal ev1;
            DateTime ev2;
            decimal ev2db;
            DateTime ev3;
            decimal ev3db;
            DateTime ev4;
            DateTime ev5;
            decimal ev4db;

            if (NincsTavollet())
            {
                OSSZEG = 11800;
                // Daily rate for the kedvezmeny: 11,800 spread over the days of the month, so a
                // 30-day month gives about 393.33.
                atiTeljesIdoHelyett = 11800m / ((decimal)(DateTime.DaysInMonth(SzamfejtesKezdet.Year, SzamfejtesKezdet.Month)));
            }
            else
            {
                OSSZEG = (((decimal)(DateTime.DaysInMonth(SzamfejtesKezdet.Year, SzamfejtesKezdet.Month))) - OsszesTavolletNapokSzama()) * 390;
                atiTeljesIdoHelyett = 390;
            }

            // Each year window runs from its anniversary (the first one from SzamfejtesKezdet) to
            // the day before the next anniversary, bounded by the period through Kesobbi and
            // Korabbi. TavolletEsKiesoNapokSzamaSzemelyes days are taken off, and the result goes
            // through HaNegativLegyenNulla. Example: a full 30-day month in the second year gives
            // ev2db 30 and a kedvezmeny of 30 * 393.33 * 75 / 100, about 8,850, leaving about
            // 2,950.
            ev = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(1).AddDays(-1);
            ev1 = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, Segedeszkoz.Korabbi(ev, SzamfejtesVeg));
            ev1 -= TavolletEsKiesoNapokSzamaSzemelyes(SzamfejtesKezdet.Day, Segedeszkoz.Korabbi(ev, SzamfejtesVeg).Day);
            ev1 = ev1.HaNegativLegyenNulla();
            ev2 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(1);
            ev3 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(2).AddDays(-1);
            ev2db = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(ev2, SzamfejtesKezdet), Segedeszkoz.Korabbi(ev3, SzamfejtesVeg));
            ev2db -= TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(ev2, SzamfejtesKezdet).Day, Segedeszkoz.Korabbi(ev3, SzamfejtesVeg).Day);
            ev2db = ev2db.HaNegativLegyenNulla();

            ev3 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(2);
            ev4 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(3).AddDays(-1);
            ev3db = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(ev3, SzamfejtesKezdet), Segedeszkoz.Korabbi(ev4, SzamfejtesVeg));
            ev3db -= TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(ev3, SzamfejtesKezdet).Day, Segedeszkoz.Korabbi(ev4, SzamfejtesVeg).Day);
            ev3db = ev3db.HaNegativLegyenNulla();

            ev4 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(3);
            ev5 = szDB.SzocSzovetkezetTagjaDatumtol.Value.AddYears(4).AddDays(-1);
            ev4db = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(ev4, SzamfejtesKezdet), Segedeszkoz.Korabbi(ev5, SzamfejtesVeg));
            ev4db -= TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(ev4, SzamfejtesKezdet).Day, Segedeszkoz.Korabbi(ev5, SzamfejtesVeg).Day);
            ev4db = ev4db.HaNegativLegyenNulla();

            kedvezmeny = 0;
            kedvezmeny += ev1 * atiTeljesIdoHelyett;
            kedvezmeny += ev2db * atiTeljesIdoHelyett * 75 / 100;
            kedvezmeny += ev3db * atiTeljesIdoHelyett * 50 / 100;
            kedvezmeny += ev4db * atiTeljesIdoHelyett * 25 / 100;
            kedvezmeny = kedvezmeny.Kerekit();

            OSSZEG -= kedvezmeny;

            // OSSZEG + kedvezmeny is the amount before the reduction. When it exceeds 11,800, the
            // pair is adjusted: a zero amount keeps a kedvezmeny of 11,800, a zero kedvezmeny sets
            // the amount to 11,800, and otherwise kedvezmeny becomes 11,800 minus the amount.
            if (OSSZEG + kedvezmeny > 11800)
            {
                if (OSSZEG == 0)
                {
                    kedvezmeny = 11800;
                }
                else if (kedvezmeny == 0)
                {
                    OSSZEG = 11800;
                }
                else
                {
                    kedvezmeny = 11800 - OSSZEG;
                }
            }

            return OSSZEG;
        }

        /// <summary>
        /// Picks the monthly minimum and hands it to the base version together with MinimumSzorzo.
        /// KivaK maps to GarantaltMinimalberG when called for KIVA and to MinimalberM otherwise.
        /// MinimalberM uses MinimalBer(honap), and any other value uses GarantltBerminimum(honap).
        /// </summary>
        private decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal MinimumSzorzo, bool KIVAMiatt = false)
        {
            string MinimumJarulekAlap = this.szDB.MinimumJarulekAlap;
            decimal MinimumErtek = 0;

            if (MinimumJarulekAlap == Allando.MinJarulekAlap.KivaK)
            {
                if (KIVAMiatt)
                {
                    MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;
                }
                else
                {
                    MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
                }
            }

            if (MinimumJarulekAlap == Allando.MinJarulekAlap.MinimalberM)
            {
                MinimumErtek = Allando.MinimalBer(this.honap);
            }
            else
            {
                MinimumErtek = Allando.GarantltBerminimum(this.honap);
            }

            return base.Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap, MinimumErtek, MinimumSzorzo);
        }

        /// <summary>
        /// Returns null, with null outputs, unless KIVASzerintAdozik holds, and also for
        /// KulfoldiSZOCHOMentes and Nyugdijas records. The base is OsszesBer plus
        /// EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles. For a Fofoglalkozasu non-Diak record it
        /// is raised to the minimum times 1.125, and KIVAMagasabbAlap can raise it again. It is
        /// taxed at 10 percent, rounded, and any reduction is subtracted: a base of 400,000 gives
        /// 40,000.
        /// </summary>
        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap, decimal TbJarulekAlap)
        {
            Alap = null;
            Kedvezmeny = null;

            if (!KIVASzerintAdozik())
            {
                return null;
            }

            decimal? OSSZEG = null;

            if (KulfoldiSZOCHOMentes())
            {
                return OSSZEG;
            }

            if (Nyugdijas(false))
            {
                return OSSZEG;
            }

            var TbJarulekAlapEgyenloOrokosados = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;

            if (Fofoglalkozasu() && !Diak())
            {
                Alap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(TbJarulekAlapEgyenloOrokosados, 1.125m, true);
            }
            else
            {
                Alap = TbJarulekAlapEgyenloOrokosados;
            }

            // KIVAMagasabbAlap compares the base with 112.5 percent of GarantltBerminimum (for
            // GarantaltMinimalberG or KivaK) or of MinimalBer, prorated by days when NincsTavollet
            // is false. If that minimum is 200,000, the result is 225,000; with 5 days off in a
            // 30-day month, 225,000 / 30 * 25 = 187,500.
            if (szDB.KIVAMagasabbAlap == true)
            {
                decimal MinalapUzbeg;
                if (szDB.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG || szDB.MinimumJarulekAlap == Allando.MinJarulekAlap.KivaK)
                {
                    MinalapUzbeg = Allando.GarantltBerminimum(this.honap);
                }
                else
                {
                    MinalapUzbeg = Allando.MinimalBer(this.honap);
                }

                MinalapUzbeg = MinalapUzbeg * 112.5m / 100;

                if (!NincsTavollet())
                {
                    var TavolletIdoaranyossag_AbSzint = MinalapUzbeg / 30;
                    var tavTuloldalAlap = Segedeszkoz.HonapVege(this.honap);

                    MinalapUzbeg = TavolletIdoaranyossag_AbSzint * ((decimal)tavTuloldalAlap.Day - OsszesTavolletNapokSzama());
                }

                Alap = Math.Max(Alap ?? 0, MinalapUzbeg);
            }

            decimal? OSSZEG_KIVA = Alap * 10 / 100;

            OSSZEG = OSSZEG_KIVA.Kerekit();

            int MindenHonapraHanyiszorigenybevette = 0;

            // The reduction is tested on the KIVA base plus TbJarulekAlapFelszDij, not on the base
            // alone. Whatever it writes into Kedvezmeny is subtracted from the rounded tax.
            if (KIVA_MegvaltozottMunkakepesseg(ref Kedvezmeny, Alap.GetValueOrDefault() + szDB.TbJarulekAlapFelszDij))
            {
                MindenHonapraHanyiszorigenybevette++;
            }

            if (MindenHonapraHanyiszorigenybevette > 1)
            {
                log.Error("Egymást kizáró KIVA kedvezmények igénybevétele!");
            }

            return OSSZEG - Kedvezmeny.GetValueOrDefault();
        }

        /// <summary>
        /// Sets the SZJA base to 0 whenever MgOstJarulekfizNemKotelezett is true, without checking
        /// MgOstermelo.
        /// </summary>
        private decimal SZJAAlap(decimal alap)
        {
            if (this.szDB.MgOstJarulekfizNemKotelezett == true)
            {
                return 0;
            }

            return alap;
        }

        /// <summary>
        /// For MgOstermelo records the allowance is alap times a share of negyedev months. The
        /// share is the months covered by Anya4GyermekKedvKezdete and Vege over the months between
        /// Belepes and Kilepes, each bounded by the negyedev. With MgOstJarulekfizNemKotelezett the
        /// share stays 0. Example: if the counts come to 2 months employed and 1 with the
        /// allowance, alap 600,000 yields 300,000. Other records use the base version.
        /// </summary>
        protected override decimal Anyak4GyermekSZJAKedvezmeny(decimal alap)
        {
            if (!szDB.VanAnyak4gyermekKedv)
            {
                return 0;
            }

            if (this.MgOstermelo())
            {
                decimal SZJH_4gyereHoszorzo = 0;

                if (this.szDB.MgOstJarulekfizNemKotelezett != true)
                {
                    int int0 = 0;
                    Segedeszkoz.NegyedEv negyedev;
                    DateTime belepo;
                    DateTime kileptet;
                    DateTime kedvTol;
                    DateTime kedvIg;

                    negyedev = Segedeszkoz.NegyedEvKiszamol(int0, null, false, null);

                    belepo = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.Belepes);
                    kileptet = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.Kilepes ?? negyedev.Veg);
                    kedvTol = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.Anya4GyermekKedvKezdete ?? negyedev.Kezdet);
                    kedvIg = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.Anya4GyermekKedvVege ?? negyedev.Veg);

                    int negyedonHanyhonap;
                    decimal igenybeveveNegyedfelmotelHanyadat;

                    negyedonHanyhonap = Segedeszkoz.MonthDifference(kileptet, belepo) + 1;
                    igenybeveveNegyedfelmotelHanyadat = Segedeszkoz.MonthDifference(kedvIg, kedvTol) + 1;

                    SZJH_4gyereHoszorzo = igenybeveveNegyedfelmotelHanyadat / negyedonHanyhonap;
                }

                return alap * SZJH_4gyereHoszorzo;
            }

            return base.Anyak4GyermekSZJAKedvezmeny(alap);
        }

        /// <summary>
        /// For records whose JOGVISZONY passes NegyedevesBevallo, the allowance is the smaller of
        /// two values: alap times the share of negyedev months with the allowance, and
        /// FiatalKedvezmenyMaxOsszeg per such month. Example: 2/3 of 600,000 is 400,000, while two
        /// months at a FiatalKedvezmenyMaxOsszeg of 150,000 cap it at 300,000, so 300,000 is used.
        /// Both month counts are ints, hence the decimal casts before dividing.
        /// </summary>
        protected override decimal FiatalSZJAKedvezmeny(decimal alap)
        {
            if (!szDB.VanFiatalKedvezmeny)
            {
                return 0;
            }

            if (NegyedevesBevallo(szDB.JOGVISZONY))
            {
                decimal minimuma = 0;

                if (this.szDB.MgOstJarulekfizNemKotelezett != true)
                {
                    int int0 = 0;
                    Segedeszkoz.NegyedEv negyedev;
                    DateTime belepo;
                    DateTime kileptet;
                    DateTime kedvTol;
                    DateTime kedvIg;

                    negyedev = Segedeszkoz.NegyedEvKiszamol(int0, null, false, null);

                    belepo = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.Belepes);
                    kileptet = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.Kilepes ?? negyedev.Veg);
                    kedvTol = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.FiatalKedvezmenyKezdete ?? negyedev.Kezdet);
                    kedvIg = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.FiatalKedvezmenyVege ?? negyedev.Veg);

                    int negyedonHanyhonap;
                    int igenybeveveNegyedfelmotelHanyadat;
                    decimal ReszHanyadaTavollet;

                    negyedonHanyhonap = Segedeszkoz.MonthDifference(kileptet, belepo) + 1;
                    igenybeveveNegyedfelmotelHanyadat = Segedeszkoz.MonthDifference(kedvIg, kedvTol) + 1;
                    ReszHanyadaTavollet = (decimal)igenybeveveNegyedfelmotelHanyadat / (decimal)negyedonHanyhonap;

                    minimuma = Math.Min(alap * ReszHanyadaTavollet, this.szDB.FiatalKedvezmenyMaxOsszeg * igenybeveveNegyedfelmotelHanyadat);
                }

                return minimuma;
            }

            return base.FiatalSZJAKedvezmeny(alap);
        }

        /// <summary>
        /// Same scheme as FiatalSZJAKedvezmeny, using the Anya30Kedvezmeny dates and
        /// Anya30KedvezmenyMaxOsszeg. Szamol passes a base already reduced by the Anya4 and Fiatal
        /// allowances.
        /// </summary>
        protected override decimal Anya30SZJAKedvezmeny(decimal alap)
        {
            if (!szDB.VanAnya30Kedvezmeny)
            {
                return 0;
            }

            if (NegyedevesBevallo(szDB.JOGVISZONY))
            {
                decimal minimuma = 0;

                if (this.szDB.MgOstJarulekfizNemKotelezett != true)
                {
                    int int0 = 0;
                    Segedeszkoz.NegyedEv negyedev;
                    DateTime belepo;
                    DateTime kileptet;
                    DateTime kedvTol;
                    DateTime kedvIg;

                    negyedev = Segedeszkoz.NegyedEvKiszamol(int0, null, false, null);

                    belepo = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.Belepes);
                    kileptet = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.Kilepes ?? negyedev.Veg);
                    kedvTol = Segedeszkoz.Kesobbi(negyedev.Kezdet, this.szDB.Anya30KedvezmenyKezdete ?? negyedev.Kezdet);
                    kedvIg = Segedeszkoz.Korabbi(negyedev.Veg, this.szDB.Anya30KedvezmenyVege ?? negyedev.Veg);

                    int negyedonHanyhonap;
                    int igenybeveveNegyedfelmotelHanyadat;
                    decimal ReszHanyadaTavollet;

                    negyedonHanyhonap = Segedeszkoz.MonthDifference(kileptet, belepo) + 1;
                    igenybeveveNegyedfelmotelHanyadat = Segedeszkoz.MonthDifference(kedvIg, kedvTol) + 1;
                    ReszHanyadaTavollet = (decimal)igenybeveveNegyedfelmotelHanyadat / (decimal)negyedonHanyhonap;

                    minimuma = Math.Min(alap * ReszHanyadaTavollet, this.szDB.Anya30KedvezmenyMaxOsszeg * igenybeveveNegyedfelmotelHanyadat);
                }

                return minimuma;
            }

            return base.Anya30SZJAKedvezmeny(alap);
        }

        protected override decimal TbJarulek(decimal JarulekAlap)
        {
            return base.TbJarulek(JarulekAlap);
        }

        /// <summary>
        /// Runs the whole calculation for szDB and returns true. It returns false right after
        /// clearing NapokOrakReszletek when ModositottakEAzAdatok holds. Each step stores its
        /// result on szDB, usually through Kerekit, before later steps read it, and SaveDB(true) is
        /// called at several points along the way.
        /// </summary>
        public override bool Szamol()
        {
            this.NapokOrakReszletek.Clear();

            if (ModositottakEAzAdatok(this.szDB))
            {
                return false;
            }

            Adatbazis.DB.SaveDB(true);


            decimal targyhaviAdomentesAlap;

            // The Atalanyado bases are stored first, because OsszevontAdoalapEredeti reads
            // AtalanyAdoTargyhaviAdoalap later in this pass.
            szDB.AtalanyAdoTargyhaviAdoalap = AtalanyadozoTargyhaviAdoalap(out targyhaviAdomentesAlap).Kerekit();
            szDB.AtalanyadozoTargyhaviAdomentesAlap = targyhaviAdomentesAlap;

            // The earlier months of the negyedev are recalculated after this record's own base is
            // set and before TbJarulekAlap and SzocialisHozzajarulasAdo compute this record's
            // negyedev spread.
            AtalanyadozoAtszamitasGyongyolitesMiatt();
            szDB.RegiTbjSzerint = this.RegiTbJSzerint;

            // An existing KIFNAP is kept; only a missing one is filled.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();

            // The count comes from the NemFizetettTavollet calendar, which
            // NemFizetettTavolletNapokSzama refreshes itself.
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavOrakAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban;

            // AlapBer is stored before OsszesBer, because OsszesBer falls back to it when there is
            // no KeziAlapBer.
            szDB.AlapBer = LedolgozottIdoBere_BrJovedelem().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // The EKHO fields are cleared on every SZEJUT row, including rows the loop below
            // skips, so no row keeps EKHO figures from an earlier pass.
            foreach (SZEJUT sztej in szDB.SZEJUT)
            {
                sztej.EKHOsJovedelem = decimal.Zero;
                sztej.EKHOEGTOsszeg = decimal.Zero;
                sztej.EKHONyugdijasOssszeg = decimal.Zero;
                sztej.EKHOSZJAMaganszemelyOszeg = decimal.Zero;
                sztej.EKHOTbJarulekMaganszemelyOsszeg = decimal.Zero;
            }

            foreach (SZEJUT ev in szDB.SZEJUT)
            {
                // Rows with a positive LevonhatoEUR or EGYEBJUT.EUROradij keep their OSSZEG. A
                // null LevonhatoEUR does not compare as greater than 0, so such rows are
                // recalculated.
                if (!(ev.LevonhatoEUR > 0) && !(ev.EGYEBJUT != null && ev.EGYEBJUT.EUROradij > 0))
                {

                    ev.EKHOsJovedelem = decimal.Zero;
                    // A missing JogviszonyOsszeg is treated as 0.
                    ev.OSSZEG = EgyebuttatasOsszegKiszamitasa(ev.OsszegSzamitasiMod, ev.JogviszonyOsszeg ?? 0);
                    EgyebJuttatasKiszamitas(ev);

                    // EKHO5 rows are split by EKHOSzamfejtes on KeziAdoAlap, or on AdoAlap when
                    // there is no manual value, and each part is stored rounded.
                    if (ev.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                    {
                        decimal bruttoOsszeg, hkj, nyugdijasOsszeg, szjaMaganszemelyTerheloResz, tbModMaganszemelyJarulekosszeg;
                        EKHOSzamfejtes(false, ev.KeziAdoAlap ?? ev.AdoAlap, out bruttoOsszeg, out hkj, out nyugdijasOsszeg, out szjaMaganszemelyTerheloResz, out tbModMaganszemelyJarulekosszeg);

                        ev.EKHOsJovedelem = bruttoOsszeg.Kerekit();
                        ev.EKHOEGTOsszeg = hkj.Kerekit();
                        ev.EKHONyugdijasOssszeg = nyugdijasOsszeg.Kerekit();
                        ev.EKHOSZJAMaganszemelyOszeg = szjaMaganszemelyTerheloResz.Kerekit();
                        ev.EKHOTbJarulekMaganszemelyOsszeg = tbModMaganszemelyJarulekosszeg.Kerekit();
                    }
                }
            }

            // Saves the SZEJUT recalculation before the totals are built from those rows.
            Adatbazis.DB.SaveDB(true);

            decimal EgyebJuttatasokDijaAdoAlap;
            decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            decimal EgyebJuttatasokDijaNemAdoAlap;
            decimal EgyebJuttatasokDijaKifizetendobenMegj;
            decimal EgyebJuttatasokDijaAnyak4GyerErv;

            EgyebJuttatasokDija(out EgyebJuttatasokDijaAdoAlap, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles,
                out egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres,
                out EgyebJuttatasokDijaNemAdoAlap, out EgyebJuttatasokDijaKifizetendobenMegj, out EgyebJuttatasokDijaAnyak4GyerErv);

            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();
            szDB.EgyebJuttatasokDijaAnyak4GyerErv = EgyebJuttatasokDijaAnyak4GyerErv.Kerekit();

            decimal LevonasokDijaAdoAlap;
            decimal LevonasokDijaNemAdoAlap;
            // First deductions pass, on the gross only. Only its LevonasokDijaAdoAlap is stored
            // now; the NemAdoAlap part is taken from the second pass further down.
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, false, null);
            LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
            szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

            // Each allowance works on what the earlier ones leave: Anya4 first, then Fiatal, then
            // Anya30, then the foreign-work split. OsszevontAdoAlap is what remains after all
            // four, floored at 0.
            szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(OsszevontAdoalapEredeti());
            szDB.FiatalKedvezmenySZJAKedvOsszeg = FiatalSZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg);
            szDB.Anya30KedvezmenySZJAKedvOsszeg = Anya30SZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg);

            decimal? KulfoldiAdomentesOsszeg;
            decimal? KulfoldiAdokotelesOsszeg;

            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg,
                out KulfoldiAdokotelesOsszeg, out KulfoldiAdomentesOsszeg);

            szDB.KulfoldonDolgozikAdomentesOsszeg = KulfoldiAdomentesOsszeg.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = KulfoldiAdokotelesOsszeg.KerekitNull();

            var OsszevontAdoalapLok = OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);
            if (OsszevontAdoalapLok < 0)
            {
                OsszevontAdoalapLok = 0;
            }

            szDB.OsszevontAdoAlap = OsszevontAdoalapLok.Kerekit();
            // Only NyugdijJarulek and TbJarulek are calculated here. The other three contribution
            // fields are forced to 0, and LevonEgyeniJarulekok later adds those zeros.
            szDB.TermEgeszsegBiztJarulekAlap = 0;
            szDB.TermEgeszsegBiztJarulekOsszeg = 0;
            szDB.PenzbeliEgeszsegBiztJarulekAlap = 0;
            szDB.PenzbeliEgeszsegBiztJarulekOsszeg = 0;
            szDB.MunkaeroPiaciJarulekAlap = 0;
            szDB.MunkaeroPiaciJarulekOsszeg = 0;
            szDB.NyugdijJarulekAlap = NyugdijjarulekAlapUjTbj().Kerekit();
            szDB.NyugdijjJarulekOsszeg = NyugdijjarulekUjTbj(szDB.NyugdijJarulekAlap).Kerekit();

            // FelszDij is stored before TbJarulekAlap, because TbJarulekAlap adds
            // szDB.TbJarulekAlapFelszDij to its sum.
            szDB.TbJarulekAlapFelszDij = FelszolgalasiDijTbJarulekAlap();
            szDB.TbJarulekOsszegFelszDij = FelszolgalasiDijTbJarulekOsszeg(szDB.TbJarulekAlapFelszDij);

            szDB.TbJarulekAlap = TbJarulekAlap().Kerekit();
            szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap).Kerekit();

            // A zero TbJarulekAlap clears both FelszDij fields afterwards; TbJarulekOsszeg has
            // already been computed by then.
            if (szDB.TbJarulekAlap == 0)
            {
                decimal temp = 0;
                szDB.TbJarulekOsszegFelszDij = temp;
                szDB.TbJarulekAlapFelszDij = temp;
            }

            decimal SzemelyiKedvIgenybeNemVett;
            szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out SzemelyiKedvIgenybeNemVett).Kerekit();
            szDB.SzemelyiKedvIgenybeNemVettErteke = SzemelyiKedvIgenybeNemVett.Kerekit();

            decimal HazasKedvIgenybeNemVett;
            decimal HazasKedvezmeny = ElsoHazasokKedvezmenye(out HazasKedvIgenybeNemVett).Kerekit();
            szDB.HazasKedvezmenyErteke = HazasKedvezmeny.Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = HazasKedvIgenybeNemVett.Kerekit();

            // Reading AtalanyadozoGongyolitesbolJarulekKedvMaxOsszege also writes
            // AtalanyadozoGonygyolitettJarulekAlap to szDB.
            szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny(AtalanyadozoGongyolitesbolJarulekKedvMaxOsszege).Kerekit();

            // The SZJA base subtracts the three allowances just stored, and the SZJAAlap method
            // then sets it to 0 when MgOstJarulekfizNemKotelezett is true.
            szDB.SZJAAlap = this.SZJAAlap(szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke).Kerekit();
            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            szDB.VallalkozoiSZJAEloleg = VallalkozoiSZJAEloleg(szDB.VallalkozoiSZJAArbevetel, szDB.VallalkozoiSZJAKoltseg, szDB.VallalkozoiSZJAAthozottVeszteseg, szDB.VallalkozoiSZJAErtekcsokkenes).Kerekit();

            // With SZJAElolegLevonasModja NemN every SZJA figure of this pass is set to 0 again,
            // including VallalkozoiSZJAEloleg and EltartottKedvIgenybeNemVettErteke.
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;

                szDB.OsszevontAdoAlap = 0;

                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;

                szDB.SzemelyiKedvErteke = 0;
                szDB.SzemelyiKedvIgenybeNemVettErteke = 0;

                szDB.VallalkozoiSZJAEloleg = 0;
                szDB.Anya4GyermekSZJAKedvOsszeg = 0;
                szDB.FiatalKedvezmenySZJAKedvOsszeg = 0;
                szDB.Anya30KedvezmenySZJAKedvOsszeg = 0;
            }

            decimal TBEllatasokJarulekaiTipusonkent = this.TBEllatasokJarulekaiTipusonkent();

            szDB.SzochjMaganszemelyOsszeg = 0;

            // Runs after SZJAAlap is stored, which MgOstermeloNegyedevbenHaviSZJAAlap reads.
            szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul).Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoAdoBruttoAlap = SzocHoBruttoAdoalap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();
            szDB.SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlapMinJarNelkul.Kerekit();

            decimal szjaBerenKivuli, szochjBerenKivuliOsszeg, kivaBerenKivuli, szochjBerenKivuliAlap;
            decimal szjaNemBerenKivuli, szochjNemBerenKivuliOsszeg, kivaNemBerenKivuli, szochjNemBerenKivuliAlap;
            decimal szjaNemBerenKivuliHatarFelett, kivaNemBerenKivuliHatarFelett, szochjNemBerenKivuliHatarFelettAlap, szochjNemBerenKivuliHatarFelettOsszeg;

            NemPenzbeliJutJarulek(out szjaBerenKivuli, out szochjBerenKivuliOsszeg, out kivaBerenKivuli, out szochjBerenKivuliAlap,
                out szjaNemBerenKivuli, out szochjNemBerenKivuliOsszeg, out kivaNemBerenKivuli, out szochjNemBerenKivuliAlap,
                out szjaNemBerenKivuliHatarFelett, out kivaNemBerenKivuliHatarFelett, out szochjNemBerenKivuliHatarFelettAlap, out szochjNemBerenKivuliHatarFelettOsszeg);

            szDB.SZJAMunkaltatoBerenKivuli = szjaBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = szochjBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = kivaBerenKivuli.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = szjaNemBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = szochjNemBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = kivaNemBerenKivuli.Kerekit();
            szDB.SzochjBerenKivuliAlap = szochjBerenKivuliAlap;
            szDB.SzochjNEMBerenKivuliAlap = szochjNemBerenKivuliAlap;
            szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = szjaNemBerenKivuliHatarFelett;
            szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = kivaNemBerenKivuliHatarFelett;
            szDB.SzochjNEMBerenKivuliHatarFelettAlap = szochjNemBerenKivuliHatarFelettAlap;
            szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = szochjNemBerenKivuliHatarFelettOsszeg;

            // Both values are null for records that are not SzocSzovTag; KerekitNull is applied to
            // the amount and to kedvezmeny.
            szDB.EUSzolgaltatasiJarulekOsszeg = EUSzolgaltatasiJarulekUjTbj(out decimal? ej).KerekitNull();
            szDB.EUSzolgaltatasiJarulekKedvezmeny = ej.KerekitNull();

            // KifizetendoLevonasElott keeps the payable amount before deductions for the second
            // deductions pass.
            szDB.KifizetedoOsszeg = Kifizetendo() + TBEllatasokJarulekaiTipusonkent;
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            szDB.VallalkozoLevontEgyeniJarulekok = LevonEgyeniJarulekok(szDB.KifizetedoOsszeg ?? 0).Kerekit();

            // Second deductions pass, this time given the net of MaganszemelytTerheloJarulekok and
            // the payable amount before deductions. Only its NemAdoAlap result is stored.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false, null);

            decimal LevonasokDijaNemAdoAlap_Ld, LevonasokDijaAdoAlap_Le;

            LevonasokDija(out LevonasokDijaAdoAlap_Le, out LevonasokDijaNemAdoAlap_Ld);
            szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap_Ld.Kerekit();

            // Subtracts both kinds of deduction: LevonasokDijaAdoAlap from the first pass and
            // LevonasokDijaNemAdoAlap from the second.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            // For KATA records, KATAOsszeg calls SaveDB(true) inside KATATappnezMiattNincsAdo.
            szDB.KATAOsszeg = KATAOsszeg().Kerekit();

            // KIVA is computed last among the taxes and is given the stored NyugdijJarulekAlap,
            // TermEgeszsegBiztJarulekAlap (0 in this pass) and TbJarulekAlap.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out decimal? kivaAlap, out decimal? kivaKedvezmeny, szDB.NyugdijJarulekAlap, szDB.TermEgeszsegBiztJarulekAlap, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = kivaAlap.KerekitNull();


            LevonasSzetosztas();

            return true;
        }

        /// <summary>
        /// In the last month of the negyedev, recalculates its earlier months through fresh
        /// instances: all first-month records, then the second- and third-month records that start
        /// before this one, each saved right after. The order matters because each record's
        /// AtalanyadozoTargyhaviAdoalap subtracts the bases stored on records that start earlier.
        /// Returns at once for non-Atalanyado records and when this record is itself in the first
        /// month.
        /// </summary>
        private void AtalanyadozoAtszamitasGyongyolitesMiatt()
        {
            if (!Atalanyadozo())
            {
                return;
            }

            try
            {
                bool szuneteltetesKezdodik;

                var negyedev = NegyedEvKiszamolAtalnyadozo(true, this.honap, out szuneteltetesKezdodik, this.szDB.JOGVISZONY);
                // NegyedEvKiszamolAtalnyadozo always returns szuneteltetesKezdodik as false, so
                // only NegyedevUtolsoHonapja decides here.
                if (!negyedev.NegyedevUtolsoHonapja && !szuneteltetesKezdodik)
                {
                    return;
                }

                if (szDB.IDOSZAK == negyedev.Kezdet.Month)
                {
                    return;
                }

                foreach (SZAMFEJT elso in AtalnyadozoSzamfejtesei.Where(s => s.IDOSZAK == negyedev.Kezdet.Month).OrderBy(s => s.SzamfejtesKezdet))
                {
                    // Globalis.AktualisHonapInt is switched to the record's month before its
                    // instance is built and its Szamol runs. First-month records also get
                    // ElozolegIgenybevettKedezmenyekSzamitasa before Szamol.
                    Globalis.AktualisHonapInt = elso.IDOSZAK;
                    var szamfejtes = new SzamfejtesVallakozo(elso, elso.IDOSZAK);
                    szamfejtes.ElozolegIgenybevettKedezmenyekSzamitasa();
                    szamfejtes.Szamol();
                    Adatbazis.DB.SaveDB(true);
                }

                foreach (SZAMFEJT masodik in AtalnyadozoSzamfejtesei.Where(s => s.SzamfejtesKezdet < szDB.SzamfejtesKezdet && s.IDOSZAK == negyedev.Kezdet.Month + 1).OrderBy(s => s.SzamfejtesKezdet))
                {
                    Globalis.AktualisHonapInt = masodik.IDOSZAK;
                    new SzamfejtesVallakozo(masodik, masodik.IDOSZAK).Szamol();
                    Adatbazis.DB.SaveDB(true);
                }

                foreach (SZAMFEJT harmadik in AtalnyadozoSzamfejtesei.Where(s => s.SzamfejtesKezdet < szDB.SzamfejtesKezdet && s.IDOSZAK == negyedev.Kezdet.Month + 2).OrderBy(s => s.SzamfejtesKezdet))
                {
                    Globalis.AktualisHonapInt = harmadik.IDOSZAK;
                    new SzamfejtesVallakozo(harmadik, harmadik.IDOSZAK).Szamol();
                    Adatbazis.DB.SaveDB(true);
                }
            }
            finally
            {
                // Runs even when a recalculation throws. ElozolegIgenybevettKedezmenyekSzamitasa
                // runs again for this instance after the earlier months have changed, and
                // Globalis.AktualisHonapInt goes back to this record's IDOSZAK.
                ElozolegIgenybevettKedezmenyekSzamitasa();
                Globalis.AktualisHonapInt = szDB.IDOSZAK;
            }
        }

        /// <summary>
        /// One log4net logger for the class, named after its declaring type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Átalányadathoz eltfaj

        /// <summary>
        /// Wraps Segedeszkoz.NegyedEvKiszamol with period 0 and no boundary date, passing
        /// CegVegeSzamit and the JOGVISZONY. szuneteltetesKezdodik is always set to false.
        /// </summary>
        internal static Segedeszkoz.NegyedEv NegyedEvKiszamolAtalnyadozo(bool CegVegeSzamit, int honap, out bool szuneteltetesKezdodik, JOGVISZONY jogviszony)
        {
            szuneteltetesKezdodik = false;

            Int32 IdoszakHonapSzama = 0;
            DateTime? hatarDatum = null;
            return Segedeszkoz.NegyedEvKiszamol(IdoszakHonapSzama, hatarDatum, CegVegeSzamit, jogviszony);
        }

        /// <summary>
        /// Same negyedev spread as the Atalanyado part of TbJarulekAlap, but starting from 0, so a
        /// record that fails AtalanyadozoBiztositott yields 0. Each read stores the spread in
        /// szDB.AtalanyadozoGonygyolitettJarulekAlap. It returns 0 when the minimum would raise the
        /// spread, and 0.185 times the spread otherwise: a spread of 300,000 above the minimum
        /// gives 55,500.
        /// </summary>
        private decimal AtalanyadozoGongyolitesbolJarulekKedvMaxOsszege {
            get
            {
                decimal OSSZEG = 0;

                bool szuneteltetesKezdodik;

                var negyedev = NegyedEvKiszamolAtalnyadozo(true, this.honap, out szuneteltetesKezdodik, this.szDB.JOGVISZONY);
                decimal hoigTargyhavi = AtalnyadozoSzamfejteseiHoig(negyedev.Veg.Month).Sum(s => (decimal?)s.AtalanyAdoTargyhaviAdoalap) ?? 0m;
                decimal hoEloztTargyhavi = AtalnyadozoSzamfejteseiHoig(negyedev.Kezdet.Month - 1).Sum(s => (decimal?)s.TbJarulekAlap) ?? 0m;

                if (AtalanyadozoBiztositott(this.szDB))
                {
                    OSSZEG = ((hoigTargyhavi - hoEloztTargyhavi) / AtalanyadozoOsztoszam).Kerekit();
                    OSSZEG = (OSSZEG * AtalanyadozoNemEgeszHonapSzorzo).Kerekit();
                }

                OSSZEG = OSSZEG.HaNegativLegyenNulla();

                szDB.AtalanyadozoGonygyolitettJarulekAlap = OSSZEG;

                if (Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(OSSZEG, 1) > OSSZEG)
                {
                    OSSZEG = 0;
                }

                return OSSZEG * 0.185m;
            }
        }

        /// <summary>
        /// Counts the three months starting at the negyedev's first month (computed with
        /// CegVegeSzamit false) that have at least one cached record passing
        /// AtalanyadozoBiztositott. The break stops at the first passing record, so each month
        /// counts once. Months without records add nothing, and a count of 0 becomes 1 so the
        /// callers never divide by zero. Example: April and June pass and May fails, giving 2.
        /// </summary>
        private decimal AtalanyadozoOsztoszam
        {
            get
            {
                decimal OSSZEG = 0;

                bool szuneteltetesKezdodik;

                var negyedev = NegyedEvKiszamolAtalnyadozo(false, this.honap, out szuneteltetesKezdodik, this.szDB.JOGVISZONY);
                for (short honapHanyadik = (short)negyedev.Kezdet.Month; honapHanyadik < negyedev.Kezdet.Month + 3; honapHanyadik++)
                {
                    foreach (var s in AtalnyadozoSzamfejtesei.Where(s => s.IDOSZAK == honapHanyadik))
                    {
                        if (AtalanyadozoBiztositott(s))
                        {
                            OSSZEG++;
                            break;
                        }
                    }
                }

                if (OSSZEG == 0) { return 1; }
                return OSSZEG;
            }
        }

        /// <summary>
        /// A Nyugdijas record fails. Otherwise the record fails only when its SZTAVOL days with
        /// TAVOKAZ 9, 43, 40 or 1000, counted as IG - TOL + 1 per row, add up to exactly the
        /// calendar days of its period. A record with no such rows sums to 0. Example: a 30-day
        /// period with one row from 1 to 30 gives 30 and fails.
        /// </summary>
        private bool AtalanyadozoBiztositott(SZAMFEJT szamfejtes)
        {
            if (Nyugdijas(szamfejtes,false))
            {
                return false;
            }

            bool Biztositotteke = true;

            decimal? napok = ((int?)(from t in szamfejtes.SZTAVOL
                                     where t.TAVOKAZ == 9 ||
                                     t.TAVOKAZ == 43 ||
                                     t.TAVOKAZ == 40 ||
                                     t.TAVOKAZ == 1000
                                     select (t.IG - t.TOL) + 1).Sum());

            if (napok == Segedeszkoz.NaptariNapokSzama(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
            {
                Biztositotteke = false;
            }
            return Biztositotteke;
        }

        /// <summary>
        /// The multiplier is 1 for a whole month. For a period that does not start on the 1st or
        /// does not end on the month's last day, and only when the cached list holds at least two
        /// records for this month, it is the period's days over 30. Example: 16 to 31 gives 16 / 30
        /// ≈ 0.5333. A partial month with a single record keeps 1.
        /// </summary>
        private decimal AtalanyadozoNemEgeszHonapSzorzo
        {
            get
            {
                decimal szorzo = 1;

                if (SzamfejtesKezdet.Day != 1 || SzamfejtesVeg.Day != Segedeszkoz.HonapVege(this.honap).Day)
                {
                    if (AtalnyadozoSzamfejtesei.Count(s => s.IDOSZAK == this.honap) >= 2)
                    {
                        szorzo = (1m / 30) * (decimal)(SzamfejtesVeg.Day - szamfejtesKezdet.Day + 1);
                    }
                }

                return szorzo;
            }
        }

        /// <summary>
        /// Looks at the Vallalkozo JOGVISZONY list for Globalis.AktualisHonapInt, sorted by
        /// BELEPES. Returns the first entry when it is Atalanyadozo and the second is not. With
        /// fewer than two entries, or any other pattern, it returns null; entries after the second
        /// are not examined.
        /// </summary>
        public static JOGVISZONY ValtasAtalanybolNormalba
        {
            get
            {
                var fogis = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, "", false).OrderBy(j => j.BELEPES).ToList();
                if (fogis.Count() < 2)
                {
                    return null;
                }

                if (Szamfejtes.Atalanyadozo(fogis[0])
                        &&
                    !Szamfejtes.Atalanyadozo(fogis[1]))
                {
                    return fogis[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Uses the same list and ordering as above. Returns the second entry when both of the
        /// first two are Atalanyadozo and the second has FOGMOD Nyugdijas3, and null otherwise.
        /// </summary>
        public static JOGVISZONY ValtasAtalanybolNyugdijasba
        {
            get
            {
                var fogis = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, "", false).OrderBy(j => j.BELEPES).ToList();
                if (fogis.Count() < 2) { return null; }

                if (Szamfejtes.Atalanyadozo(fogis[0])
                        &&
                    Szamfejtes.Atalanyadozo(fogis[1])
                        &&
                    fogis[1].FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
                {
                    return fogis[1];
                }

                return null;
            }
        }

        #endregion
    }
}
