/*
 * Builds one monthly 08 return. It first rejects a set of people that spans several companies or a
 * date range that crosses months. It then creates a form dictionary and a data item, fills the
 * company and per-person pages, and runs an OsszesitoSzamitas whose AdatLekerdez results feed the
 * totals pages. Depending on Tipus, TJeloles and whether only simplified employment is present, it
 * leaves at one of four points. Every exit copies the dictionary into the data item with
 * NyomtatvanybaFeltolt, saves the database, hides the progress bar and returns the error count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Returns the number of entries in hibaLista, so zero means no error was recorded. The two
        /// validation failures return before any form or data item is created.
        /// </summary>
        public override int Letrehoz()
        {
            // ha már itt lista és distinct számra nagyobb mint 1, akkor nem a tesztcéget választotta ki abbahagyja a feltöltést
            if (Szemelyek.Count() > 0 && Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
            {
                hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                return hibaLista.Count();
            }

            // Only the Month properties of the two dates are compared.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count();
            }

            // One step per person from the loop below, plus one step after the self-revision
            // pages. Under onellenorzes the loop is skipped, so the bar moves only once before an
            // exit sets it to Maximum.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;

            // The dictionary key joins SzamfDatumEv with the "08A" suffix. Every field written
            // below goes through this dictionary, and it is copied into dataItems only when
            // NyomtatvanybaFeltolt runs at an exit.
            var nyomtatvany = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08A", this);

            var dataItems = new nyomtatvany();
            // The data item is added to nyomtatvanyLista while still empty. Its fields are written
            // later through the ref passed to NyomtatvanybaFeltolt.
            nyomtatvanyLista.Add(dataItems);

            // Company-level fields are filled for every Tipus, before the self-revision check
            // below.
            LetrehozCeges(nyomtatvany, dataItems);

            // önellenőrzésnél nem kell foglalkozni az elemek feltöltésével
            if (Tipus != BevallasTipus.onellenorzes)
            {
                if (MgOstermelokAtvetele)
                {
                    MgOStermelokAtvetele mgOAtv = new MgOStermelokAtvetele();
                    Program.foForm.InfoSav = "Mg. őstermelők adatainak átvétele...";

                    // Atvesz receives hibaLista by ref, so errors it adds are counted in the final
                    // return value. The result is stored before the per-person loop starts.
                    AtvettMgOstermelok = mgOAtv.Atvesz(ref hibaLista, MgOstermelokAtvetelTipus);
                    Program.foForm.InfoSav = "";
                }

                foreach (SZEMELY sz in Szemelyek)
                {
                    // aktualisSzemely is set before each LetrehozSzemelyes call, so members
                    // reading it during that call see the person being processed.
                    this.aktualisSzemely = sz;

                    LetrehozSzemelyes(sz, nyomtatvany);

                    Program.foForm.progressBar.Value++;
                }

                // mg. őstermelők egyéb jogviszonyainak átvétele
                if (MgOstermelokAtvetele)
                {
                    // Runs after every person has been processed and only when the import flag is
                    // set.
                    MgOstermelokEgyebJogviszonyainakAtvetele(nyomtatvany);
                }
            }

            // Payroll records are fetched for OsszesSzemelyek when that is non-null, otherwise for
            // Szemelyek, for the month in Honap. They drive the simplified-employment decisions
            // below.
            IEnumerable<SZAMFEJT> OsszesSzAdat = Szamfejtesek((OsszesSzemelyek != null) ? OsszesSzemelyek : Szemelyek, Honap);

            // The payment mode is compared as a string against the KIVA5 constant. The same
            // comparison is repeated for nemFizetendoEgyszerusitettFoglalkozatasCegnel.
            if (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                nyomtatvany["kiva"].Value = "X";
            }

            OsszesitoSzamitas eSzoSz2 = new OsszesitoSzamitas();

            // Szamol must run before any AdatLekerdez call on this instance. The g_ and k_ queries
            // below read the results of this call until the recalculation for corrections further
            // down.
            eSzoSz2.Szamol(false);

            // True when no record has a FOGJEL other than the simplified-employment code. With no
            // payroll records at all this is also true, but vanEgyszerusitettFoglalkoztatas then
            // stays false because its Any finds nothing.
            bool csakEgyszerusitetteFoglalkozatas = !OsszesSzAdat.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
            bool vanEgyszerusitettFoglalkoztatas = false;

            // Needs at least one simplified-employment record and a k_szjamlev value that is zero
            // after Kerekit and division by 1000.
            vanEgyszerusitettFoglalkoztatas = OsszesSzAdat.Any(s => s.FOGJEL.Equals(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)) && eSzoSz2.AdatLekerdez("k_szjamlev", 0).Kerekit() / 1000 == 0;

            var nemFizetendoEgyszerusitettFoglalkozatasCegnel = (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5);

            bool isCsakEgyszerusitettBeval = false;


            // All three conditions must hold. For example, a KIVA5 company whose only records are
            // simplified employment with no deducted tax reported gets the simplified-only return.
            if ((csakEgyszerusitetteFoglalkozatas && vanEgyszerusitettFoglalkoztatas && nemFizetendoEgyszerusitettFoglalkozatasCegnel))
            {
                isCsakEgyszerusitettBeval = true;
            }

            // Under both self-revision types, page 03_02 and the 0303 header are always built. The
            // 0201 to 0203 headers and page 03_01 are built only when the return is not
            // simplified-only.
            if (Tipus == BevallasTipus.onellenorzes || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                if (!isCsakEgyszerusitettBeval)
                {
                    ALapFejlec("0201", nyomtatvany);
                    ALapFejlec("0202", nyomtatvany);
                    ALapFejlec("0203", nyomtatvany);
                    Lap08A_03_01(nyomtatvany);
                }

                Lap08A_03_02(nyomtatvany);
                ALapFejlec("0303", nyomtatvany, true);
            }

            // This is the extra progress step reserved by the +1 in Maximum.
            Program.foForm.progressBar.Value++;

            // ha csak egyszerűsített bejelentést kell betenni, akkor az elemek feltöltése után kilépünk
            if (isCsakEgyszerusitettBeval)
            {
                // For simplified-only returns this flag is always set. The 0203 header and the
                // simplified total are added only when Tipus is not onellenorzes and TJeloles is
                // false. No other totals are written on this path.
                nyomtatvany["csak_egysz_fogl_beval"].Value = "X";
                if (Tipus != BevallasTipus.onellenorzes)
                {
                    if (!TJeloles) {
                        ALapFejlec("0203", nyomtatvany);
                        nyomtatvany["egyszerusitett_kozteher_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szocho_egysz", 0).Kerekit();
                    }
                }

                // This exit sequence is repeated at each return point: copy the fields, set the
                // bar to full, save, hide the bar and return the error count. Leaving out
                // NyomtatvanybaFeltolt would leave the listed data item empty.
                NyomtatvanybaFeltolt(ref dataItems, ref nyomtatvany);

                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            // ha be van jelölve a csak személyes adatok feltöltése, akkor kilépünk
            if (TJeloles && Tipus != BevallasTipus.helyesbitesESOnellenorzes)
            {
                NyomtatvanybaFeltolt(ref dataItems, ref nyomtatvany);

                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            // gazdálkodó szervezet adata
            ALapFejlec("0101", nyomtatvany);

            #region 1108A_00_00
            // haviOsszesSzamfejtesCache is not filled in this method, so it must already hold the
            // month's payroll records when Letrehoz runs.
            if (haviOsszesSzamfejtesCache.Any(j => j.SzochoTvCsokkKedv == Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Szocho36D_2))
            {
                nyomtatvany["jelolje_36D"].Value = "X";
            }
            #endregion

            // The _ezer fields divide a k_ query by 1000, while the unscaled fields later use g_
            // queries. Both kinds come from the first Szamol call.
            nyomtatvany["mgszem_nkot_SZJA_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_szjanmg", 0).Kerekit() / 1000;
            nyomtatvany["mgszem_nkot_SZJA_egyesmeghat_jut_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_szjaterm", 0).Kerekit() / 1000;
            nyomtatvany["mgszem_nkot_SZJA_berenkivuli_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_term25", 0).Kerekit() / 1000;
            nyomtatvany["mgszem_nkot_SZJA_repi_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_repi", 0).Kerekit() / 1000;
            nyomtatvany["mgszem_nkot_SZJA_kifiz_terh_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_maskift", 0).Kerekit() / 1000;

            #region 1108A_00_02
            nyomtatvany["mgszam_levont_SZJA_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_szjamlev", 0).Kerekit() / 1000;
            nyomtatvany["mgszam_levont_SZJA_kulfo_osztalek_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_kulfoszt", 0).Kerekit() / 1000;
            nyomtatvany["mgszam_levont_SZJA_femker_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_femker", 0).Kerekit() / 1000;
            nyomtatvany["mgszam_levont_SZJA_vadongyujt_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_vadongyujt", 0).Kerekit() / 1000;
            nyomtatvany["mgszam_levont_SZJA_kamatjovado_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_kamatjovado", 0).Kerekit() / 1000;
            nyomtatvany["mgszam_levont_SZJA_tarsashaz_ossz_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_tarshaz", 0).Kerekit() / 1000;
            #endregion

            #region 08A_02_02
            nyomtatvany["kutat_tev_szocho_kedv"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_kutat_tev_szocho_kedv", 0).Kerekit() / 1000;
            nyomtatvany["szocho_okt_szakirany_ker"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_szakirany_ker", 0).Kerekit() / 1000;
            // The _fo fields are written without the division by 1000, unlike the _ker fields next
            // to them.
            nyomtatvany["szocho_okt_szakirany_fo"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_szakirany_fo", 0).Kerekit();
            nyomtatvany["szocho_okt_dualis_ker"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_dualis_ker", 0).Kerekit() / 1000;
            nyomtatvany["szocho_okt_dualis_fo"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_dualis_fo", 0).Kerekit();
            nyomtatvany["szocho_okt_vizsga_ker"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_vizsga_ker", 0).Kerekit() / 1000;
            nyomtatvany["szocho_okt_vizsga_fo"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_vizsga_fo", 0).Kerekit();
            #endregion

            #region 08A_02_07
            nyomtatvany["term_szem_nem_kot_szocho_kedv_ossz"].ValueD_Ures = eSzoSz2.AdatLekerdez("szocho_okt_csok_osszes_ker", 0).Kerekit() / 1000;

            // The total is built in two steps, so the discount field must already be set. With
            // k_eho_ossz_adozo at 5000000 and a discount field of 30, the result is 5000 + 30 =
            // 5030.
            nyomtatvany["term_szem_nem_kotheto_szocho_ossz"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_eho_ossz_adozo", 0).Kerekit() / 1000;
            nyomtatvany["term_szem_nem_kotheto_szocho_ossz"].ValueD_Ures += nyomtatvany["term_szem_nem_kot_szocho_kedv_ossz"].ValueD;
            nyomtatvany["kamatjovedelmet_terhelo_szocho_ossz"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_kamatSZ1", 0).Kerekit() / 1000;
            #endregion

            // Uses the same two-step sum as above, starting from k_szocho_ossz_adozo.
            nyomtatvany["term_szem_nem_kotheto_szocho_ossz_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_szocho_ossz_adozo", 0).Kerekit() / 1000;
            nyomtatvany["term_szem_nem_kotheto_szocho_ossz_osszesen"].ValueD_Ures += nyomtatvany["term_szem_nem_kot_szocho_kedv_ossz"].ValueD;

            // onellenorzes always leaves here, after the company section.
            // helyesbitesESOnellenorzes leaves here only with TJeloles set, because only that
            // combination got past the earlier TJeloles exit.
            if (Tipus == BevallasTipus.onellenorzes || (Tipus == BevallasTipus.helyesbitesESOnellenorzes && TJeloles))
            {
                NyomtatvanybaFeltolt(ref dataItems, ref nyomtatvany);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            Lap08A_01_03(nyomtatvany);

            // For both correction types the summary is recalculated for Szemelyek. Fields written
            // from this point on use the new results, and the 00 section above keeps the figures
            // from the first calculation. Moving this call would change which figures each section
            // shows.
            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                eSzoSz2.Szamol(false, "", Szemelyek);
            }

            // These headers are written again here in a different order than on the self-revision
            // path. This path is reached only by Tipus values that did not leave above.
            ALapFejlec("0201", nyomtatvany);
            ALapFejlec("0203", nyomtatvany);
            ALapFejlec("0202", nyomtatvany);

            #region 08A_02_03
            nyomtatvany["osszevont_levont_adoeloleg"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szjavont", 0).Kerekit();
            nyomtatvany["kulon_adozo_ado_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szjakula", 0).Kerekit();
            nyomtatvany["osztalekeloleg_ado_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_osztelo", 0).Kerekit();
            // The income tax obligation is the sum of the three raldenor fields above, so those must
            // be filled first.
            nyomtatvany["osszes_SZJA_kotelezettseg"].ValueD_Ures = nyomtatvany["osszevont_levont_adoeloleg"].ValueD + nyomtatvany["kulon_adozo_ado_osszesen"].ValueD + nyomtatvany["osztalekeloleg_ado_osszesen"].ValueD;

            // The thousands field and its rounding difference are written only when the raldenor
            // total or the thousands figure is non-zero. Otherwise both stay empty instead of
            // showing zero.
            if (nyomtatvany["osszes_SZJA_kotelezettseg"].ValueD != 0 || eSzoSz2.AdatLekerdez("k_szjamag", 0).GetValueOrDefault() != 0)
            {
                // The thousands figure comes from its own k_ query, not from the raldenor total
                // above. For example, 125000 gives 125, and the difference from the raldenor total
                // becomes the rounding field.
                nyomtatvany["osszes_SZJA_kotelezettseg_ezer"].ValueD = eSzoSz2.AdatLekerdez("k_szjamag", 0).GetValueOrDefault() / 1000;
                nyomtatvany["osszes_SZJA_kotelezettseg_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["osszes_SZJA_kotelezettseg_ezer"].ValueD, nyomtatvany["osszes_SZJA_kotelezettseg"].ValueD);
            }

            nyomtatvany["egbizt_munkjar_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_egal293", 0).Kerekit();
            // Uses the same guarded thousands pattern. Here the rounding difference is compared
            // with the raw g_egal293 query value instead of the dictionary field.
            if (nyomtatvany["egbizt_munkjar_osszeg_osszesen"].ValueD != 0 || eSzoSz2.AdatLekerdez("k_egal293", 0).GetValueOrDefault() != 0)
            {
                nyomtatvany["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD = eSzoSz2.AdatLekerdez("k_egal293", 0).GetValueOrDefault() / 1000;
                nyomtatvany["egbizt_munkjar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_egal293", 0).GetValueOrDefault());
            }

            nyomtatvany["nyugdijjarulek_adonem_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_nyualap", 0).Kerekit();
            if (nyomtatvany["nyugdijjarulek_adonem_osszesen"].ValueD != 0 || eSzoSz2.AdatLekerdez("k_nyualap", 0).GetValueOrDefault() != 0)
            {
                nyomtatvany["nyugdijjarulek_adonem_osszesen_ezer"].ValueD = eSzoSz2.AdatLekerdez("k_nyualap", 0).GetValueOrDefault() / 1000;
                nyomtatvany["nyugdijjarulek_adonem_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["nyugdijjarulek_adonem_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_nyualap", 0).GetValueOrDefault());
            }

            nyomtatvany["nyugdijjarulek_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_nyujar", 0).Kerekit();
            nyomtatvany["szocho_ado_osseg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szocho", 0).Kerekit();

            // This thousands field and its rounding difference have no zero guard, so they are
            // written even when both queries give zero.
            nyomtatvany["szocho_ado_osseg_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_szocho", 0).GetValueOrDefault() / 1000;
            nyomtatvany["szocho_ado_osseg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["szocho_ado_osseg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_szocho", 0).GetValueOrDefault());

            nyomtatvany["osszes_szocho_ado_nem_kedv"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szochokn", 0).Kerekit();
            #endregion

            // These fields copy individual contribution-discount results from the summary, each
            // unscaled.
            nyomtatvany["SzochoKedvOsszeg_110Szaz_23_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_kckedv", 0).Kerekit();
            nyomtatvany["SzochoKedvOsszeg_110Szaz_18_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("szoch_kedv_FEOR", 0).Kerekit();
            nyomtatvany["SzochoKedvOsszeg_110Szaz_19_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("szoch_kedv_Mgmunk", 0).Kerekit();
            nyomtatvany["SzochoKedvOsszeg_110Szaz_20_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("szoch_kedv_piacralepo", 0).Kerekit();
            nyomtatvany["SzochoKedvOsszeg_110Szaz_21_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("szoch_kedv_piacralepo3gyer", 0).Kerekit();

            #region 08A_02_06
            nyomtatvany["term_egbizt_osszeg_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_egjarmt", 0).Kerekit();
            nyomtatvany["penzbeli_egbizt_osszeg_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_egjarmp", 0).Kerekit();
            nyomtatvany["munkaerpiaci_jar_osszeg_osszes"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_egjarmm", 0).Kerekit();
            nyomtatvany["maganszem_nyugjar_munkanelkuli"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_nyujarm", 0).Kerekit();
            nyomtatvany["maganszem_nyugjar_GYES_GYED_utan"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_nyujarg", 0).Kerekit();

            // Each EKHO triplet writes the unscaled total, the k_ thousands value and the rounding
            // difference against the raw g_ query, with no zero guard.
            nyomtatvany["EKHO_EGT_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_ekhoegt", 0).Kerekit();
            nyomtatvany["EKHO_EGT_osszeg_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_ekhoegt", 0).GetValueOrDefault() / 1000;
            nyomtatvany["EKHO_EGT_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["EKHO_EGT_osszeg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_ekhoegt", 0).GetValueOrDefault());

            nyomtatvany["EKHO_nyugdijas_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_ekhonyug", 0).Kerekit();
            nyomtatvany["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_ekhonyug", 0).GetValueOrDefault() / 1000;
            nyomtatvany["EKHO_nyugdijas_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_ekhonyug", 0).GetValueOrDefault());

            nyomtatvany["EKHO_maganszemely_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_ekhomag", 0).Kerekit();
            nyomtatvany["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_ekhomag", 0).GetValueOrDefault() / 1000;
            nyomtatvany["EKHO_maganszemely_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_ekhomag", 0).GetValueOrDefault());

            nyomtatvany["EKHO_maganszemely_tbj_ossszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_ekhomag_tb_jarulek", 0).Kerekit();
            #endregion

            // Follows the same unguarded triplet pattern as the EKHO fields.
            nyomtatvany["EUSzolgJar_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_euszj_uj", 0).Kerekit();
            nyomtatvany["EUSzolgJar_osszeg_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_euszj_uj", 0).GetValueOrDefault() / 1000;
            nyomtatvany["EUSzolgJar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["EUSzolgJar_osszeg_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_euszj_uj", 0).GetValueOrDefault());

            // On the full path the simplified total is always written here, even though the
            // simplified-only branch also writes it.
            nyomtatvany["egyszerusitett_kozteher_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_szocho_egysz", 0).Kerekit();

            #region 08A_02_08
            // Follows the same unguarded triplet pattern, using the insured-person contribution
            // queries.
            nyomtatvany["tbj_biztositott_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_tb_jarulek_osszeg", 0).Kerekit();
            nyomtatvany["tbj_biztositott_osszesen_ezer"].ValueD_Ures = eSzoSz2.AdatLekerdez("k_tb_jarulek_osszeg", 0).GetValueOrDefault() / 1000;
            nyomtatvany["tbj_biztositott_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["tbj_biztositott_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_tb_jarulek_osszeg", 0).GetValueOrDefault());


            nyomtatvany["tbj_ceget_osszeg_osszesen"].ValueD_Ures = eSzoSz2.AdatLekerdez("g_tb_jarulek_kif_osszeg", 0).Kerekit();
            // The thousands value is set only when the raldenor field is filled. The rounding
            // difference below is still computed either way, from whatever the thousands field
            // holds.
            if (nyomtatvany["tbj_ceget_osszeg_osszesen"].KiVanToltve)
            {
                nyomtatvany["tbj_ceget_osszesen_ezer"].ValueD = eSzoSz2.AdatLekerdez("k_tb_jarulek_kif_osszeg", 0).GetValueOrDefault() / 1000;
            }
            nyomtatvany["tbj_ceget_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtatvany["tbj_ceget_osszesen_ezer"].ValueD, eSzoSz2.AdatLekerdez("g_tb_jarulek_kif_osszeg", 0).GetValueOrDefault());
            #endregion

            #region 08A_00_07
            // The four family-discount parts are read back from the dictionary rather than
            // queried, so they must already be filled. They are not written directly in this
            // method. Each part goes through Kerekit before summing.
            nyomtatvany["csaladi_jarkedv_osszeg_osszesen"].ValueD_Ures =
                nyomtatvany["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD.Kerekit()
                + nyomtatvany["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD.Kerekit()
                + nyomtatvany["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD.Kerekit()
                + nyomtatvany["csaladi_jarkedv_tbjarulek_osszeg_osszesen"].ValueD.Kerekit();

            // Unlike the other thousands fields, this value comes from dividing the dictionary
            // total itself. For example, 125400 gives 125.4, which then goes through Kerekit. No
            // rounding-difference field is written for it.
            if (nyomtatvany["csaladi_jarkedv_osszeg_osszesen"].ValueD != 0)
            {
                nyomtatvany["csaladi_jarkedv_osszeg_osszesen_ezer"].ValueD = (nyomtatvany["csaladi_jarkedv_osszeg_osszesen"].ValueD / 1000).Kerekit();
            }
            #endregion

            // This is the normal exit for full returns, and the only one reached after every
            // totals section is filled.
            NyomtatvanybaFeltolt(ref dataItems, ref nyomtatvany);

            Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
            Adatbazis.DB.SaveDB(true, true);
            Program.foForm.progressBar.Visible = false;
            return hibaLista.Count();
        }
    }
}
