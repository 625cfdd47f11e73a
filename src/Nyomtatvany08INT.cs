/*
 * Builds a 08INT return for one company and one month: one company sheet ("A"), then one personal
 * sheet ("M") for each person who has matching payroll records. The constructor sorts the people,
 * takes the company from the first person and narrows the period to the company's start or end
 * date. Letrehoz validates the input, fills the company sheet, then fills each person's sheet, and
 * finally writes totals from OsszesitoSzamitas onto the company sheet before saving the database.
 * The per-person helpers read the aktualisSzemely field, so it must be set before they run. Every
 * message goes into hibaLista, and its count is the return value.
 */
using Ber.Konstans;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;
using VISZAIG_SMZJNY04D = Ber;


namespace Ber
{
    /// <summary>
    /// 08INT-es nyomtatvány előállítója.
    /// </summary>
    class Nyomtatvany08INT : NyomtatvanyAlap
    {
        /// <summary>
        /// Log4net objektum a naplófile íráshoz.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Listája a bevallásban szereplő személyeknek.
        /// </summary>
        List<SZEMELY> Szemelyek;

        /// <summary>
        /// A cég, amelynek nevében a bevallás készül.
        /// </summary>
        VALLAL vallalat;

        /// <summary>
        /// Ideiglenesen itt tárolja a bevallás a cég aktuális munkavállalóját.
        /// </summary>
        SZEMELY aktualisSzemely;

        /// <summary>
        /// Beadási időszak kezdőnapja.
        /// </summary>
        DateTime KezdoDatum;

        /// <summary>
        /// Beadási időszak végnapja.
        /// </summary>
        DateTime VegDatum;

        /// <summary>
        /// A bevallás kitöltésének hónapja.
        /// </summary>
        int Honap;

        /// <summary>
        /// Hibás vonalkód esetén ez a szöveg átírja a vonalkódot.
        /// </summary>
        string HibasVonalkod;

        /// <param name="szemelyek">A bevallásban szereplő személyek listája.</param>
        /// <param name="tol">Beadási időszak kezdete.</param>
        /// <param name="ig">Beadási időszak vége.</param>
        /// <param name="tipus">A nyomtatvány típusa. Fontos, hogy ezt tipizálva adjuk át!</param>
        /// <param name="hibasVonalkod">Betűket is tartalmazhat.</param>
        public Nyomtatvany08INT(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "")
        {
            // The sort is by family name, then given name, then tax ID. This fixes the order in
            // which M sheets are added to nyomtatvanyLista. The sorted copy is stored, but the
            // original list supplies the company.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ThenBy(sz => sz.ADOAZON).ToList();
            // With an empty list, vallalat stays null. The constructor still completes, and
            // Letrehoz then stops at its empty-list check before anything reads vallalat.
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }

            // When the company's ALAKUL date falls within tol..ig, as judged by the In extension,
            // that date becomes the period start. For example, a company founded mid-month reports
            // from its founding day instead of from tol.
            if (vallalat != null && vallalat.ALAKUL.In(tol, ig))
            {
                KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                KezdoDatum = tol;
            }
            // The company's end date (CEGVEGE) clamps the end of the period the same way that
            // ALAKUL clamps the start.
            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
            {
                VegDatum = vallalat.CEGVEGE.Value;
            }
            else
            {
                VegDatum = ig;
            }
            // The month comes from ig, not from the clamped VegDatum. It drives the payroll
            // selection in Szamfejtesek and the "MM. hó" note in the headers.
            Honap = ig.Month;
            this.Tipus = tipus;
            this.HibasVonalkod = hibasVonalkod;
            Nyomtatvanyok = new VISZAIG_SMZJNY04D.nyomtatvanyok();
            nyomtatvanyLista = new List<VISZAIG_SMZJNY04D.nyomtatvany>();
        }

