/*
 * Carries previous-year deductions, their installments and absences over into the current-year
 * employment records, and totals previous-year leave days. ReszletekMasolasa and
 * LevonasokUjraszamitasa roll an installment forward the same way: last year's payments are added
 * to the earlier-years totals and subtracted from what is still to be deducted. In both,
 * court-order deductions missing beneficiary data are reported through Uzenet and the log.
 * LevonasokUjraszamitasa only updates deductions already present in the new record, matched by
 * their attributes, and asks the user before overwriting unless an earlier answer is reused.
 * ElozoTavolletSzamol deletes the new record's stored absences, then adds previous-year payroll
 * absences merged into continuous runs by ElozoEviTavolletekOsszefuzese, followed by absences the
 * old record had stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using System.Windows.Forms;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Builds a new installment for each old installment of elem, in Sorszam order, and adds it
        /// to uj. vizsgalCsakOlvashato decides whether fully deducted installments become read-only
        /// or all stay editable; szemely is only used in the warning text.
        /// </summary>
        private void ReszletekMasolasa(ElozoEviDB.SZEMELY szemely, ElozoEviDB.JOGLEVON elem, JOGLEVON uj, bool vizsgalCsakOlvashato)
        {
            foreach (ElozoEviDB.JOGLevonasReszlet reszlet in elem.JOGLevonasReszlet.OrderBy(r => r.Sorszam))
            {
                JOGLevonasReszlet reszletUj = new JOGLevonasReszlet();
                reszletUj.CopyDifferentType(reszlet);
                // Last year's payments join the earlier-years total, and a missing earlier total
                // counts as zero: an earlier 20000 plus 30000 paid last year gives 50000.
                reszletUj.ElozoEvekKifizetettOsszeg = reszlet.ElozoEvekKifizetettOsszeg.GetValueOrDefault() + reszlet.OsszesKifizetettOsszeg;
                reszletUj.ElozoEvekJutalekOsszeg = reszlet.ElozoEvekJutalekOsszeg.GetValueOrDefault() + reszlet.OsszesKifizetettJutalek;
                // What is left to deduct this year: 100000 due minus 30000 paid leaves 70000.
                reszletUj.OsszesLevonandoOsszeg = reszlet.OsszesLevonandoOsszeg - reszlet.OsszesKifizetettOsszeg;
                if (vizsgalCsakOlvashato)
                {
                    // An installment is locked only when nothing is left to deduct, except the one
                    // whose Sorszam equals MAXAZON, which stays editable even at zero.
                    reszletUj.CsakOlvashato = (reszletUj.OsszesLevonandoOsszeg == 0) && reszletUj.Sorszam != MAXAZON;
                }
                else
                {
                    reszletUj.CsakOlvashato = false;
                }
                // The installment is added before the beneficiary check, so one with missing data
                // is still carried over; the check only warns.
                uj.JOGLevonasReszlet.Add(reszletUj);
                // Ha Bírósági (db:39) határozat a jogcím, akkor minimális ellenőrzés
                if (uj.LEVHAT.NotNullOrEmpty())
                {
                    // Warns when the beneficiary name is empty, or when both the bank account and
                    // the address are empty; either one of the two is enough.
                    if (reszletUj.Jogosult.NullOrEmpty() || (reszletUj.Bankszamlaszam.NullOrEmpty() && reszletUj.JogosultCim.NullOrEmpty()))
                    {
                        string s = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonyban rögzített levonásában a határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:" + elem.LEVAZON + ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                        Uzenet(s, false);
                        log.Info(s);
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles deductions that have a ceiling (LEVMAX above zero) with their counterparts
        /// already in ujJogviszony; deductions without a ceiling are skipped.
        /// </summary>
        private void LevonasokUjraszamitasa(JOGVISZONY ujJogviszony, ElozoEviDB.JOGVISZONY jogviszony)
        {
            foreach (ElozoEviDB.JOGLEVON elem in jogviszony.JOGLEVON)
            {
                if (elem.LEVMAX.HasValue && elem.LEVMAX > 0)
                {
                    decimal fizetettOsszeg = elem.OsszesKifizetettOsszeg;
                    // Remaining ceiling: a ceiling of 500000 with 320000 paid leaves 180000.
                    decimal maradekOsszeg = elem.LEVMAX.GetValueOrDefault() - fizetettOsszeg;
                    #region Egy rendszeres levonást keresünk
                    // The counterpart is the first new deduction agreeing on all eight listed
                    // fields; LEVAZON is not compared, so two otherwise identical deductions
                    // resolve to the same counterpart.
                    JOGLEVON megfeleloKivantUj = ujJogviszony.JOGLEVON.FirstOrDefault(jl =>
                    jl.LEVFT == elem.LEVFT
                    && jl.LEVSZAZ == elem.LEVSZAZ
                    && jl.LEVTILTMER == elem.LEVTILTMER
                    && jl.LEVKOZL == elem.LEVKOZL
                    && jl.LEVHAT == elem.LEVHAT
                    && jl.SZAZMAX == elem.SZAZMAX
                    && jl.JutalekJogosult == elem.JutalekJogosult
                    && jl.JutalekJogosultBankszamlaszam == elem.JutalekJogosultBankszamlaszam);
                    #endregion
                    if (megfeleloKivantUj == null)
                    {
                        // A deduction with nothing left needs no counterpart, so only an unmatched
                        // one with a positive remainder is reported.
                        if (maradekOsszeg > 0)
                        {
                            Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + ":A jogviszony " + elem.LEVAZON + " kódú rögzített levonása nem azonosítható az újraszámításhoz!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
                        }
                    }
                    else
                    {
                        // Once the new record has any payroll this year, its deduction is left
                        // untouched and only a message is given.
                        if (ujJogviszony.SZAMFEJT.Any())
                        {
                            Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + ":A jogviszony " + elem.LEVAZON + " kódú rögzített levonása nem számolható újra, mert már van idei számfejtése!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
                        }
                        else
                        {
                            // Nem Rendszeres levonásnak nincsen ilyen tulajdonsága
                            decimal levKamata = elem.OsszesFizetnedoKamat - elem.OsszesKifizetettKamat;
                            // Outstanding interest on both sides. The interest difference only
                            // decides whether to ask; the interest fields themselves are not
                            // rewritten here.
                            decimal ujKamat = megfeleloKivantUj.OsszesFizetnedoKamat - megfeleloKivantUj.OsszesKifizetettKamat;
                            // A remaining 180000 against a new ceiling of 200000 differs, so the
                            // user is asked; if both ceiling and interest already match, nothing
                            // changes.
                            if (megfeleloKivantUj.LEVMAX != maradekOsszeg || ujKamat != levKamata)
                            {
                                // When the earlier dialog's Mindig is set, no new dialog is shown
                                // and its stored Atir answer applies to this deduction too.
                                if (!levonasAtvetelForm.Mindig)
                                {
                                    levonasAtvetelForm = new LevonasAtvetelForm();
                                    levonasAtvetelForm.AdatokBetolt(maradekOsszeg, levKamata, megfeleloKivantUj);
                                    // The main form is disabled while the dialog is open and
                                    // re-enabled only after VarAmigKeszenlesz returns.
                                    this.Enabled = false;
                                    PopupFormBeallitas(levonasAtvetelForm, MegjelenitesiMod.Lentrol, false, true);
                                    levonasAtvetelForm.VarAmigKeszenlesz();
                                    this.Enabled = true;
                                }
                                if (levonasAtvetelForm.Atir)
                                {
                                    // Gives the same value as maradekOsszeg, computed from the
                                    // nullable ceiling.
                                    megfeleloKivantUj.LEVMAX = elem.LEVMAX - fizetettOsszeg;
                                    #region Levonás részletek másolása
                                    foreach (ElozoEviDB.JOGLevonasReszlet regiReszlet in elem.JOGLevonasReszlet.OrderBy(r => r.Sorszam))
                                    {
                                        // Old installments are matched by Sorszam to installments
                                        // the new deduction already has; unlike ReszletekMasolasa,
                                        // nothing is created here.
                                        JOGLevonasReszlet ujReszlet = megfeleloKivantUj.JOGLevonasReszlet.FirstOrDefault(r => r.Sorszam == regiReszlet.Sorszam);
                                        if (ujReszlet == null)
                                        {
                                            Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszony " + elem.LEVAZON + " kódú rögzített levonás részlet sora nem azonosítható az újraszámításhoz!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
                                        }
                                        else
                                        {
                                            ujReszlet.ElozoEvekKifizetettOsszeg = regiReszlet.ElozoEvekKifizetettOsszeg.GetValueOrDefault() + regiReszlet.OsszesKifizetettOsszeg;
                                            ujReszlet.ElozoEvekJutalekOsszeg = regiReszlet.ElozoEvekJutalekOsszeg.GetValueOrDefault() + regiReszlet.OsszesKifizetettJutalek;
                                            ujReszlet.OsszesLevonandoOsszeg = regiReszlet.OsszesLevonandoOsszeg - regiReszlet.OsszesKifizetettOsszeg;
                                            // Unlike ReszletekMasolasa, the read-only rule is
                                            // applied here without a flag.
                                            ujReszlet.CsakOlvashato = (ujReszlet.OsszesLevonandoOsszeg == 0) && ujReszlet.Sorszam != MAXAZON;
                                            // Ha Bírósági (db:39) határozat a jogcím, akkor minimális ellenőrzés
                                            if (megfeleloKivantUj.LEVHAT.NotNullOrEmpty())
                                            {
                                                // Same beneficiary check as in ReszletekMasolasa,
                                                // driven by the new deduction's LEVHAT.
                                                if (ujReszlet.Jogosult.NullOrEmpty() || (ujReszlet.Bankszamlaszam.NullOrEmpty() && ujReszlet.JogosultCim.NullOrEmpty()))
                                                {
                                                    string s = jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " egyik jogviszonyban rögzített levonásában a határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:" + elem.LEVAZON + ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")";
                                                    Uzenet(s, false);
                                                    log.Info(s);
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Net annual leave days. For example, 18 days of absence code 17 plus 2 paid-out days
        /// minus 1 over-taken day gives 19; with no matching payrolls the result is 0.
        /// </summary>
        private decimal OsszesKivettSzabadsag(ElozoEviDB.JOGVISZONY jogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            List<ElozoEviDB.SZAMFEJT> jvSzamfejtesek = szamfejtesek.Where(s => s.JOGVISZONY.JOGAZON == jogviszony.JOGAZON).ToList();
            // For each absence, a manually entered day count overrides the computed one.
            decimal fizetettOsszesItt = jvSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 17).Sum(ek => ek.KeziNapokSzama ?? ek.NapokSzama);
            decimal tulvettOsszes = jvSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => sz.NAPOK).GetValueOrDefault();
            decimal megvaltottOsszes = jvSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => sz.NAPOK).GetValueOrDefault();
            return fizetettOsszesItt + megvaltottOsszes - tulvettOsszes;
        }

        private decimal OsszesKivettApasagiSzabadsag(ElozoEviDB.JOGVISZONY jogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            List<ElozoEviDB.SZAMFEJT> jvSzamfejtesek = szamfejtesek.Where(s => s.JOGVISZONY.JOGAZON == jogviszony.JOGAZON).ToList();
            // Paternity leave is counted over two absence codes together.
            decimal fizetettOsszesItt = jvSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == Allando.ApasagiSzabadsagAzon || ek.TAVOKAZ == Allando.ApasagiSzabadsag40SZAzon).Sum(ek => ek.KeziNapokSzama ?? ek.NapokSzama);
            return fizetettOsszesItt;
        }

        private decimal OsszesKivettSzuloiSzabadsag(ElozoEviDB.JOGVISZONY jogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            List<ElozoEviDB.SZAMFEJT> jvSzamfejtesek = szamfejtesek.Where(s => s.JOGVISZONY.JOGAZON == jogviszony.JOGAZON).ToList();
            decimal fizetettOsszesItt = jvSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == Allando.SzuloiSzabadsagAzon).Sum(ek => ek.KeziNapokSzama ?? ek.NapokSzama);
            return fizetettOsszesItt;
        }

        /// <summary>
        /// Replaces ujJogviszony's stored absences rather than adding to them, so running it again
        /// deletes and rebuilds the same set.
        /// </summary>
        private void ElozoTavolletSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            #region Régi távolléteket kitöröljük
            // ToList takes a snapshot first, because deleting objects can remove them from the
            // very collection being enumerated.
            foreach (ElozoTavollet tavollet in ujJogviszony.ElozoTavollet.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(tavollet);
            }
            #endregion
            #region Előző év táaolléteinek kinyerése és hozzáadása az idei jogviszonyhoz, ha még létezik az idén
            // Absences are taken from every payroll in the given list; no filtering by employment
            // happens here.
            IOrderedEnumerable<ElozoEviDB.SZTAVOL> SZTAVOL =
                    szamfejtesek.SelectMany(j => j.SZTAVOL)
                    .OrderBy(t => t.SZAMFEJT.IDOSZAK)
                    .ThenBy(t => t.TOL);
            foreach (Segedeszkoz.OsszefuzottTavollet tavollet in ElozoEviTavolletekOsszefuzese(SZTAVOL.ToList()))
            {
                // Absence codes missing from this year's TAVOK table are reported and dropped
                // instead of being added.
                if (Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ) == null)
                {
                    Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszony egyik távollét kódja(" + tavollet.TAVOKAZ + ") nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
                }
                else
                {
                    ElozoTavollet tav = new ElozoTavollet();
                    tav.TavolletOKAzonosito = tavollet.TAVOKAZ;
                    tav.DatumTol = tavollet.Kezdet;
                    tav.DatumIg = tavollet.Veg;
                    // Working days and hours come from the merged run; its calendar-day count is
                    // not stored.
                    tav.Napok = tavollet.MunkaNapokSzama;
                    tav.Orak = tavollet.MunkaOrakSzama;
                    ujJogviszony.ElozoTavollet.Add(tav);
                    // Each added absence is saved immediately rather than once at the end.
                    Adatbazis.DB.SaveDB(false, false, false);
                }
            }
            #endregion
            #region Átvesszük a tárolt távolléteket
            // Absences the old record had stored are copied field by field after the merged ones,
            // in start-date order, with the same code check.
            foreach (ElozoEviDB.ElozoTavollet tavollet in jogviszony.ElozoTavollet.OrderBy(e => e.DatumTol))
            {
                if (Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TavolletOKAzonosito) == null)
                {
                    Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszony egyik távollét kódja(" + tavollet.TavolletOKAzonosito + ") nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
                }
                else
                {
                    ElozoTavollet tav = new ElozoTavollet();
                    tav.TavolletOKAzonosito = tavollet.TavolletOKAzonosito;
                    tav.DatumTol = tavollet.DatumTol;
                    tav.DatumIg = tavollet.DatumIg;
                    tav.Napok = tavollet.Napok;
                    tav.Orak = tavollet.Orak;
                    ujJogviszony.ElozoTavollet.Add(tav);
                    Adatbazis.DB.SaveDB(false, false, false);
                }


            }
            #endregion
        }

        /// <summary>
        /// távollétek átvétele minden esetben
        ///- Egymást követő napok összevonása (csak ugyan azon TÁVOK melett)
        /// </summary>
        private List<Segedeszkoz.OsszefuzottTavollet> ElozoEviTavolletekOsszefuzese(List<ElozoEviDB.SZTAVOL> tavolletek)
        {
            // Dates are built from the previous payroll year, the payroll month IDOSZAK and the
            // day numbers TOL and IG; a missing day number is read as 1.
            List<Segedeszkoz.OsszefuzottTavollet> osszefuzottElozoTavollet = new List<Segedeszkoz.OsszefuzottTavollet>();
            // Sorting by month and then start day is what lets adjacency be tested only against
            // the single open run.
            IOrderedEnumerable<ElozoEviDB.SZTAVOL> rendezettTavolletek =
                    tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);

            // osszefuzott marks that kivant holds an open run not yet added to the result.
            bool osszefuzott = false;
            Segedeszkoz.OsszefuzottTavollet kivant = new Segedeszkoz.OsszefuzottTavollet();
            foreach (ElozoEviDB.SZTAVOL sztavol in rendezettTavolletek)
            {
                int maitavolletkod = sztavol.TAVOKAZ;
                // A TOL of 0 marks such an entry, which is skipped; a null TOL still passes and is
                // dated to day 1.
                if ((int?)sztavol.TOL != 0)  // Ál távollét (0 nap/0 munkaóra)
                {
                    if (osszefuzott)
                    {
                        if (kivant.TAVOKAZ == maitavolletkod)
                        {
                            // Adjacent means the run's end plus one day is this entry's start. 1–5
                            // January then 6–10 January merges into 1–10 January, and 28–31
                            // January then 1–3 February also merges; 1–5 then 8–12 stays separate.
                            if (kivant.Veg.AddDays(1) == new DateTime(Globalis.ElozoSzamfejtesiEvInt, sztavol.SZAMFEJT.IDOSZAK, sztavol.TOL.GetValueOrDefault(1)))
                            {
                                // The run is rebuilt with the new end date and summed days and
                                // hours, keeping its start and code; Fizetett takes the latest
                                // entry's value.
                                kivant = new Segedeszkoz.OsszefuzottTavollet
                                {
                                    Fizetett = sztavol.FIZETETT.GetValueOrDefault(),
                                    Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, sztavol.SZAMFEJT.IDOSZAK, sztavol.IG.GetValueOrDefault(1)),
                                    Kezdet = kivant.Kezdet,
                                    MunkaNapokSzama = kivant.MunkaNapokSzama + (sztavol.KeziNapokSzama ?? sztavol.NapokSzama),
                                    MunkaOrakSzama = kivant.MunkaOrakSzama + (sztavol.KeziOrakSzama ?? sztavol.OrakSzama.GetValueOrDefault()),
                                    TAVOKAZ = kivant.TAVOKAZ
                                };
                                // Skips the new-run block below, so the run stays open for the
                                // next entry.
                                continue;
                            }
                        }
                        // A different code or a gap closes the open run; the current entry then
                        // starts a new run in the block below.
                        osszefuzottElozoTavollet.Add(kivant);
                        kivant = new Segedeszkoz.OsszefuzottTavollet();
                        osszefuzott = false;
                    }
                    if (!osszefuzott)
                    {
                        kivant.Fizetett = sztavol.FIZETETT.GetValueOrDefault();
                        kivant.Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, sztavol.SZAMFEJT.IDOSZAK, sztavol.IG.GetValueOrDefault(1));
                        kivant.Kezdet = new DateTime(Globalis.ElozoSzamfejtesiEvInt, sztavol.SZAMFEJT.IDOSZAK, sztavol.TOL.GetValueOrDefault(1));
                        kivant.MunkaNapokSzama = sztavol.KeziNapokSzama ?? sztavol.NapokSzama;
                        kivant.MunkaOrakSzama = sztavol.KeziOrakSzama ?? sztavol.OrakSzama.GetValueOrDefault();
                        kivant.TAVOKAZ = maitavolletkod;
                        osszefuzott = true;
                    }
                }
            }
            // The last open run is only added here, after the loop.
            if (osszefuzott)
            {
                osszefuzottElozoTavollet.Add(kivant);
            }
            for (int idx = 0; idx < osszefuzottElozoTavollet.Count; ++idx)
            {
                // Calendar days count both ends: 3 to 7 March gives 5. The element is read,
                // changed and written back, so the change reaches the list even if the type is a
                // value type.
                Segedeszkoz.OsszefuzottTavollet t = osszefuzottElozoTavollet[idx];
                t.NaptariNapokSzama = (int)((osszefuzottElozoTavollet[idx].Veg - osszefuzottElozoTavollet[idx].Kezdet).TotalDays + 1);
                osszefuzottElozoTavollet[idx] = t;
            }
            return osszefuzottElozoTavollet;

        }// ElozoEviTavolletekOsszefuzese(List<ElozoEviDB.SZTAVOL> tavolletek)
    }
}
