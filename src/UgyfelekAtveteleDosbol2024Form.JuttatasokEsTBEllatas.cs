/*
 * Reads legacy company tables through Segedeszkoz.BeolvasDFBTable from vallalatPath and turns
 * their rows into EGYEBJUT, TBELLATAS and KTGHELY entities. For the other-benefit and TB-benefit
 * imports, only codes referenced in the tagalk table are taken, each field is normalised (invalid
 * values get a default and a Hibauzenet message), and every built entity goes to TorzsEllenorzese.
 * That method appends an old-to-new code mapping to the shared azonCsereLista, taken from the
 * TorzsKodSzotar dictionary, a newly added master entry, an exact existing match or the user's
 * choice in a comparison form. Cost centres skip this matching and are added straight to the
 * company passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using VelreraBervSegedEszkozok = Ber;
using VelreraBervShared = Ber;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        private void AtveszEgyebJuttatas()
        {
            // Collects every non-empty KTGKOD1..KTGKOD9 value from all tagalk rows; duplicates may
            // appear, which is harmless because the list is only used for membership tests.
            List<string> adatkozosbenSzereplo = new List<string>();
            foreach (DataRow sor in VelreraBervSegedEszkozok.Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9 FROM tagalk").Rows)
            {
                for (int i = 1; i <= 9; ++i)
                {
                    var adat = sor["KTGKOD" + i.ToString()].ToString();
                    if (adat != "")
                        adatkozosbenSzereplo.Add(adat);
                }
            }

            DataTable ktgterTabla = VelreraBervSegedEszkozok.Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM ktgter");
            // An empty result only shows a message; the loop below then does nothing, so nothing
            // is imported and no exception is raised.
            if (ktgterTabla.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB egyéb juttatás tábláját!");
            foreach (DataRow sor in ktgterTabla.Rows)
            {
                // Rows whose KTGKOD is not referenced by any tagalk row are skipped entirely.
                if (adatkozosbenSzereplo.Contains(sor["KTGKOD"].ToString()))
                {
                    VelreraBervShared.EGYEBJUT ej = new VelreraBervShared.EGYEBJUT()
                    {
                        EGYEBAZ = KonvertalInt(sor["KTGKOD"].ToString(), "egyéb juttatás törzs kód", 0).GetValueOrDefault()
                    };

                    ej.EGYEBNEV = Levag(sor["KTGNEV"].ToString(), "EGYEBNEV", ej, true);
                    ej.ADLAPSOR = Levag(sor["ADLAPSOR"].ToString(), "ADLAPSOR", ej, true);
                    // The row number is converted before the 97/98/99/403/404/406/410 checks
                    // further down, so those checks see the converted value, not the raw ADLAPSOR
                    // column.
                    ej.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(ej.ADLAPSOR);
                    // Flag columns map to true only on an exact match ("I", "R" or "X"); any other
                    // value, including empty, gives false.
                    ej.SZOCHOKOT = sor["TBKOT"].ToString() == "I" ? true : false;
                    ej.NYJKOT = sor["NYJKOT"].ToString() == "I" ? true : false;
                    ej.TAPIGNR = sor["TAPIGNR"].ToString() == "R" ? true : false;
                    ej.SzochjJuttatasokUtaniMunkaltatoKoteles = sor["EUHKOT"].ToString() == "I" ? true : false;
                    ej.SzochjMaganszemelyKoteles = sor["EUH14KOT"].ToString() == "I" ? true : false;
                    ej.SZJAMerteke = KonvertalDecimal(sor["ADOMERT"].ToString(), "egyéb juttatás SZJA mértéke", 0);
                    // Inverted compared with the other flags: true for every value except "X", so
                    // an empty column makes this true.
                    ej.Anyak4GyermekNEMErvenyesitheto = sor["NEGYGYX"].ToString() != "X";
                    ej.NemEredmenyezFoglalk = sor["FJVNEMER"].ToString() == "X" ? true : false;
                    ej.LevonhatoSzazalek = KonvertalDecimal(sor["ADOKOTSZ"].ToString(), "egyéb juttatás levonható %", 0);
                    ej.LevonhatoFT = KonvertalDecimal(sor["ADOKOTFT"].ToString(), "egyéb juttatás levonható Ft", 0);
                    ej.EUROradij = KonvertalDecimal(sor["NEMETEUR"].ToString(), "EURO óradíj", 0);
                    // Only a stored amount of exactly 266800 is replaced by the value from
                    // Allando.MinimalBer(1); every other amount is kept as read.
                    if (ej.LevonhatoFT == 266800)
                        ej.LevonhatoFT = Allando.MinimalBer(1);
                    ej.LevonhatoEUR = KonvertalDecimal(sor["ARUEURO"].ToString(), "egyéb juttatás levonható Euró", 0);

                    ej.HaviBerenKivuli = sor["TERM25EH"].ToString() == "H" ? true : false;
                    ej.KifizetendoOsszegben = sor["TERMJUT"].ToString() == "I" ? true : false;

                    // Maps the legacy code to a calculation mode: "1" becomes Osszevon1, both "2"
                    // and "3" become NemOsszevon2, "4" to "7" map one to one onto the remaining
                    // modes, and anything else, including empty, falls back to Osszevon1 with a
                    // message.
                    string sorszarmazik = sor["OSSZEVON"].ToString();
                    if (sorszarmazik == "1")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                    else if (sorszarmazik == "2" || sorszarmazik == "3")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemOsszevon2;
                    else if (sorszarmazik == "4")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemPenzbeli3;
                    else if (sorszarmazik == "5")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4;
                    else if (sorszarmazik == "6")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Ekho5;
                    else if (sorszarmazik == "7")
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Adomentes6;
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + ej.EGYEBAZ.ToString() + " kódú egyéb juttatás számítási módja, az alapértelmezett ÖSSZEVONANDÓ lett beállítva!");
                        ej.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                    }

                    // Only the Osszevon1 mode makes the benefit part of the deduction base; every
                    // other mode clears the flag.
                    if (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                        ej.LevonasAlapja = true;
                    else
                        ej.LevonasAlapja = false;

                    if (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                    {
                        // A BERENKIV value outside "1".."6" leaves TermeszetbeniTipus as the new
                        // object had it, without a message; non-NemPenzbeli3 modes always get an
                        // empty string.
                        if (sor["BERENKIV"].ToString() == "1")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.BerenKivuli1;
                        else if (sor["BERENKIV"].ToString() == "2")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.SZEPKartya2;
                        else if (sor["BERENKIV"].ToString() == "3")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.EgyesMeghatarozott3;
                        else if (sor["BERENKIV"].ToString() == "4")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.Egyeb4;
                        else if (sor["BERENKIV"].ToString() == "5")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.AktivMagyarok5;
                        else if (sor["BERENKIV"].ToString() == "6")
                            ej.TermeszetbeniTipus = Allando.TermeszetbeniTipus.LakhatasiTamogatas6;
                    }
                    else
                        ej.TermeszetbeniTipus = "";


                    ej.BerenKivuliErthatFT = KonvertalDecimal(sor["TERM25FT"].ToString(), "egyéb juttatás béren kívüli rész értékhatár Ft", 0);
                    if (ej.BerenKivuliErthatFT == 450000)
                        ej.BerenKivuliErthatFT = 450000;
                    ej.BerenKivuliErthatSzaz = KonvertalDecimal(sor["TERM25SZ"].ToString(), "egyéb juttatás béren kívüli rész értékhatár %", 0);

                    // Certain row numbers are moved from ADLAPSOR into N08Sor and ADLAPSOR is then
                    // set to null; for example "98" gives N08Sor = Sor_401 and ADLAPSOR = null.
                    // Any other value keeps ADLAPSOR and sets N08Sor to "".
                    if (ej.ADLAPSOR == "97" || ej.ADLAPSOR == "98" || ej.ADLAPSOR == "99")
                    {
                        ej.N08Sor = Allando.Egyebjut08Sor.Sor_401;
                        ej.ADLAPSOR = null;
                    }
                    else if (ej.ADLAPSOR == "404")
                    {
                        ej.N08Sor = Allando.Egyebjut08Sor.Sor_404;
                        ej.ADLAPSOR = null;
                    }
                    else if (ej.ADLAPSOR == "406")
                    {
                        ej.N08Sor = Allando.Egyebjut08Sor.Sor_406;
                        ej.ADLAPSOR = null;
                    }
                    else if (ej.ADLAPSOR == "403")
                    {
                        ej.N08Sor = Allando.Egyebjut08Sor.Sor_403;
                        ej.ADLAPSOR = null;
                    }
                    else if (ej.ADLAPSOR == "410")
                    {
                        ej.N08Sor = Allando.Egyebjut08Sor.Sor_410;
                        ej.ADLAPSOR = null;
                    }
                    else ej.N08Sor = "";

                    int? ujKod;
                    // The insurer is assigned only when TorzsUjKod succeeds and a Biztosito with
                    // that Azon already exists in the database; otherwise Biztosito stays unset.
                    if (TorzsUjKod(sor["BIZTOSITO"].ToString(), "biztosító", Allando.TorzsTipus.Biztosito, out ujKod))
                    {
                        if (Adatbazis.DB.PellaLorBer.Biztosito.FirstOrDefault(b => b.Azon == ujKod) != null)
                            ej.Biztosito = ujKod;
                    }

                    ej.MODDATE = DateTime.Now;
                    ej.MODNEV = Globalis.Felhasznalo.Nev;

                    // Must come last, after all fields and the audit data are filled, because the
                    // comparison inside works on the complete entity.
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, ej, Adatbazis.DB.PellaLorBer.EGYEBJUT, "egyéb juttatás");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as AtveszEgyebJuttatas: it filters TBELL rows by the
        /// ELLKOD1..ELLKOD6 codes referenced in tagalk, builds a TBELLATAS for each and hands it to
        /// TorzsEllenorzese.
        /// </summary>
        private void AtveszTBEllatas()
        {


            List<string> adatkozosbenSzereplo = new List<string>();
            foreach (DataRow sor in VelreraBervSegedEszkozok.Segedeszkoz.BeolvasDFBTable(vallalatPath, "select ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6 FROM tagalk").Rows)
            {
                for (int i = 1; i <= 6; ++i)
                {
                    var adat = sor["ELLKOD" + i.ToString()].ToString();
                    if (adat != "")
                        adatkozosbenSzereplo.Add(adat);
                }
            }

            DataTable tbellTabla = VelreraBervSegedEszkozok.Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM TBELL");
            if (tbellTabla.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB TB ellátás tábláját!");
            foreach (DataRow sor in tbellTabla.Rows)
            {
                // Rows whose ELLKOD is not referenced in tagalk are not imported.
                if (adatkozosbenSzereplo.Contains(sor["ELLKOD"].ToString()))
                {
                    VelreraBervShared.TBELLATAS te = new VelreraBervShared.TBELLATAS();
                    te.ELLAZON = KonvertalInt(sor["ELLKOD"].ToString(), "TB ellátás törzs kód", 0).GetValueOrDefault();
                    te.ELLNEV = Levag(sor["ELLNEV"].ToString(), "ELLNEV", te, true);
                    te.ELLNYJ = sor["ELLNYJ"].ToString() == "I" ? true : false;
                    var ADO = sor["ELLADO"].ToString();
                    // Unlike the TAPPJELL check below, an empty tax mode counts as invalid here
                    // and is replaced by Nem0 with a message.
                    if (!new Allando.TBellSZJAKoteles().ToList().Any(l => l.Azon == ADO) || ADO == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + te.ELLAZON.ToString() + " kódú TB ellátás SZJA mód mezője, az alapértelmezett NEM lett beállítva!");
                        ADO = Allando.TBellSZJAKoteles.Nem0;
                    }
                    te.ELLADO = ADO;

                    te.BEVKOD = Levag(sor["BEVKOD"].ToString(), "BEVKOD", te, true);

                    int tavokAzonosito = 0;
                    var test = sor["ELLTAVOK"].ToString();
                    // The absence code is kept only if it is empty, or it parses as an int and a
                    // TAVOK row with that TAVOKAZ exists; for example "3" with an existing TAVOK 3
                    // gives "3", while "abc" or an unknown number gives "" with a message.
                    if (test == "")
                        te.TAVOKAZON = "";
                    else if (!(int.TryParse(test, out tavokAzonosito) && Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavokAzonosito) != null))
                    {
                        Hibauzenet("Nem érvényes a " + te.ELLAZON.ToString() + " kódú TB ellátás távollét azonosító mezője, az alapértelmezett ÜRES lett beállítva!");
                        te.TAVOKAZON = "";
                    }
                    else te.TAVOKAZON = tavokAzonosito.ToString();

                    te.EBJHSOR = Levag(sor["EBJHSOR"].ToString(), "EBJHSOR", te, true);

                    string ADOJELL = sor["TAPPJELL"].ToString();
                    // Empty is accepted silently here; only a non-empty value missing from
                    // TBellTappenzJellege is reset to "" with a message.
                    if (!(new Allando.TBellTappenzJellege().ToList().Any(l => l.Azon == ADOJELL) || ADOJELL == ""))
                    {
                        Hibauzenet("Nem érvényes a " + te.ELLAZON.ToString() + " kódú TB ellátás jelleg mezője, az alapértelmezett ÜRES lett beállítva!");
                        ADOJELL = "";
                    }
                    te.TAPPJELL = ADOJELL;

                    // Must run after TAVOKAZON is set, because the 601301 and 601503 codes resolve
                    // differently depending on it.
                    te.BevallasKod = KonvertalBevallasKod(te.BEVKOD, te.TAVOKAZON);

                    te.MODDATE = DateTime.Now;
                    te.MODNEV = Globalis.Felhasznalo.Nev;

                    TorzsEllenorzese(Allando.TorzsTipus.TBellatas, te, Adatbazis.DB.PellaLorBer.TBELLATAS, "TB ellátás");
                }
            }
        }

        /// <summary>
        /// Translates a legacy return code into a declaration field name by exact string
        /// comparison; several legacy codes share one target. For example "601010" and "601003"
        /// both give "MAKTotalSickpay". Any unlisted code yields "".
        /// </summary>
        private string KonvertalBevallasKod(string regiBevKod, string TAVOKAZON)
        {
            string bevKod = "";
            if (regiBevKod == "601001")
                bevKod = "MAKTotalCSED";
            else if (regiBevKod == "601003")
                bevKod = "MAKTotalSickpay";
            else if (regiBevKod == "601013")
                bevKod = "MAKTotalUBDecSickpay";
            else if (regiBevKod == "601010")
                bevKod = "MAKTotalSickpay";
            else if (regiBevKod == "601005")
                bevKod = "MAKTotalGYAP";
            else if (regiBevKod == "601007")
                bevKod = "MAKTotalSevenCodeSickpay";
            else if (regiBevKod == "601008")
                bevKod = "MAKTotalAccidentalSickpay";
            else if (regiBevKod == "601009")
                bevKod = "MAKTotalAccidentalSickpay";
            else if (regiBevKod == "601101")
                bevKod = "MAKTotalCSED";
            else if (regiBevKod == "601103")
                bevKod = "MAKTotalSickpay";
            else if (regiBevKod == "601115")
                bevKod = "MAKTotalUBDecSickpay";
            else if (regiBevKod == "601111")
                bevKod = "MAKTotalSickpay";
            else if (regiBevKod == "601105")
                bevKod = "MAKTotalGYAP";
            else if (regiBevKod == "601107")
                bevKod = "MAKTotalSevenCodeSickpay";
            else if (regiBevKod == "601108")
                bevKod = "MAKTotalAccidentalSickpay";
            else if (regiBevKod == "601110")
                bevKod = "MAKTotalAccidentalSickpay";
            else if (regiBevKod == "601301" && TAVOKAZON == 3.ToString())
                bevKod = "MAKTotalGYED";
            else if (regiBevKod == "601301" && TAVOKAZON == 48.ToString())
                bevKod = "MAKTotalAdoptionFee";
            else if (regiBevKod == "601503" && TAVOKAZON == 3.ToString())
                bevKod = "MAKTotalGYED";
            else if (regiBevKod == "601503" && TAVOKAZON == 48.ToString())
                bevKod = "MAKTotalAdoptionFee";

            return bevKod;
        }

        /// <summary>
        /// Every KTGHELY row is added to the company's collection without filtering, deduplication
        /// or a TorzsEllenorzese mapping; running it twice on the same object adds the rows twice.
        /// </summary>
        void AtveszKoltseghely(ref VelreraBervShared.VALLAL vallalat)
        {
            foreach (DataRow sor in VelreraBervSegedEszkozok.Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KTGHELY").Rows)
            {
                VelreraBervShared.KTGHELY k = new VelreraBervShared.KTGHELY();
                k.KTGNEV = Levag(sor["KTGNEV"].ToString(), "KTGNEV", k, true);
                k.Kod = Levag(sor["KTGHELY"].ToString(), "KTGHELY", k, true);
                k.KSHTelepulesAzon = Levag(sor["KSHTELEPUL"].ToString(), "KSHTELEPUL", k, true);
                k.MODDATE = DateTime.Now;
                k.MODNEV = Globalis.Felhasznalo.Nev;
                vallalat.KTGHELY.Add(k);
            }
        }

        /// <summary>
        /// Decides which existing master code, if any, the imported entity's old code maps to, and
        /// records the answer as an AzonCsere in azonCsereLista. Exactly one mapping is added per
        /// call on every path except an exact-match search that finds nothing.
        /// </summary>
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, System.Data.Objects.DataClasses.EntityObject viszgalando, IEnumerable<System.Data.Objects.DataClasses.EntityObject> lehetosegek, string hibauzenetCimke)
        {
            int regiKod = VelreraBervShared.SorOsszehasonlito.TorzsKod(viszgalando, tipus);
            bool ujKod = true;
            // ujKod stays true only if no existing entry shares the imported entity's old code;
            // this later decides between adding silently and asking the user.
            foreach (var v in lehetosegek)
            {
                if (VelreraBervShared.SorOsszehasonlito.TorzsKod(v, tipus) == regiKod)
                    ujKod = false;
            }

            // A stored dictionary mapping for this type and old code takes priority over all
            // comparison and ends the method early.
            var torzsKodSzotar = Adatbazis.DB.PellaLorBer.TorzsKodSzotar.FirstOrDefault(t => t.TorzsTipus == (int)tipus && t.RegiAzon == regiKod);
            if (torzsKodSzotar != null)
            {
                Visszatoltes.AzonCsere tar = default(Visszatoltes.AzonCsere);
                tar.Tipus = tipus;
                tar.cserelendoAzonosito = torzsKodSzotar.RegiAzon;
                tar.ujAzonosito = torzsKodSzotar.UjAzon;
                azonCsereLista.Add(tar);
                return;
            }

            VelreraBervShared.SorOsszehasonlito so = new VelreraBervShared.SorOsszehasonlito(viszgalando, lehetosegek);
            List<VelreraBervShared.SorOsszehasonlito.HasonlitasEredmeny> hasonlitas = so.Hasonlit(false, tipus);
            // If no candidates exist, the Count check short-circuits, so Min is never called on an
            // empty result. Otherwise this branch runs when no candidate matches exactly (fewest
            // differences above zero).
            if (lehetosegek.Count() == 0 || hasonlitas.Min(e => e.kulonbsegekSzama) != 0)
            {
                Visszatoltes.AzonCsere csere = default(Visszatoltes.AzonCsere);
                csere.Tipus = tipus;
                // If the old code is unused among the existing entries, a new master entry is
                // added without asking, and its returned code becomes the mapping target.
                if (ujKod)
                {
                    int ujAzonosito = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                    csere.cserelendoAzonosito = regiKod;
                    csere.ujAzonosito = ujAzonosito;
                }
                else
                {
                    SorOsszehasonlitForm sohForm;
                    sohForm = new SorOsszehasonlitForm(viszgalando, lehetosegek, tipus, true);

                    // The import form is disabled while the comparison popup is open and
                    // VarAmigKeszenlesz waits for it; it is re-enabled afterwards so the user
                    // cannot start other actions on this form meanwhile.
                    this.Enabled = false;
                    SorOsszehasonlitForm.PopupFormBeallitas(sohForm, MegjelenitesiMod.Lentrol, false, true);
                    sohForm.VarAmigKeszenlesz();
                    this.Enabled = true;

                    // The mapping uses the code the form reports as the original, not regiKod.
                    csere.cserelendoAzonosito = sohForm.eredetiAzon;
                    if (sohForm.akcio == SorOsszehasonlitForm.Akcio.Hozzaad)
                    {
                        int ujAzonosito = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                        csere.ujAzonosito = ujAzonosito;
                        Hibauzenet("Új " + hibauzenetCimke + " elem lett a törzshöz hozzáadva " + ujAzonosito.ToString() + " kóddal!");
                    }
                    else if (sohForm.akcio == SorOsszehasonlitForm.Akcio.Cserel)
                        csere.ujAzonosito = sohForm.ujAzon;
                    else
                        csere.ujAzonosito = null;
                }
                azonCsereLista.Add(csere);
            }
            else
            {
                // At least one candidate has zero differences here; the first such match is used,
                // and the mapping is built from the codes of both entities.
                IEnumerable<VelreraBervShared.SorOsszehasonlito.HasonlitasEredmeny> valosak = hasonlitas.Where(e => e.kulonbsegekSzama == 0);
                if (valosak.Count() != 0)
                {
                    var elso = valosak.First();
                    Visszatoltes.AzonCsere csere = default(Visszatoltes.AzonCsere);
                    csere.Tipus = tipus;
                    csere.cserelendoAzonosito = VelreraBervShared.SorOsszehasonlito.TorzsKod(viszgalando, tipus);
                    csere.ujAzonosito = VelreraBervShared.SorOsszehasonlito.TorzsKod(elso.sor, tipus);
                    azonCsereLista.Add(csere);
                }
            }
        }
    }
}
