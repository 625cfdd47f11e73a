namespace Ber
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Számfejtés fejrekordok, melyek számfejtésenként 1 rekordot jelentenek
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("AZON = {SZAMFAZON} NEV = {NevVezeteknev + ' ' + NevUtonev} JOGAZON = {JOGAZON} Jelleg = {FOGJEL} Mod = {FOGMOD} Honap = {IDOSZAK} VAzon = {GyorsVAzon} ")]
    public partial class SZAMFEJT : EntityObject
    {
        #region Fields

        private global::System.Int32 _SZAMFAZON;
        private global::System.Int32 _JOGAZON;
        private global::System.Boolean _AKTUALIS;
        private global::System.Boolean _ONELL;
        private global::System.Nullable<global::System.Int32> _ONELLSZAMF;
        private global::System.Boolean _HOKOZI;
        private global::System.String _NAPTAR;
        private global::System.Int16 _IDOSZAK;
        private global::System.Nullable<global::System.DateTime> _KIFNAP;
        private global::System.Decimal _HETIMIDO;
        private global::System.Nullable<global::System.Boolean> _ELTEROMUNK;
        private global::System.Nullable<global::System.Int16> _KERETHO;
        private global::System.String _FOGJEL;
        private global::System.String _FOGMOD;
        private global::System.String _BERFIZMOD;
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        private global::System.Nullable<global::System.Decimal> _TBEllEBLevontSZJA;
        private global::System.Nullable<global::System.Decimal> _TBEllEBLevontNyugdijJar;
        private global::System.Nullable<global::System.Decimal> _TBEllEBLevontTagdij;
        private global::System.String _BerezesiForma;
        private global::System.String _NevTitulus;
        private global::System.String _NevVezeteknev;
        private global::System.String _NevUtonev;
        private global::System.String _Adoazonosito;
        private global::System.DateTime _Belepes;
        private global::System.Nullable<global::System.DateTime> _Kilepes;
        private global::System.Nullable<global::System.DateTime> _UtolsoMunkanap;
        private global::System.String _KifizetesNapjaString;
        private global::System.Decimal _HaviBer;
        private global::System.Decimal _OraBer;
        private global::System.Decimal _BetegszabadsagSzorzo;
        private global::System.Decimal _BetegszabadsagKorrekcioPenz;
        private global::System.Int32 _BetegszabadsagKorrekcioNap;
        private global::System.Decimal _TeljesitmenySzazalek;
        private global::System.Decimal _TeljesitmenyBer;
        private global::System.Decimal _NemFizTavolletNapokSzama;
        private global::System.Decimal _FizTavolletNapokSzama;
        private global::System.Decimal _FizTavolletBere;
        private global::System.Decimal _BetegSzabEllatasDija;
        private global::System.Decimal _LedolgozottNapokSzama;
        private global::System.Decimal _LedolgozottOrakSzama;
        private global::System.Decimal _BerpotlekokBere;
        private global::System.Decimal _OsszesBer;
        private global::System.Nullable<global::System.Decimal> _KeziLedolgozottNapokSzama;
        private global::System.Nullable<global::System.Decimal> _KeziLedolgozottOrakSzama;
        private global::System.Nullable<global::System.Decimal> _KifizetedoOsszeg;
        private global::System.Nullable<global::System.Decimal> _Jovedelem;
        private global::System.Decimal _EgyebJuttatasokDijaAdoAlap;
        private global::System.Decimal _EgyebJuttatasokDijaNemAdoAlap;
        private global::System.Decimal _NemRendszeresJovedelemDija;
        private global::System.Decimal _LevonasokDijaAdoAlap;
        private global::System.Decimal _LevonasokDijaNemAdoAlap;
        private global::System.Decimal _OsszevontAdoAlap;
        private global::System.Int32 _EltartottakSzama;
        private global::System.Decimal _KedvezEltartottakSzama;
        private global::System.String _EltartottKedvMegosztasMod;
        private global::System.Nullable<global::System.Decimal> _EltartottKedvMegosztasErteke;
        private global::System.Decimal _EltartottKedvIgenybeNemVettErteke;
        private global::System.Boolean _JarSzemelyiKedv;
        private global::System.Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        private global::System.Nullable<global::System.DateTime> _SzemelyiKedvVege;
        private global::System.Decimal _EltartottKedvezmenyErteke;
        private global::System.Decimal _SZJAMerteke;
        private global::System.Boolean _EltartottKedvOEPErvenyesiti;
        private global::System.Decimal _ElozolegKivettBetegszabadsagNapok;
        private global::System.Decimal _ElozolegKivetBetegszabadsagKorrNapok;
        private global::System.Decimal _OsszesLehetsegesSzabadsag;
        private global::System.Decimal _ElozolegKivettSzabadsagNapok;
        private global::System.Decimal _ElozolegTulvettSzabadsagNapok;
        private global::System.Decimal _ElozolegMegvaltottSzabadsagNapok;
        private global::System.Decimal _ElozolegIgenybeNemVettEltartottKedv;
        private global::System.Nullable<global::System.DateTime> _MunkKeretKezdete;
        private global::System.Int32 _MunkaEsUnnepnapokSzamaSzemelyes;
        private global::System.Decimal _KeziTavolletiDijOrara;
        private global::System.Decimal _KeziTavolletiDijNapra;
        private global::System.String _TavolletiDijSzamitasiMod;
        private global::System.Decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        private global::System.Decimal _NyugdijJarulekAlap;
        private global::System.Decimal _NyugdijjJarulekOsszeg;
        private global::System.Decimal _TermEgeszsegBiztJarulekAlap;
        private global::System.Decimal _TermEgeszsegBiztJarulekOsszeg;
        private global::System.Decimal _PenzbeliEgeszsegBiztJarulekAlap;
        private global::System.Decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
        private global::System.Decimal _MunkaeroPiaciJarulekAlap;
        private global::System.Decimal _MunkaeroPiaciJarulekOsszeg;
        private global::System.Decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
        private global::System.Decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
        private global::System.Decimal _TeljesitemenyBeresOra;
        private global::System.Decimal _SzocHoAdoAlap;
        private global::System.Decimal _SzocHoAdoBruttoAlap;
        private global::System.Decimal _SzocHoOsszeg;
        private global::System.Nullable<global::System.Boolean> _SzakkepzettsegetNemIgenyloMunkakor;
        private global::System.Boolean _KutatokUtaniKedv;
        private global::System.Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        private global::System.DateTime _SzuletesiIdo;
        private global::System.Nullable<global::System.Decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KutatokUtaniKedvOsszeg;
        private global::System.Nullable<global::System.DateTime> _SzochoKedvDatumtol;
        private global::System.Nullable<global::System.DateTime> _SzochoKedvDatumig;
        private global::System.String _AlkMinNyugdijKod;
        private global::System.String _AlkMinAzonosito;
        private global::System.DateTime _SzamfejtesKezdet;
        private global::System.DateTime _SzamfejtesVeg;
        private global::System.Decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        private global::System.Decimal _SZJAMunkaltatoBerenKivuli;
        private global::System.Decimal _SZJAMunkaltatoNemBerenKivuli;
        private global::System.Nullable<global::System.Decimal> _NemEKHOSzerintAdozoOsszeg;
        private global::System.Nullable<global::System.Decimal> _EKHOFelsoHatara;
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
        private global::System.Boolean _NyugdijasIdoszakSzuneteltetes;
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
        private global::System.Boolean _EGTTag;
        private global::System.Decimal _EKHOEGTOsszeg;
        private global::System.Decimal _EKHONyugdijasOssszeg;
        private global::System.Decimal _EKHOSZJAMaganszemelyOszeg;
        private global::System.Decimal _EKHOsJovedelem;
        private global::System.Boolean _IskolaszovetkezetiTag;
        private global::System.Boolean _OsztonDijas;
        private global::System.Boolean _EgyhaziSzemely;
        private global::System.Boolean _KulfoldonDolgozik;
        private global::System.Nullable<global::System.DateTime> _KulfoldonDolgozikKezdet;
        private global::System.Nullable<global::System.DateTime> _KulfoldonDolgozikVeg;
        private global::System.Decimal _OsztondijasAdomentesOsszeg;
        private global::System.Nullable<global::System.Decimal> _KulfoldonDolgozikAdomentesOsszeg;
        private global::System.Nullable<global::System.Decimal> _KulfoldonDolgozikAdokotelesOsszeg;
        private global::System.Decimal _SZJALenemvonhatoOsszeg;
        private global::System.String _EgyebJogviszonyMegnevezese;
        private global::System.Nullable<global::System.Int32> _EgyebSzerzodesTipusa;
        private global::System.Nullable<global::System.DateTime> _FelhasznalioSzerzodesDatum;
        private global::System.Decimal _FelhasznalioSzerzodesDijarany;
        private global::System.String _FelhasznalioSzerzodesTevekenyseg;
        private global::System.Decimal _EgyebOsztalekElolegAdoja;
        private global::System.Nullable<global::System.Boolean> _EgyebLeszeMasJovedelmeKerdes;
        private global::System.Decimal _OnalloTevKoltseghanyad;
        private global::System.Decimal _NemOsszevonandoAdoalap;
        private global::System.Decimal _NemOsszevonandoSZJA_;
        private global::System.Decimal _NemOsszevonandoOsztalekElolegOsszeg;
        private global::System.Decimal _NemOsszevonandoOsztalekElolegSZJA;
        private global::System.Decimal _AltalanyAdoHalmozottArbevetel;
        private global::System.Decimal _AltalanyAdoKoltseghanyad;
        private global::System.Boolean _MegvaltozottMunkakepesseg;
        private global::System.Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        private global::System.Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        private global::System.Nullable<global::System.Decimal> _MegvaltozottMunkakepessegKedvOsszeg;
        private global::System.Decimal _VallalkozoLevontEgyeniJarulekok;
        private global::System.Decimal _VallalkozoiSZJAEloleg;
        private global::System.Decimal _VallalkozoiSZJAArbevetel;
        private global::System.Decimal _VallalkozoiSZJAKoltseg;
        private global::System.Decimal _VallalkozoiSZJAAthozottVeszteseg;
        private global::System.Decimal _VallalkozoiSZJAErtekcsokkenes;
        private global::System.Decimal _KATAOsszeg;
        private global::System.Int32 _VallalatAdofizetesModja;
        private global::System.String _MinimumJarulekAlap;
        private global::System.String _VallalatTipus;
        private global::System.String _EgyeniVallalkozoSZJASzamitasiMod;
        private global::System.Boolean _Mashol36orasJogviszony;
        private global::System.Boolean _MasVallalkozasbanTag;
        private global::System.Boolean _Diak;
        private global::System.Nullable<global::System.Decimal> _EUSzolgaltatasiJarulekOsszeg;
        private global::System.Decimal _NemOsszevonandoOsztalekOsszeg;
        private global::System.Decimal _NemOsszevonandoOsztalekSZJA;
        private global::System.Boolean _EKHOSzerintAdozik;
        private global::System.Decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        private global::System.String _SzakmTanJarulekFizMod;
        private global::System.String _IskolaiVegzettseg;
        private global::System.String _FEORSzam;
        private global::System.String _FEORSzamRegi;
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        private global::System.Decimal _OstermeloHaviJarulekAlap;
        private global::System.Decimal _EgyszerusitettKozteher;
        private global::System.Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        private global::System.Decimal _SzocHoKedvezmeny;
        private global::System.Decimal _ElozoekbolFelhasnzaltEltartottKedv;
        private global::System.Decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;
        private global::System.Boolean _KozfoglalkoztatasiKedv;
        private global::System.Nullable<global::System.Decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAAlap;
        private global::System.Nullable<global::System.Decimal> _KIVAKedvAlap;
        private global::System.Nullable<global::System.Decimal> _KIVAAdoOsszeg;
        private global::System.Decimal _SZJAAlap;
        private global::System.Decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
        private global::System.Nullable<global::System.Int32> _KoltsegHely;
        private global::System.String _SZJAElolegLevonasModja;
        private global::System.Decimal _HozottEKHO;
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        private global::System.Decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        private global::System.Decimal _MunkanapokSzamaSzemelyes;
        private global::System.Decimal _MunkaEsUnnepnapokSzamaCeges;
        private global::System.Decimal _MunkanapokSzamaCeges;
        private global::System.Boolean _SzocSzovetkezetTagja;
        private global::System.Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        private global::System.Nullable<global::System.Decimal> _EUSzolgaltatasiJarulekKedvezmeny;
        private global::System.Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekAlap;
        private global::System.Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekOsszeg;
        private global::System.Decimal _AlapBer;
        private global::System.Nullable<global::System.Decimal> _KeziAlapBer;
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        private global::System.Nullable<global::System.Decimal> _ElteroBeosztasKulonbozet;
        private global::System.Decimal _AtalanyAdoTargyhaviAdoalap;
        private global::System.Boolean _DoktorjeloltUtaniKedv;
        private global::System.Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        private global::System.Nullable<global::System.Decimal> _DoktorjeloltUtaniKedvOsszeg;
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        private global::System.Boolean _EKHOsKozteherTeljesites;
        private global::System.Decimal _CsaladiKedvNyugdijjarAlap;
        private global::System.Decimal _CsaladiKedvNyugdijjarOsszeg;
        private global::System.Decimal _CsaladiKedvPenzbenijarAlap;
        private global::System.Decimal _CsaladiKedvPenzbenijarOsszeg;
        private global::System.Decimal _CsaladiKedvTermbenijarAlap;
        private global::System.Decimal _CsaladiKedvTermbenijarOsszeg;
        private global::System.Decimal _TBEllatas_TGYESSZJAEloleg;
        private global::System.Decimal _TBEllatas_TappenzSZJAEloleg;
        private global::System.Decimal _TBEllatas_BTappenzSZJAEloleg;
        private global::System.Decimal _TBEllatas_GYEDSZJAEloleg;
        private global::System.Decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        private global::System.Decimal _CsaladiKedvSZJAIgenybeNemVett;
        private global::System.Nullable<global::System.Int32> _BerelolegLevonasAzonosito;
        private global::System.Boolean _JarHazasKedvezmeny;
        private global::System.Nullable<global::System.DateTime> _HazasKedvKezdete;
        private global::System.Nullable<global::System.DateTime> _HazasKedvVege;
        private global::System.Decimal _HazasKedvMaxOsszeg;
        private global::System.Boolean _FEOR9VEletkoerAlapjanTiltas;
        private global::System.Nullable<global::System.Boolean> _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
        private global::System.Decimal _HazasKedvezmenyErteke;
        private global::System.Decimal _ElozoekbolFelhasnzaltHazasKedv;
        private global::System.Decimal _ElozoekbolFelNEMhasnzaltHazasKedv;
        private global::System.Decimal _HazasKedvIgenybeNemVettErteke;
        private global::System.Decimal _ElozolegIgenybeNemVettHazasKedv;
        private global::System.String _EgyszKotelezoenFizBer;
        private global::System.Nullable<global::System.Boolean> _NincsSzochoEsEgyeniJarulek;
        private global::System.String _MinimumJarulekAlapTagSzocho;
        private global::System.String _SZJALenemvonhatoKod;
        private global::System.Nullable<global::System.Boolean> _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
        private global::System.String _GyorsVAzon;
        private global::System.Nullable<global::System.Decimal> _SzakmKiesoMunkanapSzama;
        private global::System.Nullable<global::System.DateTime> _EmailbanElkuldveDatum;
        private global::System.Nullable<global::System.Decimal> _SzochoKedv000SzazAlap;
        private global::System.Nullable<global::System.Boolean> _KIVAMagasabbAlap;
        private global::System.Nullable<global::System.Boolean> _FejlesztoFoglalkoztatas;
        private global::System.Nullable<global::System.Boolean> _NyugdijasSzovetkezetTag;
        private global::System.Nullable<global::System.Boolean> _EKHO36Oras;
        private global::System.Decimal _SzochjMaganszemelyOsszeg;
        private global::System.Decimal _SzochjMaganszemelyAlap;
        private global::System.Decimal _SzochjMunkaltatoBerenKivuliOsszeg;
        private global::System.Decimal _SzochjMunkaltatoNEMBerenKivuliOsszeg;
        private global::System.Decimal _SzochjMunkaltatoSzakmunkasTanuloOsszeg;
        private global::System.Decimal _SzochjMunkaltatoSzakmunkasTanuloAlap;
        private global::System.Decimal _SzochjMunkaltatoOsszevonandoOsszeg;
        private global::System.Decimal _SzochjMunkaltatoOsszevonandoAlap;
        private global::System.Decimal _MashonnanHozottSzochjMaganszemelyOsszeg;
        private global::System.Nullable<global::System.Decimal> _SzochoKedv050SzazAlap;
        private global::System.Nullable<global::System.DateTime> _VedettKoruKedvDatumtol;
        private global::System.Boolean _VedettKoruKedv;
        private global::System.Boolean _MunkaeroPiacraKedv;
        private global::System.Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumtol;
        private global::System.Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumig;
        private global::System.Boolean _MunkaeroPiacra3GyerKedv;
        private global::System.Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumtol;
        private global::System.Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumig;
        private global::System.Nullable<global::System.Decimal> _VedettKoruKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _MunkaeroPiacraKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _MunkaeroPiacra3GyerKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAKutatokUtaniKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAMegvaltozottMunkakepessegKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVADoktorjeloltUtaniKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAMunkaeroPiacraKedv1Osszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAMunkaeroPiacraKedv2Osszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
        private global::System.Nullable<global::System.Decimal> _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
        private global::System.Decimal _KIVAMunkaltatoBerenKivuliOsszeg;
        private global::System.Decimal _KIVAMunkaltatoNEMBerenKivuliOsszeg;
        private global::System.Nullable<global::System.Boolean> _MgOstJarulekfizNemKotelezett;
        private global::System.Nullable<global::System.Boolean> _FEOR9esKedvezmeny;
        private global::System.Nullable<global::System.Boolean> _TbjszerintNemBiztositott;
        private global::System.Nullable<global::System.Boolean> _JarAnya4GyermekKedvezmeny;
        private global::System.Nullable<global::System.DateTime> _Anya4GyermekKedvKezdete;
        private global::System.Nullable<global::System.DateTime> _Anya4GyermekKedvVege;
        private global::System.Decimal _Anya4GyermekSZJAKedvOsszeg;
        private global::System.Decimal _NemRendszereJovedelemDijaAnyak4GyerErv;
        private global::System.Decimal _EgyebJuttatasokDijaAnyak4GyerErv;
        private global::System.Nullable<global::System.Decimal> _EgyebOsztalekElolegAdojaTargyevi;
        private global::System.Nullable<global::System.Decimal> _EgyebOsztalekElolegAlapjaTargyevi;
        private global::System.Boolean _SzakkepzesiSzerzodes;
        private global::System.Decimal _SzakkepzesiSzerzodesAdomentesOsszegSZJA;
        private global::System.Decimal _TbJarulekAlap;
        private global::System.Decimal _TbJarulekOsszeg;
        private global::System.Decimal _NemRendszeresJovedelemDijaTbJarKoteles;
        private global::System.Decimal _NemRendszeresJovedelemDijaTbJarKotelesJutalom;
        private global::System.Decimal _CsaladiKedvTbJarulekAlap;
        private global::System.Decimal _CsaladiKedvTbJarulekOsszeg;
        private global::System.Decimal _TbJarulekAlapFelszDij;
        private global::System.Decimal _TbJarulekOsszegFelszDij;
        private global::System.Decimal _EKHOTbJarulekMaganszemelyOsszeg;
        private global::System.Decimal _CegetTerheloTbJarulekAlap;
        private global::System.Decimal _SzocHoAdoAlapMinJarNelkul;
        private global::System.Boolean _RegiTbjSzerint;
        private global::System.Decimal _CegetTerheloTbJarulekOsszeg;
        private global::System.Nullable<global::System.Decimal> _KulfoldonDolgozikJarulekAlap;
        private global::System.Nullable<global::System.Decimal> _KulfoldonDolgozikEredetiJarulekAlap;
        private global::System.Nullable<global::System.Decimal> _INTCegetTerheloTbJarulekAlap;
        private global::System.Nullable<global::System.Decimal> _INTCegetTerheloTbJarulekOsszeg;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi;
        private global::System.Nullable<global::System.Decimal> _KeziKulfoldonDolgozikJarulekAlap;
        private global::System.Nullable<global::System.Decimal> _KulfoldiIdoszakJarulekAlap;
        private global::System.Decimal _SzemelyiKedvErteke;
        private global::System.Decimal _ElozoekbolFelNEMhasnzaltSzemelyiKedv;
        private global::System.Decimal _ElozoekbolFelhasnzaltSzemelyiKedv;
        private global::System.Decimal _SzemelyiKedvIgenybeNemVettErteke;
        private global::System.Decimal _ElozolegIgenybeNemVettSzemelyiKedv;
        private global::System.Decimal _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
        private global::System.Decimal _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
        private global::System.Nullable<global::System.DateTime> _MunkaeroPiacraGyerKedvKerelemDatum;
        private global::System.Nullable<global::System.Boolean> _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
        private global::System.Decimal _SzochjBerenKivuliAlap;
        private global::System.Decimal _SzochjNEMBerenKivuliAlap;
        private global::System.Nullable<global::System.Decimal> _MIdo08Arany1;
        private global::System.Nullable<global::System.Decimal> _MIdo08Arany2;
        private global::System.Nullable<global::System.Decimal> _MIdo08Arany3;
        private global::System.Decimal _FiatalKedvezmenySZJAKedvOsszeg;
        private global::System.Boolean _FiatalKedvezmenyEnged;
        private global::System.Nullable<global::System.DateTime> _FiatalKedvezmenyKezdete;
        private global::System.Nullable<global::System.DateTime> _FiatalKedvezmenyVege;
        private global::System.Decimal _FiatalKedvezmenyMaxOsszeg;
        private global::System.Decimal _EgyebOsztalekElolegAlapja;
        private global::System.Decimal _AtalanyadozoTargyhaviAdomentesAlap;
        private global::System.String _SzochoTvCsokkKedv;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerint;
        private global::System.Nullable<global::System.Decimal> _SzakkepzesiSzerzodesMtSzerintBere;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerintBereKezi;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesNemDualis;
        private global::System.Decimal _Anya30KedvezmenySZJAKedvOsszeg;
        private global::System.Boolean _Anya30KedvezmenyEnged;
        private global::System.Nullable<global::System.DateTime> _Anya30KedvezmenyKezdete;
        private global::System.Nullable<global::System.DateTime> _Anya30KedvezmenyVege;
        private global::System.Decimal _Anya30KedvezmenyMaxOsszeg;
        private global::System.Decimal _KedvezBetegEltartottakSzama;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerintSzochomentes;
        private global::System.Nullable<global::System.Decimal> _VallSZJAOsszegEloleg;
        private global::System.Nullable<global::System.Decimal> _VallSzocHoOsszegEloleg;
        private global::System.Nullable<global::System.Decimal> _VallTbJarulekOsszegEloleg;
        private global::System.Nullable<global::System.Boolean> _VallAdoElolegHavonta;
        private global::System.Nullable<global::System.Boolean> _SzakkepzesiSzerzodesTipus;
        private global::System.Nullable<global::System.Decimal> _AtalanyadozoGonygyolitettJarulekAlap;
        private global::System.Decimal _SZJAMunkaltatoNemBerenkivuliHatarFelett;
        private global::System.Decimal _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        private global::System.Decimal _SzochjNEMBerenKivuliHatarFelettAlap;
        private global::System.Decimal _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        private global::System.Nullable<global::System.Boolean> _Pedagogus;

        #endregion
        
        #region Nem adatbázis mezők

        public bool VanAnyak4gyermekKedv
        {
            get
            {
                if (JarAnya4GyermekKedvezmeny != true)
                    return false;

                if (this.JOGVISZONY.SZEMELY.NEME != false)
                    return false;

                if (this.Anya4GyermekKedvKezdete != null && Anya4GyermekKedvKezdete > this.SzamfejtesVeg)
                    return false;

                if (this.Anya4GyermekKedvVege != null && Anya4GyermekKedvVege < this.SzamfejtesKezdet)
                    return false;
                
                return true;
            }
        }

        public bool SzakkepzesiSzerzodesMtModosNelkul
        {
            get { return SzakkepzesiSzerzodes && SzakkepzesiSzerzodesMtSzerint != true; }
        }

        public bool VanFiatalKedvezmeny
        {
            get
            {
                if (FiatalKedvezmenyEnged != true)
                    return false;

                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    return false;

                if (FejlesztoFoglalkoztatas == true)
                    return false;

                if (FiatalKedvezmenyKezdete != null && FiatalKedvezmenyKezdete > this.SzamfejtesVeg)
                    return false;

                if (FiatalKedvezmenyVege != null && FiatalKedvezmenyVege < this.SzamfejtesKezdet)
                    return false;

                DateTime szulIdo = this.JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult;
                if (szulIdo.AddYears(25) < Segedeszkoz.HonapEleje(IDOSZAK))
                    return false;

                return true;
            }
        }



        public bool VanAnya30Kedvezmeny
        {
            get
            {
                if (Anya30KedvezmenyEnged != true)
                    return false;

                if (this.JOGVISZONY.SZEMELY.NEME != false)
                    return false;

                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    return false;

                if (FejlesztoFoglalkoztatas == true)
                    return false;

                if (Anya30KedvezmenyKezdete != null && Anya30KedvezmenyKezdete > this.SzamfejtesVeg)
                    return false;

                if (Anya30KedvezmenyVege != null && Anya30KedvezmenyVege < this.SzamfejtesKezdet)
                    return false;

                DateTime szulIdo = this.JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult;
                if (szulIdo.AddYears(25) >= Segedeszkoz.HonapEleje(IDOSZAK))
                    return false;

                szulIdo = this.JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult;
                if (szulIdo.AddYears(30) < Segedeszkoz.HonapEleje(IDOSZAK))
                    return false;

                return true;
            }
        }

        public decimal FizetettTavolletOrakSzama
        {
            get { return this.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TOL != (short)0).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama)?? 0; }
        }

        public decimal FizKereseptelenTavolOra
        {
            get { return this.SZTAVOL.Where(szt => szt.TAVOKAZ == 23).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0; }
        }

        public decimal FizUnnOra
        {
            get { return this.SZTAVOL.Where(szt => szt.TAVOKAZ == 18).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0; }
        }

        #endregion
    }
}
