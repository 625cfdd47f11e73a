/*
 * Builds the field values of an RTF form, saved as "Adatlap.rtf", for a given set of JOGVISZONY
 * records. Szamol loads those records and chooses one primary record, jv. It then collects their
 * current, non-HOKOZI SZAMFEJT runs and fills two inherited stores: Mezok holds text values and
 * MezoErtekek holds decimal sums, both keyed by labels such as "1-D" or "IV_3-B". Helper methods
 * add each run's item lists (SZNEMREND, SZEJUT, SZLEVON, SZTBEL) to rows chosen by each item's
 * AdatlapSor. Optional carried-over KilepoAdatlapAdat values come next, followed by derived
 * columns and monthly totals. Letrehoz only hands the stores to the base class, so the document
 * shows whatever the last Szamol call stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Fills the inherited Mezok and MezoErtekek stores for one person's records; RTFRiportAlap
    /// does the actual document output.
    /// </summary>
    public class KilepoAdatlapRiport : RTFRiportAlap
    {

        /// <summary>
        /// The JOGAZON values whose records are reported; an empty list makes Szamol stop right
        /// after clearing the sums.
        /// </summary>
        private List<int> JogviszonyAzonositok;

        public KilepoAdatlapRiport(List<int> jogviszonyAzonositok)
        {
            // The caller's list object itself is kept, not a copy, so later changes to it show up
            // in the next Szamol call.
            JogviszonyAzonositok = jogviszonyAzonositok;
            RiportFileNev = "Adatlap.rtf";
        }

        /// <summary>
        /// Adds values carried in from KilepoAdatlapAdat across all given records, after the
        /// run-based sums are in place, so these values are added on top of them or override their
        /// text fields.
        /// </summary>
        private void HozottKilepoAdatokatHozzaad(List<JOGVISZONY> jogviszonyok)
        {
            // Groups every carried entry by Cimke and sums SzamErtek per group; for example, two
            // entries with Cimke "18-B" and values 10 and 5 become one entry with Osszeg 15.
            var hozottKilepoAdatok = jogviszonyok
                .SelectMany((j) => j.KilepoAdatlapAdat)
                .GroupBy((hk) => new { hk.Cimke }, (key, group) => new { key.Cimke, Osszeg = group.Sum((hk) => hk.SzamErtek) })
                .ToList();


            // Only entries with Cimke "175-A" and a non-empty text are used; each one goes through
            // Mezo175ABeallit, so a second distinct source turns the field into "többféle".
            foreach (var j in jogviszonyok.SelectMany((j) => j.KilepoAdatlapAdat).Where((k) => k.Cimke == "175-A" && (k.StringErtek != null && k.StringErtek != ""))){
            // Mező 175-A
                Mezo175ABeallit(j.StringErtek);
            }

            // Each grouped Cimke is either a text code (rows 2, 3, 6, 7 and "n") or a key in
            // MezoErtekek that gets the summed amount added.
            foreach (var hk in hozottKilepoAdatok)
            {
                if (hk.Cimke == "2" || hk.Cimke == "3" || hk.Cimke == "6" || hk.Cimke == "7")
                {
                    // For these rows the summed value is treated as a code: it is formatted
                    // without decimals and passed through KoltsegelszNyilatkozatKod, then stored
                    // as text under the row number. Row 3 keeps this later, while rows 2, 6 and 7
                    // are overwritten near the end of Szamol when their B column is nonzero.
                    Mezok[hk.Cimke] = KoltsegelszNyilatkozatKod(hk.Osszeg.toStringHu(0, 0, false));
                }
                else if (hk.Cimke == "n")
                {
                    // eltartotti kedvezmény megosztása
                    if (hk.Osszeg.GetValueOrDefault() != decimal.Zero)
                    {
                        // The summed value is compared, as formatted text, with two
                        // EltartottMegosztasMod codes; either one gives Egyedul1, and any other
                        // nonzero value gives Megosztva2. A zero sum leaves "n" as the empty text
                        // set in Szamol.
                        Mezok[hk.Cimke] = (hk.Osszeg.toStringHu(0, 0, false) == Allando.EltartottMegosztasMod.Nincs1 || hk.Osszeg.toStringHu(0, 0, false) == Allando.EltartottMegosztasMod.OsszegSajatJogv4) ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
                    }
                }
                else
                {
                    // Any other Cimke is taken as a MezoErtekek key, so carried amounts can add to
                    // any column, including D columns used in the totals computed after this call.
                    MezoErtekek[hk.Cimke] += hk.Osszeg ?? decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Writes the sums and texts built by Szamol into the document; calling it first leaves
        /// whatever the stores already hold.
        /// </summary>
        public override void Letrehoz()
        {
            OsszegekDokumentumba(0, true, true);
        }

        /// <summary>
        /// Computes every form field in a fixed order: base sums, monthly contribution rows, then
        /// item-level additions. After those come carried data, derived C columns and totals, then
        /// the notes text, and last the zero-value and code fixes. Later steps read keys written by
        /// earlier ones, so moving a block changes the results.
        /// </summary>
        public void Szamol(bool Ujratoltessel, bool hozottKilepoAdatokkal = true)
        {
            // When asked, the base tables are refreshed before anything is read, so the sums below
            // see the latest run data.
            if (Ujratoltessel)
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            vallalat = Adatbazis.DB.vallalat;
            // Only the decimal store is cleared; Mezok is not, which is why each text field is
            // reset one by one further down.
            MezoErtekek.dict.Clear();
            // With no ids the method stops after clearing the sums; szemely and all Mezok fields
            // keep their earlier values.
            if (JogviszonyAzonositok.Count == 0)
                return;
            // Ids with no matching record are simply missing from the result, and a repeated id
            // still yields its record only once.
            var jogviszonyok = Adatbazis.DB.PellaLorBer.JOGVISZONY
                                             .Where((j) => JogviszonyAzonositok.Contains(j.JOGAZON))
                                             .ToList();
            JOGVISZONY jv = null;
            // A record whose FoglalkozasJellege is in Szamfejtes.AlkalmazottJellegek is preferred
            // as jv; otherwise the first loaded record is used. The choice is made before the
            // filter for Egyeni2 companies, so jv can be a record that filter later drops.
            jv = jogviszonyok.FirstOrDefault(j => Szamfejtes.AlkalmazottJellegek.Contains(j.FoglalkozasJellege));
            //ha nincs alkalmazotti jogviszonya, akkor lesz egy null a jv-ben
            if (jv == null)
            {
                jv = jogviszonyok.FirstOrDefault();
                //ha még ekkor is üres, akkor nincs érvényes jogviszony
                if (jv == null)
                {
                    // No records were found, so nothing beyond the cleared sums is produced.
                    return;
                }
            }

            // szemely is set only on this path; the earlier returns leave it unchanged.
            szemely = jv.SZEMELY;
            // ha egyéni vállalkozás, akkor ki kell szűrni az ő.v. jogviszonyokat
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                // For Egyeni2 companies, records of the Ostermelo_Vallakozo1 kind are dropped.
                // Both the runs and the carried data use this filtered list, while jv stays as
                // chosen above.
                jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).ToList();
            }
            // Only runs marked AKTUALIS with HOKOZI false enter any sum below; every later query
            // reads this list.
            var szamfejtesek = jogviszonyok
                .SelectMany((j) => j.SZAMFEJT)
                .Where((sz) => sz.AKTUALIS && sz.HOKOZI == false)
                .ToList();

            Mezok["MUNKAVISZONY_MEGSZUN_DATUM"] = jv.KILEPES.toStringSpecHu(false);
            Mezok["KORABBI_JOV"] = "N";
            // "I" depends only on jv's own carried entries, not on those of the other records.
            if (jv.KilepoAdatlapAdat != null && jv.KilepoAdatlapAdat.Count > 0)
            {
                Mezok["KORABBI_JOV"] = "I";

            }

            //////////////////////////////////////////////////////////////////////
            // I.1-D
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["1-D"] = szamfejtesek
                .Where((sz) => sz.OsztonDijas == false &&
                               sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                               !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
                .Sum((sz) =>
                        (sz.KeziAlapBer ?? sz.AlapBer) +
                        sz.FizTavolletBere +
                        sz.TeljesitmenyBer +
                        sz.BerpotlekokBere +
                        sz.BetegSzabEllatasDija +
                        sz.BetegszabadsagKorrekcioPenz -
                        sz.EKHOsJovedelem -
                        sz.HallgatoiMunkSzerzAdomentesOsszegSZJA -
                        sz.SzakkepzesiSzerzodesAdomentesOsszegSZJA -
                        sz.KulfoldonDolgozikAdomentesOsszeg.GetValueOrDefault() -
                        sz.OsztondijasAdomentesOsszeg
                );

            // EKHO-s számfejtések adatlapsor nélküli nem rendszeres jövedelmei és egyéb juttatásai
            var nem_rendsz_jov_szamfejt_kod = szamfejtesek
                .Where((sz) => sz.OsztonDijas == false &&
                               sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                               !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) &&
                               (sz.EKHOsJovedelem > 0));
            // "1-D" above sums the wage parts of runs that are not OsztonDijas, not
            // SzakmunkasTanulo3, and not Ostermelo_Vallakozo1 in a Tarsas1 company, then subtracts
            // their tax-free parts. For example, AlapBer 300000 with no KeziAlapBer,
            // FizTavolletBere 20000 and EKHOsJovedelem 50000 gives 270000. The excluded runs go to
            // "18-B" and "5-D" instead. For runs with EKHOsJovedelem above zero, items without an
            // AdatlapSor are also added here, because the helper methods place only items that
            // have a row.
            if (nem_rendsz_jov_szamfejt_kod.Count() > 0)
            {
                // A KeziOsszeg on the item replaces OSSZEG; the same override rule is used for
                // SZEJUT items in the next sum.
                MezoErtekek["1-D"] += nem_rendsz_jov_szamfejt_kod
                    .SelectMany((nk) => nk.SZNEMREND)
                    .Where((sz) => sz.AdatlapSor == null || sz.AdatlapSor == "")
                    .Sum((sz) => sz.KeziOsszeg ?? sz.OSSZEG);
                MezoErtekek["1-D"] += nem_rendsz_jov_szamfejt_kod
                    .SelectMany((nk) => nk.SZEJUT)
                    .Where((sz) => sz.AdatlapSor == null || sz.AdatlapSor == "")
                    .Sum((sz) => sz.KeziOsszeg ?? sz.OSSZEG);
            }

            //////////////////////////////////////////////////////////////////////
            // I.2
            //////////////////////////////////////////////////////////////////////
            Mezok["2"] = Mezok["2-B"] = Mezok["2-C"] = Mezok["2-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.3
            //////////////////////////////////////////////////////////////////////
            Mezok["3"] = Mezok["3-B"] = Mezok["3-C"] = Mezok["3-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.4
            //////////////////////////////////////////////////////////////////////
            Mezok["4-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.5
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["5-D"] = szamfejtesek
                                .Where((sz) => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
                                .Sum((sz) => sz.KeziAlapBer ?? sz.AlapBer);

            //////////////////////////////////////////////////////////////////////
            // I.6
            //////////////////////////////////////////////////////////////////////
            Mezok["6"] = Mezok["6-B"] = Mezok["6-C"] = Mezok["6-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.7
            //////////////////////////////////////////////////////////////////////
            Mezok["7"] = Mezok["7-B"] = Mezok["7-C"] = Mezok["7-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.8
            //////////////////////////////////////////////////////////////////////
            Mezok["8-B"] = Mezok["8-C"] = Mezok["8-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.9
            //////////////////////////////////////////////////////////////////////
            Mezok["9-B"] = Mezok["9-C"] = Mezok["9-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.10
            //////////////////////////////////////////////////////////////////////
            Mezok["10-B"] = Mezok["10-C"] = Mezok["10-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.11
            //////////////////////////////////////////////////////////////////////
            Mezok["11-B"] = Mezok["11-C"] = Mezok["11-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.12
            //////////////////////////////////////////////////////////////////////
            Mezok["12-B"] = Mezok["12-C"] = Mezok["12-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.18
            //////////////////////////////////////////////////////////////////////
            Mezok["18-C"] = Mezok["18-D"] = "";
            // Runs marked OsztonDijas are summed into "18-B" with the same wage parts as "1-D",
            // less EKHOsJovedelem.
            MezoErtekek["18-B"] = szamfejtesek
                                 .Where((sz) => sz.OsztonDijas)
                                 .Sum((sz) => (sz.KeziAlapBer ?? sz.AlapBer) +
                                              sz.FizTavolletBere +
                                              sz.TeljesitmenyBer +
                                              sz.BerpotlekokBere +
                                              sz.BetegSzabEllatasDija +
                                              sz.BetegszabadsagKorrekcioPenz -
                                              sz.EKHOsJovedelem);
            // SzakmunkasTanulo3 runs are added to "18-B" as well, less their own tax-free amount.
            MezoErtekek["18-B"] += szamfejtesek
                                  .Where((sz) => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                  .Sum((sz) => (sz.KeziAlapBer ?? sz.AlapBer) +
                                               sz.FizTavolletBere +
                                               sz.TeljesitmenyBer +
                                               sz.BerpotlekokBere +
                                               sz.BetegSzabEllatasDija +
                                               sz.BetegszabadsagKorrekcioPenz -
                                               sz.EKHOsJovedelem -
                                               sz.SzakmunkasTanuloAdomentesOsszegSZJA);
            // "18-D" starts equal to "18-B", so "18-C" = B - D later reflects only what the helper
            // methods add to the two columns differently.
            MezoErtekek["18-D"] = MezoErtekek["18-B"];
            //////////////////////////////////////////////////////////////////////
            // I.20
            //////////////////////////////////////////////////////////////////////
            Mezok["20-B"] = Mezok["20-C"] = Mezok["20-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.21
            //////////////////////////////////////////////////////////////////////
            Mezok["21-B"] = Mezok["21-C"] = Mezok["21-D"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.607-612
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["607-B"] = szamfejtesek
                                  .Sum((sz) => sz.Anya4GyermekSZJAKedvOsszeg);
            // The benefit sums 607-612 cover all runs with no filter, unlike "1-D".
            MezoErtekek["608-B"] = szamfejtesek
                                  .Sum((sz) => sz.FiatalKedvezmenySZJAKedvOsszeg);
            MezoErtekek["609-B"] = szamfejtesek
                                  .Sum((sz) => sz.Anya30KedvezmenySZJAKedvOsszeg);
            MezoErtekek["611-B"] = szamfejtesek
                                  .Sum((sz) => sz.HazasKedvezmenyErteke);
            MezoErtekek["612-B"] = szamfejtesek
                                  .Sum((sz) => sz.EltartottKedvezmenyErteke);
            // The "610-B" sum decides, just below, whether jv's start and end dates for this
            // benefit are shown.
            MezoErtekek["610-B"] = szamfejtesek
                                  .Sum((sz) => sz.SzemelyiKedvErteke);
            if (MezoErtekek["610-B"] != decimal.Zero)
            {
                //Személyi kedvezmény első érvényes kezdete (a kilépő jv.-nál lévő)
                Mezok["610_JOG_KEZD_DATUM"] = jv.SzemelyiKedvKezdete.toStringSpecHu(false);
                //Személyi kedvezmény utolsó érvényes dátuma (a kilépő jv.-nál lévő)
                Mezok["610_JOG_VEGE_DATUM"] = jv.SzemelyiKedvVege.toStringSpecHu(false);
            }
            else
            {
                // With a zero sum both date fields are blanked, so no dates from an earlier call
                // remain.
                Mezok["610_JOG_KEZD_DATUM"] = Mezok["610_JOG_VEGE_DATUM"] = "";
            }

            //////////////////////////////////////////////////////////////////////
            // I.65
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["65-B"] = szamfejtesek
                                 .Sum((sz) => sz.SZJAMerteke);
            //////////////////////////////////////////////////////////////////////
            // 165------175
            //////////////////////////////////////////////////////////////////////
            // 165
            Mezok["165-B"] = "";
            Mezok["165-C"] = "";
            Mezok["165-D"] = "";
            Mezok["165-E"] = "";
            // 167
            Mezok["167-B"] = "";
            Mezok["167-C"] = "";
            Mezok["167-D"] = "";
            Mezok["167-E"] = "";
            // 173
            Mezok["173-B"] = "";
            Mezok["173-C"] = "";
            Mezok["173-D"] = "";
            Mezok["173-E"] = "";
            // 175
            Mezok["175-A"] = "";
            Mezok["175-B"] = "";
            Mezok["175-C"] = "";
            Mezok["175-D"] = "";
            Mezok["175-E"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.55
            //////////////////////////////////////////////////////////////////////
            Mezok["55-B"] = "";
            //////////////////////////////////////////////////////////////////////
            // I.56
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["56-A"] = szamfejtesek
                                .Sum((sz) => sz.NemOsszevonandoOsztalekElolegSZJA) -
                                  szamfejtesek
                                .Sum((sz) => sz.EgyebOsztalekElolegAdojaTargyevi).GetValueOrDefault();
            // The B column is computed like the A line above it: the total of
            // NemOsszevonandoOsztalekElolegOsszeg less the yearly
            // EgyebOsztalekElolegAlapjaTargyevi sum.
            MezoErtekek["56-B"] = szamfejtesek
                                  .Sum((sz) => sz.NemOsszevonandoOsztalekElolegOsszeg) -
                                  szamfejtesek
                                  .Sum((sz) => sz.EgyebOsztalekElolegAlapjaTargyevi).GetValueOrDefault();
            //////////////////////////////////////////////////////////////////////
            // I.57
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["57-B"] = szamfejtesek
                                  .Where((sz) => sz.OsztonDijas == false &&
                                                 sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                                                 !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
                                  .Sum((sz) => sz.KulfoldonDolgozikAdomentesOsszeg)
                                  .GetValueOrDefault();

            //////////////////////////////////////////////////////////////////////
            // IV   IV_<honap>_A,IV_<honap>_B
            //////////////////////////////////////////////////////////////////////
            MezoErtekek["IV_13-A"] = decimal.Zero;
            // The month-13 totals start at zero here and are filled only in the loop near the end,
            // after every monthly value is final.
            MezoErtekek["IV_13-B"] = decimal.Zero;
            MezoErtekek["IV_13-C"] = decimal.Zero;
            MezoErtekek["IV_13-D"] = decimal.Zero;
            // Declared outside the loop but fully reassigned each month, so no value carries over
            // from the previous month.
            decimal EV_os_hoszl_szja_alap = default;
            // Each month 1-12 uses runs whose IDOSZAK equals that month, split by RegiTbjSzerint.
            // Each split adds to the same "-A" and "-B" keys, and "-C" is first assigned and then
            // added to.
            for (int honap = 1; honap <= 12; honap++)
            {
                // Runs calculated by the older rule feed the first part of each monthly row;
                // Ostermelo_Vallakozo1 runs are left out of A and B but still count in C.
                var honapi_szamfejtesek = szamfejtesek.Where((sz) => sz.IDOSZAK == honap && sz.RegiTbjSzerint);

                // évvégi nyugdíjjárulék alap
                MezoErtekek["IV_" + honap.ToString() + "-A"] +=
                                                       honapi_szamfejtesek
                                                        .Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                        .Sum((sz) => sz.NyugdijJarulekAlap);
                // nyug+ tb-j +csaladi kedv jarulekok
                MezoErtekek["IV_" + honap.ToString() + "-B"] +=
                                                        honapi_szamfejtesek
                                                        .Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                        .Sum((sz) => sz.NyugdijjJarulekOsszeg +
                                                                      sz.TermEgeszsegBiztJarulekOsszeg +
                                                                      sz.PenzbeliEgeszsegBiztJarulekOsszeg +
                                                                      sz.CsaladiKedvTermbenijarOsszeg +
                                                                      sz.CsaladiKedvPenzbenijarOsszeg +
                                                                      sz.CsaladiKedvNyugdijjarOsszeg);
                //Családi kedv NY+ TB járulék sum hónapi
                MezoErtekek["IV_" + honap.ToString() + "-C"] = honapi_szamfejtesek
                                                                 .Sum((sz) => sz.CsaladiKedvTermbenijarOsszeg +
                                                                               sz.CsaladiKedvPenzbenijarOsszeg +
                                                                               sz.CsaladiKedvNyugdijjarOsszeg);

                // Runs calculated by the newer rule feed the second part of the month, first for
                // Ostermelo_Vallakozo1 runs and then for all other kinds.
                var honapi_szaml_szamfejtesek = szamfejtesek.Where((sz) => sz.IDOSZAK == honap && sz.RegiTbjSzerint == false);

                // For Ostermelo_Vallakozo1 runs not marked Nyugdijas3, the base is the combined
                // tax base plus three benefit amounts plus the difference of the two
                // EgyebJuttatasok bases. For example, a base of 1000000 with a pension base of
                // 400000 adds 600000 × 18.5% + 400000 × 10% = 151000 to B.
                EV_os_hoszl_szja_alap = honapi_szaml_szamfejtesek.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                                                                        s.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                                                                 .Sum((sz) => sz.OsszevontAdoAlap +
                                                                              sz.Anya4GyermekSZJAKedvOsszeg +
                                                                              sz.FiatalKedvezmenySZJAKedvOsszeg +
                                                                              sz.Anya30KedvezmenySZJAKedvOsszeg +
                                                                              (sz.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - sz.EgyebJuttatasokDijaAdoAlap));
                // This variable is reused below for the other kinds of runs, so its value here is
                // only valid for the formula that follows.
                decimal EV_os_hoszl_nyug_jar_alap = honapi_szaml_szamfejtesek.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                                                                            s.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                                                                 .Sum((sz) => sz.NyugdijJarulekAlap);

                // év végi nyugdíjjárulék alap
                MezoErtekek["IV_" + honap.ToString() + "-A"] += EV_os_hoszl_szja_alap;
                //év végi nyug+ tb-j +csaladi kedv jarulekok
                //     a járulék = (18,5% * (adóalap - nyugdíjjárulék alap)) + (10% * nyugdíjjárulék alap)
                MezoErtekek["IV_" + honap.ToString() + "-B"] += (EV_os_hoszl_szja_alap - EV_os_hoszl_nyug_jar_alap) * 18.5M / 100 + (EV_os_hoszl_nyug_jar_alap * 10M / 100);

                // tb-járulék alap
                decimal EV_os_hoszl_TB_jar_alap = honapi_szaml_szamfejtesek.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                                 .Sum((sz) => sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap);

                // The TbJarulekAlapFelszDij part is removed from the 18.5% term of B and added
                // back in D at the end of the month.
                decimal EV_os_hoszl_TB_jar_alap_felsz_dij = honapi_szaml_szamfejtesek.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                                 .Sum((sz) => sz.TbJarulekAlapFelszDij);


                // Now the pension base of all non-Ostermelo_Vallakozo1 runs on the newer rule,
                // which replaces the value used in the B formula above.
                EV_os_hoszl_nyug_jar_alap = honapi_szaml_szamfejtesek.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                                 .Sum((sz) => sz.NyugdijJarulekAlap);
                // Column A for these runs adds both the TB base and the pension base.
                decimal EV_os_fizetendo_TB = EV_os_hoszl_TB_jar_alap + EV_os_hoszl_nyug_jar_alap;


                // év végi nyugdíjjárulék alap
                MezoErtekek["IV_" + honap.ToString() + "-A"] += EV_os_fizetendo_TB;
                // év végi nyug+ tb-j +csaladi kedv jarulekok
                MezoErtekek["IV_" + honap.ToString() + "-B"] += (EV_os_hoszl_TB_jar_alap - EV_os_hoszl_TB_jar_alap_felsz_dij) * 18.5M / 100 + (EV_os_hoszl_nyug_jar_alap * 10M / 100);
                // Családi kedvezmény tb-járulék + nyugdíjjárulék
                MezoErtekek["IV_" + honap.ToString() + "-C"] += honapi_szaml_szamfejtesek
                                                                 .Sum((sz) => sz.CsaladiKedvTbJarulekOsszeg +
                                                                              sz.CsaladiKedvNyugdijjarOsszeg);
                // Kerekítési eltérés a családi kedvezmény és a járulékok között
                if (MezoErtekek["IV_" + honap.ToString() + "-C"].Kerekit() == MezoErtekek["IV_" + honap.ToString() + "-B"].Kerekit() + 1)
                {
                    // Only when the rounded C is exactly one more than the rounded B is B raised
                    // to C's unrounded value. For example, C 12001 against B 12000 makes B equal
                    // C; a gap of one the other way is left as it is.
                    MezoErtekek["IV_" + honap.ToString() + "-B"] = MezoErtekek["IV_" + honap.ToString() + "-C"];
                }
                // D = B + TbJarulekAlapFelszDij × 18.5% - C; for example, B 74000, a FelszDij base
                // of 100000 and C 0 give D 92500.
                MezoErtekek["IV_" + honap.ToString() + "-D"] = MezoErtekek["IV_" + honap.ToString() + "-B"] + EV_os_hoszl_TB_jar_alap_felsz_dij * 18.5M / 100 - MezoErtekek["IV_" + honap.ToString() + "-C"];
            }
            // These four calls add item amounts into rows by AdatlapSor. They must come after the
            // base "1-D" sum and before the next line, which reads "55-B" as these calls leave it.
            NemRendszeresJovedelmekHozzaadasa(szamfejtesek);
            EgyebJuttatasokHozzaadasa(szamfejtesek);
            LevonasokHozzaadasa(szamfejtesek);
            TBEllatasokHozzaadasa(szamfejtesek);
            // Row 55 amounts (from non-regular income, other benefits and deductions) are taken
            // out of "1-D"; TB benefits were already added to it.
            MezoErtekek["1-D"] = MezoErtekek["1-D"] - MezoErtekek["55-B"];
            // "286-B" and "287-B" are taken before the carried data are added, whereas "22-D" and
            // "176-C" below are computed after it, so the two pairs can differ.
            MezoErtekek["286-B"] = OsszevontAdoalapOsszesitese();
            MezoErtekek["287-B"] = KulonAdozoJovedelemkOsszesitese();
            MezoErtekek["289-A"] = szamfejtesek.Sum((s) => s.SzochjMaganszemelyAlap);
            MezoErtekek["289-B"] = szamfejtesek.Sum((s) => s.SzochjMaganszemelyOsszeg);
            // Reset before the carried data so a code from a previous call cannot remain; the
            // carried data and later the run-based check may set it again.
            Mezok["n"] = "";
            if (hozottKilepoAdatokkal == true)
            {  // Hozott kilepo adatok hozzaadasa 
                // The filtered list is passed, so the carried entries of dropped
                // Ostermelo_Vallakozo1 records are not added.
                HozottKilepoAdatokatHozzaad(jogviszonyok);
            }
            // Számolt mezők
            MezoErtekek["2-C"] = MezoErtekek["2-B"] - MezoErtekek["2-D"];
            // Each C column is B minus D, taken after all additions; for example, B 50000 and D
            // 40000 give C 10000.
            MezoErtekek["3-C"] = MezoErtekek["3-B"] - MezoErtekek["3-D"];
            MezoErtekek["6-C"] = MezoErtekek["6-B"] - MezoErtekek["6-D"];
            MezoErtekek["7-C"] = MezoErtekek["7-B"] - MezoErtekek["7-D"];
            MezoErtekek["8-C"] = MezoErtekek["8-B"] - MezoErtekek["8-D"];
            MezoErtekek["9-C"] = MezoErtekek["9-B"] - MezoErtekek["9-D"];
            MezoErtekek["10-C"] = MezoErtekek["10-B"] - MezoErtekek["10-D"];
            MezoErtekek["11-C"] = MezoErtekek["11-B"] - MezoErtekek["11-D"];
            MezoErtekek["12-C"] = MezoErtekek["12-B"] - MezoErtekek["12-D"];
            MezoErtekek["18-C"] = MezoErtekek["18-B"] - MezoErtekek["18-D"];
            MezoErtekek["20-C"] = MezoErtekek["20-B"] - MezoErtekek["20-D"];
            MezoErtekek["21-C"] = MezoErtekek["21-B"] - MezoErtekek["21-D"];
            // Uses the D columns as they stand now, including any carried amounts.
            MezoErtekek["22-D"] = OsszevontAdoalapOsszesitese();
            // Row 176 totals the four rows 165, 167, 173 and 175 for each column; C comes from the
            // shared helper.
            MezoErtekek["176-B"] = MezoErtekek["165-B"] + MezoErtekek["167-B"] + MezoErtekek["173-B"] + MezoErtekek["175-B"];
            MezoErtekek["176-C"] = KulonAdozoJovedelemkOsszesitese();
            MezoErtekek["176-D"] = MezoErtekek["165-D"] + MezoErtekek["167-D"] + MezoErtekek["173-D"] + MezoErtekek["175-D"];
            MezoErtekek["176-E"] = MezoErtekek["165-E"] + MezoErtekek["167-E"] + MezoErtekek["173-E"] + MezoErtekek["175-E"];
            // "67-E" repeats the E total so the zero check further down can handle it on its own.
            MezoErtekek["67-E"] = MezoErtekek["176-E"];
            //hónapi nyilatkozatok összesen
            for (int honap = 1; honap <= 12; honap++)
            {
                // Each month is added after Kerekit, so the month-13 total is the sum of the
                // rounded monthly values, not the rounded sum of the raw values.
                MezoErtekek["IV_13-A"] += MezoErtekek["IV_" + honap.ToString() + "-A"].Kerekit();
                MezoErtekek["IV_13-B"] += MezoErtekek["IV_" + honap.ToString() + "-B"].Kerekit();
                MezoErtekek["IV_13-C"] += MezoErtekek["IV_" + honap.ToString() + "-C"].Kerekit();
                MezoErtekek["IV_13-D"] += MezoErtekek["IV_" + honap.ToString() + "-D"].Kerekit();
            }

            // Rebuilt from empty on each call; the notes below are appended to it in order.
            Mezok["FELJEGYZESEK"] = "";

            // Béren kívüli juttatások hozzáfűzése a Feljegyzésekhez
            var szfejtesekek = szamfejtesek.SelectMany((sz) => sz.SZEJUT)
                                  .Where((ej) => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && (ej.KeziOsszeg ?? ej.OSSZEG) != decimal.Zero)
                                  .GroupBy(g => new { g.EGYEBJUT.EGYEBNEV }, (key, group) => new { Jogcim = key.EGYEBNEV, Osszeg = group.Sum((g) => g.KeziOsszeg ?? g.OSSZEG) });
            // Non-cash items (NemPenzbeli3) with a nonzero effective amount are grouped by
            // EGYEBNEV; the heading is written only if at least one group exists.
            if (szfejtesekek.Count() > 0)
            {
                Mezok["FELJEGYZESEK"] += "Béren kívüli juttatások összege jogcímenként:\n";
            }
            foreach (var item in szfejtesekek)
            {
                // Padding with 30 spaces before Left(30) gives every name a fixed 30-character
                // column; a 7-character name gets 23 spaces, and a 40-character name is cut to 30
                // characters.
                Mezok["FELJEGYZESEK"] += (item.Jogcim + "                              ").Left(30) + ": " + item.Osszeg.toStringHu(12, 0, false) + "\n";
            }

            // Járulékalapok hozzáfűzése a Feljegyzésekhez, igazolásra hozott adatokkal együtt
            decimal hozottJarulekAdatok = jv.HozottJarulekAdatokIgazolasra ? jv.HozottElozoNyugdijJarulekAlap.GetValueOrDefault() : decimal.Zero;
            // Carried earlier bases are added only when jv has HozottJarulekAdatokIgazolasra set;
            // otherwise each note shows the run sums alone.
            Mezok["FELJEGYZESEK"] += "nyugdíjjárulék alap: " + (szamfejtesek.Sum((s) => s.NyugdijJarulekAlap) + hozottJarulekAdatok).toStringHu(0, 0, false) + "   ";

            hozottJarulekAdatok = jv.HozottJarulekAdatokIgazolasra ? jv.HozottElozoEgbiztJarulekAlap.GetValueOrDefault() : decimal.Zero;
            Mezok["FELJEGYZESEK"] += "egészségbiztosítási járulék alap: " + (szamfejtesek.Sum((s) => s.TermEgeszsegBiztJarulekAlap) + hozottJarulekAdatok).toStringHu(0, 0, false) + "\n";

            hozottJarulekAdatok = jv.HozottJarulekAdatokIgazolasra ? jv.HozottTbJarulekAlap.GetValueOrDefault() : decimal.Zero;
            // The TB base in the notes uses the same difference as the monthly rows: TbJarulekAlap
            // minus CegetTerheloTbJarulekAlap.
            Mezok["FELJEGYZESEK"] += "tb-járulék alap: " + (szamfejtesek.Sum((s) => s.TbJarulekAlap - s.CegetTerheloTbJarulekAlap) + hozottJarulekAdatok).toStringHu(0, 0, false) + "\n";

            // Eltartotti kedvezmény megosztása
            if (MezoErtekek["612-B"] != decimal.Zero)
            {
                // When the runs show a "612-B" benefit, jv's own setting replaces any "n" value
                // that came from carried data, using the same mapping to Egyedul1 or Megosztva2.
                Mezok["n"] = (jv.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 || jv.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.OsszegSajatJogv4) ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
            }

            // Kod1

            if (MezoErtekek["1-D"] == decimal.Zero)
            {
                // A zero sum is taken out of the decimal store and the text "0" is put in Mezok
                // under the same key. Rows 1, 22, 65 and 67 get this whenever they are zero; the
                // row blocks below do it only when their B column is nonzero.
                MezoErtekek.dict.Remove("1-D");
                Mezok["1-D"] = "0";
            }
            // Kod22
            if (MezoErtekek["22-D"] == decimal.Zero)
            {
                MezoErtekek.dict.Remove("22-D");
                Mezok["22-D"] = "0";
            }

            // Kod65
            if (MezoErtekek["65-B"] == decimal.Zero)
            {
                MezoErtekek.dict.Remove("65-B");
                Mezok["65-B"] = "0";
            }

            // Kod67
            if (MezoErtekek["67-E"] == decimal.Zero)
            {
                MezoErtekek.dict.Remove("67-E");
                Mezok["67-E"] = "0";
            }

            // Kod2
            if (MezoErtekek["2-D"] == decimal.Zero && MezoErtekek["2-B"] != decimal.Zero)
            {
                // Only for a row that has a B amount: a zero D then gets the text "0", while a row
                // with nothing in B keeps the empty text set earlier.
                MezoErtekek.dict.Remove("2-D");
                Mezok["2-D"] = "0";
            }

            // Kod3
            if (MezoErtekek["3-D"] == decimal.Zero && MezoErtekek["3-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("3-D");
                Mezok["3-D"] = "0";
            }

            // Kod6
            if (MezoErtekek["6-D"] == decimal.Zero && MezoErtekek["6-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("6-D");
                Mezok["6-D"] = "0";
            }

            // Kod7
            if (MezoErtekek["7-D"] == decimal.Zero && MezoErtekek["7-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("7-D");
                Mezok["7-D"] = "0";
            }

            // Kod8
            if (MezoErtekek["8-D"] == decimal.Zero && MezoErtekek["8-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("8-D");
                Mezok["8-D"] = "0";
            }

            // Kod9
            if (MezoErtekek["9-D"] == decimal.Zero && MezoErtekek["9-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("9-D");
                Mezok["9-D"] = "0";
            }

            // Kod10
            if (MezoErtekek["10-D"] == decimal.Zero && MezoErtekek["10-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("10-D");
                Mezok["10-D"] = "0";
            }

            // Kod11
            if (MezoErtekek["11-D"] == decimal.Zero && MezoErtekek["11-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("11-D");
                Mezok["11-D"] = "0";
            }

            // Kod12
            if (MezoErtekek["12-D"] == decimal.Zero && MezoErtekek["12-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("12-D");
                Mezok["12-D"] = "0";
            }

            // Kod18
            if (MezoErtekek["18-D"] == decimal.Zero && MezoErtekek["18-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("18-D");
                Mezok["18-D"] = "0";
            }

            // Kod20
            if (MezoErtekek["20-D"] == decimal.Zero && MezoErtekek["20-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("20-D");
                Mezok["20-D"] = "0";
            }

            // Kod21
            if (MezoErtekek["21-D"] == decimal.Zero && MezoErtekek["21-B"] != decimal.Zero)
            {
                MezoErtekek.dict.Remove("21-D");
                Mezok["21-D"] = "0";
            }

            //Kod 02
            if (MezoErtekek["2-B"] != decimal.Zero)
            {
                // Rows 2, 6 and 7 always take jv's KTGELSZ code when B is nonzero, overwriting any
                // carried code.
                Mezok["2"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }

            //Kod 03
            if (MezoErtekek["3-B"] != decimal.Zero && Mezok["3"] == "")
            {
                // Row 3 keeps a code that is already set, for example one from carried data.
                Mezok["3"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }

            //Kod 06
            if (MezoErtekek["6-B"] != decimal.Zero)
            {
                Mezok["6"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }

            //Kod 07
            if (MezoErtekek["7-B"] != decimal.Zero)
            {
                Mezok["7"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }
        }

        /// <summary>
        /// Sums the D columns of rows 1-7, 18, 20 and 21. Rows 8-12 are left out, because
        /// EgyebJuttatasokHozzaadasa already adds their amounts into row 7 as well.
        /// </summary>
        private decimal OsszevontAdoalapOsszesitese()
        {
            return MezoErtekek["1-D"] +
                          MezoErtekek["2-D"] +
                          MezoErtekek["3-D"] +
                          MezoErtekek["4-D"] +
                          MezoErtekek["5-D"] +
                          MezoErtekek["6-D"] +
                          MezoErtekek["7-D"] +
                          MezoErtekek["18-D"] +
                          MezoErtekek["20-D"] +
                          MezoErtekek["21-D"];
        }

        /// <summary>
        /// Sums the C columns of the four separate-tax rows; it reads whatever state the stores
        /// hold when called.
        /// </summary>
        private decimal KulonAdozoJovedelemkOsszesitese()
        {
            return MezoErtekek["165-C"] +
                          MezoErtekek["167-C"] +
                          MezoErtekek["173-C"] +
                          MezoErtekek["175-C"];
        }

        /// <summary>
        /// Spreads each non-regular income item over the columns of its AdatlapSor row. Rows like 2
        /// or 18 get the same amount in B and D, so these items add nothing to their C column.
        /// </summary>
        private void NemRendszeresJovedelmekHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            foreach (var b in szamfejtesek.SelectMany((sz) => sz.SZNEMREND))
            {
                // The row test uses the parsed number, while the keys below are built from the
                // AdatlapSor text itself.
                int nyilatkozatSor = Segedeszkoz.toInt(b.AdatlapSor);
                // A KeziOsszeg on the item replaces the computed OSSZEG.
                var osszeg = b.KeziOsszeg ?? b.OSSZEG;
                if (nyilatkozatSor == 2 ||
                    nyilatkozatSor == 3 ||
                    nyilatkozatSor == 6 ||
                    nyilatkozatSor == 7 ||
                    nyilatkozatSor == 18 ||
                    nyilatkozatSor == 20 ||
                    nyilatkozatSor == 21 ||
                    nyilatkozatSor == 55 ||
                    nyilatkozatSor == 56 ||
                    nyilatkozatSor == 165 ||
                    nyilatkozatSor == 167 ||
                    nyilatkozatSor == 173 ||
                    nyilatkozatSor == 175)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                    // Only the separate-tax rows also carry the amount in C, which
                    // KulonAdozoJovedelemkOsszesitese sums.
                    if (nyilatkozatSor == 165 || nyilatkozatSor == 167 || nyilatkozatSor == 173 || nyilatkozatSor == 175)
                    {
                        MezoErtekek[b.AdatlapSor.ToString() + "-C"] += osszeg;
                    }
                }
                // Rows 1 to 7 and 18, 20, 21 take the amount in D, the columns
                // OsszevontAdoalapOsszesitese adds up.
                if (nyilatkozatSor == 1 ||
                    nyilatkozatSor == 2 ||
                    nyilatkozatSor == 3 ||
                    nyilatkozatSor == 4 ||
                    nyilatkozatSor == 5 ||
                    nyilatkozatSor == 6 ||
                    nyilatkozatSor == 7 ||
                    nyilatkozatSor == 18 ||
                    nyilatkozatSor == 20 ||
                    nyilatkozatSor == 21)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-D"] += osszeg;
                }
            }
        }

        /// <summary>
        /// Spreads other benefit items by AdatlapSor, using the paid amount for B and the tax base
        /// for D or C. For example, an item of 50000 with a tax base of 40000 on row 2 leaves 10000
        /// in "2-C".
        /// </summary>
        private void EgyebJuttatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            // Shared by rows 165, 167, 173 and 175, so a run whose tax was already added under one
            // of these rows adds no tax to D or E of another.
            var adoSzamoltSzamfejtesek = new HashSet<SZAMFEJT>();
            foreach (var b in szamfejtesek.SelectMany((sz) => sz.SZEJUT))
            {
                int nyilatkozatSor = Segedeszkoz.toInt(b.AdatlapSor);
                // Manual values (KeziOsszeg, KeziAdoAlap) replace the computed ones when set.
                decimal osszeg = b.KeziOsszeg ?? b.OSSZEG;
                decimal adoalap = b.KeziAdoAlap ?? b.AdoAlap;

                if (nyilatkozatSor == 2 ||
                    nyilatkozatSor == 3 ||
                    nyilatkozatSor == 6 ||
                    nyilatkozatSor == 7 ||
                    nyilatkozatSor == 18 ||
                    nyilatkozatSor == 20 ||
                    nyilatkozatSor == 21)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                    MezoErtekek[b.AdatlapSor.ToString() + "-D"] += adoalap;
                }
                // Rows 8 to 12 are also added into row 7, which is why the D-column total skips
                // them.
                if (nyilatkozatSor == 8 ||
                    nyilatkozatSor == 9 ||
                    nyilatkozatSor == 10 ||
                    nyilatkozatSor == 11 ||
                    nyilatkozatSor == 12)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                    MezoErtekek[b.AdatlapSor.ToString() + "-D"] += adoalap;
                    MezoErtekek["7-B"] += osszeg;
                    MezoErtekek["7-D"] += adoalap;
                }
                // For rows 1, 4 and 5 only the tax base is added, to D.
                if (nyilatkozatSor == 1 || nyilatkozatSor == 4 || nyilatkozatSor == 5)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-D"] += adoalap;
                }
                // "57-B" already holds the tax-free foreign-work sum from Szamol, so items here
                // add to it.
                if (nyilatkozatSor == 55 || nyilatkozatSor == 57)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                }
                // B takes the paid amount and C the tax base.
                if (nyilatkozatSor == 165 || nyilatkozatSor == 173 || nyilatkozatSor == 175)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                    MezoErtekek[b.AdatlapSor.ToString() + "-C"] += adoalap;
                    // Column D of the separate-tax rows takes the run-level tax fields of the run
                    // the item belongs to. If one run has several such items, that run's tax is
                    // added only once.
                    if (adoSzamoltSzamfejtesek.Add(b.SZAMFEJT))
                    {
                        MezoErtekek[b.AdatlapSor.ToString() + "-D"] += b.SZAMFEJT.NemOsszevonandoSZJA_ + b.SZAMFEJT.SZJALenemvonhatoOsszeg;

                        MezoErtekek[b.AdatlapSor.ToString() + "-E"] += b.SZAMFEJT.NemOsszevonandoSZJA_;
                    }
                }

                // Row 167 follows the same pattern, but its E column is reduced as shown below.
                if (nyilatkozatSor == 167)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += osszeg;
                    MezoErtekek[b.AdatlapSor.ToString() + "-C"] += adoalap;
                    // As above, the run's tax is added only once.
                    if (adoSzamoltSzamfejtesek.Add(b.SZAMFEJT))
                    {
                        MezoErtekek[b.AdatlapSor.ToString() + "-D"] += b.SZAMFEJT.NemOsszevonandoSZJA_ + b.SZAMFEJT.SZJALenemvonhatoOsszeg;

                        // Stays zero when SZJALenemvonhatoKod is set, so E then equals
                        // NemOsszevonandoSZJA_ alone.
                        decimal szja = default;
                        if (b.SZAMFEJT.SZJALenemvonhatoKod.NullOrEmpty())
                            szja = b.SZAMFEJT.EgyebOsztalekElolegAdoja - b.SZAMFEJT.EgyebOsztalekElolegAdojaTargyevi.GetValueOrDefault();

                        // Otherwise E is reduced by EgyebOsztalekElolegAdoja less its yearly part;
                        // for example, 30000 with a yearly part of 10000 lowers E by 20000.
                        MezoErtekek[b.AdatlapSor.ToString() + "-E"] += b.SZAMFEJT.NemOsszevonandoSZJA_ - szja;
                    }
                }

                if (nyilatkozatSor == 175)
                {
                    // Every row 175 item offers its EGYEBNEV as the "175-A" text.
                    Mezo175ABeallit(b.EGYEBJUT.EGYEBNEV);
                }
            }
        }

        /// <summary>
        /// Adds each deduction's TENYLEV (null counts as zero) as a positive amount into its row.
        /// </summary>
        private void LevonasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            foreach (var b in szamfejtesek.SelectMany((sz) => sz.SZLEVON))
            {
                int nyilatkozatSor = Segedeszkoz.toInt(b.AdatlapSor);
                if (nyilatkozatSor == 2 ||
                    nyilatkozatSor == 3 ||
                    nyilatkozatSor == 6 ||
                    nyilatkozatSor == 7 ||
                    nyilatkozatSor == 18 ||
                    nyilatkozatSor == 20 ||
                    nyilatkozatSor == 21 ||
                    nyilatkozatSor == 55 ||
                    nyilatkozatSor == 56 ||
                    nyilatkozatSor == 165 ||
                    nyilatkozatSor == 167 ||
                    nyilatkozatSor == 173 ||
                    nyilatkozatSor == 175)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-B"] += b.TENYLEV.GetValueOrDefault();
                    // Separate-tax rows also get the amount in C, matching how the income helpers
                    // fill those rows.
                    if (nyilatkozatSor == 165 || nyilatkozatSor == 167 || nyilatkozatSor == 173 || nyilatkozatSor == 175)
                    {
                        MezoErtekek[b.AdatlapSor.ToString() + "-C"] += b.TENYLEV.GetValueOrDefault();
                    }
                }
                // Rows 1, 4 and 5 take deductions only in D, which feeds the combined tax base
                // total.
                if (nyilatkozatSor == 1 || nyilatkozatSor == 4 || nyilatkozatSor == 5)
                {
                    MezoErtekek[b.AdatlapSor.ToString() + "-D"] += b.TENYLEV.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// The first text given is kept, cut by Left(20); any later call, even with the same text,
        /// replaces it with "többféle". Szamol resets the field to empty before the first call.
        /// </summary>
        private void Mezo175ABeallit(string szoveg)
        {
            if (Mezok["175-A"] == "")
                Mezok["175-A"] = szoveg.Left(20);
            else
                Mezok["175-A"] = "többféle";
        }

        /// <summary>
        /// All SZTBEL benefit amounts of every collected run go into "1-D", with no filter on the
        /// kind of run.
        /// </summary>
        private void TBEllatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var osszeg = szamfejtesek
                                .SelectMany((sz) => sz.SZTBEL)
                                .Sum((tb) => tb.ELLATAS);
            MezoErtekek["1-D"] += osszeg;
        }

        /// <summary>
        /// Maps the database code BizNelkul6 to "2"; every other code, including null, is returned
        /// unchanged.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod)
        {
            string citernyec = AdatbazisKod;
            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkul6)
            {
                citernyec = "2";
            }
            return citernyec;
        }
    }
}
