/*
 * Copies one person's records from the older system's tables, read from vallalatPath with
 * Segedeszkoz.BeolvasDFBTable, into a JOGVISZONY entity and its child collections. The records are
 * monthly absence and pay data, leave balances, last year's contribution bases per month and per
 * quarter, net pay per month, and dependant and family-benefit settings. Each import method
 * filters rows by SZEMSZAM and converts text cells with KonvertalDecimal or KonvertalInt. It then
 * updates a child record matched by month or quarter, or creates one. TavolletAdatokAtvetele and
 * KeresetiAdatokAtvetele write different fields of the same TavolletAdatok records, keyed by the
 * first day of the month. Read errors are caught and logged inside each method instead of being
 * thrown to the caller.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        /// <summary>
        /// Fills TavolletAdatok for July to December of the year before the payroll year from the
        /// single WTAVDIJ row for this person. It then sets the carried-over leave fields and
        /// recomputes SZABTENYL.
        /// </summary>
        private void TavolletAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                // Jobs of type Kozfoglalkoztatott4 or Bedolgozo7 are looked up under the
                // Alkalmazott2 code in the FOGJEL column.
                string foglJel = jogviszony.FoglalkozasJellege;
                if (foglJel == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || foglJel == Allando.FoglalkoztatasJellege.Bedolgozo7)
                    foglJel = Allando.FoglalkoztatasJellege.Alkalmazott2;
                DataTable WTAVDIJ = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM WTAVDIJ WHERE SZEMSZAM = '" + SZEMSZAM + "' AND FOGJEL = '" + foglJel + "'");
                // With no matching row the method returns early, leaving the monthly records and
                // the leave fields unchanged. With several rows, only the first is used.
                if (WTAVDIJ.Rows.Count < 1) return;
                DataRow row = WTAVDIJ.Rows[0];

                // Column names end in the two-digit month, so i = 7 reads LEORA07, BEOMIDO07 and
                // so on, up to the …12 columns.
                for (int i = 7; i <= 12; i++)
                {
                    DateTime honap = new DateTime(Globalis.SzamfejtesiEvInt - 1, i, 1);
                    // An existing record for the month is reused, otherwise one is added. Running
                    // the import again overwrites the values instead of adding duplicates.
                    TavolletAdatok availability = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == honap);
                    if (availability == null)
                    {
                        availability = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(availability);
                        availability.Idoszak = honap;
                    }
                    availability.Idoszak = honap;
                    // A null result from KonvertalDecimal is stored as 0 in every field of this
                    // loop.
                    availability.LedolgozottOra = KonvertalDecimal(row["LEORA" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.BeosztasSzerintiOra = KonvertalDecimal(row["BEOMIDO" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.TeljesitmenyberOsszege = KonvertalDecimal(row["TELJBER" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    // For any wage form other than Ido1, all worked hours also count as
                    // performance-pay hours. For Ido1, TeljesitmenyberesOra keeps its previous
                    // value.
                    if (jogviszony.BERFORM != Allando.BerezesiForma.Ido1)
                        availability.TeljesitmenyberesOra = availability.LedolgozottOra;
                    availability.MuszakiEjszakaiPotlekOra = KonvertalDecimal(row["MUSZORA" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.MuszakiEjszakaiPotlekOsszeg = KonvertalDecimal(row["MUSZPOT" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.UgyeletiKeszenletiPotlekOra = KonvertalDecimal(row["UGYORA" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.UgyeletiKeszenletiPotlekOsszeg = KonvertalDecimal(row["UGYPOT" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.EgyebPotlekOsszeg = KonvertalDecimal(row["EGYPOT" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.VasarnapPotlekNap = KonvertalDecimal(row["VASNAP" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                    availability.VasarnapPotlekOsszeg = KonvertalDecimal(row["VASPOT" + i.ToString("D2")].ToString(), "távollét adat").GetValueOrDefault();
                }

                // SZABELEV must be set before the IdoaranyosSzabadsag call below, because that
                // call takes it as the carried-over leave input.
                jogviszony.SZABELEV = KonvertalDecimal(row["SZABKINEM"].ToString(), "távollét adat - ki nem vett szabadság").GetValueOrDefault();
                jogviszony.SzabadsagApasagi = KonvertalDecimal(row["APAKINEM"].ToString(), "távollét adat - ki nem vett apasági szabadság").GetValueOrDefault();
                jogviszony.SzabadsagSzuloi = KonvertalDecimal(row["SZULKINEM"].ToString(), "távollét adat - ki nem vett szülői szabadság").GetValueOrDefault();
                // The casts to int? pass a missing ALAPSZAB, SZABGYER or SZABEGY on as null
                // instead of 0. Entry and exit dates are passed so the result can be proportioned.
                jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony,
                        jogviszony.ALAPSZAB == null ? null : (int?)jogviszony.ALAPSZAB,
                        jogviszony.SZABGYER == null ? null : (int?)jogviszony.SZABGYER,
                        jogviszony.SzabadsagEgyebAranyositando,
                        jogviszony.SZABELEV,
                        jogviszony.SZABEGY == null ? null : (int?)jogviszony.SZABEGY,
                        jogviszony.BELEPES,
                        jogviszony.KILEPES);

            }
            catch (Exception ex)
            { log.Error("Nincs meg a WTAVDIJ tábla", ex); }
        }

        /// <summary>
        /// Returns the total of SZABNAP over this person's ALKTB24 rows where EZREGI is null. The
        /// result is 0 when there are no rows, and also when reading fails, in which case the error
        /// is logged.
        /// </summary>
        private decimal OsszesKivettSzabadsag(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                DataTable atbTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select HONAP,SZABNAP FROM ALKTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SZEMSZAM + "'");
                decimal result = 0;
                foreach (DataRow item in atbTabla.Rows)
                {
                    int honap = KonvertalInt(item["HONAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    result += KonvertalDecimal(item["SZABNAP"].ToString(), "kivett szabadnap", 0).GetValueOrDefault();
                }
                return result;
            }
            catch (Exception ex)
            {
                log.Error("Nincs meg a ALKTB tábla", ex);
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds last year's contribution data in two passes. The ALKTB24 pass fills non-regular
        /// payments, monthly health bases and quarterly bases. The TAGTB24 pass then adds more
        /// regular monthly bases.
        /// </summary>
        private void TP_AllaskerJarAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                // Maps each NEMREND code to its NEMRJELL category. A repeated NEMRKOD makes Add
                // throw, which ends up in the catch below and skips both passes.
                Dictionary<string, string> nemRendKodToJell = new Dictionary<string, string>();
                foreach (DataRow item in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM NEMREND").Rows)
                {
                    nemRendKodToJell.Add(item["NEMRKOD"].ToString(), item["NEMRJELL"].ToString());
                }
                DataTable atbTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,UTBJALAP,UTBJAR,EBALAP,NEMRKOD1,NEMRKOD2,NEMRKOD3,NEMRKOD4,NEMRKOD5,NEMRKOD6,NEMREND1,NEMREND2,NEMREND3,NEMREND4,NEMREND5,NEMREND6,EUJARP,EUJARM,TAVOL FROM ALKTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SZEMSZAM + "'");

                // The existing records are deleted first, because the loops below add to them with
                // +=. Each collection is copied with ToList so that deleting does not change the
                // collection being enumerated.
                foreach (MunkPJarulekNegyedevek item in jogviszony.MunkPJarulekNegyedevek.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(item);
                foreach (EGBiztJarulekElozoEv item in jogviszony.EGBiztJarulekElozoEv.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(item);
                foreach (ElozoEvNemRend item in jogviszony.ElozoEvNemRend.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(item);

                foreach (DataRow row in atbTabla.Rows)
                {
                    int honap = KonvertalInt(row["HONAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    // Rows whose month is outside 1–12 are reported and skipped, so they add
                    // nothing.
                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }
                    // EBALAP is the starting value for both the health base and the quarterly
                    // base. Each copy is zeroed when its contribution column (EUJARP or EUJARM) is
                    // 0.
                    decimal eGBiztJarulekAlap = KonvertalDecimal(row["EBALAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    decimal munkPBiztosJarulekAlap = eGBiztJarulekAlap;

                    if (KonvertalDecimal(row["EUJARP"].ToString(), "TP adat", 0).GetValueOrDefault() == 0)
                        eGBiztJarulekAlap = 0;

                    if (KonvertalDecimal(row["EUJARM"].ToString(), "TP adat", 0).GetValueOrDefault() == 0)
                        munkPBiztosJarulekAlap = 0;

                    // UTBJALAP counts only when UTBJAR is nonzero.
                    decimal eBLevonSorBiztJarulekAlap = KonvertalDecimal(row["UTBJALAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    if (KonvertalDecimal(row["UTBJAR"].ToString(), "TP adat", 0).GetValueOrDefault() == 0)
                        eBLevonSorBiztJarulekAlap = 0;

                    decimal tavol = KonvertalDecimal(row["TAVOL"].ToString(), "TP adat", 0).GetValueOrDefault();

                    decimal munkPNemRendAlap = 0;
                    // Adds up the six non-regular amounts. Each nonzero amount also gets its own
                    // ElozoEvNemRend record covering the whole month and paid on the last day of
                    // the month. Jelleg is null when the code is not in NEMREND.
                    for (int i = 1; i <= 6; i++)
                    {
                        decimal nemRend = KonvertalDecimal(row["NEMREND" + i.ToString()].ToString(), "TP adat", 0).GetValueOrDefault();
                        munkPNemRendAlap += nemRend;
                        if (nemRend != 0)
                        {
                            string nemRendKod = row["NEMRKOD" + i.ToString()].ToString();
                            jogviszony.ElozoEvNemRend.Add(new ElozoEvNemRend()
                            {
                                Ev = Globalis.ElozoSzamfejtesiEvInt,
                                Honap = honap,
                                IdoszakKezdete = Segedeszkoz.HonapEleje(honap),
                                IdoszakVege = Segedeszkoz.HonapVege(honap),
                                KifizetesNapja = Segedeszkoz.HonapVege(honap),
                                Osszeg = nemRend,
                                JogCim = Segedeszkoz.toInt(nemRendKod),
                                Jelleg = nemRendKodToJell.ContainsKey(nemRendKod.ToString()) ? nemRendKodToJell[nemRendKod.ToString()] : null,
                                MODDATE = DateTime.Now,
                                MODNEV = Globalis.Felhasznalo.Nev,
                            });
                        }
                    }
                    EGBiztJarulekElozoEv eGBiztJarulekElozoEv = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == honap);
                    if (eGBiztJarulekElozoEv == null)
                    {
                        eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv() { Ho = honap };
                        jogviszony.EGBiztJarulekElozoEv.Add(eGBiztJarulekElozoEv);
                    }
                    // The non-regular part is capped at the month's total base, and the rest
                    // counts as regular. Example: non-regular 300, EBALAP 1000, UTBJALAP 200 gives
                    // 300 non-regular and 900 regular. Non-regular 1500 gives 1200 non-regular and
                    // 0 regular.
                    eGBiztJarulekElozoEv.NemRendszeresJarulekAlap += Math.Min(munkPNemRendAlap, eGBiztJarulekAlap + eBLevonSorBiztJarulekAlap);
                    eGBiztJarulekElozoEv.RendszeresJarulekAlap += (eGBiztJarulekAlap + eBLevonSorBiztJarulekAlap) - Math.Min(munkPNemRendAlap, eGBiztJarulekAlap + eBLevonSorBiztJarulekAlap);

                    // Groups the month into its quarter of last year and creates the quarterly
                    // record the first time that quarter appears.
                    Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1));
                    MunkPJarulekNegyedevek munkPJarulekNegyedev = jogviszony.MunkPJarulekNegyedevek.FirstOrDefault(mu => mu.Ev == Globalis.SzamfejtesiEvInt - 1 && mu.Negyed == negyedev.Negyed);
                    if (munkPJarulekNegyedev == null)
                    {
                        munkPJarulekNegyedev = new MunkPJarulekNegyedevek()
                        {
                            Ev = Globalis.SzamfejtesiEvInt - 1,
                            Negyed = negyedev.Negyed
                        };
                        jogviszony.MunkPJarulekNegyedevek.Add(munkPJarulekNegyedev);
                    }
                    munkPJarulekNegyedev.JarulekAlap += munkPBiztosJarulekAlap;
                    munkPJarulekNegyedev.JarulekAlap += eBLevonSorBiztJarulekAlap;
                    // The fraction of the month without absence, dividing TAVOL by
                    // NaptariNapokSzama for that month. Example: TAVOL 6 in a month where that
                    // value is 31 gives 1 − 6/31 ≈ 0.806. It counts toward HonapokSzama only when
                    // the month has a nonzero base.
                    var napiOra = 1 - tavol / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt - 1, honap);
                    if (munkPBiztosJarulekAlap + eBLevonSorBiztJarulekAlap != 0)
                        munkPJarulekNegyedev.HonapokSzama += napiOra;
                }
            }
            catch
            {
                // Any failure in this pass is only logged at info level, and the return also skips
                // the TAGTB24 pass.
                log.InfoFormat("Nincs meg a ALKTB tabla (SZEMSZAM: {0})", SZEMSZAM);
                return;
            }

            try
            {
                // The second pass adds only to RendszeresJarulekAlap of the monthly health
                // records. The records were cleared in the first pass, so repeated imports do not
                // pile up.
                foreach (DataRow row in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,EBALAP,UTBJALAP,UTBJAR,EUJARP,KATA FROM TAGTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SZEMSZAM + "'").Rows)
                {
                    int honap = KonvertalInt(row["HONAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    decimal eGBiztJarulekAlap = KonvertalDecimal(row["EBALAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    if (KonvertalDecimal(row["EUJARP"].ToString(), "TP adat", 0).GetValueOrDefault() == 0)
                        eGBiztJarulekAlap = 0;
                    decimal eBLevonSorBiztJarulekAlap = KonvertalDecimal(row["UTBJALAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    if (KonvertalDecimal(row["UTBJAR"].ToString(), "TP adat", 0).GetValueOrDefault() == 0)
                        eBLevonSorBiztJarulekAlap = 0;

                    decimal kata = KonvertalDecimal(row["KATA"].ToString(), "TP adat", 0).GetValueOrDefault();

                    // Every field is converted before the month is checked, but rows with an
                    // invalid month are still skipped before anything is written.
                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }
                    EGBiztJarulekElozoEv eGBiztJarulekElozoEv = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == honap);
                    if (eGBiztJarulekElozoEv == null)
                    {
                        eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv() { Ho = honap };
                        jogviszony.EGBiztJarulekElozoEv.Add(eGBiztJarulekElozoEv);
                    }
                    eGBiztJarulekElozoEv.RendszeresJarulekAlap += eGBiztJarulekAlap + eBLevonSorBiztJarulekAlap;
                    // Only a KATA value of exactly 50000 adds the monthly amount from
                    // Allando.KATAFoallasuEllatasAlapjaElozoEv.
                    if (kata == 50000)
                        eGBiztJarulekElozoEv.RendszeresJarulekAlap += Ber.Allando.KATAFoallasuEllatasAlapjaElozoEv(honap);
                }
            }
            catch
            {
                // A failure here is only logged. Records already added by either pass stay in the
                // collections.
                log.InfoFormat("Nincs meg a TAGTB tabla (SZEMSZAM: {0})", SZEMSZAM);
            }
        }

        /// <summary>
        /// Stores KIFIZ plus LEVONAS as NettoBerOsszeg for each of last year's months in ALKTB24.
        /// For example, 250000 paid plus 80000 deducted gives 330000. The record for the month is
        /// reused or created the same way as in TavolletAdatokAtvetele.
        /// </summary>
        private void KeresetiAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                DataTable atbTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,LEVONAS,KIFIZ FROM ALKTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SZEMSZAM + "'");
                foreach (DataRow row in atbTabla.Rows)
                {
                    int honap = KonvertalInt(row["HONAP"].ToString(), "TP adat", 0).GetValueOrDefault();
                    // A HONAP outside 1–12 makes this constructor throw. The catch below then logs
                    // it, and the remaining rows are not processed.
                    DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1);
                    decimal levonas = KonvertalDecimal(row["LEVONAS"].ToString(), "TP adat", 0).GetValueOrDefault();
                    decimal kifizetes = KonvertalDecimal(row["KIFIZ"].ToString(), "TP adat", 0).GetValueOrDefault();

                    TavolletAdatok availability = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == datum);
                    if (availability == null)
                    {
                        availability = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(availability);
                        availability.Idoszak = datum;
                    }
                    availability.NettoBerOsszeg = kifizetes + levonas;
                }
            }
            catch (Exception ex)
            { log.Error("Nincs meg a ALKTB tábla", ex); }
        }

        /// <summary>
        /// Shows the hint under the text box: the y offset equals the box's height.
        /// </summary>
        private void AtutalLevonasKodTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Ha kitölti, akkor az ilyen kódú levonás esetén a jogviszonyoknál átutalásos bérfizetést jelöl és beírja a bankszámlaszámot.", AtutalLevonasKodTextBox, 0, AtutalLevonasKodTextBox.Height);
        }

        /// <summary>
        /// Passing an empty string to SetError clears the error mark, so the mark is shown only
        /// while the value is 0.
        /// </summary>
        private void TesztUjVAzonTextBox_Validated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TesztUjVAzonTextBox.ValueDecimal == 0)
                errorProviderAll.SetError(TesztUjVAzonTextBox, "Nem lehet nulla!");
            else
                errorProviderAll.SetError(TesztUjVAzonTextBox, "");
        }

        /// <summary>
        /// Proportions Alap to the days from Belepes to 31 December of last year, counting both
        /// ends, over 365, and rounds half away from zero. A missing entry date, or one outside
        /// last year, counts from 1 January. Example: entry on 1 July of a 365-day year gives 184
        /// days, so 184/365 × 20 ≈ 10.08, rounded to 10. A null Alap gives 0.
        /// </summary>
        private short IdoaranyosSzabadsagIdeiglenes(short? Alap, DateTime? Belepes)
        {
            DateTime e = new DateTime(Globalis.SzamfejtesiEvInt - 1, 12, 31);
            DateTime date = new DateTime(Globalis.SzamfejtesiEvInt - 1, 1, 1);
            if (Belepes == null || Belepes < date || Belepes > e)
                Belepes = date;
            decimal Levonas = (decimal)(e - Belepes.GetValueOrDefault()).TotalDays + 1;
            Levonas.HaNegativLegyenNulla();
            // A negative product becomes 0 before rounding, and the result is narrowed to short.
            return (short)Math.Round((Levonas / 365 * Alap.GetValueOrDefault()).HaNegativLegyenNulla(), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Copies the expected-child data, the declaration dates and the dependant records from the
        /// old record into the job record. It creates twelve monthly entries for each dependant,
        /// and twelve monthly benefit entries when there is anyone to claim for.
        /// </summary>
        private void EltartotakAtveszt(DataRow regiJogviszony, JOGVISZONY jogviszony, SZEMELY szemely)
        {
            jogviszony.Magzat1Szam = (int?)KonvertalDecimal(regiJogviszony["MAGZAT1"].ToString(), "Magzatok száma(1)");
            // A count of 0 is stored as null, so the start and end dates are read only when a
            // count is present.
            if (jogviszony.Magzat1Szam == 0)
                jogviszony.Magzat1Szam = null;
            if (jogviszony.Magzat1Szam != null)
            {
                jogviszony.Magzat1Kezdet = KonvertalDatum(regiJogviszony["VARAND1K"].ToString(), "VARAND1K");
                if (jogviszony.Magzat1Kezdet == null)
                {
                    // When the count is present but the start date is missing, the message is
                    // shown and the start defaults to the first day of month 1 from
                    // Segedeszkoz.HonapEleje.
                    Hibauzenet("Ha a magzatok száma meg van adva, akkor kötelező kitölteni a kezdődátumot is! (Az év eleje lett beállítva)");
                    jogviszony.Magzat1Kezdet = Segedeszkoz.HonapEleje(1);
                }
                jogviszony.Magzat1Veg = KonvertalDatum(regiJogviszony["VARAND1V"].ToString(), "VARAND1V");
            }

            jogviszony.Magzat2Szam = (int?)KonvertalDecimal(regiJogviszony["MAGZAT2"].ToString(), "Magzatok száma(2)");
            if (jogviszony.Magzat2Szam == 0)
                jogviszony.Magzat2Szam = null;
            if (jogviszony.Magzat2Szam != null)
            {
                jogviszony.Magzat2Kezdet = KonvertalDatum(regiJogviszony["VARAND2K"].ToString(), "VARAND2K");
                if (jogviszony.Magzat2Kezdet == null)
                {
                    Hibauzenet("Ha a magzatok száma meg van adva, akkor kötelező kitölteni a kezdődátumot is! (Az év eleje lett beállítva)");
                    jogviszony.Magzat2Kezdet = Segedeszkoz.HonapEleje(1);
                }
                jogviszony.Magzat2Veg = KonvertalDatum(regiJogviszony["VARAND2V"].ToString(), "VARAND2V");
            }

            // DateTime.MinValue means the declaration date was not set, so the job's date is then
            // left as it was.
            if (eltartottNyilatkozatValtozasDatum != DateTime.MinValue)
                jogviszony.EltartottKedvNyilatDatum = eltartottNyilatkozatValtozasDatum;
            if (eltartottNyilatkozatNyilatkozatDatum != DateTime.MinValue)
                jogviszony.EltartottKedvNyilatBekovDatum = eltartottNyilatkozatNyilatkozatDatum;

            // Only the exact value "N" turns family benefits off. An empty cell or any other value
            // leaves them on.
            bool csaladiPotlekTudhato = regiJogviszony["NOCSALK"].ToString() != "N";

            foreach (ELTARTOTT item in szemely.ELTARTOTT)
            {
                for (int i = 1; i <= 12; i++)
                {
                    JOGEltartott eltart = new JOGEltartott();
                    eltart.Honap = i;
                    eltart.ELTARTAZ = item.ELTARTAZ;
                    if (csaladiPotlekTudhato)
                    {
                        // The type comes from eltartottKodokCache, looked up by the dependant's
                        // ELTARTAZ, using index Honap − 1, so month 1 reads the first element.
                        eltart.Tipus = eltartottKodokCache[eltart.ELTARTAZ][eltart.Honap - 1];
                    }
                    else
                        eltart.Tipus = Allando.EltartottTipus.NemSzamit0;
                    jogviszony.JOGEltartott.Add(eltart);
                    eltart.MODDATE = DateTime.Now;
                    eltart.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            // A null expected-child count compares as false, so with no dependants and no positive
            // count no benefit rows are created.
            if (szemely.ELTARTOTT.Count() > 0 || jogviszony.Magzat1Szam > 0 || jogviszony.Magzat2Szam > 0)
                for (int i = 1; i <= 12; i++)
                {
                    JOGEltartottKedvezmeny eData = new JOGEltartottKedvezmeny();
                    eData.Honap = i;
                    jogviszony.JOGEltartottKedvezmeny.Add(eData);
                    if (csaladiPotlekTudhato)
                    {
                        // The same CSJKNEM12, GYERKAT12 and GYERKJV12 values are applied to all
                        // twelve months. Only "N" turns the contribution-based benefit off.
                        eData.CsaladiKedvJarulekokbol = regiJogviszony["CSJKNEM12"].ToString() != "N";
                        decimal? KedvMegosztasErteke = KonvertalDecimal(regiJogviszony["GYERKAT12"].ToString(), "eltartott kedvezmény megosztás mértéke");
                        // A nonzero share means Osszeg2, or OsszegSajatJogv4 when GYERKJV12 is
                        // "X". A null or zero share means Nincs1.
                        if (KedvMegosztasErteke != null && KedvMegosztasErteke != 0)
                            if (regiJogviszony["GYERKJV12"].ToString() == "X")
                                eData.KedvMegosztasMod = Allando.EltartottMegosztasMod.OsszegSajatJogv4;
                            else
                                eData.KedvMegosztasMod = Allando.EltartottMegosztasMod.Osszeg2;
                        else
                            eData.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                        // A null share is stored as 0.
                        eData.KedvMegosztasErteke = KedvMegosztasErteke.GetValueOrDefault();
                    }
                    else
                    {
                        eData.CsaladiKedvJarulekokbol = false;
                        eData.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                        eData.KedvMegosztasErteke = 0;
                    }
                    eData.MODDATE = DateTime.Now;
                    eData.MODNEV = Globalis.Felhasznalo.Nev;
                }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose with components present,
        /// and always calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
