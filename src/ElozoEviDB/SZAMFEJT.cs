/*
 * Defines a partial Entity Framework entity, derived from EntityObject and mapped to the SZAMFEJT
 * type of the PellaLorBerElozoEvModel conceptual model. It keeps a wide set of decimal, date, flag
 * and text values in private fields, exposed through properties that report every write to
 * EntityObject. Each setter reports the change before and after writing its field, so an attached
 * context can record the old value and mark the column changed. Among these setters only the key
 * setter skips an equal value. CreateSZAMFEJT builds an instance with just its key set. Three
 * read-only members add up hours from the SZTAVOL collection on every read; they have no backing
 * field and no DataMember.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PellaLorBerElozoEvModel", Name = "SZAMFEJT")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [System.Diagnostics.DebuggerDisplay("AZON = {SZAMFAZON} NEV = {NevVezeteknev + ' ' + NevUtonev} JOGAZON = {JOGAZON} Jelleg = {FOGJEL} Mod = {FOGMOD} Honap = {IDOSZAK} VAzon = {GyorsVAzon} ")]

    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Backing fields for the scalar columns. Each setter writes its field only between
        /// ReportPropertyChanging and ReportPropertyChanged. Code inside the class that assigns a
        /// field directly therefore changes the value without the tracker seeing it and without a
        /// PropertyChanged event. Because the class is [Serializable], binary serialization copies
        /// these fields as they are. The DataContract serializer writes only members marked
        /// DataMember, and with IsReference = true it emits each shared object once with a
        /// reference id.
        /// </summary>
        private int _SZAMFAZON;
        private int _JOGAZON;
        private bool _AKTUALIS;
        private bool _ONELL;
        /// <summary>
        /// Nullable fields start as null and non-nullable numeric fields start as 0, so only the
        /// nullable ones can tell an unassigned value from a zero. The ONELLSZAMF setter passes
        /// null through unchanged.
        /// </summary>
        private int? _ONELLSZAMF;
        private bool _HOKOZI;
        /// <summary>
        /// _NAPTAR may hold null, because its setter calls SetValidValue with isNullable set to
        /// true.
        /// </summary>
        private string _NAPTAR;
        /// <summary>
        /// Being a short, IDOSZAK cannot hold a value above 32767, and assigning an int expression
        /// to it needs an explicit cast. The debugger view labels this value Honap.
        /// </summary>
        private short _IDOSZAK;
        private DateTime? _KIFNAP;
        private decimal _HETIMIDO;
        private bool? _ELTEROMUNK;
        private short? _KERETHO;
        /// <summary>
        /// _FOGJEL and _FOGMOD, read through FOGJEL and FOGMOD, fill the Jelleg and Mod parts of
        /// the DebuggerDisplay text.
        /// </summary>
        private string _FOGJEL;
        private string _FOGMOD;
        private string _BERFIZMOD;
        private DateTime? _MODDATE;
        private string _MODNEV;
        private decimal? _TBEllEBLevontSZJA;
        private decimal? _TBEllEBLevontNyugdijJar;
        private decimal? _TBEllEBLevontTagdij;
        private string _BerezesiForma;
        private string _NevTitulus;
        /// <summary>
        /// The debugger view joins NevVezeteknev and NevUtonev with a single space character after
        /// the AZON value.
        /// </summary>
        private string _NevVezeteknev;
        private string _NevUtonev;
        private string _Adoazonosito;
        /// <summary>
        /// Non-nullable DateTime fields such as _Belepes, _SzuletesiIdo, _SzamfejtesKezdet and
        /// _SzamfejtesVeg hold DateTime.MinValue until assigned. DateTime? fields such as _Kilepes
        /// hold null instead.
        /// </summary>
        private DateTime _Belepes;
        private DateTime? _Kilepes;
        private DateTime? _UtolsoMunkanap;
        private string _KifizetesNapjaString;
        private decimal _HaviBer;
        private decimal _OraBer;
        private decimal _BetegszabadsagSzorzo;
        private decimal _BetegszabadsagKorrekcioPenz;
        private int _BetegszabadsagKorrekcioNap;
        private decimal _TeljesitmenySzazalek;
        private decimal _TeljesitmenyBer;
        private decimal _NemFizTavolletNapokSzama;
        private decimal _FizTavolletNapokSzama;
        private decimal _FizTavolletBere;
        private decimal _BetegSzabEllatasDija;
        private decimal _LedolgozottNapokSzama;
        private decimal _LedolgozottOrakSzama;
        private decimal _BerpotlekokBere;
        private decimal _OsszesBer;
        /// <summary>
        /// Unlike _LedolgozottNapokSzama and _LedolgozottOrakSzama just above, these two are
        /// decimal?, so they start as null rather than 0.
        /// </summary>
        private decimal? _KeziLedolgozottNapokSzama;
        private decimal? _KeziLedolgozottOrakSzama;
        private decimal? _KifizetedoOsszeg;
        private decimal? _Jovedelem;
        private decimal _EgyebJuttatasokDijaAdoAlap;
        private decimal _EgyebJuttatasokDijaNemAdoAlap;
        private decimal _NemRendszeresJovedelemDija;
        private decimal _LevonasokDijaAdoAlap;
        private decimal _LevonasokDijaNemAdoAlap;
        private decimal _OsszevontAdoAlap;
        private int _EltartottakSzama;
        private decimal _KedvezEltartottakSzama;
        private string _EltartottKedvMegosztasMod;
        private decimal? _EltartottKedvMegosztasErteke;
        private decimal _EltartottKedvIgenybeNemVettErteke;
        private bool _JarSzemelyiKedv;
        private DateTime? _SzemelyiKedvKezdete;
        private DateTime? _SzemelyiKedvVege;
        private decimal _EltartottKedvezmenyErteke;
        private decimal _SZJAMerteke;
        private bool _EltartottKedvOEPErvenyesiti;
        private decimal _ElozolegKivettBetegszabadsagNapok;
        private decimal _ElozolegKivetBetegszabadsagKorrNapok;
        private decimal _OsszesLehetsegesSzabadsag;
        private decimal _ElozolegKivettSzabadsagNapok;
        private decimal _ElozolegTulvettSzabadsagNapok;
        private decimal _ElozolegMegvaltottSzabadsagNapok;
        private decimal _ElozolegIgenybeNemVettEltartottKedv;
        private DateTime? _MunkKeretKezdete;
        private int _MunkaEsUnnepnapokSzamaSzemelyes;
        private decimal _KeziTavolletiDijOrara;
        private decimal _KeziTavolletiDijNapra;
        private string _TavolletiDijSzamitasiMod;
        private decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        private decimal _NyugdijJarulekAlap;
        private decimal _NyugdijjJarulekOsszeg;
        private decimal _TermEgeszsegBiztJarulekAlap;
        private decimal _TermEgeszsegBiztJarulekOsszeg;
        private decimal _PenzbeliEgeszsegBiztJarulekAlap;
        private decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
        private decimal _MunkaeroPiaciJarulekAlap;
        private decimal _MunkaeroPiaciJarulekOsszeg;
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
        private decimal _TeljesitemenyBeresOra;
        private decimal _SzocHoAdoAlap;
        private decimal _SzocHoAdoBruttoAlap;
        private decimal _SzocHoOsszeg;
        private bool? _SzakkepzettsegetNemIgenyloMunkakor;
        private bool _KutatokUtaniKedv;
        private DateTime? _KutatokUtaniKedvDatumtol;
        private DateTime _SzuletesiIdo;
        private decimal? _SzakkepzNemIgenyloMunkKedvOsszeg;
        private decimal? _KutatokUtaniKedvOsszeg;
        private DateTime? _SzochoKedvDatumtol;
        private DateTime? _SzochoKedvDatumig;
        private string _AlkMinNyugdijKod;
        private string _AlkMinAzonosito;
        private DateTime _SzamfejtesKezdet;
        private DateTime _SzamfejtesVeg;
        private decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        private decimal _SZJAMunkaltatoBerenKivuli;
        private decimal _SZJAMunkaltatoNemBerenKivuli;
        private decimal? _NemEKHOSzerintAdozoOsszeg;
        private decimal? _EKHOFelsoHatara;
        private DateTime? _NyugdijasIdoszakKezdet;
        private DateTime? _NyugdijasIdoszakVeg;
        private bool _NyugdijasIdoszakSzuneteltetes;
        private DateTime? _NyugdijasIdoszakSzunetKezdet;
        private DateTime? _NyugdijasIdoszakSzunetVeg;
        private bool _EGTTag;
        private decimal _EKHOEGTOsszeg;
        private decimal _EKHONyugdijasOssszeg;
        private decimal _EKHOSZJAMaganszemelyOszeg;
        private decimal _EKHOsJovedelem;
        private bool _IskolaszovetkezetiTag;
        private bool _OsztonDijas;
        private bool _EgyhaziSzemely;
        private bool _KulfoldonDolgozik;
        private DateTime? _KulfoldonDolgozikKezdet;
        private DateTime? _KulfoldonDolgozikVeg;
        private decimal _OsztondijasAdomentesOsszeg;
        private decimal? _KulfoldonDolgozikAdomentesOsszeg;
        private decimal? _KulfoldonDolgozikAdokotelesOsszeg;
        private decimal _SZJALenemvonhatoOsszeg;
        private string _EgyebJogviszonyMegnevezese;
        private int? _EgyebSzerzodesTipusa;
        private DateTime? _FelhasznalioSzerzodesDatum;
        private decimal _FelhasznalioSzerzodesDijarany;
        private string _FelhasznalioSzerzodesTevekenyseg;
        private decimal _EgyebOsztalekElolegAdoja;
        private bool? _EgyebLeszeMasJovedelmeKerdes;
        private decimal _OnalloTevKoltseghanyad;
        private decimal _NemOsszevonandoAdoalap;
        private decimal _NemOsszevonandoSZJA_;
        private decimal _NemOsszevonandoOsztalekElolegOsszeg;
        private decimal _NemOsszevonandoOsztalekElolegSZJA;
        private decimal _AltalanyAdoHalmozottArbevetel;
        private decimal _AltalanyAdoKoltseghanyad;
        private bool _MegvaltozottMunkakepesseg;
        private DateTime? _MegvaltozottMunkakepessegDatumtol;
        private DateTime? _MegvaltozottMunkakepessegDatumig;
        private decimal? _MegvaltozottMunkakepessegKedvOsszeg;
        private decimal _VallalkozoLevontEgyeniJarulekok;
        private decimal _VallalkozoiSZJAEloleg;
        private decimal _VallalkozoiSZJAArbevetel;
        private decimal _VallalkozoiSZJAKoltseg;
        private decimal _VallalkozoiSZJAAthozottVeszteseg;
        private decimal _VallalkozoiSZJAErtekcsokkenes;
        private decimal _KATAOsszeg;
        private int _VallalatAdofizetesModja;
        private string _MinimumJarulekAlap;
        private string _VallalatTipus;
        private string _EgyeniVallalkozoSZJASzamitasiMod;
        private bool _Mashol36orasJogviszony;
        private bool _MasVallalkozasbanTag;
        private bool _Diak;
        private decimal? _EUSzolgaltatasiJarulekOsszeg;
        private decimal _NemOsszevonandoOsztalekOsszeg;
        private decimal _NemOsszevonandoOsztalekSZJA;
        private bool _EKHOSzerintAdozik;
        private decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        private string _SzakmTanJarulekFizMod;
        private string _IskolaiVegzettseg;
        private string _FEORSzam;
        private string _FEORSzamRegi;
        private string _SzakmunkasTanuloKepzseiIdeje;
        private decimal _OstermeloHaviJarulekAlap;
        private decimal _EgyszerusitettKozteher;
        private bool? _MasikTagallambanBiztositott;
        private decimal _SzocHoKedvezmeny;
        private decimal _ElozoekbolFelhasnzaltEltartottKedv;
        private decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;
        private bool _KozfoglalkoztatasiKedv;
        private decimal? _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
        /// <summary>
        /// _KIVAAlap, _KIVAKedvAlap and _KIVAAdoOsszeg are decimal?, so arithmetic on them yields
        /// null whenever any operand is null. The plain decimal fields such as _SZJAAlap never
        /// behave that way.
        /// </summary>
        private decimal? _KIVAAlap;
        private decimal? _KIVAKedvAlap;
        private decimal? _KIVAAdoOsszeg;
        private decimal _SZJAAlap;
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
        private int? _KoltsegHely;
        private string _SZJAElolegLevonasModja;
        private decimal _HozottEKHO;
        private bool _HallgatoiMunkaszerzodes;
        private decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        private decimal _MunkanapokSzamaSzemelyes;
        private decimal _MunkaEsUnnepnapokSzamaCeges;
        private decimal _MunkanapokSzamaCeges;
        private bool _SzocSzovetkezetTagja;
        private DateTime? _SzocSzovetkezetTagjaDatumtol;
        private decimal? _EUSzolgaltatasiJarulekKedvezmeny;
        private decimal? _TBJA56BiztFoglJarulekAlap;
        private decimal? _TBJA56BiztFoglJarulekOsszeg;
        private decimal _AlapBer;
        private decimal? _KeziAlapBer;
        private bool _BeosztasNelkOrakKezelese;
        private decimal? _ElteroBeosztasKulonbozet;
        private decimal _AtalanyAdoTargyhaviAdoalap;
        private bool _DoktorjeloltUtaniKedv;
        private DateTime? _DoktorjeloltUtaniKedvDatumtol;
        private decimal? _DoktorjeloltUtaniKedvOsszeg;
        private bool _CsaladiKedvJarulekokbol;
        private bool _EKHOsKozteherTeljesites;
        private decimal _CsaladiKedvNyugdijjarAlap;
        private decimal _CsaladiKedvNyugdijjarOsszeg;
        private decimal _CsaladiKedvPenzbenijarAlap;
        private decimal _CsaladiKedvPenzbenijarOsszeg;
        private decimal _CsaladiKedvTermbenijarAlap;
        private decimal _CsaladiKedvTermbenijarOsszeg;
        private decimal _TBEllatas_TGYESSZJAEloleg;
        private decimal _TBEllatas_TappenzSZJAEloleg;
        private decimal _TBEllatas_BTappenzSZJAEloleg;
        private decimal _TBEllatas_GYEDSZJAEloleg;
        private decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        private decimal _CsaladiKedvSZJAIgenybeNemVett;
        private int? _BerelolegLevonasAzonosito;
        private bool _JarHazasKedvezmeny;
        private DateTime? _HazasKedvKezdete;
        private DateTime? _HazasKedvVege;
        private decimal _HazasKedvMaxOsszeg;
        private bool _FEOR9VEletkoerAlapjanTiltas;
        private bool? _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
        private decimal _HazasKedvezmenyErteke;
        private decimal _ElozoekbolFelhasnzaltHazasKedv;
        private decimal _ElozoekbolFelNEMhasnzaltHazasKedv;
        private decimal _HazasKedvIgenybeNemVettErteke;
        private decimal _ElozolegIgenybeNemVettHazasKedv;
        private string _EgyszKotelezoenFizBer;
        private bool? _NincsSzochoEsEgyeniJarulek;
        private string _MinimumJarulekAlapTagSzocho;
        private string _SZJALenemvonhatoKod;
        private bool? _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
        /// <summary>
        /// _GyorsVAzon, read through GyorsVAzon, appears as VAzon at the end of the debugger view.
        /// </summary>
        private string _GyorsVAzon;
        private decimal? _SzakmKiesoMunkanapSzama;
        private bool? _KozfoglMunkszunDijazas;
        private DateTime? _EmailbanElkuldveDatum;
        private decimal? _SzochoKedv000SzazAlap;
        private bool? _KIVAMagasabbAlap;
        private bool? _FejlesztoFoglalkoztatas;
        private bool? _NyugdijasSzovetkezetTag;
        private bool? _EKHO36Oras;
        private decimal _SzochjMaganszemelyOsszeg;
        private decimal _SzochjMaganszemelyAlap;
        private decimal _SzochjMunkaltatoBerenKivuliOsszeg;
        private decimal _SzochjMunkaltatoNEMBerenKivuliOsszeg;
        private decimal _SzochjMunkaltatoSzakmunkasTanuloOsszeg;
        private decimal _SzochjMunkaltatoSzakmunkasTanuloAlap;
        private decimal _SzochjMunkaltatoOsszevonandoOsszeg;
        private decimal _SzochjMunkaltatoOsszevonandoAlap;
        private decimal _MashonnanHozottSzochjMaganszemelyOsszeg;
        private decimal? _SzochoKedv050SzazAlap;
        private DateTime? _VedettKoruKedvDatumtol;
        private bool _VedettKoruKedv;
        private bool _MunkaeroPiacraKedv;
        private DateTime? _MunkaeroPiacraKedvDatumtol;
        private DateTime? _MunkaeroPiacraKedvDatumig;
        private bool _MunkaeroPiacra3GyerKedv;
        private DateTime? _MunkaeroPiacra3GyerKedvDatumtol;
        private DateTime? _MunkaeroPiacra3GyerKedvDatumig;
        private decimal? _VedettKoruKedvOsszeg;
        private decimal? _MunkaeroPiacraKedvOsszeg;
        private decimal? _MunkaeroPiacra3GyerKedvOsszeg;
        private decimal? _KIVAKutatokUtaniKedvOsszeg;
        private decimal? _KIVAKutatasFejlTevKedvOsszeg;
        private decimal? _KIVAMegvaltozottMunkakepessegKedvOsszeg;
        private decimal? _KIVADoktorjeloltUtaniKedvOsszeg;
        private decimal? _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
        private decimal? _KIVAMunkaeroPiacraKedv1Osszeg;
        private decimal? _KIVAMunkaeroPiacraKedv2Osszeg;
        private decimal? _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
        private decimal? _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
        /// <summary>
        /// These two KIVA amounts are plain decimal, unlike the nullable KIVA amounts above them,
        /// so they read 0 rather than null before assignment.
        /// </summary>
        private decimal _KIVAMunkaltatoBerenKivuliOsszeg;
        private decimal _KIVAMunkaltatoNEMBerenKivuliOsszeg;
        private decimal? _KIVAGyedetKoveto3GY3EvKedvOsszeg;
        private decimal? _KIVAGyedetKoveto3GY2EvKedvOsszeg;
        private bool? _MgOstJarulekfizNemKotelezett;
        private bool? _FEOR9esKedvezmeny;
        private bool? _TbjszerintNemBiztositott;
        private bool? _JarAnya4GyermekKedvezmeny;
        private DateTime? _Anya4GyermekKedvKezdete;
        private DateTime? _Anya4GyermekKedvVege;
        private decimal _Anya4GyermekSZJAKedvOsszeg;
        private decimal _NemRendszereJovedelemDijaAnyak4GyerErv;
        private decimal _EgyebJuttatasokDijaAnyak4GyerErv;
        private decimal? _EgyebOsztalekElolegAdojaTargyevi;
        private decimal? _EgyebOsztalekElolegAlapjaTargyevi;
        private bool _SzakkepzesiSzerzodes;
        private decimal _SzakkepzesiSzerzodesAdomentesOsszegSZJA;
        private decimal _TbJarulekAlap;
        private decimal _TbJarulekOsszeg;
        private decimal _NemRendszeresJovedelemDijaTbJarKoteles;
        private decimal _NemRendszeresJovedelemDijaTbJarKotelesJutalom;
        private decimal _CsaladiKedvTbJarulekAlap;
        private decimal _CsaladiKedvTbJarulekOsszeg;
        private decimal _TbJarulekAlapFelszDij;
        private decimal _TbJarulekOsszegFelszDij;
        private decimal _EKHOTbJarulekMaganszemelyOsszeg;
        private decimal _CegetTerheloTbJarulekAlap;
        private decimal _SzocHoAdoAlapMinJarNelkul;
        private bool _RegiTbjSzerint;
        private decimal _CegetTerheloTbJarulekOsszeg;
        private decimal? _KulfoldonDolgozikJarulekAlap;
        private decimal? _KulfoldonDolgozikEredetiJarulekAlap;
        private decimal? _INTCegetTerheloTbJarulekAlap;
        private decimal? _INTCegetTerheloTbJarulekOsszeg;
        private bool? _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi;
        private decimal? _KeziKulfoldonDolgozikJarulekAlap;
        private decimal? _KulfoldiIdoszakJarulekAlap;
        private decimal _SzemelyiKedvErteke;
        private decimal _ElozoekbolFelNEMhasnzaltSzemelyiKedv;
        private decimal _ElozoekbolFelhasnzaltSzemelyiKedv;
        private decimal _SzemelyiKedvIgenybeNemVettErteke;
        private decimal _ElozolegIgenybeNemVettSzemelyiKedv;
        private decimal _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
        private decimal _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
        private DateTime? _MunkaeroPiacraGyerKedvKerelemDatum;
        private bool? _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
        private decimal _SzochjBerenKivuliAlap;
        private decimal _SzochjNEMBerenKivuliAlap;
        private decimal? _MIdo08Arany1;
        private decimal? _MIdo08Arany2;
        private decimal? _MIdo08Arany3;
        private decimal _FiatalKedvezmenySZJAKedvOsszeg;
        private bool _FiatalKedvezmenyEnged;
        private DateTime? _FiatalKedvezmenyKezdete;
        private DateTime? _FiatalKedvezmenyVege;
        private decimal _FiatalKedvezmenyMaxOsszeg;
        private decimal _EgyebOsztalekElolegAlapja;
        private decimal _AtalanyadozoTargyhaviAdomentesAlap;
        private string _SzochoTvCsokkKedv;
        private bool? _SzakkepzesiSzerzodesMtSzerint;
        private decimal? _SzakkepzesiSzerzodesMtSzerintBere;
        private bool? _SzakkepzesiSzerzodesMtSzerintBereKezi;
        private bool? _SzakkepzesiSzerzodesNemDualis;
        private decimal _Anya30KedvezmenySZJAKedvOsszeg;
        private bool _Anya30KedvezmenyEnged;
        private DateTime? _Anya30KedvezmenyKezdete;
        private DateTime? _Anya30KedvezmenyVege;
        private decimal _Anya30KedvezmenyMaxOsszeg;
        private decimal _KedvezBetegEltartottakSzama;
        private bool? _SzakkepzesiSzerzodesMtSzerintSzochomentes;
        private decimal? _VallSZJAOsszegEloleg;
        private decimal? _VallSzocHoOsszegEloleg;
        private decimal? _VallTbJarulekOsszegEloleg;
        private bool? _VallAdoElolegHavonta;
        private bool? _SzakkepzesiSzerzodesTipus;
        private decimal? _AtalanyadozoGonygyolitettJarulekAlap;
        private decimal _SZJAMunkaltatoNemBerenkivuliHatarFelett;
        private decimal _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        private decimal _SzochjNEMBerenKivuliHatarFelettAlap;
        private decimal _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
        /// <summary>
        /// _Pedagogus, like every bool? field here, has three states: null until assigned, then
        /// true or false.
        /// </summary>
        private bool? _Pedagogus;

        /// <summary>
        /// Sets only the key. Every other column keeps its default until assigned.
        /// </summary>
        public static SZAMFEJT CreateSZAMFEJT(int sZAMFAZON)
        {
            // The object initializer runs the SZAMFAZON setter. CreateSZAMFEJT(42) therefore
            // reports a change of SZAMFAZON, while CreateSZAMFEJT(0) meets the equality guard
            // against the field's default 0 and reports nothing, leaving the key at 0 anyway.
            return new SZAMFEJT { SZAMFAZON = sZAMFAZON };
        }

        /// <summary>
        /// EntityKeyProperty = true makes SZAMFAZON the key that identifies this row to the object
        /// context. IsNullable = false matches the non-nullable int.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int SZAMFAZON
        {
            get { return this._SZAMFAZON; }
            set
            {
                // An attached entity's key may not change, so an equal value raises no events.
                if (this._SZAMFAZON == value)
                    return;
                this.ReportPropertyChanging("SZAMFAZON");
                // For an int, SetValidValue returns the value as given. The string overload, as
                // used for NAPTAR, is the one that applies a null rule.
                this._SZAMFAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }

        /// <summary>
        /// JOGAZON is a required non-key int. As a value type it can never be null, so IsNullable =
        /// false always holds.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int JOGAZON
        {
            get { return this._JOGAZON; }
            // Unlike SZAMFAZON, this setter has no equality check. Assigning the current value
            // still raises both events and reports the property as changed.
            set
            {
                // ReportPropertyChanging must run before the write, because the change tracker
                // reads the old value at this call. ReportPropertyChanged expects an earlier
                // Changing call for the same property name.
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = StructuralObject.SetValidValue(value);
                // Both calls pass the same name string. Changing it in only one of them breaks the
                // Changing/Changed pairing for this property.
                this.ReportPropertyChanged("JOGAZON");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool AKTUALIS
        {
            // A new instance reads false here until AKTUALIS is assigned.
            get { return this._AKTUALIS; }
            set
            {
                this.ReportPropertyChanging("AKTUALIS");
                this._AKTUALIS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AKTUALIS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool ONELL
        {
            get { return this._ONELL; }
            set
            {
                this.ReportPropertyChanging("ONELL");
                this._ONELL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ONELL");
            }
        }

        /// <summary>
        /// IsNullable = true with int? lets ONELLSZAMF carry a database null. Read it with HasValue
        /// or ?? rather than a direct cast to int, which throws on null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? ONELLSZAMF
        {
            get { return this._ONELLSZAMF; }
            set
            {
                this.ReportPropertyChanging("ONELLSZAMF");
                this._ONELLSZAMF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ONELLSZAMF");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool HOKOZI
        {
            // Same shape as AKTUALIS: a required bool with no equality guard, so every assignment
            // is reported.
            get { return this._HOKOZI; }
            set
            {
                this.ReportPropertyChanging("HOKOZI");
                this._HOKOZI = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HOKOZI");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NAPTAR
        {
            get { return this._NAPTAR; }
            set
            {
                this.ReportPropertyChanging("NAPTAR");
                // With isNullable set to true, SetValidValue accepts null; with false it would
                // throw on null. This flag has to agree with IsNullable = true in the attribute
                // above.
                this._NAPTAR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NAPTAR");
            }
        }

        /// <summary>
        /// IDOSZAK is a required short. The setter does no range check of its own, so any short,
        /// including 0 or a negative number, is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public short IDOSZAK
        {
            get { return this._IDOSZAK; }
            set
            {
                this.ReportPropertyChanging("IDOSZAK");
                this._IDOSZAK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IDOSZAK");
            }
        }

        #region Comutált mezők

        /// <summary>
        /// Recomputed from SZTAVOL on every read, with no caching and no change notification. A row
        /// counts only when FIZETETT is true (null counts as false through GetValueOrDefault) and
        /// TOL is not 0. Each counted row adds KeziOrakSzama when set, else OrakSzama. Take the
        /// rows (FIZETETT true, TOL 3, Kezi null, Orak 8), (true, 5, 4, 8) and (null, 7, null, 6).
        /// The result is 8 + 4 = 12, and the third row is filtered out.
        /// </summary>
        public decimal FizetettTavolletOrakSzama => SZTAVOL
                    .Where(szt => szt.FIZETETT.GetValueOrDefault() && szt.TOL != 0)
                        .Sum(szt => (szt.KeziOrakSzama ?? szt.OrakSzama)).GetValueOrDefault();

        /// <summary>
        /// Selects rows whose TAVOKAZ equals the integer value of ETavKaz.Igazolt_tavollet;
        /// FIZETETT and TOL play no part here. Each row adds KeziOrakSzama when it has a value,
        /// else OrakSzama. GetValueOrDefault unwraps the nullable sum and gives 0 if it is null.
        /// </summary>
        public decimal FizKereseptelenTavolOra => SZTAVOL
                    .Where(szt => szt.TAVOKAZ == (int)ETavKaz.Igazolt_tavollet)
                        .Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama).GetValueOrDefault();

        /// <summary>
        /// Same pattern, keyed on ETavKaz.Unnepnap_fizetendo_ora. The three members read SZTAVOL
        /// independently, so a matching row that also has FIZETETT true and a nonzero TOL is
        /// counted both here and in FizetettTavolletOrakSzama.
        /// </summary>
        public decimal FizUnnOra => SZTAVOL
                    .Where(szt => szt.TAVOKAZ == (int)ETavKaz.Unnepnap_fizetendo_ora)
                        .Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama).GetValueOrDefault();

        #endregion
    }
}
