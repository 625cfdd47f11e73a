/*
 * Prepares a payroll record (szDB) for the month Honap by copying the employment (JOGVISZONY),
 * person (SZEMELY) and company (VALLAL) master data onto it, resetting every computed tax,
 * contribution and allowance total, and then setting the period bounds, calendar, weekly hours and
 * base wages. The TeljesenUj flag decides what a brand-new record gets beyond a recalculation:
 * status flags, performance pay reset, a fresh copy of the company calendar and the previous
 * period's cost-centre split. All changes are saved in a single call at the end, so an exception
 * part-way leaves nothing saved by this method.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Overridable so subclasses can extend the copy; note that one branch already tests for
        /// SzamfejtesAlkalmazott. Apart from the TeljesenUj branches, the same fields are refreshed
        /// on every call, so recalculating an existing record picks up the current master data
        /// rather than what was copied when it was first created.
        /// </summary>
        protected virtual void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            // Only a new record is marked current and not-yet-closed and tied to the active
            // identifier. HOKOZI is cleared for every type except SzamfejtesAlkalmazott, where the
            // existing value is kept.
            if (TeljesenUj)
            {
                szDB.AKTUALIS = true;
                szDB.ONELL = false;
                szDB.GyorsVAzon = Globalis.AktualisVAzon;
                if (!(this is SzamfejtesAlkalmazott)) szDB.HOKOZI = false;
            }
            // The period is set on both paths, so a recalculation can also move a record to
            // another month.
            szDB.IDOSZAK = Honap;

            szDB.BERFIZMOD = szDB.JOGVISZONY.BERFIZMOD;
            // A zero weekly working time defaults to 40. The value is assigned again from
            // HetiMunkaido() once the period bounds are known.
            if (szDB.HETIMIDO == 0) szDB.HETIMIDO = 40;
            szDB.ELTEROMUNK = szDB.JOGVISZONY.ELTERO;
            szDB.BeosztasNelkOrakKezelese = szDB.JOGVISZONY.BeosztasNelkOrakKezelese;
            szDB.SZJAElolegLevonasModja = szDB.JOGVISZONY.ELLEVONMOD;
            szDB.KERETHO = szDB.JOGVISZONY.KERETHO;
            szDB.MunkKeretKezdete = szDB.JOGVISZONY.MunkKeretKezdete;
            szDB.FOGJEL = szDB.JOGVISZONY.FoglalkozasJellege;
            szDB.FOGMOD = szDB.JOGVISZONY.FOGMOD;
            szDB.BerezesiForma = szDB.JOGVISZONY.BERFORM;

            szDB.NevTitulus = szDB.JOGVISZONY.SZEMELY.TITULUS;
            szDB.NevVezeteknev = szDB.JOGVISZONY.SZEMELY.VEZNEV;
            szDB.NevUtonev = szDB.JOGVISZONY.SZEMELY.UTONEV;
            szDB.Adoazonosito = szDB.JOGVISZONY.SZEMELY.ADOAZON;
            // A missing entry date becomes DateTime.MinValue, so later date comparisons never see
            // null.
            szDB.Belepes = szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue;
            szDB.Kilepes = szDB.JOGVISZONY.KILEPES;
            szDB.NincsSzochoEsEgyeniJarulek = szDB.JOGVISZONY.NincsSzochoEsEgyeniJarulek;
            szDB.TbjszerintNemBiztositott = szDB.JOGVISZONY.TbjszerintNemBiztositott;
            // If no last working day is recorded, the exit date is used instead.
            szDB.UtolsoMunkanap = szDB.JOGVISZONY.UTMUNKNAP ?? szDB.JOGVISZONY.KILEPES;
            szDB.KifizetesNapjaString = szDB.JOGVISZONY.KIFNAP ?? "";   // "" miatt, hogy ne lehessen null-t beírni
            szDB.EgyszKotelezoenFizBer = szDB.JOGVISZONY.EgyszKotelezoenFizBer;
            // The sick-leave multiplier comes from the company (VALLAL), not from the employment.
            // A null value gives 0.
            szDB.BetegszabadsagSzorzo = szDB.JOGVISZONY.SZEMELY.VALLAL.BETSZABSZ ?? 0;

            szDB.EltartottakSzama = szDB.JOGVISZONY.EltartottakSzama;
            szDB.KedvezEltartottakSzama = szDB.JOGVISZONY.KedvezEltartottakSzama;
            szDB.KedvezBetegEltartottakSzama = szDB.JOGVISZONY.KedvezBetegEltartottakSzama;
            szDB.CsaladiKedvJarulekokbol = szDB.JOGVISZONY.CsaladiKedvJarulekokbol;
            szDB.EltartottKedvMegosztasMod = szDB.JOGVISZONY.EltartottKedvMegosztasMod;
            szDB.EltartottKedvMegosztasErteke = szDB.JOGVISZONY.EltartottKedvMegosztasErteke;
            // Nullable allowance flags are turned into plain booleans. Most default to false, but
            // FiatalKedvezmenyEnged defaults to true.
            szDB.JarSzemelyiKedv = szDB.JOGVISZONY.JarSzemelyiKedv ?? false;
            szDB.SzemelyiKedvKezdete = szDB.JOGVISZONY.SzemelyiKedvKezdete;
            szDB.SzemelyiKedvVege = szDB.JOGVISZONY.SzemelyiKedvVege;
            szDB.JarHazasKedvezmeny = szDB.JOGVISZONY.JarHazasKedvezmeny;
            szDB.HazasKedvKezdete = szDB.JOGVISZONY.HazasKedvKezdete;
            szDB.HazasKedvVege = szDB.JOGVISZONY.HazasKedvVege;
            szDB.HazasKedvMaxOsszeg = szDB.JOGVISZONY.HazasKedvMaxOsszeg;
            szDB.JarAnya4GyermekKedvezmeny = szDB.JOGVISZONY.JarAnya4GyermekKedvezmeny;
            szDB.Anya4GyermekKedvKezdete = szDB.JOGVISZONY.Anya4GyermekKedvKezdete;
            szDB.Anya4GyermekKedvVege = szDB.JOGVISZONY.Anya4GyermekKedvVege;
            szDB.FiatalKedvezmenyEnged = szDB.JOGVISZONY.FiatalKedvezmenyEnged ?? true;
            szDB.FiatalKedvezmenyKezdete = szDB.JOGVISZONY.FiatalKedvezmenyKezdete;
            szDB.FiatalKedvezmenyVege = szDB.JOGVISZONY.FiatalKedvezmenyVege;
            // When the employment has no maximum amount, the fixed default in the code is used.
            // The same default applies to Anya30KedvezmenyMaxOsszeg.
            szDB.FiatalKedvezmenyMaxOsszeg = szDB.JOGVISZONY.FiatalKedvezmenyMaxOsszeg ?? 656785;
            szDB.Anya30KedvezmenyEnged = szDB.JOGVISZONY.Anya30KedvezmenyEnged ?? false;
            szDB.Anya30KedvezmenyKezdete = szDB.JOGVISZONY.Anya30KedvezmenyKezdete;
            szDB.Anya30KedvezmenyVege = szDB.JOGVISZONY.Anya30KedvezmenyVege;
            szDB.Anya30KedvezmenyMaxOsszeg = szDB.JOGVISZONY.Anya30KedvezmenyMaxOsszeg ?? 656785;
            // This flag is not copied but reset to false on every call.
            szDB.EltartottKedvOEPErvenyesiti = false;
            szDB.TavolletiDijSzamitasiMod = szDB.JOGVISZONY.TavolletiDijSzamitasiMod;
            szDB.KeziTavolletiDijNapra = szDB.JOGVISZONY.TAVDIJNAP ?? 0;
            szDB.KeziTavolletiDijOrara = szDB.JOGVISZONY.TAVDIJORA ?? 0;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = szDB.JOGVISZONY.SzakkepzettsegetNemIgenyloMunkakor;
            szDB.FEOR9VEletkoerAlapjanTiltas = szDB.JOGVISZONY.FEOR9VEletkoerAlapjanTiltas ?? false;

            szDB.KutatokUtaniKedv = szDB.JOGVISZONY.KutatokUtaniKedv ?? false;
            szDB.KutatokUtaniKedvDatumtol = szDB.JOGVISZONY.KutatokUtaniKedvDatumtol;
            szDB.DoktorjeloltUtaniKedv = szDB.JOGVISZONY.DoktorjeloltUtaniKedv ?? false;
            szDB.DoktorjeloltUtaniKedvDatumtol = szDB.JOGVISZONY.DoktorjeloltUtaniKedvDatumtol;
            szDB.VedettKoruKedv = szDB.JOGVISZONY.VedettKoruKedv ?? false;
            szDB.VedettKoruKedvDatumtol = szDB.JOGVISZONY.VedettKoruKedvDatumtol;
            szDB.MunkaeroPiacraKedv = szDB.JOGVISZONY.MunkaeroPiacraKedv ?? false;
            szDB.MunkaeroPiacraKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumtol;
            szDB.MunkaeroPiacraKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumig;
            szDB.MunkaeroPiacra3GyerKedv = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedv ?? false;
            szDB.MunkaeroPiacra3GyerKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumtol;
            szDB.MunkaeroPiacra3GyerKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumig;


            // A missing birth date becomes DateTime.MinValue, matching how Belepes is handled.
            szDB.SzuletesiIdo = szDB.JOGVISZONY.SZEMELY.SZULIDO ?? DateTime.MinValue;
            szDB.AlkMinNyugdijKod = szDB.JOGVISZONY.SZEMELY.NYUGDKOD ?? "";
            szDB.AlkMinAzonosito = szDB.JOGVISZONY.ALKMINAZON;
            szDB.NemEKHOSzerintAdozoOsszeg = szDB.JOGVISZONY.NemEKHOSzerintAdozoOsszeg;
            szDB.EKHOsKozteherTeljesites = szDB.JOGVISZONY.EKHOsKozteherTeljesites;
            szDB.EKHO36Oras = szDB.JOGVISZONY.EKHO36Oras;
            szDB.EKHOFelsoHatara = szDB.JOGVISZONY.SZEMELY.EKHOMaximum;
            szDB.NyugdijasIdoszakKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakKezdet;
            szDB.NyugdijasIdoszakVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakVeg;
            szDB.NyugdijasIdoszakSzuneteltetes = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzuneteltetes ?? false;
            szDB.NyugdijasIdoszakSzunetKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetKezdet;
            szDB.NyugdijasIdoszakSzunetVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetVeg;
            szDB.EGTTag = szDB.JOGVISZONY.SZEMELY.EGTTagallambanBiztositott ?? false;
            szDB.IskolaszovetkezetiTag = szDB.JOGVISZONY.ISKSZOVTAG ?? false;
            szDB.KulfoldonDolgozik = szDB.JOGVISZONY.KULFDOLG ?? false;
            szDB.KulfoldonDolgozikKezdet = szDB.JOGVISZONY.KULFDOLGTOL;
            szDB.KulfoldonDolgozikVeg = szDB.JOGVISZONY.KULFDOLGIG;
            szDB.EgyhaziSzemely = szDB.JOGVISZONY.EGYHAZISZEM ?? false;
            szDB.FejlesztoFoglalkoztatas = szDB.JOGVISZONY.FejlesztoFoglalkoztatas;
            szDB.NyugdijasSzovetkezetTag = szDB.JOGVISZONY.NyugdijasSzovetkezetTag;
            szDB.HallgatoiMunkaszerzodes = szDB.JOGVISZONY.HallgatoiMunkaszerzodes;
            szDB.SzakkepzesiSzerzodes = szDB.JOGVISZONY.SzakkepzesiSzerzodes ?? false;
            szDB.SzakkepzesiSzerzodesTipus = szDB.JOGVISZONY.SzakkepzesiSzerzodesTipus;
            szDB.SzakkepzesiSzerzodesMtSzerintSzochomentes = szDB.JOGVISZONY.SzakkepzesiSzerzodesMtSzerintSzochomentes ?? false;
            szDB.SzakkepzesiSzerzodesMtSzerint = szDB.JOGVISZONY.SzakkepzesiSzerzodesMtSzerint ?? false;
            szDB.SzakkepzesiSzerzodesNemDualis = szDB.JOGVISZONY.SzakkepzesiSzerzodesNemDualis ?? false;
            szDB.OsztonDijas = szDB.JOGVISZONY.OSZTONDIJAS ?? false;
            szDB.Pedagogus = szDB.JOGVISZONY.Pedagogus ?? false;
            szDB.OnalloTevKoltseghanyad = szDB.JOGVISZONY.ONALLSZAZ ?? 0;
            szDB.MegvaltozottMunkakepesseg = szDB.JOGVISZONY.MegvaltozottMunkakepesseg ?? false;
            szDB.MegvaltozottMunkakepessegDatumtol = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumtol;
            szDB.MegvaltozottMunkakepessegDatumig = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumig;
            szDB.KozfoglalkoztatasiKedv = szDB.JOGVISZONY.KOZCELUFOGL ?? false;
            // A null value becomes the Egyiksem_0 member, so the field never stays empty.
            szDB.SzochoTvCsokkKedv = szDB.JOGVISZONY.SzochoTvCsokkKedv ?? Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            szDB.HozottEKHO = szDB.JOGVISZONY.SZEMELY.HozottEKHO ?? 0;

            szDB.SzocSzovetkezetTagja = szDB.JOGVISZONY.SzocSzovetkezetTagja ?? false;
            szDB.SzocSzovetkezetTagjaDatumtol = szDB.JOGVISZONY.SzocSzovetkezetTagjaDatumtol;

            // The company's tax payment mode and company type are copied alongside the
            // employment's own EKHO and minimum-base settings.
            szDB.VallalatAdofizetesModja = szDB.JOGVISZONY.SZEMELY.VALLAL.AdofizetesModja;
            szDB.EKHOSzerintAdozik = szDB.JOGVISZONY.EKHOValasztasa ?? false;
            szDB.MinimumJarulekAlap = szDB.JOGVISZONY.MinimumJarulekAlap;
            szDB.MinimumJarulekAlapTagSzocho = szDB.JOGVISZONY.MinimumJarulekAlapTagSzocho;
            szDB.VallalatTipus = szDB.JOGVISZONY.SZEMELY.VALLAL.VTIPUS;
            szDB.EgyeniVallalkozoSZJASzamitasiMod = szDB.JOGVISZONY.EVSZJAMOD ?? "";
            szDB.Mashol36orasJogviszony = szDB.JOGVISZONY.MASHOL36 ?? false;
            szDB.MasVallalkozasbanTag = szDB.JOGVISZONY.MASHOLTAG ?? false;

            szDB.Diak = szDB.JOGVISZONY.SZEMELY.Diak;
            szDB.SzakmTanJarulekFizMod = szDB.JOGVISZONY.SZAKMTEBE;
            szDB.SzakmunkasTanuloKepzseiIdeje = szDB.JOGVISZONY.SzakmunkasTanuloKepzseiIdeje;
            szDB.FEORSzam = szDB.JOGVISZONY.FEORSZAM;
            szDB.FEORSzamRegi = szDB.JOGVISZONY.FEORREGI;
            szDB.IskolaiVegzettseg = szDB.JOGVISZONY.SZEMELY.ISKVEGZ;
            szDB.OstermeloHaviJarulekAlap = szDB.JOGVISZONY.OSTHAVI ?? 0;
            szDB.MgOstJarulekfizNemKotelezett = szDB.JOGVISZONY.MgOstJarulekfizNemKotelezett;
            szDB.MasikTagallambanBiztositott = szDB.JOGVISZONY.MasikTagallambanBiztositott;

            szDB.KIVAMagasabbAlap = szDB.JOGVISZONY.KIVAMagasabbAlap;

            // The lump-sum tax bases are cleared here and in the blocks below, so every
            // calculation run starts from zero instead of adding to the results of an earlier run
            // for the same record.
            szDB.AtalanyAdoTargyhaviAdoalap = 0;
            szDB.AtalanyadozoTargyhaviAdomentesAlap = 0;

            // a státuszváltozó és annak kivételei (hogy melyiknek kell szerepelni a bérjegyzékben)
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = null;
            szDB.FEOR9esKedvezmeny = null;
            szDB.KutatokUtaniKedvOsszeg = null;
            szDB.DoktorjeloltUtaniKedvOsszeg = null;
            szDB.MegvaltozottMunkakepessegKedvOsszeg = null;
            szDB.MunkaeroPiacraKedvOsszeg = null;
            szDB.MunkaeroPiacra3GyerKedvOsszeg = null;
            szDB.VedettKoruKedvOsszeg = null;
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = null;
            szDB.SzochoKedvDatumtol = null;
            szDB.SzochoKedvDatumig = null;
            szDB.SzochoKedv000SzazAlap = null;
            szDB.SzochoKedv050SzazAlap = null;
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg = null;
            szDB.KIVAKutatokUtaniKedvOsszeg = null;
            szDB.KIVAMunkaeroPiacraKedv1Osszeg = null;
            szDB.KIVAMunkaeroPiacraKedv2Osszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer1KedvOsszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer2KedvOsszeg = null;
            szDB.KIVAMegvaltozottMunkakepessegKedvOsszeg = null;
            szDB.KIVADoktorjeloltUtaniKedvOsszeg = null;
            szDB.KIVAKedvAlap = null;



            // Unlike the kedvezmény amounts above, which are reset to null, these accumulated
            // totals restart at 0.
            szDB.SzochjMaganszemelyOsszeg = 0;
            szDB.SzochjMaganszemelyAlap = 0;
            szDB.SzochjMunkaltatoOsszevonandoOsszeg = 0;
            szDB.SzochjMunkaltatoOsszevonandoAlap = 0;
            szDB.SZJAMerteke = 0;
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = 0;

            szDB.SZJAMunkaltatoBerenKivuli = 0;
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = 0;
            szDB.SzochjBerenKivuliAlap = 0;
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = 0;

            szDB.SZJAMunkaltatoNemBerenKivuli = 0;
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = 0;
            szDB.SzochjNEMBerenKivuliAlap = 0;
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = 0;

            szDB.EKHOsJovedelem = 0;
            szDB.EKHOEGTOsszeg = 0;
            szDB.EKHONyugdijasOssszeg = 0;
            szDB.EKHOSZJAMaganszemelyOszeg = 0;
            szDB.EKHOTbJarulekMaganszemelyOsszeg = 0;
            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KulfoldonDolgozikAdomentesOsszeg = 0;

            // The carried-over dependant, marriage and personal allowance amounts are zeroed
            // before ElozolegIgenybevettKedezmenyekSzamitasa runs later in this method.
            szDB.EltartottKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;

            szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = false;

            szDB.CsaladiKedvNyugdijjarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;

            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;

            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvTermbenijarOsszeg = 0;

            szDB.CsaladiKedvSZJAIgenybeNemVett = 0;

            szDB.HazasKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;

            szDB.SzemelyiKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltSzemelyiKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltSzemelyiKedv = 0;

            szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = 0;
            szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = 0;

            szDB.SzocHoAdoAlap = 0;
            szDB.SzocHoAdoBruttoAlap = 0;

            szDB.SZJALenemvonhatoOsszeg = 0;
            szDB.EgyebLeszeMasJovedelmeKerdes = false;

            szDB.NemOsszevonandoAdoalap = 0;
            szDB.NemOsszevonandoSZJA_ = 0;
            szDB.NemOsszevonandoOsztalekElolegOsszeg = 0;
            szDB.NemOsszevonandoOsztalekElolegSZJA = 0;
            szDB.NemOsszevonandoOsztalekOsszeg = 0;
            szDB.NemOsszevonandoOsztalekSZJA = 0;

            // Performance pay is cleared only for a new record, so a recalculation keeps the
            // amount already entered. The worked-day and absence counters below are reset on every
            // call.
            if (TeljesenUj) szDB.TeljesitmenyBer = 0;
            szDB.FizTavolletNapokSzama = 0;
            szDB.FizTavolletBere = 0;
            szDB.BetegSzabEllatasDija = 0;
            szDB.LedolgozottNapokSzama = 0;
            szDB.LedolgozottOrakSzama = 0;

            szDB.NemRendszeresJovedelemDija = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = 0;
            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KATAOsszeg = 0;
            szDB.TbJarulekAlap = 0;
            szDB.TbJarulekOsszeg = 0;

            szDB.NemRendszeresJovedelemDijaTbJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = 0;
            szDB.CsaladiKedvTbJarulekAlap = 0;
            szDB.CsaladiKedvTbJarulekOsszeg = 0;
            szDB.TbJarulekAlapFelszDij = 0;
            szDB.TbJarulekOsszegFelszDij = 0;
            szDB.EKHOTbJarulekMaganszemelyOsszeg = 0;

            szDB.CegetTerheloTbJarulekAlap = 0;
            szDB.CegetTerheloTbJarulekOsszeg = 0;

            // These bases are reset to null rather than 0.
            szDB.KulfoldonDolgozikJarulekAlap = null;
            szDB.KulfoldonDolgozikEredetiJarulekAlap = null;

            // The calendar is refreshed for a new record or when individual calendars are not in
            // use. Otherwise the record keeps its existing, possibly edited NAPTAR string.
            if (TeljesenUj || !EgyediNaptarHasznalata())    // ha teljesen új vagy nem használnak egyedi naptárakat
            {
                // Looks up the company calendar entry whose HONAP equals honap. If the company has
                // no entry for that month, an exception is thrown before anything is saved.
                NAPTAR x = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
                if (x == null) throw new Exception("Nincs céges naptár!");
                // The calendar is stored on the record as a string produced by
                // NaptarForm.NaptarStringbe.
                szDB.NAPTAR = NaptarForm.NaptarStringbe(x);
            }

            // This must run first, because the next two lines copy the SzamfejtesKezdet and
            // SzamfejtesVeg values it sets. HetiMunkaido and NaptarMasolasa are called only after
            // the period bounds are on the record.
            SzamfejtesKezdetEsVegMeghatarozasa();
            szDB.SzamfejtesKezdet = SzamfejtesKezdet;
            szDB.SzamfejtesVeg = SzamfejtesVeg;
            szDB.HETIMIDO = HetiMunkaido();
            NaptarMasolasa();
            // Monthly and hourly wages are calculated only when the wage form is not
            // Teljesitmeny3. For that form both are stored as 0.
            if (szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
            {
                szDB.HaviBer = HaviBer();
                szDB.OraBer = OraBer();
            }
            else
            {
                szDB.HaviBer = 0;
                szDB.OraBer = 0;
            }
            // Runs after the carried-over allowance fields above have been reset to 0.
            ElozolegIgenybevettKedezmenyekSzamitasa();

            //Ignorálva akkor kell, ha felveszik a bérkifizetéseket
            if (TeljesenUj && Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1 && (Adatbazis.DB.vallalat.KtghelyFelosztasMasolas ?? false))
            {
                // Takes the previous payroll with the highest IDOSZAK as the template. If there
                // are no previous payrolls, SZDB2 is null and no split is copied.
                SZAMFEJT SZDB2 = elozoSzamfejtesek.OrderByDescending(s => s.IDOSZAK).FirstOrDefault();
                if (SZDB2 != null)
                {
                    // Each cost-centre share of the template is copied into a new row with the
                    // same KtgHely and Mertek. The template's rows are left unchanged.
                    foreach (var item in SZDB2.SzamfejtFelosztas)
                    {
                        SzamfejtFelosztas SZ = new SzamfejtFelosztas();
                        // The row is added to the record's collection before its fields are
                        // filled, so it is saved together with szDB.
                        szDB.SzamfejtFelosztas.Add(SZ);
                        SZ.KtgHely = item.KtgHely;
                        SZ.Mertek = item.Mertek;
                        // Each copied row is stamped with the local current time and the current
                        // user's name, not the template's values.
                        SZ.MODDATE = DateTime.Now;
                        SZ.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }

            // All changes made above, including the new split rows, are saved in this one call at
            // the end.
            Adatbazis.DB.SaveDB(true, true, false);
        }
    }
}
