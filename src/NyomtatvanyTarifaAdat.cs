/*
 * Builds a wage-statistics form from the payroll records returned by the database and writes it to
 * disk as XML. Letrehoz stores its parameters in fields, fills the cover sheet and one data sheet,
 * and calls AdatsorokKitoltese. That method filters employees, counts them into
 * full-time/part-time and physical/intellectual groups, and builds a row with AdatsorKitoltese for
 * each selected employee. The counts come back through ref parameters and are written onto the
 * cover page. LemezreMent serializes the shared Tarifa object, so it only holds data after
 * Letrehoz has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ClassExtensions;

namespace Ber
{
    class NyomtatvanyTarifaAdat
    {
        /// <summary>
        /// Root object of the form, created empty in the constructor; Letrehoz replaces its cover
        /// each call and LemezreMent serializes it.
        /// </summary>
        private Tarifa.tarifa_2008 Tarifa;

        /// <summary>
        /// Set by Letrehoz and read while rows are built: together with ReszmunkLatszamm10alatt it
        /// decides which counted employees get a data row.
        /// </summary>
        private bool Letszam50feletti;
        private string Telepules;
        /// <summary>
        /// When true (and Letszam50feletti is true), every part-time employee gets a row without
        /// the birthday sampling.
        /// </summary>
        private bool ReszmunkLatszamm10alatt;
        /// <summary>
        /// Only selects the V10 value of every row: true gives "1", false gives "2".
        /// </summary>
        private bool EtkezesreszeMunkaido;
        /// <summary>
        /// This and KulfoldiArany are written unchanged as strings into BelAra and KulAra on the
        /// cover.
        /// </summary>
        private string AllamiArany;
        private string KulfoldiArany;


        /// <summary>
        /// Used only on the error path of LemezreMent.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public NyomtatvanyTarifaAdat()
        {
            Tarifa = new Tarifa.tarifa_2008();
        }



        /// <summary>
        /// Always returns true in the code shown. The order matters: the data rows are built before
        /// the second cover block because the six counters written there are produced as a side
        /// effect of AdatsorokKitoltese.
        /// </summary>
        public bool Letrehoz(string telepules, bool letszam50feletti, bool reszmunkLatszamm10alatt, bool etkezesreszeMunkaido, string allamiArany, string kulfoldiArany)
        {
            Telepules = telepules;
            this.Letszam50feletti = letszam50feletti;
            ReszmunkLatszamm10alatt = reszmunkLatszamm10alatt;
            EtkezesreszeMunkaido = etkezesreszeMunkaido;
            AllamiArany = allamiArany;
            KulfoldiArany = kulfoldiArany;

            // A new cover is created on each call, so calling Letrehoz again discards the previous
            // sheets and fields.
            Tarifa.borito = new Tarifa.borito();
            List<Tarifa.field> MezoLista = new List<Tarifa.field>();


            string SzakAg = "";
            // Takes the 4 characters starting at index 8 only when the value has at least 12
            // characters; shorter values leave SzakAg empty. Example: "12345678ABCD" gives "ABCD".
            if (Adatbazis.DB.vallalat.KSHSZAM.Length >= 12)
            {
                SzakAg = Adatbazis.DB.vallalat.KSHSZAM.Substring(8, 4);
            }


            //ADATLAPOK KITÖLTÉSE
            Tarifa.lap Adatlap = new Tarifa.lap();
            Tarifa.borito.adatlap = new Tarifa.lap[] { Adatlap };

            //Becsatolás oldal1
            MezoLista.Clear();
            MezoLista.Add(UjMezo("Sorszam", "1"));
            MezoLista.Add(UjMezo("Szakagazat", SzakAg));
            MezoLista.Add(UjMezo("Telepules", Telepules));
            MezoLista.Add(UjMezo("SzakagazatNev", ""));
            MezoLista.Add(UjMezo("TelepulesNev", Adatbazis.DB.vallalat.HELYSEG));
            // ToArray copies the list into a new array, which is what makes reusing MezoLista
            // after Clear() below safe.
            Adatlap.data = MezoLista.ToArray();


            //Adatsor
            int telejes = 0;
            // These counters are incremented by reference for every employee who passes the
            // filters, whether or not that employee later gets a row.
            int teljesFizikai = 0;
            int teljesSzellemi = 0;
            int resz = 0;
            int reszFizikai = 0;
            int reszSzellemi = 0;

            // Fills the ref counters and returns the rows; the counters must be complete before
            // the "Teljes"… fields below read them.
            Adatlap.adatsor = AdatsorokKitoltese(ref telejes, ref teljesFizikai, ref teljesSzellemi, ref resz, ref reszFizikai, ref reszSzellemi).ToArray();


            //Becsatolás oldal2
            MezoLista.Clear();
            MezoLista.Add(UjMezo("Nev", Adatbazis.DB.vallalat.VNEV));
            MezoLista.Add(UjMezo("Cim", Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
            MezoLista.Add(UjMezo("Szamjel", Adatbazis.DB.vallalat.ADOSZAM.Left(8)));

            MezoLista.Add(UjMezo("Szakagazat", SzakAg));

            // Teljes and Resz count every filtered employee, but the sub-counts only include FEOR
            // codes in the physical or intellectual groups, so the two sub-counts may sum to less
            // than the total.
            MezoLista.Add(UjMezo("Teljes", telejes.ToString()));
            MezoLista.Add(UjMezo("TeljesFizikai", teljesFizikai.ToString()));
            MezoLista.Add(UjMezo("TeljesSzellemi", teljesSzellemi.ToString()));
            MezoLista.Add(UjMezo("Resz", resz.ToString()));
            MezoLista.Add(UjMezo("ReszFizikai", reszFizikai.ToString()));
            MezoLista.Add(UjMezo("ReszSzellemi", reszSzellemi.ToString()));

            MezoLista.Add(UjMezo("BelAra", AllamiArany));
            MezoLista.Add(UjMezo("KulAra", KulfoldiArany));


            // Fixed values; nothing in this class changes them.
            MezoLista.Add(UjMezo("BerMeg1", "2"));
            MezoLista.Add(UjMezo("BerMeg2", "2"));
            MezoLista.Add(UjMezo("BerMeg3", "2"));

            Tarifa.borito.data = MezoLista.ToArray();
            return true;
        }

        /// <summary>
        /// Walks the payroll records, skips those excluded by employment type, location, absence,
        /// wage or weekly hours, and updates the counters. For the remaining employees it decides
        /// by company size, part-time status, occupation group and birth day whether to add a row.
        /// Rows are numbered from 1 in the order they are added.
        /// </summary>
        private List<Tarifa.datarow> AdatsorokKitoltese(ref int telejes, ref int teljesFizikai, ref int teljesSzellemi, ref int resz, ref int reszFizikai, ref int reszSzellemi)
        {
            ///Adat sor kitöltés
            ///              
            List<Tarifa.datarow> Result = new List<Tarifa.datarow>();

            // The arguments (5, 5, false, false) are passed through unchanged; their meaning lies
            // in Szamfejtesek.
            var foglalkt = Adatbazis.DB.Szamfejtesek((short)5, (short)5, false, false);

            int sorszam = 1;
            foreach (var sz in foglalkt)
            {
                // Employees whose FOGJEL is one of these four kinds, or who work abroad, are
                // neither counted nor given a row.
                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                    && sz.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5
                    && sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                    && sz.FOGJEL != Allando.FoglalkoztatasJellege.Bedolgozo7
                    && sz.KulfoldonDolgozik == false)
                {

                    // Adds up the days of absences with TAVOKAZ 16, preferring the manual day
                    // count; the nullable Sum gives null when there are none, and ?? turns that
                    // into 0.
                    decimal OsszFoglKoz = sz.SZTAVOL.Where(szt => szt.TAVOKAZ == 16).Sum(szt => (decimal?)(szt.KeziNapokSzama ?? szt.NapokSzama)) ?? 0;
                    decimal AllPrioritasOsszeg = sz.NemFizTavolletNapokSzama + OsszFoglKoz + KiesoMunkanapok(sz);
                    #region Szűrések
                    // More than 3 days in total excludes the employee. Example: 2 unpaid days + 1
                    // day of code 16 + 1 lost working day = 4 is skipped; exactly 3 is kept.
                    if (AllPrioritasOsszeg > 3)

                    {
                        continue;
                    }



                    // Apprentices paid below MinimalBer(10) are excluded; other employment types
                    // are not tested against it.
                    if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.HaviBer < Allando.MinimalBer(10)) { continue; }

                    // Weekly hours below 15 exclude the employee; 15 itself passes.
                    if (sz.HETIMIDO < 15) { continue; }


                    #endregion
                    // Both lookups use the month end from HonapVege(5) as start and end and take
                    // the first entry, so each employment record needs at least one working-time
                    // and one FEOR entry there, otherwise First() throws.
                    string Fejlec = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapVege(5), Segedeszkoz.HonapVege(5)).First().Kod;

                    string FEOR = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, Segedeszkoz.HonapVege(5), Segedeszkoz.HonapVege(5)).First().Kod;

                    // Any working-time code other than TeljesT is counted as part-time.
                    if (Fejlec == Allando.MunkaidoTipus.TeljesT)
                    {
                        telejes++;
                        // Physical group: FEOR starting with "03" or with 5–9. Intellectual group:
                        // "01", "02" or 1–4. Examples: "7321" is physical, "2511" is intellectual,
                        // "0410" is in neither and only raises the total.
                        if (FEOR.Left(2) == "03"
                               || FEOR.Left(1) == "5"
                               || FEOR.Left(1) == "6"
                               || FEOR.Left(1) == "7"
                               || FEOR.Left(1) == "8"
                               || FEOR.Left(1) == "9"
                               )
                        {
                            teljesFizikai++;
                        }
                        else if (FEOR.Left(2) == "01"
                              || FEOR.Left(2) == "02"
                              || FEOR.Left(1) == "1"
                              || FEOR.Left(1) == "2"
                              || FEOR.Left(1) == "3"
                              || FEOR.Left(1) == "4"
                              )
                        {
                            teljesSzellemi++;
                        }
                    }
                    else
                    {
                        resz++;
                        if (FEOR.Left(2) == "03"
                               || FEOR.Left(1) == "5"
                               || FEOR.Left(1) == "6"
                               || FEOR.Left(1) == "7"
                               || FEOR.Left(1) == "8"
                               || FEOR.Left(1) == "9"
                              )
                        {
                            reszFizikai++;
                        }
                        else if (FEOR.Left(2) == "01"
                            || FEOR.Left(2) == "02"
                            || FEOR.Left(1) == "1"
                            || FEOR.Left(1) == "2"
                            || FEOR.Left(1) == "3"
                            || FEOR.Left(1) == "4"
                            )
                        {
                            reszSzellemi++;
                        }
                    }


                    // Without Letszam50feletti every counted employee gets a row. With it,
                    // part-timers get a row when ReszmunkLatszamm10alatt is set. Other employees
                    // are sampled by day of birth: physical on days 5 and 15, intellectual on days
                    // 5, 15 and 25. Codes in neither group never get a row.
                    bool SzazKetSzazHavva = false;
                    if (Letszam50feletti)
                    {
                        if (ReszmunkLatszamm10alatt && Fejlec == Allando.MunkaidoTipus.ReszR)
                        {
                            SzazKetSzazHavva = true;
                        }
                        else if (FEOR.Left(2) == "03"
                                   || FEOR.Left(1) == "5"
                                   || FEOR.Left(1) == "6"
                                   || FEOR.Left(1) == "7"
                                   || FEOR.Left(1) == "8"
                                   || FEOR.Left(1) == "9"
                                  )
                        {
                            if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15)
                            {
                                SzazKetSzazHavva = true;
                            }
                        }
                        else if (FEOR.Left(2) == "01"
                            || FEOR.Left(2) == "02"
                            || FEOR.Left(1) == "1"
                            || FEOR.Left(1) == "2"
                            || FEOR.Left(1) == "3"
                            || FEOR.Left(1) == "4"
                            )
                        {
                            if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15 || sz.SzuletesiIdo.Day == 25)
                            {
                                SzazKetSzazHavva = true;
                            }
                        }
                    }
                    else
                    {
                        SzazKetSzazHavva = true;
                    }

                    if (SzazKetSzazHavva)
                    {
                        Tarifa.datarow Sor = new Tarifa.datarow();
                        // Post-increment: the row receives the current number and the next row
                        // gets the following one.
                        Sor.data = AdatsorKitoltese(sz, sorszam++, Fejlec, FEOR).ToArray();
                        Result.Add(Sor);
                    }
                }
            }
            return Result;
        }



        /// <summary>
        /// Counts the days the employee's payroll calendar leaves at "0" while the company calendar
        /// for the same period marks them "M" or "U". Any exception during the lookup or the loop
        /// makes the result 0.
        /// </summary>
        int KiesoMunkanapok(SZAMFEJT sz)
        {
            try
            {

                string honapvege;
                // Picks the company calendar entry whose HONAP equals the record's IDOSZAK and
                // turns it into a string indexed by day.
                var nap = sz.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == sz.IDOSZAK);
                honapvege = NaptarForm.NaptarStringbe(nap);

                // Starts from the static Naptar, then copies at most 31 characters of the record's
                // own calendar; days beyond its length keep the starting value.
                SzamfejtesNaptar szaml = new SzamfejtesNaptar(SzamfejtesNaptar.Naptar);
                for (int i = 0; i < 31; i++)
                {
                    if (sz.NAPTAR.Length <= i)
                    {
                        break;
                    }
                    szaml.Napok[i] = sz.NAPTAR[i].ToString(); //szamfejtes
                }

                string aktNap;
                int NazaroNapok = 0;
                // A day is counted only when the payroll day is "0" and the company day is "M" or
                // "U". Example: payroll "0" with company "M" is counted; payroll "M" is not, since
                // it is already recorded.
                for (int i = 0; i < szaml.MaxNapok; i++)
                {
                    if (szaml.Napok[i] == "0")
                    {
                        aktNap = honapvege[i].ToString();
                    }
                    else
                    {
                        aktNap = szaml.Napok[i];
                    }
                    if (aktNap == "M" || aktNap == "U")
                    {
                        if (szaml.Napok[i] == "0")
                        {
                            NazaroNapok++;
                        }
                    }
                    //M = Munkahelyen eltöltött munkaidő                
                    //U = Munkahelyen eltöltött ünnepnap
                }
                return NazaroNapok;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the fields of one row, V01 onward. The list order is the output order, so V18
        /// comes after V24 because it uses the EgyebJovedelem computed for V24.
        /// </summary>
        private List<Tarifa.field> AdatsorKitoltese(SZAMFEJT sz, int sorszam, string teljesReszMunka, string AktualisFEOR)
        {
            List<Tarifa.field> Result = new List<Tarifa.field>();

            Result.Add(UjMezo("V01", sorszam.ToString()));


            // Codes: 1/2 for employees or apprentices full/part-time who are not Nyugdijas3; 3/4
            // for retired employees; 7/8 for public workers. Any other combination, for example a
            // retired apprentice, gets "HIBA".
            if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && teljesReszMunka == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                Result.Add(UjMezo("V02", "1"));
            }
            else if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && teljesReszMunka == Allando.MunkaidoTipus.ReszR && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                Result.Add(UjMezo("V02", "2"));
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && teljesReszMunka == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                Result.Add(UjMezo("V02", "3"));
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && teljesReszMunka == Allando.MunkaidoTipus.ReszR && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                Result.Add(UjMezo("V02", "4"));
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && teljesReszMunka == Allando.MunkaidoTipus.TeljesT)
            {
                Result.Add(UjMezo("V02", "7"));
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && teljesReszMunka == Allando.MunkaidoTipus.ReszR)
            {
                Result.Add(UjMezo("V02", "8"));
            }
            else
            {
                Result.Add(UjMezo("V02", "HIBA"));
            }

            // NEME equal to true gives "1"; any other value gives "2".
            if (sz.JOGVISZONY.SZEMELY.NEME == true)
            {
                Result.Add(UjMezo("V03", "1"));
            }
            else
            {
                Result.Add(UjMezo("V03", "2"));
            }

            // Year as 4 digits followed by month as 2 digits. Example: born March 1985 gives
            // "198503".
            Result.Add(UjMezo("V04", sz.SzuletesiIdo.Year.ToString("D4") + sz.SzuletesiIdo.Month.ToString("D2")));

            // Employees and public workers get "2" when the exit reason equals HatarozSzerzLejar8
            // and "1" otherwise; apprentices get "3"; other types get "HIBA".
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2
                || sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                )
            {
                if (sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8)
                {
                    Result.Add(UjMezo("V05", "2"));
                }
                else
                {
                    Result.Add(UjMezo("V05", "1"));
                }
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                Result.Add(UjMezo("V05", "3"));
            }
            else
            {
                Result.Add(UjMezo("V05", "HIBA"));
            }


            // One is added to the month difference and the result is split into whole years and
            // remaining months. Example: 27 gives 27/12 = 2 and 27%12 = 3, so "0203".
            int HonapKulonbseg = Segedeszkoz.MonthDifference(Segedeszkoz.HonapVege(5), sz.Belepes) + 1;
            Result.Add(UjMezo("V06", (HonapKulonbseg / 12).ToString("D2") + (HonapKulonbseg % 12).ToString("D2")));

            // For a record with an exit and exit reason HatarozSzerzLejar8, the base leave
            // ALAPSZAB (0 when null) is used; otherwise the value from IdoaranyosSzabadsag is
            // truncated to int.
            if (sz.Kilepes != null &&
                sz.JOGVISZONY.KILEPOK != null &&
                sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8)
            {
                Result.Add(UjMezo("V07", (sz.JOGVISZONY.ALAPSZAB ?? 0).ToString("D2")));
            }
            else
            {
                Result.Add(UjMezo("V07", ((int)Segedeszkoz.IdoaranyosSzabadsag(sz.JOGVISZONY, (int?)sz.JOGVISZONY.ALAPSZAB, (int?)sz.JOGVISZONY.SZABGYER, sz.JOGVISZONY.SzabadsagEgyebAranyositando, 0, (int?)sz.JOGVISZONY.SZABEGY, sz.JOGVISZONY.BELEPES, sz.JOGVISZONY.KILEPES)).ToString("D2")));
            }


            Result.Add(UjMezo("V08", ((int)sz.HETIMIDO.Kerekit()).ToString("D2")));

            // Public workers report only worked hours (manual count preferred). Others also get
            // paid-absence days times a fifth of the weekly hours. Example: 160 hours + 2 days ×
            // 40/5 = 176, written as "176".
            int Ora = 0;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                Ora = (int)(sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama).Kerekit();
            }
            else
            { 
                Ora = (int)((sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama) + (sz.FizTavolletNapokSzama * sz.HETIMIDO) / 5).Kerekit(); 
            }
                                   
            Result.Add(UjMezo("V09", Ora.ToString("D3")));


            if (EtkezesreszeMunkaido)
            {
                Result.Add(UjMezo("V10", "1"));
            }
            else
            {
                Result.Add(UjMezo("V10", "2"));
            }


            // Sums the hours of all Tulora1 allowances; an empty set gives 0.
            decimal MunkaDij = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => (decimal?)(b.ORA)) ?? 0;
            Result.Add(UjMezo("V11", ((int)MunkaDij.Kerekit()).ToString("D2")));


            // Only employees who entered in the year before SzamfejtesiEvInt get their entry
            // month; everyone else gets a single space.
            if (sz.Belepes.Year == Globalis.SzamfejtesiEvInt - 1)
            {
                Result.Add(UjMezo("V12", sz.Belepes.Month.ToString("D2")));
            }
            else
            {
                Result.Add(UjMezo("V12", " "));
            }


            Result.Add(UjMezo("V14", AktualisFEOR));
            // Hourly wage as 4 digits when non-zero, otherwise an empty value.
            if (sz.OraBer != 0)
            {

                Result.Add(UjMezo("V16", ((int)sz.OraBer.Kerekit()).ToString("D4")));
            }
            else
            {
                Result.Add(UjMezo("V16", ""));
            }

            // A monthly wage gives 7 digits. When both wages are zero the value is "0". When only
            // an hourly wage exists the value is empty.
            if (sz.HaviBer != 0)
            {
                Result.Add(UjMezo("V17", ((int)sz.HaviBer.Kerekit()).ToString("D7")));
            }
            else if (sz.HaviBer == 0 && sz.OraBer == 0)
            {
                Result.Add(UjMezo("V17", "0"));
            }
            else
            {
                Result.Add(UjMezo("V17", ""));
            }


            Result.Add(UjMezo("V19", ""));


            //NEMRENDSZE UTALÉK
            decimal NemRendszerek = 0;
            // Adds the Jutalek4 items of the record, using the manual amount where given.
            foreach (var item in sz.SZNEMREND.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.Jutalek4))
            {
                NemRendszerek += item.KeziOsszeg ?? item.OSSZEG;
            }
            Result.Add(UjMezo("V20", ((int)NemRendszerek.Kerekit()).ToString("D7")));


            //Pótlékok vagy törvényes munkabér-kiegészítések :Más törvényes pótlékok

            decimal PotlekKozul = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            Result.Add(UjMezo("V21", ((int)PotlekKozul.Kerekit()).ToString("D6")));


            decimal Muszakpotlek = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Muszakpotlek2).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            Result.Add(UjMezo("V22", ((int)Muszakpotlek.Kerekit()).ToString("D6")));


            //Pótlék, melyet más nem tartalmaz

            decimal EgyebPotlek = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Egyeb0).Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
            Result.Add(UjMezo("V23", ((int)EgyebPotlek.Kerekit()).ToString("D6")));


            //Egyéb jövedelmek

            decimal EgyebJovedelem = sz.SZEJUT.Where(szj => szj.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(szj => (decimal?)(szj.KeziAdoAlap ?? szj.AdoAlap)) ?? 0;
            EgyebJovedelem += sz.SZEJUT.Where(szj => szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1 && szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2).Sum(szj => (decimal?)(szj.KeziOsszeg ?? szj.OSSZEG)) ?? 0;

            Result.Add(UjMezo("V24", ((int)EgyebJovedelem.Kerekit()).ToString("D7")));


            //Bér és pótlékok, juttatások, jövedelmek összesen:

            decimal VegOsszeg = sz.OsszesBer + sz.BetegSzabEllatasDija + sz.NemRendszeresJovedelemDija + EgyebJovedelem;
            Result.Add(UjMezo("V18", ((int)VegOsszeg.Kerekit()).ToString("D7")));

            //Nem havi rendszerességű és premizáló jellegű (korábbi) jövedelmek

            //Az előző évekről származó, végkielégítés és ehhez kapcsolódó felmerülő egyéb nem havi rendszerességű jövedelmek,
            //túlvett szabadságérték, tiltott alkoholfogyasztás értéke
            decimal EgyebNemRendszeres = sz.JOGVISZONY.ElozoEvNemRend.Where(nm => nm.Jelleg == Allando.NemRendszJelleg.Egyeb0 || nm.Jelleg == Allando.NemRendszJelleg.SzabadsagMegv5 || nm.Jelleg == Allando.NemRendszJelleg.Vegkielegites6 || nm.Jelleg == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nm => (decimal?)nm.Osszeg) ?? 0;
            Result.Add(UjMezo("V25", ((int)EgyebNemRendszeres.Kerekit()).ToString("D8")));

            //Új, 65. sorban pedig a tárgyévet követő években kifizetett, de még a tárgyévhez kapcsolódó jövedelmeket kell megjeleníteni a megfelelő jogcímeken, ha ezeket a 12. hónap 20-ig utalják/kifizetik.
            //65. Az előző évekről származó, havi rendszerességgel, azonban nem a bevallásban érintett hónapra vonatkozó rendszeres jövedelmek,
            //valamint a biztosítottnak nem rendszeres vagy nem kizárólagos jogcímen járandó, de a bevallásban érintett hónapban utalt, illetve kifizetett jövedelmek
            decimal NemrendszeresEvesJovedelmek =                // premizáló
                sz.JOGVISZONY.ElozoEvNemRend
                    .Where(nm => nm.Jelleg == Allando.NemRendszJelleg.Jutalom1 || nm.Jelleg == Allando.NemRendszJelleg.EvvegiReszesedes2 || nm.Jelleg == Allando.NemRendszJelleg.Premium3 || nm.Jelleg == Allando.NemRendszJelleg.Jutalek4)
                    .Sum(nm => (decimal?)nm.Osszeg) ?? 0;
            Result.Add(UjMezo("V65", ((int)NemrendszeresEvesJovedelmek.Kerekit()).ToString("D8")));

            return Result;
        }




        /// <summary>
        /// Every field in the form is created through this helper, as a name/value pair with a
        /// string value.
        /// </summary>
        private Tarifa.field UjMezo(string Nev, string Ertek)
        {
            return new Tarifa.field { name = Nev, Value = Ertek };
        }

        /// <summary>
        /// Returns an empty string on success. On failure it logs, shows a message box and returns
        /// the inner exception's message, or a fixed text when there is none. The file is
        /// overwritten, not appended, and written with the Windows-1250 code page.
        /// </summary>
        public string LemezreMent(string FileNev)
        {
            try
            {
                // File.Exists returns false for a directory path, so CreateDirectory runs on every
                // call; it does nothing when the directory already exists.
                if (!File.Exists(FileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());
                }
                XmlSerializer serializer = new XmlSerializer(typeof(Tarifa.tarifa_2008));
                StreamWriter writer = new StreamWriter(FileNev, false, System.Text.Encoding.GetEncoding("Windows-1250"));
                // Writes the whole Tarifa graph as it stands after the last Letrehoz call.
                serializer.Serialize(writer, Tarifa);
                writer.Close();
            }
            catch (Exception ex)
            {
                log.Error("Hiba a tarifa adatszolgáltatás nyomtatvány irasa kozben", ex);
                MsgBox.Show(String.Format("Hiba a nyomtatvány mentése közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return ex.InnerException == null ? "File írási hiba!" : ex.InnerException.Message;
            }
            return "";
        }
    }
}