        /// <summary>
        /// Fills the A sheet's header: a form ID made of the payroll-year prefix plus "08INTA", the
        /// form version looked up for that year, the filer's identity, a note and the clamped
        /// period. When KellHiba is true and name, tax number and tax ID all equal "", an error is
        /// recorded. Both callers pass false.
        /// </summary>
        private void FejlecKitoltes08INT_A(VISZAIG_SMZJNY04D.nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new VISZAIG_SMZJNY04D.nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08INTA";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "08INT");
            ny.nyomtatvanyinformacio.adozo = new VISZAIG_SMZJNY04D.adozo();
            // A company of type KulfoldiCeg1 files under its own name and tax number. Any other
            // type files under the name and tax ID of the first person linked to the company.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.SZEMELY.First().TeljesNev(Segedeszkoz.NevTipus.Mostani);
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
            }
            // The note is the company name plus the two-digit month, so Honap 3 gives "... 03.
            // hó".
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";
            ny.nyomtatvanyinformacio.idoszak = new VISZAIG_SMZJNY04D.idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Fills an M sheet's header from the aktualisSzemely field, so the caller must set that
        /// field first. The filer's tax ID comes from the company's first person, but outside
        /// KulfoldiCeg1 the filer name is the current person's. The employee block (Item) always
        /// holds the current person's name and tax ID.
        /// </summary>
        private void FejlecKitoltes08INTM(VISZAIG_SMZJNY04D.nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new VISZAIG_SMZJNY04D.nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08INTM";
            ny.nyomtatvanyinformacio.adozo = new VISZAIG_SMZJNY04D.adozo();
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = aktualisSzemely.TeljesNev(Segedeszkoz.NevTipus.Mostani);
            }
            
