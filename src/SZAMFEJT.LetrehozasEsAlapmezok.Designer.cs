namespace Ber
{
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SZAMFEJT object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="aKTUALIS">Initial value of the AKTUALIS property.</param>
        /// <param name="oNELL">Initial value of the ONELL property.</param>
        /// <param name="hOKOZI">Initial value of the HOKOZI property.</param>
        /// <param name="iDOSZAK">Initial value of the IDOSZAK property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="berezesiForma">Initial value of the BerezesiForma property.</param>
        /// <param name="nevVezeteknev">Initial value of the NevVezeteknev property.</param>
        /// <param name="nevUtonev">Initial value of the NevUtonev property.</param>
        /// <param name="adoazonosito">Initial value of the Adoazonosito property.</param>
        /// <param name="belepes">Initial value of the Belepes property.</param>
        /// <param name="kifizetesNapjaString">Initial value of the KifizetesNapjaString property.</param>
        /// <param name="haviBer">Initial value of the HaviBer property.</param>
        /// <param name="oraBer">Initial value of the OraBer property.</param>
        /// <param name="betegszabadsagSzorzo">Initial value of the BetegszabadsagSzorzo property.</param>
        /// <param name="betegszabadsagKorrekcioPenz">Initial value of the BetegszabadsagKorrekcioPenz property.</param>
        /// <param name="betegszabadsagKorrekcioNap">Initial value of the BetegszabadsagKorrekcioNap property.</param>
        /// <param name="teljesitmenySzazalek">Initial value of the TeljesitmenySzazalek property.</param>
        /// <param name="teljesitmenyBer">Initial value of the TeljesitmenyBer property.</param>
        /// <param name="nemFizTavolletNapokSzama">Initial value of the NemFizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletNapokSzama">Initial value of the FizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletBere">Initial value of the FizTavolletBere property.</param>
        /// <param name="betegSzabEllatasDija">Initial value of the BetegSzabEllatasDija property.</param>
        /// <param name="ledolgozottNapokSzama">Initial value of the LedolgozottNapokSzama property.</param>
        /// <param name="ledolgozottOrakSzama">Initial value of the LedolgozottOrakSzama property.</param>
        /// <param name="berpotlekokBere">Initial value of the BerpotlekokBere property.</param>
        /// <param name="osszesBer">Initial value of the OsszesBer property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlap">Initial value of the EgyebJuttatasokDijaAdoAlap property.</param>
        /// <param name="egyebJuttatasokDijaNemAdoAlap">Initial value of the EgyebJuttatasokDijaNemAdoAlap property.</param>
        /// <param name="nemRendszeresJovedelemDija">Initial value of the NemRendszeresJovedelemDija property.</param>
        /// <param name="levonasokDijaAdoAlap">Initial value of the LevonasokDijaAdoAlap property.</param>
        /// <param name="levonasokDijaNemAdoAlap">Initial value of the LevonasokDijaNemAdoAlap property.</param>
        /// <param name="osszevontAdoAlap">Initial value of the OsszevontAdoAlap property.</param>
        /// <param name="eltartottakSzama">Initial value of the EltartottakSzama property.</param>
        /// <param name="kedvezEltartottakSzama">Initial value of the KedvezEltartottakSzama property.</param>
        /// <param name="eltartottKedvMegosztasMod">Initial value of the EltartottKedvMegosztasMod property.</param>
        /// <param name="eltartottKedvIgenybeNemVettErteke">Initial value of the EltartottKedvIgenybeNemVettErteke property.</param>
        /// <param name="jarSzemelyiKedv">Initial value of the JarSzemelyiKedv property.</param>
        /// <param name="eltartottKedvezmenyErteke">Initial value of the EltartottKedvezmenyErteke property.</param>
        /// <param name="sZJAMerteke">Initial value of the SZJAMerteke property.</param>
        /// <param name="eltartottKedvOEPErvenyesiti">Initial value of the EltartottKedvOEPErvenyesiti property.</param>
        /// <param name="elozolegKivettBetegszabadsagNapok">Initial value of the ElozolegKivettBetegszabadsagNapok property.</param>
        /// <param name="elozolegKivetBetegszabadsagKorrNapok">Initial value of the ElozolegKivetBetegszabadsagKorrNapok property.</param>
        /// <param name="osszesLehetsegesSzabadsag">Initial value of the OsszesLehetsegesSzabadsag property.</param>
        /// <param name="elozolegKivettSzabadsagNapok">Initial value of the ElozolegKivettSzabadsagNapok property.</param>
        /// <param name="elozolegTulvettSzabadsagNapok">Initial value of the ElozolegTulvettSzabadsagNapok property.</param>
        /// <param name="elozolegMegvaltottSzabadsagNapok">Initial value of the ElozolegMegvaltottSzabadsagNapok property.</param>
        /// <param name="elozolegIgenybeNemVettEltartottKedv">Initial value of the ElozolegIgenybeNemVettEltartottKedv property.</param>
        /// <param name="munkaEsUnnepnapokSzamaSzemelyes">Initial value of the MunkaEsUnnepnapokSzamaSzemelyes property.</param>
        /// <param name="keziTavolletiDijOrara">Initial value of the KeziTavolletiDijOrara property.</param>
        /// <param name="keziTavolletiDijNapra">Initial value of the KeziTavolletiDijNapra property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles property.</param>
        /// <param name="nyugdijJarulekAlap">Initial value of the NyugdijJarulekAlap property.</param>
        /// <param name="nyugdijjJarulekOsszeg">Initial value of the NyugdijjJarulekOsszeg property.</param>
        /// <param name="termEgeszsegBiztJarulekAlap">Initial value of the TermEgeszsegBiztJarulekAlap property.</param>
        /// <param name="termEgeszsegBiztJarulekOsszeg">Initial value of the TermEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekAlap">Initial value of the PenzbeliEgeszsegBiztJarulekAlap property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekOsszeg">Initial value of the PenzbeliEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="munkaeroPiaciJarulekAlap">Initial value of the MunkaeroPiaciJarulekAlap property.</param>
        /// <param name="munkaeroPiaciJarulekOsszeg">Initial value of the MunkaeroPiaciJarulekOsszeg property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKoteles">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom property.</param>
        /// <param name="teljesitemenyBeresOra">Initial value of the TeljesitemenyBeresOra property.</param>
        /// <param name="szocHoAdoAlap">Initial value of the SzocHoAdoAlap property.</param>
        /// <param name="szocHoAdoBruttoAlap">Initial value of the SzocHoAdoBruttoAlap property.</param>
        /// <param name="szocHoOsszeg">Initial value of the SzocHoOsszeg property.</param>
        /// <param name="kutatokUtaniKedv">Initial value of the KutatokUtaniKedv property.</param>
        /// <param name="szuletesiIdo">Initial value of the SzuletesiIdo property.</param>
        /// <param name="alkMinNyugdijKod">Initial value of the AlkMinNyugdijKod property.</param>
        /// <param name="alkMinAzonosito">Initial value of the AlkMinAzonosito property.</param>
        /// <param name="szamfejtesKezdet">Initial value of the SzamfejtesKezdet property.</param>
        /// <param name="szamfejtesVeg">Initial value of the SzamfejtesVeg property.</param>
        /// <param name="egyebJuttatasokDijaKifizetendobenMegj">Initial value of the EgyebJuttatasokDijaKifizetendobenMegj property.</param>
        /// <param name="sZJAMunkaltatoBerenKivuli">Initial value of the SZJAMunkaltatoBerenKivuli property.</param>
        /// <param name="sZJAMunkaltatoNemBerenKivuli">Initial value of the SZJAMunkaltatoNemBerenKivuli property.</param>
        /// <param name="nyugdijasIdoszakSzuneteltetes">Initial value of the NyugdijasIdoszakSzuneteltetes property.</param>
        /// <param name="eGTTag">Initial value of the EGTTag property.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of the EKHOEGTOsszeg property.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of the EKHONyugdijasOssszeg property.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of the EKHOSZJAMaganszemelyOszeg property.</param>
        /// <param name="eKHOsJovedelem">Initial value of the EKHOsJovedelem property.</param>
        /// <param name="iskolaszovetkezetiTag">Initial value of the IskolaszovetkezetiTag property.</param>
        /// <param name="osztonDijas">Initial value of the OsztonDijas property.</param>
        /// <param name="egyhaziSzemely">Initial value of the EgyhaziSzemely property.</param>
        /// <param name="kulfoldonDolgozik">Initial value of the KulfoldonDolgozik property.</param>
        /// <param name="osztondijasAdomentesOsszeg">Initial value of the OsztondijasAdomentesOsszeg property.</param>
        /// <param name="sZJALenemvonhatoOsszeg">Initial value of the SZJALenemvonhatoOsszeg property.</param>
        /// <param name="felhasznalioSzerzodesDijarany">Initial value of the FelhasznalioSzerzodesDijarany property.</param>
        /// <param name="egyebOsztalekElolegAdoja">Initial value of the EgyebOsztalekElolegAdoja property.</param>
        /// <param name="onalloTevKoltseghanyad">Initial value of the OnalloTevKoltseghanyad property.</param>
        /// <param name="nemOsszevonandoAdoalap">Initial value of the NemOsszevonandoAdoalap property.</param>
        /// <param name="nemOsszevonandoSZJA_">Initial value of the NemOsszevonandoSZJA_ property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegOsszeg">Initial value of the NemOsszevonandoOsztalekElolegOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegSZJA">Initial value of the NemOsszevonandoOsztalekElolegSZJA property.</param>
        /// <param name="altalanyAdoHalmozottArbevetel">Initial value of the AltalanyAdoHalmozottArbevetel property.</param>
        /// <param name="altalanyAdoKoltseghanyad">Initial value of the AltalanyAdoKoltseghanyad property.</param>
        /// <param name="megvaltozottMunkakepesseg">Initial value of the MegvaltozottMunkakepesseg property.</param>
        /// <param name="vallalkozoLevontEgyeniJarulekok">Initial value of the VallalkozoLevontEgyeniJarulekok property.</param>
        /// <param name="vallalkozoiSZJAEloleg">Initial value of the VallalkozoiSZJAEloleg property.</param>
        /// <param name="vallalkozoiSZJAArbevetel">Initial value of the VallalkozoiSZJAArbevetel property.</param>
        /// <param name="vallalkozoiSZJAKoltseg">Initial value of the VallalkozoiSZJAKoltseg property.</param>
        /// <param name="vallalkozoiSZJAAthozottVeszteseg">Initial value of the VallalkozoiSZJAAthozottVeszteseg property.</param>
        /// <param name="vallalkozoiSZJAErtekcsokkenes">Initial value of the VallalkozoiSZJAErtekcsokkenes property.</param>
        /// <param name="kATAOsszeg">Initial value of the KATAOsszeg property.</param>
        /// <param name="vallalatAdofizetesModja">Initial value of the VallalatAdofizetesModja property.</param>
        /// <param name="minimumJarulekAlap">Initial value of the MinimumJarulekAlap property.</param>
        /// <param name="vallalatTipus">Initial value of the VallalatTipus property.</param>
        /// <param name="mashol36orasJogviszony">Initial value of the Mashol36orasJogviszony property.</param>
        /// <param name="masVallalkozasbanTag">Initial value of the MasVallalkozasbanTag property.</param>
        /// <param name="diak">Initial value of the Diak property.</param>
        /// <param name="nemOsszevonandoOsztalekOsszeg">Initial value of the NemOsszevonandoOsztalekOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekSZJA">Initial value of the NemOsszevonandoOsztalekSZJA property.</param>
        /// <param name="eKHOSzerintAdozik">Initial value of the EKHOSzerintAdozik property.</param>
        /// <param name="szakmunkasTanuloAdomentesOsszegSZJA">Initial value of the SzakmunkasTanuloAdomentesOsszegSZJA property.</param>
        /// <param name="ostermeloHaviJarulekAlap">Initial value of the OstermeloHaviJarulekAlap property.</param>
        /// <param name="egyszerusitettKozteher">Initial value of the EgyszerusitettKozteher property.</param>
        /// <param name="szocHoKedvezmeny">Initial value of the SzocHoKedvezmeny property.</param>
        /// <param name="elozoekbolFelhasnzaltEltartottKedv">Initial value of the ElozoekbolFelhasnzaltEltartottKedv property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltEltartottKedv">Initial value of the ElozoekbolFelNEMhasnzaltEltartottKedv property.</param>
        /// <param name="kozfoglalkoztatasiKedv">Initial value of the KozfoglalkoztatasiKedv property.</param>
        /// <param name="sZJAAlap">Initial value of the SZJAAlap property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres property.</param>
        /// <param name="sZJAElolegLevonasModja">Initial value of the SZJAElolegLevonasModja property.</param>
        /// <param name="hozottEKHO">Initial value of the HozottEKHO property.</param>
        /// <param name="hallgatoiMunkaszerzodes">Initial value of the HallgatoiMunkaszerzodes property.</param>
        /// <param name="hallgatoiMunkSzerzAdomentesOsszegSZJA">Initial value of the HallgatoiMunkSzerzAdomentesOsszegSZJA property.</param>
        /// <param name="munkanapokSzamaSzemelyes">Initial value of the MunkanapokSzamaSzemelyes property.</param>
        /// <param name="munkaEsUnnepnapokSzamaCeges">Initial value of the MunkaEsUnnepnapokSzamaCeges property.</param>
        /// <param name="munkanapokSzamaCeges">Initial value of the MunkanapokSzamaCeges property.</param>
        /// <param name="szocSzovetkezetTagja">Initial value of the SzocSzovetkezetTagja property.</param>
        /// <param name="alapBer">Initial value of the AlapBer property.</param>
        /// <param name="beosztasNelkOrakKezelese">Initial value of the BeosztasNelkOrakKezelese property.</param>
        /// <param name="atalanyAdoTargyhaviAdoalap">Initial value of the AtalanyAdoTargyhaviAdoalap property.</param>
        /// <param name="doktorjeloltUtaniKedv">Initial value of the DoktorjeloltUtaniKedv property.</param>
        /// <param name="csaladiKedvJarulekokbol">Initial value of the CsaladiKedvJarulekokbol property.</param>
        /// <param name="eKHOsKozteherTeljesites">Initial value of the EKHOsKozteherTeljesites property.</param>
        /// <param name="csaladiKedvNyugdijjarAlap">Initial value of the CsaladiKedvNyugdijjarAlap property.</param>
        /// <param name="csaladiKedvNyugdijjarOsszeg">Initial value of the CsaladiKedvNyugdijjarOsszeg property.</param>
        /// <param name="csaladiKedvPenzbenijarAlap">Initial value of the CsaladiKedvPenzbenijarAlap property.</param>
        /// <param name="csaladiKedvPenzbenijarOsszeg">Initial value of the CsaladiKedvPenzbenijarOsszeg property.</param>
        /// <param name="csaladiKedvTermbenijarAlap">Initial value of the CsaladiKedvTermbenijarAlap property.</param>
        /// <param name="csaladiKedvTermbenijarOsszeg">Initial value of the CsaladiKedvTermbenijarOsszeg property.</param>
        /// <param name="tBEllatas_TGYESSZJAEloleg">Initial value of the TBEllatas_TGYESSZJAEloleg property.</param>
        /// <param name="tBEllatas_TappenzSZJAEloleg">Initial value of the TBEllatas_TappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_BTappenzSZJAEloleg">Initial value of the TBEllatas_BTappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDSZJAEloleg">Initial value of the TBEllatas_GYEDSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDNyugdijjarulekOsszeg">Initial value of the TBEllatas_GYEDNyugdijjarulekOsszeg property.</param>
        /// <param name="csaladiKedvSZJAIgenybeNemVett">Initial value of the CsaladiKedvSZJAIgenybeNemVett property.</param>
        /// <param name="jarHazasKedvezmeny">Initial value of the JarHazasKedvezmeny property.</param>
        /// <param name="hazasKedvMaxOsszeg">Initial value of the HazasKedvMaxOsszeg property.</param>
        /// <param name="fEOR9VEletkoerAlapjanTiltas">Initial value of the FEOR9VEletkoerAlapjanTiltas property.</param>
        /// <param name="hazasKedvezmenyErteke">Initial value of the HazasKedvezmenyErteke property.</param>
        /// <param name="elozoekbolFelhasnzaltHazasKedv">Initial value of the ElozoekbolFelhasnzaltHazasKedv property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltHazasKedv">Initial value of the ElozoekbolFelNEMhasnzaltHazasKedv property.</param>
        /// <param name="hazasKedvIgenybeNemVettErteke">Initial value of the HazasKedvIgenybeNemVettErteke property.</param>
        /// <param name="elozolegIgenybeNemVettHazasKedv">Initial value of the ElozolegIgenybeNemVettHazasKedv property.</param>
        /// <param name="minimumJarulekAlapTagSzocho">Initial value of the MinimumJarulekAlapTagSzocho property.</param>
        /// <param name="gyorsVAzon">Initial value of the GyorsVAzon property.</param>
        /// <param name="szochjMaganszemelyOsszeg">Initial value of the SzochjMaganszemelyOsszeg property.</param>
        /// <param name="szochjMaganszemelyAlap">Initial value of the SzochjMaganszemelyAlap property.</param>
        /// <param name="szochjMunkaltatoBerenKivuliOsszeg">Initial value of the SzochjMunkaltatoBerenKivuliOsszeg property.</param>
        /// <param name="szochjMunkaltatoNEMBerenKivuliOsszeg">Initial value of the SzochjMunkaltatoNEMBerenKivuliOsszeg property.</param>
        /// <param name="szochjMunkaltatoSzakmunkasTanuloOsszeg">Initial value of the SzochjMunkaltatoSzakmunkasTanuloOsszeg property.</param>
        /// <param name="szochjMunkaltatoSzakmunkasTanuloAlap">Initial value of the SzochjMunkaltatoSzakmunkasTanuloAlap property.</param>
        /// <param name="szochjMunkaltatoOsszevonandoOsszeg">Initial value of the SzochjMunkaltatoOsszevonandoOsszeg property.</param>
        /// <param name="szochjMunkaltatoOsszevonandoAlap">Initial value of the SzochjMunkaltatoOsszevonandoAlap property.</param>
        /// <param name="mashonnanHozottSzochjMaganszemelyOsszeg">Initial value of the MashonnanHozottSzochjMaganszemelyOsszeg property.</param>
        /// <param name="vedettKoruKedv">Initial value of the VedettKoruKedv property.</param>
        /// <param name="munkaeroPiacraKedv">Initial value of the MunkaeroPiacraKedv property.</param>
        /// <param name="munkaeroPiacra3GyerKedv">Initial value of the MunkaeroPiacra3GyerKedv property.</param>
        /// <param name="kIVAMunkaltatoBerenKivuliOsszeg">Initial value of the KIVAMunkaltatoBerenKivuliOsszeg property.</param>
        /// <param name="kIVAMunkaltatoNEMBerenKivuliOsszeg">Initial value of the KIVAMunkaltatoNEMBerenKivuliOsszeg property.</param>
        /// <param name="anya4GyermekSZJAKedvOsszeg">Initial value of the Anya4GyermekSZJAKedvOsszeg property.</param>
        /// <param name="nemRendszereJovedelemDijaAnyak4GyerErv">Initial value of the NemRendszereJovedelemDijaAnyak4GyerErv property.</param>
        /// <param name="egyebJuttatasokDijaAnyak4GyerErv">Initial value of the EgyebJuttatasokDijaAnyak4GyerErv property.</param>
        /// <param name="szakkepzesiSzerzodes">Initial value of the SzakkepzesiSzerzodes property.</param>
        /// <param name="szakkepzesiSzerzodesAdomentesOsszegSZJA">Initial value of the SzakkepzesiSzerzodesAdomentesOsszegSZJA property.</param>
        /// <param name="tbJarulekAlap">Initial value of the TbJarulekAlap property.</param>
        /// <param name="tbJarulekOsszeg">Initial value of the TbJarulekOsszeg property.</param>
        /// <param name="nemRendszeresJovedelemDijaTbJarKoteles">Initial value of the NemRendszeresJovedelemDijaTbJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaTbJarKotelesJutalom">Initial value of the NemRendszeresJovedelemDijaTbJarKotelesJutalom property.</param>
        /// <param name="csaladiKedvTbJarulekAlap">Initial value of the CsaladiKedvTbJarulekAlap property.</param>
        /// <param name="csaladiKedvTbJarulekOsszeg">Initial value of the CsaladiKedvTbJarulekOsszeg property.</param>
        /// <param name="tbJarulekAlapFelszDij">Initial value of the TbJarulekAlapFelszDij property.</param>
        /// <param name="tbJarulekOsszegFelszDij">Initial value of the TbJarulekOsszegFelszDij property.</param>
        /// <param name="eKHOTbJarulekMaganszemelyOsszeg">Initial value of the EKHOTbJarulekMaganszemelyOsszeg property.</param>
        /// <param name="cegetTerheloTbJarulekAlap">Initial value of the CegetTerheloTbJarulekAlap property.</param>
        /// <param name="szocHoAdoAlapMinJarNelkul">Initial value of the SzocHoAdoAlapMinJarNelkul property.</param>
        /// <param name="regiTbjSzerint">Initial value of the RegiTbjSzerint property.</param>
        /// <param name="cegetTerheloTbJarulekOsszeg">Initial value of the CegetTerheloTbJarulekOsszeg property.</param>
        /// <param name="szemelyiKedvErteke">Initial value of the SzemelyiKedvErteke property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltSzemelyiKedv">Initial value of the ElozoekbolFelNEMhasnzaltSzemelyiKedv property.</param>
        /// <param name="elozoekbolFelhasnzaltSzemelyiKedv">Initial value of the ElozoekbolFelhasnzaltSzemelyiKedv property.</param>
        /// <param name="szemelyiKedvIgenybeNemVettErteke">Initial value of the SzemelyiKedvIgenybeNemVettErteke property.</param>
        /// <param name="elozolegIgenybeNemVettSzemelyiKedv">Initial value of the ElozolegIgenybeNemVettSzemelyiKedv property.</param>
        /// <param name="nemFizTavOrakAmiMunkanapSzemelyesNaptarban">Initial value of the NemFizTavOrakAmiMunkanapSzemelyesNaptarban property.</param>
        /// <param name="felmentesiIdoreEsoUnnepnapOrakOraberesnek">Initial value of the FelmentesiIdoreEsoUnnepnapOrakOraberesnek property.</param>
        /// <param name="szochjBerenKivuliAlap">Initial value of the SzochjBerenKivuliAlap property.</param>
        /// <param name="szochjNEMBerenKivuliAlap">Initial value of the SzochjNEMBerenKivuliAlap property.</param>
        /// <param name="fiatalKedvezmenySZJAKedvOsszeg">Initial value of the FiatalKedvezmenySZJAKedvOsszeg property.</param>
        /// <param name="fiatalKedvezmenyEnged">Initial value of the FiatalKedvezmenyEnged property.</param>
        /// <param name="fiatalKedvezmenyMaxOsszeg">Initial value of the FiatalKedvezmenyMaxOsszeg property.</param>
        /// <param name="egyebOsztalekElolegAlapja">Initial value of the EgyebOsztalekElolegAlapja property.</param>
        /// <param name="atalanyadozoTargyhaviAdomentesAlap">Initial value of the AtalanyadozoTargyhaviAdomentesAlap property.</param>
        /// <param name="anya30KedvezmenySZJAKedvOsszeg">Initial value of the Anya30KedvezmenySZJAKedvOsszeg property.</param>
        /// <param name="anya30KedvezmenyEnged">Initial value of the Anya30KedvezmenyEnged property.</param>
        /// <param name="anya30KedvezmenyMaxOsszeg">Initial value of the Anya30KedvezmenyMaxOsszeg property.</param>
        /// <param name="kedvezBetegEltartottakSzama">Initial value of the KedvezBetegEltartottakSzama property.</param>
        /// <param name="sZJAMunkaltatoNemBerenkivuliHatarFelett">Initial value of the SZJAMunkaltatoNemBerenkivuliHatarFelett property.</param>
        /// <param name="kIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg">Initial value of the KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg property.</param>
        /// <param name="szochjNEMBerenKivuliHatarFelettAlap">Initial value of the SzochjNEMBerenKivuliHatarFelettAlap property.</param>
        /// <param name="szochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg">Initial value of the SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg property.</param>
        public static SZAMFEJT CreateSZAMFEJT(int sZAMFAZON, int jOGAZON, bool aKTUALIS, bool oNELL, bool hOKOZI, short iDOSZAK, decimal hETIMIDO, string berezesiForma, string nevVezeteknev, string nevUtonev, string adoazonosito, global::System.DateTime belepes, string kifizetesNapjaString, decimal haviBer, decimal oraBer, decimal betegszabadsagSzorzo, decimal betegszabadsagKorrekcioPenz, int betegszabadsagKorrekcioNap, decimal teljesitmenySzazalek, decimal teljesitmenyBer, decimal nemFizTavolletNapokSzama, decimal fizTavolletNapokSzama, decimal fizTavolletBere, decimal betegSzabEllatasDija, decimal ledolgozottNapokSzama, decimal ledolgozottOrakSzama, decimal berpotlekokBere, decimal osszesBer, decimal egyebJuttatasokDijaAdoAlap, decimal egyebJuttatasokDijaNemAdoAlap, decimal nemRendszeresJovedelemDija, decimal levonasokDijaAdoAlap, decimal levonasokDijaNemAdoAlap, decimal osszevontAdoAlap, int eltartottakSzama, decimal kedvezEltartottakSzama, string eltartottKedvMegosztasMod, decimal eltartottKedvIgenybeNemVettErteke, bool jarSzemelyiKedv, decimal eltartottKedvezmenyErteke, decimal sZJAMerteke, bool eltartottKedvOEPErvenyesiti, decimal elozolegKivettBetegszabadsagNapok, decimal elozolegKivetBetegszabadsagKorrNapok, decimal osszesLehetsegesSzabadsag, decimal elozolegKivettSzabadsagNapok, decimal elozolegTulvettSzabadsagNapok, decimal elozolegMegvaltottSzabadsagNapok, decimal elozolegIgenybeNemVettEltartottKedv, int munkaEsUnnepnapokSzamaSzemelyes, decimal keziTavolletiDijOrara, decimal keziTavolletiDijNapra, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, decimal nyugdijJarulekAlap, decimal nyugdijjJarulekOsszeg, decimal termEgeszsegBiztJarulekAlap, decimal termEgeszsegBiztJarulekOsszeg, decimal penzbeliEgeszsegBiztJarulekAlap, decimal penzbeliEgeszsegBiztJarulekOsszeg, decimal munkaeroPiaciJarulekAlap, decimal munkaeroPiaciJarulekOsszeg, decimal nemRendszeresJovedelemDijaNyugdijJarKoteles, decimal nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, decimal teljesitemenyBeresOra, decimal szocHoAdoAlap, decimal szocHoAdoBruttoAlap, decimal szocHoOsszeg, bool kutatokUtaniKedv, global::System.DateTime szuletesiIdo, string alkMinNyugdijKod, string alkMinAzonosito, global::System.DateTime szamfejtesKezdet, global::System.DateTime szamfejtesVeg, decimal egyebJuttatasokDijaKifizetendobenMegj, decimal sZJAMunkaltatoBerenKivuli, decimal sZJAMunkaltatoNemBerenKivuli, bool nyugdijasIdoszakSzuneteltetes, bool eGTTag, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, decimal eKHOsJovedelem, bool iskolaszovetkezetiTag, bool osztonDijas, bool egyhaziSzemely, bool kulfoldonDolgozik, decimal osztondijasAdomentesOsszeg, decimal sZJALenemvonhatoOsszeg, decimal felhasznalioSzerzodesDijarany, decimal egyebOsztalekElolegAdoja, decimal onalloTevKoltseghanyad, decimal nemOsszevonandoAdoalap, decimal nemOsszevonandoSZJA_, decimal nemOsszevonandoOsztalekElolegOsszeg, decimal nemOsszevonandoOsztalekElolegSZJA, decimal altalanyAdoHalmozottArbevetel, decimal altalanyAdoKoltseghanyad, bool megvaltozottMunkakepesseg, decimal vallalkozoLevontEgyeniJarulekok, decimal vallalkozoiSZJAEloleg, decimal vallalkozoiSZJAArbevetel, decimal vallalkozoiSZJAKoltseg, decimal vallalkozoiSZJAAthozottVeszteseg, decimal vallalkozoiSZJAErtekcsokkenes, decimal kATAOsszeg, int vallalatAdofizetesModja, string minimumJarulekAlap, string vallalatTipus, bool mashol36orasJogviszony, bool masVallalkozasbanTag, bool diak, decimal nemOsszevonandoOsztalekOsszeg, decimal nemOsszevonandoOsztalekSZJA, bool eKHOSzerintAdozik, decimal szakmunkasTanuloAdomentesOsszegSZJA, decimal ostermeloHaviJarulekAlap, decimal egyszerusitettKozteher, decimal szocHoKedvezmeny, decimal elozoekbolFelhasnzaltEltartottKedv, decimal elozoekbolFelNEMhasnzaltEltartottKedv, bool kozfoglalkoztatasiKedv, decimal sZJAAlap, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, string sZJAElolegLevonasModja, decimal hozottEKHO, bool hallgatoiMunkaszerzodes, decimal hallgatoiMunkSzerzAdomentesOsszegSZJA, decimal munkanapokSzamaSzemelyes, decimal munkaEsUnnepnapokSzamaCeges, decimal munkanapokSzamaCeges, bool szocSzovetkezetTagja, decimal alapBer, bool beosztasNelkOrakKezelese, decimal atalanyAdoTargyhaviAdoalap, bool doktorjeloltUtaniKedv, bool csaladiKedvJarulekokbol, bool eKHOsKozteherTeljesites, decimal csaladiKedvNyugdijjarAlap, decimal csaladiKedvNyugdijjarOsszeg, decimal csaladiKedvPenzbenijarAlap, decimal csaladiKedvPenzbenijarOsszeg, decimal csaladiKedvTermbenijarAlap, decimal csaladiKedvTermbenijarOsszeg, decimal tBEllatas_TGYESSZJAEloleg, decimal tBEllatas_TappenzSZJAEloleg, decimal tBEllatas_BTappenzSZJAEloleg, decimal tBEllatas_GYEDSZJAEloleg, decimal tBEllatas_GYEDNyugdijjarulekOsszeg, decimal csaladiKedvSZJAIgenybeNemVett, bool jarHazasKedvezmeny, decimal hazasKedvMaxOsszeg, bool fEOR9VEletkoerAlapjanTiltas, decimal hazasKedvezmenyErteke, decimal elozoekbolFelhasnzaltHazasKedv, decimal elozoekbolFelNEMhasnzaltHazasKedv, decimal hazasKedvIgenybeNemVettErteke, decimal elozolegIgenybeNemVettHazasKedv, string minimumJarulekAlapTagSzocho, string gyorsVAzon, decimal szochjMaganszemelyOsszeg, decimal szochjMaganszemelyAlap, decimal szochjMunkaltatoBerenKivuliOsszeg, decimal szochjMunkaltatoNEMBerenKivuliOsszeg, decimal szochjMunkaltatoSzakmunkasTanuloOsszeg, decimal szochjMunkaltatoSzakmunkasTanuloAlap, decimal szochjMunkaltatoOsszevonandoOsszeg, decimal szochjMunkaltatoOsszevonandoAlap, decimal mashonnanHozottSzochjMaganszemelyOsszeg, bool vedettKoruKedv, bool munkaeroPiacraKedv, bool munkaeroPiacra3GyerKedv, decimal kIVAMunkaltatoBerenKivuliOsszeg, decimal kIVAMunkaltatoNEMBerenKivuliOsszeg, decimal anya4GyermekSZJAKedvOsszeg, decimal nemRendszereJovedelemDijaAnyak4GyerErv, decimal egyebJuttatasokDijaAnyak4GyerErv, bool szakkepzesiSzerzodes, decimal szakkepzesiSzerzodesAdomentesOsszegSZJA, decimal tbJarulekAlap, decimal tbJarulekOsszeg, decimal nemRendszeresJovedelemDijaTbJarKoteles, decimal nemRendszeresJovedelemDijaTbJarKotelesJutalom, decimal csaladiKedvTbJarulekAlap, decimal csaladiKedvTbJarulekOsszeg, decimal tbJarulekAlapFelszDij, decimal tbJarulekOsszegFelszDij, decimal eKHOTbJarulekMaganszemelyOsszeg, decimal cegetTerheloTbJarulekAlap, decimal szocHoAdoAlapMinJarNelkul, bool regiTbjSzerint, decimal cegetTerheloTbJarulekOsszeg, decimal szemelyiKedvErteke, decimal elozoekbolFelNEMhasnzaltSzemelyiKedv, decimal elozoekbolFelhasnzaltSzemelyiKedv, decimal szemelyiKedvIgenybeNemVettErteke, decimal elozolegIgenybeNemVettSzemelyiKedv, decimal nemFizTavOrakAmiMunkanapSzemelyesNaptarban, decimal felmentesiIdoreEsoUnnepnapOrakOraberesnek, decimal szochjBerenKivuliAlap, decimal szochjNEMBerenKivuliAlap, decimal fiatalKedvezmenySZJAKedvOsszeg, bool fiatalKedvezmenyEnged, decimal fiatalKedvezmenyMaxOsszeg, decimal egyebOsztalekElolegAlapja, decimal atalanyadozoTargyhaviAdomentesAlap, decimal anya30KedvezmenySZJAKedvOsszeg, bool anya30KedvezmenyEnged, decimal anya30KedvezmenyMaxOsszeg, decimal kedvezBetegEltartottakSzama, decimal sZJAMunkaltatoNemBerenkivuliHatarFelett, decimal kIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg, decimal szochjNEMBerenKivuliHatarFelettAlap, decimal szochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg)
        {
            SZAMFEJT sZAMFEJT = new SZAMFEJT();
            sZAMFEJT.SZAMFAZON = sZAMFAZON;
            sZAMFEJT.JOGAZON = jOGAZON;
            sZAMFEJT.AKTUALIS = aKTUALIS;
            sZAMFEJT.ONELL = oNELL;
            sZAMFEJT.HOKOZI = hOKOZI;
            sZAMFEJT.IDOSZAK = iDOSZAK;
            sZAMFEJT.HETIMIDO = hETIMIDO;
            sZAMFEJT.BerezesiForma = berezesiForma;
            sZAMFEJT.NevVezeteknev = nevVezeteknev;
            sZAMFEJT.NevUtonev = nevUtonev;
            sZAMFEJT.Adoazonosito = adoazonosito;
            sZAMFEJT.Belepes = belepes;
            sZAMFEJT.KifizetesNapjaString = kifizetesNapjaString;
            sZAMFEJT.HaviBer = haviBer;
            sZAMFEJT.OraBer = oraBer;
            sZAMFEJT.BetegszabadsagSzorzo = betegszabadsagSzorzo;
            sZAMFEJT.BetegszabadsagKorrekcioPenz = betegszabadsagKorrekcioPenz;
            sZAMFEJT.BetegszabadsagKorrekcioNap = betegszabadsagKorrekcioNap;
            sZAMFEJT.TeljesitmenySzazalek = teljesitmenySzazalek;
            sZAMFEJT.TeljesitmenyBer = teljesitmenyBer;
            sZAMFEJT.NemFizTavolletNapokSzama = nemFizTavolletNapokSzama;
            sZAMFEJT.FizTavolletNapokSzama = fizTavolletNapokSzama;
            sZAMFEJT.FizTavolletBere = fizTavolletBere;
            sZAMFEJT.BetegSzabEllatasDija = betegSzabEllatasDija;
            sZAMFEJT.LedolgozottNapokSzama = ledolgozottNapokSzama;
            sZAMFEJT.LedolgozottOrakSzama = ledolgozottOrakSzama;
            sZAMFEJT.BerpotlekokBere = berpotlekokBere;
            sZAMFEJT.OsszesBer = osszesBer;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlap = egyebJuttatasokDijaAdoAlap;
            sZAMFEJT.EgyebJuttatasokDijaNemAdoAlap = egyebJuttatasokDijaNemAdoAlap;
            sZAMFEJT.NemRendszeresJovedelemDija = nemRendszeresJovedelemDija;
            sZAMFEJT.LevonasokDijaAdoAlap = levonasokDijaAdoAlap;
            sZAMFEJT.LevonasokDijaNemAdoAlap = levonasokDijaNemAdoAlap;
            sZAMFEJT.OsszevontAdoAlap = osszevontAdoAlap;
            sZAMFEJT.EltartottakSzama = eltartottakSzama;
            sZAMFEJT.KedvezEltartottakSzama = kedvezEltartottakSzama;
            sZAMFEJT.EltartottKedvMegosztasMod = eltartottKedvMegosztasMod;
            sZAMFEJT.EltartottKedvIgenybeNemVettErteke = eltartottKedvIgenybeNemVettErteke;
            sZAMFEJT.JarSzemelyiKedv = jarSzemelyiKedv;
            sZAMFEJT.EltartottKedvezmenyErteke = eltartottKedvezmenyErteke;
            sZAMFEJT.SZJAMerteke = sZJAMerteke;
            sZAMFEJT.EltartottKedvOEPErvenyesiti = eltartottKedvOEPErvenyesiti;
            sZAMFEJT.ElozolegKivettBetegszabadsagNapok = elozolegKivettBetegszabadsagNapok;
            sZAMFEJT.ElozolegKivetBetegszabadsagKorrNapok = elozolegKivetBetegszabadsagKorrNapok;
            sZAMFEJT.OsszesLehetsegesSzabadsag = osszesLehetsegesSzabadsag;
            sZAMFEJT.ElozolegKivettSzabadsagNapok = elozolegKivettSzabadsagNapok;
            sZAMFEJT.ElozolegTulvettSzabadsagNapok = elozolegTulvettSzabadsagNapok;
            sZAMFEJT.ElozolegMegvaltottSzabadsagNapok = elozolegMegvaltottSzabadsagNapok;
            sZAMFEJT.ElozolegIgenybeNemVettEltartottKedv = elozolegIgenybeNemVettEltartottKedv;
            sZAMFEJT.MunkaEsUnnepnapokSzamaSzemelyes = munkaEsUnnepnapokSzamaSzemelyes;
            sZAMFEJT.KeziTavolletiDijOrara = keziTavolletiDijOrara;
            sZAMFEJT.KeziTavolletiDijNapra = keziTavolletiDijNapra;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            sZAMFEJT.NyugdijJarulekAlap = nyugdijJarulekAlap;
            sZAMFEJT.NyugdijjJarulekOsszeg = nyugdijjJarulekOsszeg;
            sZAMFEJT.TermEgeszsegBiztJarulekAlap = termEgeszsegBiztJarulekAlap;
            sZAMFEJT.TermEgeszsegBiztJarulekOsszeg = termEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekAlap = penzbeliEgeszsegBiztJarulekAlap;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekOsszeg = penzbeliEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.MunkaeroPiaciJarulekAlap = munkaeroPiaciJarulekAlap;
            sZAMFEJT.MunkaeroPiaciJarulekOsszeg = munkaeroPiaciJarulekOsszeg;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKoteles = nemRendszeresJovedelemDijaNyugdijJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            sZAMFEJT.TeljesitemenyBeresOra = teljesitemenyBeresOra;
            sZAMFEJT.SzocHoAdoAlap = szocHoAdoAlap;
            sZAMFEJT.SzocHoAdoBruttoAlap = szocHoAdoBruttoAlap;
            sZAMFEJT.SzocHoOsszeg = szocHoOsszeg;
            sZAMFEJT.KutatokUtaniKedv = kutatokUtaniKedv;
            sZAMFEJT.SzuletesiIdo = szuletesiIdo;
            sZAMFEJT.AlkMinNyugdijKod = alkMinNyugdijKod;
            sZAMFEJT.AlkMinAzonosito = alkMinAzonosito;
            sZAMFEJT.SzamfejtesKezdet = szamfejtesKezdet;
            sZAMFEJT.SzamfejtesVeg = szamfejtesVeg;
            sZAMFEJT.EgyebJuttatasokDijaKifizetendobenMegj = egyebJuttatasokDijaKifizetendobenMegj;
            sZAMFEJT.SZJAMunkaltatoBerenKivuli = sZJAMunkaltatoBerenKivuli;
            sZAMFEJT.SZJAMunkaltatoNemBerenKivuli = sZJAMunkaltatoNemBerenKivuli;
            sZAMFEJT.NyugdijasIdoszakSzuneteltetes = nyugdijasIdoszakSzuneteltetes;
            sZAMFEJT.EGTTag = eGTTag;
            sZAMFEJT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZAMFEJT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZAMFEJT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZAMFEJT.EKHOsJovedelem = eKHOsJovedelem;
            sZAMFEJT.IskolaszovetkezetiTag = iskolaszovetkezetiTag;
            sZAMFEJT.OsztonDijas = osztonDijas;
            sZAMFEJT.EgyhaziSzemely = egyhaziSzemely;
            sZAMFEJT.KulfoldonDolgozik = kulfoldonDolgozik;
            sZAMFEJT.OsztondijasAdomentesOsszeg = osztondijasAdomentesOsszeg;
            sZAMFEJT.SZJALenemvonhatoOsszeg = sZJALenemvonhatoOsszeg;
            sZAMFEJT.FelhasznalioSzerzodesDijarany = felhasznalioSzerzodesDijarany;
            sZAMFEJT.EgyebOsztalekElolegAdoja = egyebOsztalekElolegAdoja;
            sZAMFEJT.OnalloTevKoltseghanyad = onalloTevKoltseghanyad;
            sZAMFEJT.NemOsszevonandoAdoalap = nemOsszevonandoAdoalap;
            sZAMFEJT.NemOsszevonandoSZJA_ = nemOsszevonandoSZJA_;
            sZAMFEJT.NemOsszevonandoOsztalekElolegOsszeg = nemOsszevonandoOsztalekElolegOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekElolegSZJA = nemOsszevonandoOsztalekElolegSZJA;
            sZAMFEJT.AltalanyAdoHalmozottArbevetel = altalanyAdoHalmozottArbevetel;
            sZAMFEJT.AltalanyAdoKoltseghanyad = altalanyAdoKoltseghanyad;
            sZAMFEJT.MegvaltozottMunkakepesseg = megvaltozottMunkakepesseg;
            sZAMFEJT.VallalkozoLevontEgyeniJarulekok = vallalkozoLevontEgyeniJarulekok;
            sZAMFEJT.VallalkozoiSZJAEloleg = vallalkozoiSZJAEloleg;
            sZAMFEJT.VallalkozoiSZJAArbevetel = vallalkozoiSZJAArbevetel;
            sZAMFEJT.VallalkozoiSZJAKoltseg = vallalkozoiSZJAKoltseg;
            sZAMFEJT.VallalkozoiSZJAAthozottVeszteseg = vallalkozoiSZJAAthozottVeszteseg;
            sZAMFEJT.VallalkozoiSZJAErtekcsokkenes = vallalkozoiSZJAErtekcsokkenes;
            sZAMFEJT.KATAOsszeg = kATAOsszeg;
            sZAMFEJT.VallalatAdofizetesModja = vallalatAdofizetesModja;
            sZAMFEJT.MinimumJarulekAlap = minimumJarulekAlap;
            sZAMFEJT.VallalatTipus = vallalatTipus;
            sZAMFEJT.Mashol36orasJogviszony = mashol36orasJogviszony;
            sZAMFEJT.MasVallalkozasbanTag = masVallalkozasbanTag;
            sZAMFEJT.Diak = diak;
            sZAMFEJT.NemOsszevonandoOsztalekOsszeg = nemOsszevonandoOsztalekOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekSZJA = nemOsszevonandoOsztalekSZJA;
            sZAMFEJT.EKHOSzerintAdozik = eKHOSzerintAdozik;
            sZAMFEJT.SzakmunkasTanuloAdomentesOsszegSZJA = szakmunkasTanuloAdomentesOsszegSZJA;
            sZAMFEJT.OstermeloHaviJarulekAlap = ostermeloHaviJarulekAlap;
            sZAMFEJT.EgyszerusitettKozteher = egyszerusitettKozteher;
            sZAMFEJT.SzocHoKedvezmeny = szocHoKedvezmeny;
            sZAMFEJT.ElozoekbolFelhasnzaltEltartottKedv = elozoekbolFelhasnzaltEltartottKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltEltartottKedv = elozoekbolFelNEMhasnzaltEltartottKedv;
            sZAMFEJT.KozfoglalkoztatasiKedv = kozfoglalkoztatasiKedv;
            sZAMFEJT.SZJAAlap = sZJAAlap;
            sZAMFEJT.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            sZAMFEJT.SZJAElolegLevonasModja = sZJAElolegLevonasModja;
            sZAMFEJT.HozottEKHO = hozottEKHO;
            sZAMFEJT.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            sZAMFEJT.HallgatoiMunkSzerzAdomentesOsszegSZJA = hallgatoiMunkSzerzAdomentesOsszegSZJA;
            sZAMFEJT.MunkanapokSzamaSzemelyes = munkanapokSzamaSzemelyes;
            sZAMFEJT.MunkaEsUnnepnapokSzamaCeges = munkaEsUnnepnapokSzamaCeges;
            sZAMFEJT.MunkanapokSzamaCeges = munkanapokSzamaCeges;
            sZAMFEJT.SzocSzovetkezetTagja = szocSzovetkezetTagja;
            sZAMFEJT.AlapBer = alapBer;
            sZAMFEJT.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            sZAMFEJT.AtalanyAdoTargyhaviAdoalap = atalanyAdoTargyhaviAdoalap;
            sZAMFEJT.DoktorjeloltUtaniKedv = doktorjeloltUtaniKedv;
            sZAMFEJT.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            sZAMFEJT.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            sZAMFEJT.CsaladiKedvNyugdijjarAlap = csaladiKedvNyugdijjarAlap;
            sZAMFEJT.CsaladiKedvNyugdijjarOsszeg = csaladiKedvNyugdijjarOsszeg;
            sZAMFEJT.CsaladiKedvPenzbenijarAlap = csaladiKedvPenzbenijarAlap;
            sZAMFEJT.CsaladiKedvPenzbenijarOsszeg = csaladiKedvPenzbenijarOsszeg;
            sZAMFEJT.CsaladiKedvTermbenijarAlap = csaladiKedvTermbenijarAlap;
            sZAMFEJT.CsaladiKedvTermbenijarOsszeg = csaladiKedvTermbenijarOsszeg;
            sZAMFEJT.TBEllatas_TGYESSZJAEloleg = tBEllatas_TGYESSZJAEloleg;
            sZAMFEJT.TBEllatas_TappenzSZJAEloleg = tBEllatas_TappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_BTappenzSZJAEloleg = tBEllatas_BTappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDSZJAEloleg = tBEllatas_GYEDSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDNyugdijjarulekOsszeg = tBEllatas_GYEDNyugdijjarulekOsszeg;
            sZAMFEJT.CsaladiKedvSZJAIgenybeNemVett = csaladiKedvSZJAIgenybeNemVett;
            sZAMFEJT.JarHazasKedvezmeny = jarHazasKedvezmeny;
            sZAMFEJT.HazasKedvMaxOsszeg = hazasKedvMaxOsszeg;
            sZAMFEJT.FEOR9VEletkoerAlapjanTiltas = fEOR9VEletkoerAlapjanTiltas;
            sZAMFEJT.HazasKedvezmenyErteke = hazasKedvezmenyErteke;
            sZAMFEJT.ElozoekbolFelhasnzaltHazasKedv = elozoekbolFelhasnzaltHazasKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltHazasKedv = elozoekbolFelNEMhasnzaltHazasKedv;
            sZAMFEJT.HazasKedvIgenybeNemVettErteke = hazasKedvIgenybeNemVettErteke;
            sZAMFEJT.ElozolegIgenybeNemVettHazasKedv = elozolegIgenybeNemVettHazasKedv;
            sZAMFEJT.MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho;
            sZAMFEJT.GyorsVAzon = gyorsVAzon;
            sZAMFEJT.SzochjMaganszemelyOsszeg = szochjMaganszemelyOsszeg;
            sZAMFEJT.SzochjMaganszemelyAlap = szochjMaganszemelyAlap;
            sZAMFEJT.SzochjMunkaltatoBerenKivuliOsszeg = szochjMunkaltatoBerenKivuliOsszeg;
            sZAMFEJT.SzochjMunkaltatoNEMBerenKivuliOsszeg = szochjMunkaltatoNEMBerenKivuliOsszeg;
            sZAMFEJT.SzochjMunkaltatoSzakmunkasTanuloOsszeg = szochjMunkaltatoSzakmunkasTanuloOsszeg;
            sZAMFEJT.SzochjMunkaltatoSzakmunkasTanuloAlap = szochjMunkaltatoSzakmunkasTanuloAlap;
            sZAMFEJT.SzochjMunkaltatoOsszevonandoOsszeg = szochjMunkaltatoOsszevonandoOsszeg;
            sZAMFEJT.SzochjMunkaltatoOsszevonandoAlap = szochjMunkaltatoOsszevonandoAlap;
            sZAMFEJT.MashonnanHozottSzochjMaganszemelyOsszeg = mashonnanHozottSzochjMaganszemelyOsszeg;
            sZAMFEJT.VedettKoruKedv = vedettKoruKedv;
            sZAMFEJT.MunkaeroPiacraKedv = munkaeroPiacraKedv;
            sZAMFEJT.MunkaeroPiacra3GyerKedv = munkaeroPiacra3GyerKedv;
            sZAMFEJT.KIVAMunkaltatoBerenKivuliOsszeg = kIVAMunkaltatoBerenKivuliOsszeg;
            sZAMFEJT.KIVAMunkaltatoNEMBerenKivuliOsszeg = kIVAMunkaltatoNEMBerenKivuliOsszeg;
            sZAMFEJT.Anya4GyermekSZJAKedvOsszeg = anya4GyermekSZJAKedvOsszeg;
            sZAMFEJT.NemRendszereJovedelemDijaAnyak4GyerErv = nemRendszereJovedelemDijaAnyak4GyerErv;
            sZAMFEJT.EgyebJuttatasokDijaAnyak4GyerErv = egyebJuttatasokDijaAnyak4GyerErv;
            sZAMFEJT.SzakkepzesiSzerzodes = szakkepzesiSzerzodes;
            sZAMFEJT.SzakkepzesiSzerzodesAdomentesOsszegSZJA = szakkepzesiSzerzodesAdomentesOsszegSZJA;
            sZAMFEJT.TbJarulekAlap = tbJarulekAlap;
            sZAMFEJT.TbJarulekOsszeg = tbJarulekOsszeg;
            sZAMFEJT.NemRendszeresJovedelemDijaTbJarKoteles = nemRendszeresJovedelemDijaTbJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaTbJarKotelesJutalom = nemRendszeresJovedelemDijaTbJarKotelesJutalom;
            sZAMFEJT.CsaladiKedvTbJarulekAlap = csaladiKedvTbJarulekAlap;
            sZAMFEJT.CsaladiKedvTbJarulekOsszeg = csaladiKedvTbJarulekOsszeg;
            sZAMFEJT.TbJarulekAlapFelszDij = tbJarulekAlapFelszDij;
            sZAMFEJT.TbJarulekOsszegFelszDij = tbJarulekOsszegFelszDij;
            sZAMFEJT.EKHOTbJarulekMaganszemelyOsszeg = eKHOTbJarulekMaganszemelyOsszeg;
            sZAMFEJT.CegetTerheloTbJarulekAlap = cegetTerheloTbJarulekAlap;
            sZAMFEJT.SzocHoAdoAlapMinJarNelkul = szocHoAdoAlapMinJarNelkul;
            sZAMFEJT.RegiTbjSzerint = regiTbjSzerint;
            sZAMFEJT.CegetTerheloTbJarulekOsszeg = cegetTerheloTbJarulekOsszeg;
            sZAMFEJT.SzemelyiKedvErteke = szemelyiKedvErteke;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltSzemelyiKedv = elozoekbolFelNEMhasnzaltSzemelyiKedv;
            sZAMFEJT.ElozoekbolFelhasnzaltSzemelyiKedv = elozoekbolFelhasnzaltSzemelyiKedv;
            sZAMFEJT.SzemelyiKedvIgenybeNemVettErteke = szemelyiKedvIgenybeNemVettErteke;
            sZAMFEJT.ElozolegIgenybeNemVettSzemelyiKedv = elozolegIgenybeNemVettSzemelyiKedv;
            sZAMFEJT.NemFizTavOrakAmiMunkanapSzemelyesNaptarban = nemFizTavOrakAmiMunkanapSzemelyesNaptarban;
            sZAMFEJT.FelmentesiIdoreEsoUnnepnapOrakOraberesnek = felmentesiIdoreEsoUnnepnapOrakOraberesnek;
            sZAMFEJT.SzochjBerenKivuliAlap = szochjBerenKivuliAlap;
            sZAMFEJT.SzochjNEMBerenKivuliAlap = szochjNEMBerenKivuliAlap;
            sZAMFEJT.FiatalKedvezmenySZJAKedvOsszeg = fiatalKedvezmenySZJAKedvOsszeg;
            sZAMFEJT.FiatalKedvezmenyEnged = fiatalKedvezmenyEnged;
            sZAMFEJT.FiatalKedvezmenyMaxOsszeg = fiatalKedvezmenyMaxOsszeg;
            sZAMFEJT.EgyebOsztalekElolegAlapja = egyebOsztalekElolegAlapja;
            sZAMFEJT.AtalanyadozoTargyhaviAdomentesAlap = atalanyadozoTargyhaviAdomentesAlap;
            sZAMFEJT.Anya30KedvezmenySZJAKedvOsszeg = anya30KedvezmenySZJAKedvOsszeg;
            sZAMFEJT.Anya30KedvezmenyEnged = anya30KedvezmenyEnged;
            sZAMFEJT.Anya30KedvezmenyMaxOsszeg = anya30KedvezmenyMaxOsszeg;
            sZAMFEJT.KedvezBetegEltartottakSzama = kedvezBetegEltartottakSzama;
            sZAMFEJT.SZJAMunkaltatoNemBerenkivuliHatarFelett = sZJAMunkaltatoNemBerenkivuliHatarFelett;
            sZAMFEJT.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = kIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            sZAMFEJT.SzochjNEMBerenKivuliHatarFelettAlap = szochjNEMBerenKivuliHatarFelettAlap;
            sZAMFEJT.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = szochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            return sZAMFEJT;
        }
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                if (_SZAMFAZON != value)
                {
                    this.ReportPropertyChanging("SZAMFAZON");
                    _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SZAMFAZON");
                }
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AKTUALIS
        {
            get
            {
                return _AKTUALIS;
            }
            set
            {
                this.ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AKTUALIS");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ONELL
        {
            get
            {
                return _ONELL;
            }
            set
            {
                this.ReportPropertyChanging("ONELL");
                _ONELL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ONELL");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ONELLSZAMF
        {
            get
            {
                return _ONELLSZAMF;
            }
            set
            {
                this.ReportPropertyChanging("ONELLSZAMF");
                _ONELLSZAMF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ONELLSZAMF");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HOKOZI
        {
            get
            {
                return _HOKOZI;
            }
            set
            {
                this.ReportPropertyChanging("HOKOZI");
                _HOKOZI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HOKOZI");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NAPTAR
        {
            get
            {
                return _NAPTAR;
            }
            set
            {
                this.ReportPropertyChanging("NAPTAR");
                _NAPTAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NAPTAR");
            }
        }
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short IDOSZAK
        {
            get
            {
                return _IDOSZAK;
            }
            set
            {
                this.ReportPropertyChanging("IDOSZAK");
                _IDOSZAK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IDOSZAK");
            }
        }

        #endregion
    }
}