            ny.nyomtatvanyinformacio.megjegyzes = aktualisSzemely.TeljesNev(Segedeszkoz.NevTipus.Mostani) + " " + Honap.ToString("D2") + ". hó";
            VISZAIG_SMZJNY04D.munkavallalo muvall = new VISZAIG_SMZJNY04D.munkavallalo();
            muvall.nev = aktualisSzemely.TeljesNev(Segedeszkoz.NevTipus.Mostani);
            muvall.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = muvall;
            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Elkészíti a bevallást.
        /// </summary>
        public override int Letrehoz()
        {
            // Each early return leaves nyomtatvanyLista empty and the progress bar untouched. The
            // caller sees only a nonzero error count.
            if (!Szamfejtes.TBJ56ASzerint())
            {
                hibaLista.Add("Nem TBJ56A szerint adózó cég!");
                return hibaLista.Count();
            }
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }
            // This check records an error but does not return, so processing continues and the
            // final count is nonzero.
            if (Szemelyek.Count > 1 && vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                hibaLista.Add("Ha munkavállalóként nyújtja be a bevallást, csak egy személy tartozhat a céghez!");
            }
            // All people must point to the same VALLAL object. Otherwise the company taken from
            // the first person would not describe the rest.
            if (Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
            {
                hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                return hibaLista.Count();
            }
            // Only the months are compared. After clamping by ALAKUL or CEGVEGE, both dates still
            // have to lie in the same calendar month.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // The bar has one step per person and one extra step for the totals. That extra step
            // is taken only when payroll records exist.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // One company dictionary is shared by the A sheet and by every person's processing.
            // LetrehozSzemelyes increments its person counter in place.
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08INTA", this);
            VISZAIG_SMZJNY04D.nyomtatvany nyomtatvanyINTA = new VISZAIG_SMZJNY04D.nyomtatvany();
            // The A sheet is added first, so it comes before every M sheet in nyomtatvanyLista
            // even though it is completed last.
            nyomtatvanyLista.Add(nyomtatvanyINTA);
            LetrehozCeges(ceges, nyomtatvanyINTA);

            foreach (SZEMELY szem in Szemelyek)
            {
                // Set before LetrehozSzemelyes, because the M header and Fejlec03 read the current
                // person from this field and not from a parameter.
                aktualisSzemely = szem;
                LetrehozSzemelyes(szem, ceges);
                Program.foForm.progressBar.Value++;
            }
            // Collects every listed person's matching records only to test whether any exist. When
            // none do, the A sheet is uploaded without totals and the database is not saved.
            IEnumerable<SZAMFEJT> sz = Szamfejtesek();
            if (sz == null || sz.Count() == 0)
            {
                NyomtatvanybaFeltolt(ref nyomtatvanyINTA, ref ceges);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }
            OsszesitoSzamitas sum = new OsszesitoSzamitas();
            // Totals are computed over all listed people, regardless of how many M sheets were
            // actually created.
            sum.Szamol(false, "", Szemelyek);
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;

            // Each total is written three ways: the rounded raldenor amount, the pre-rounded "_ker"
            // amount divided by 1000, and the difference caused by thousand-unit rounding. For
            // example, if "_ker" is 125000, the thousands field is 125.
            ceges["szocho_ado_ossz"].ValueD_Ures = sum.AdatLekerdez("TBJ56A_szochoado",0).Kerekit();
            // The "_ker" value is read with GetValueOrDefault, so a missing amount becomes 0 and
            // its thousands field becomes 0.
            ceges["szocho_ado_ossz_ezer"].ValueD_Ures = (sum.AdatLekerdez("TBJ56A_szochoado_ker",0).GetValueOrDefault() / 1000);
            ceges["szocho_ado_ossz_ezer_kerekit"].Value = EzresKerekitesKulonbseg(ceges["szocho_ado_ossz_ezer"].ValueD, sum.AdatLekerdez("TBJ56A_szochoado",0).GetValueOrDefault());

            ceges["TBJ87AJarulek_ossz_kepviselo"].ValueD_Ures = sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_kepviselo_osszesen",0).Kerekit();
            ceges["TBJ87AJarulek_ossz_kepviselo_ezer"].ValueD_Ures = (sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_kepviselo_osszesen_ker",0).GetValueOrDefault() / 1000);
            ceges["TBJ87AJarulek_ossz_kepviselo_ezer_kerekit"].Value = EzresKerekitesKulonbseg(ceges["TBJ87AJarulek_ossz_kepviselo_ezer"].ValueD, sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_kepviselo_osszesen",0).GetValueOrDefault());

            ceges["TBJ87AJarulek_ossz_munkavallalo"].ValueD_Ures = sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen",0).Kerekit();
            ceges["TBJ87AJarulek_ossz_munkavallalo_ezer"].ValueD_Ures = (sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen_ker",0).GetValueOrDefault() / 1000);
            ceges["TBJ87AJarulek_ossz_munkavallalo_ezer_kerekit"].Value = EzresKerekitesKulonbseg(ceges["TBJ87AJarulek_ossz_munkavallalo_ezer"].ValueD, sum.AdatLekerdez("tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen",0).GetValueOrDefault());

            // The A sheet is uploaded only here, after the totals, so the person count and the
            // sums are already in the dictionary.
            NyomtatvanybaFeltolt(ref nyomtatvanyINTA, ref ceges);
            // The database is saved only on this path. The early returns and the no-payroll branch
            // skip the save.
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Létrehozza a bevallás "A" lapját.
        /// </summary>
        /// <returns>Ha nem 0, akkor hibás a bevallás.</returns>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, VISZAIG_SMZJNY04D.nyomtatvany ny08INTA)
        {
            // KellHiba is false, so a filer with no identity produces no header error here.
            FejlecKitoltes08INT_A(ny08INTA, false);

            // Each type test compares for equality, so at most one matches and sets the nature
            // code: "H", "O" or "o". Any other BevallasTipus leaves bevallas_jelleg unset.
            if (Tipus == BevallasTipus.helyesbites) {
                ceges["bevallas_jelleg"].Value = "H";
            }

            if (Tipus == BevallasTipus.onellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
            }

            if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "o";
            }

            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
            }

            // The bar code is overwritten only when a non-empty hibasVonalkod was passed to the
            // constructor. With the default "" the field is left as it is.
            if (HibasVonalkod.NotNullOrEmpty())
            {
                ceges["vonalkod"].Value = HibasVonalkod;
            }

            // As in the headers, KulfoldiCeg1 uses the company's own name and tax number. Any
            // other type uses the company's first person, adds the foreign state and foreign ID,
            // and splits that person's name into title, family name and given name.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
                ceges["adoszam"].Value = vallalat.ADOSZAM;
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.SZEMELY.First().TeljesNev(Segedeszkoz.NevTipus.Mostani);
                ceges["adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                ceges["kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                ceges["kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;
                ceges["csaladi_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                ceges["csaladi_vnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                ceges["csaladi_knev"].Value = vallalat.SZEMELY.First().UTONEV;
            }
            
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            ceges["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            ceges["veg_datum"].Value = datumforma(VegDatum, false);
            ceges["TB56A_jellege"].Value = vallalat.TBj56ATipus;
            // Returns the total size of hibaLista so far, including errors from earlier steps, not
            // only from this method.
            return hibaLista.Count;
        }

        /// <summary>
        /// Egy személy számára létrehozza az "M" lapokat.
        /// </summary>
        /// <param name="szemely">A dolgozó, akinek számfejtéséből feltöltjük a lapot.</param>
        /// <param name="ceges">A bevallás közös, elő kitöltött részei.</param>
        /// <returns>Szám. A hibalista mérete.</returns>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // A person with no matching payroll record gets no M sheet and is not counted in
            // maganszemelyek_szama.
            IEnumerable<SZAMFEJT> sz = Szamfejtesek(szemely);
            if (sz == null || sz.Count() == 0) { return hibaLista.Count(); }
            // The person counter on the shared company dictionary goes up once per person who gets
            // a sheet. With three listed people of whom one has no records, it reaches 2.
            ceges["maganszemelyek_szama"].ValueD++;
            var nyomtatvanyM03 = new VISZAIG_SMZJNY04D.nyomtatvany();
            nyomtatvanyLista.Add(nyomtatvanyM03);
            FejlecKitoltes08INTM(nyomtatvanyM03, false);
            int jogviszonySzama = 0;
            // Each person gets a fresh dictionary, so page numbering and the amounts summed with
            // += start over for every person.
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08INTM", this);
            foreach (SZAMFEJT elem in sz)
            {
                // The counter is 1-based and numbers the person's employment records. The first
                // record also fills the personal data, and every record gets its own 03 page
                // through Lap08INT_M03.
                jogviszonySzama++;
                if (jogviszonySzama == 1)
                {
                    LetrehozSzemelyesSzamfejtes(elem, szem, ceges, nyomtatvanyM03, szemely);
                }
                Lap08INT_M03(elem, szem, ceges, jogviszonySzama);
            }
            // The person is passed to the upload together with the filled dictionary and the M
            // sheet.
            NyomtatvanybaFeltolt(ref nyomtatvanyM03, ref szem, szemely);
            return hibaLista.Count();
        }

        /// <summary>
        /// Létrehozza a bevallás "M" lapjának a foglalkoztató részét.
        /// </summary>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, 
            VISZAIG_SMZJNY04D.nyomtatvany ny08M, SZEMELY szemely)
        {
            // Forces page 1, so the employer and personal fields land on the first page before any
            // 03 page is chosen.
            szem.JogviszonySorszam = 1;
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
                szem["adoszam"].Value = vallalat.ADOSZAM;
            }
            else
            {
                szem["adozo_adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["vallalat_nev"].Value = vallalat.SZEMELY.First().TeljesNev(Segedeszkoz.NevTipus.Mostani);
                szem["adozo_kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                szem["adozo_kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;
                szem["folap_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                szem["folap_csnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                szem["folap_utonev"].Value = vallalat.SZEMELY.First().UTONEV;
            }

            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            if (aktualisSzemely.NEME != null)
            {
                // NEME true gives "1" and false gives "2". A null value leaves the field empty.
                szem["neme"].Value = (bool)aktualisSzemely.NEME ? "1" : "2";
            }
            // The citizenship code is looked up in the country table read through CSVReader. When
            // no row matches, the field stays empty.
            Ber.Konstans.Orszag orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.ALLAMPOLG);
            if (orszag != null)
            {
                szem["allampolgarsag"].Value = orszag.ISO3166;
            }
            
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
            szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            // A missing birth date is passed to datumforma as DateTime.MinValue and is not
            // skipped.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue, false);
            szem["tajszam"].Value = aktualisSzemely.TAJ;

            return hibaLista.Count();
        }

        /// <summary>
        /// Writes one employment record onto the first free 03 page. It adds the rounded base and
        /// contribution amounts to that page, then writes one further page for each unpaid absence
        /// in the record.
        /// </summary>
        private void Lap08INT_M03(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Each record starts on a new page, because a page counts as used once its lapszam_03
            // is filled.
            szem.JogviszonySorszam = ElsoSzabadOldal(szem);  // Az első olyan lapot adjuk oda, ahol még nincs adat
            Fejlec03(sz, szem, jogviszonySzama);
            // Adatok feltöltése főlapra
            szem["szocho_ado_alap_03"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
            szem["szocho_ado_osszeg_03"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            // For KulfoldiCeg1 the total contribution is split into two parts. The part charged to
            // the company goes to the employee fields, and the remainder goes to the
            // representative fields. For example, a base of 500000 with 200000 charged to the
            // company gives 300000 for the representative and 200000 for the employee. Null parts
            // count as 0.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["TBJ87AJarulek_alap_kepviselo_03"].ValueD_Ures += ((sz.TBJA56BiztFoglJarulekAlap ?? 0) - (sz.INTCegetTerheloTbJarulekAlap ?? 0)).Kerekit();
                szem["TBJ87AJarulek_osszeg_kepviselo_03"].ValueD_Ures += ((sz.TBJA56BiztFoglJarulekOsszeg ?? 0) - (sz.INTCegetTerheloTbJarulekOsszeg ?? 0)).Kerekit();
                szem["TBJ87AJarulek_alap_munkavallalo_03"].ValueD_Ures += (sz.INTCegetTerheloTbJarulekAlap ?? 0).Kerekit();
                szem["TBJ87AJarulek_osszeg_munkavallalo_03"].ValueD_Ures += (sz.INTCegetTerheloTbJarulekOsszeg ?? 0).Kerekit();
            }
            else
            {
                // For any other company type, the whole contribution base and amount go to the
                // employee fields.
                szem["TBJ87AJarulek_alap_munkavallalo_03"].ValueD_Ures += sz.TBJA56BiztFoglJarulekAlap.Kerekit();
                szem["TBJ87AJarulek_osszeg_munkavallalo_03"].ValueD_Ures += sz.TBJA56BiztFoglJarulekOsszeg.Kerekit();
            }
            
            // Adatok feltöltése függelékre
            foreach (SZTAVOL taj in sz.SZTAVOL.Where(t => t.FIZETETT == false).OrderBy(t => t.TOL))
            {
                // Page 1 already received its header in the earlier steps, so it is skipped here.
                // Every other page gets a header copy before its absence dates are written.
                if (szem.JogviszonySorszam != 1)
                {
                    Fejlec03(sz, szem, jogviszonySzama);
                }
                // The date is built from the payroll year, the record's month and the absence day,
                // with day 1 when TOL is missing. For example, month 5 with TOL 3 gives the 3rd of
                // month 5.
                szem["jarulektol_03"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, taj.TOL ?? 1), false);
                szem["jarulekig_03"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, taj.IG ?? 1), false);
                szem.JogviszonySorszam++;
            }
            return;
        }

        /// <summary>
        /// Writes a page header on the page given by szem.JogviszonySorszam. Page 3 gives lapszam
        /// "03", and the second record of a person gives jogviszonysrsz "002".
        /// </summary>
        private void Fejlec03(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama)
        {
            szem["lapszam_03"].Value = szem.JogviszonySorszam.ToString("D2");  //Bejegyzés száma 2 karakteren

            // The filer fields follow the same company-type split as the other sheets: the tax
            // number for KulfoldiCeg1, otherwise the first person's tax ID and the foreign
            // identifiers.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["adozo_adoszam_03"].Value = vallalat.ADOSZAM;
            }
            else
            {
                szem["adozo_adoazonosito_jel_03"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["adozo_kulfoldi_allam_03"].Value = vallalat.TBj56AAllam;
                szem["kulfoldi_azonosito_szam_03"].Value = vallalat.TBj56AAzonosito;
            }

            szem["adoazonosito_jel_03"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_03"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_03"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_03"].Value = aktualisSzemely.UTONEV;
            // The insurance period is the record's payroll start and end, so it can differ from
            // the clamped period on the A sheet.
            szem["biztositastol_03"].Value = datumforma(sz.SzamfejtesKezdet, false);
            szem["biztositasig_03"].Value = datumforma(sz.SzamfejtesVeg, false);
            szem["jogviszonytol_03"].Value = datumforma(sz.Belepes, false).Right(6);      // a dátum utolsó 6 karaktere
            szem["jogviszonysrsz_03"].Value = jogviszonySzama.ToString("D3");   //Egy személyen belül a jogviszonyok sorszáma 3 karakteren
        }

        /// <summary>
        /// Megkeresi a következő üres személyes lapot (03)
        /// </summary>
        /// <returns>Egy, ha nincs üres.</returns>
        private int ElsoSzabadOldal(NyomtatvanyElemDictionary szem)
        {
            // Only pages 1 to 98 are checked.
            for (int i = 1; i < 99; i++)
            {
                if (!szem["lapszam_03", i].KiVanToltve)
                {
                    return i;
                }
            }
            return 1;
        }

        /// <summary>
        /// Ha nincs paraméterátadás, akkor az összes dolgozó minden jogviszonyát összeszedi, és azokból az
        /// írandó jogviszonyokat kiválasztja. 
        /// Ha megadjuk a személyt, csak az ő jogviszonyaiból válogat.
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(SZEMELY szemely = null)
        {
            // The selection is lazy. Each Count() or foreach call re-runs the filters over the
            // current data.
            IEnumerable<SZAMFEJT> sz = null;
            IEnumerable<JOGVISZONY> j = null;
            if (szemely != null)
            {
                j = szemely.JOGVISZONY;
            }
            else
            {
                // With no person given, the records of every listed person are pooled. Letrehoz
                // uses this pooled result only to test for emptiness.
                j = Szemelyek.SelectMany(s => s.JOGVISZONY);
            }
            // Only employee-type relationships count, and pensioner relationships are excluded.
            j = j.Where(jv => jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && jv.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3);

            if (j != null)
            {
                var sf = j.SelectMany(jv => jv.SZAMFEJT).Where(s => s.HOKOZI == false);
                if (sf != null)
                {
                    // A record must belong to the return's month, be current and not be mid-month
                    // (HOKOZI). Records are ordered by person ID, then by payroll start, and this
                    // order is the one in which LetrehozSzemelyes numbers them.
                    sz = sf.Where(s => s.IDOSZAK == Honap && s.AKTUALIS == true)
                            .OrderBy(s => s.JOGVISZONY.SZEMELYAZ)
                            .ThenBy(s => s.SzamfejtesKezdet);
                }
            }
            return sz;        
        }

        /// <summary>
        /// A személyi azonosító szerint rendezett jogviszonyokat adja vissza. 
        /// Feltétel: alkalmazott, a hónap aktuális, nem hóközi számfejtése
        /// </summary>
        /// <param name="honap">A vizsgált hónap.</param>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            // Reads every relationship from the database rather than this instance's people.
            // Unlike Szamfejtesek it does not exclude pensioners. It returns one JOGVISZONY per
            // matching payroll record, so a relationship with two matching records appears twice.
            return Adatbazis.DB.Jogviszonyok()
                .Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2)
                .SelectMany(j => j.SZAMFEJT)
                .Where(s => s.IDOSZAK == honap && s.AKTUALIS == true && s.HOKOZI == false) 
                .OrderBy(s => s.JOGVISZONY.SZEMELYAZ)
                .ThenBy(s => s.SzamfejtesKezdet)
                .Select(sz => sz.JOGVISZONY);              
        }

    }
}
