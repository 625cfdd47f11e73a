namespace Ber.ElozoEviDB {
    using System;
    
    
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject {
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozoekbolFelhasnzaltSzemelyiKedv {
            get {
                return _ElozoekbolFelhasnzaltSzemelyiKedv;
            }
            set {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltSzemelyiKedv");
                _ElozoekbolFelhasnzaltSzemelyiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltSzemelyiKedv");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzemelyiKedvIgenybeNemVettErteke {
            get {
                return _SzemelyiKedvIgenybeNemVettErteke;
            }
            set {
                this.ReportPropertyChanging("SzemelyiKedvIgenybeNemVettErteke");
                _SzemelyiKedvIgenybeNemVettErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvIgenybeNemVettErteke");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozolegIgenybeNemVettSzemelyiKedv {
            get {
                return _ElozolegIgenybeNemVettSzemelyiKedv;
            }
            set {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettSzemelyiKedv");
                _ElozolegIgenybeNemVettSzemelyiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettSzemelyiKedv");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemFizTavOrakAmiMunkanapSzemelyesNaptarban {
            get {
                return _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
            }
            set {
                this.ReportPropertyChanging("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
                _NemFizTavOrakAmiMunkanapSzemelyesNaptarban = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FelmentesiIdoreEsoUnnepnapOrakOraberesnek {
            get {
                return _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;
            }
            set {
                this.ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
                _FelmentesiIdoreEsoUnnepnapOrakOraberesnek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapOrakOraberesnek");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraGyerKedvKerelemDatum {
            get {
                return _MunkaeroPiacraGyerKedvKerelemDatum;
            }
            set {
                this.ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum");
                _MunkaeroPiacraGyerKedvKerelemDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> KoronaAlkalmazottNovEgyenilegNemErvenyesit {
            get {
                return _KoronaAlkalmazottNovEgyenilegNemErvenyesit;
            }
            set {
                this.ReportPropertyChanging("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
                _KoronaAlkalmazottNovEgyenilegNemErvenyesit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KoronaAlkalmazottNovEgyenilegNemErvenyesit");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzochjBerenKivuliAlap {
            get {
                return _SzochjBerenKivuliAlap;
            }
            set {
                this.ReportPropertyChanging("SzochjBerenKivuliAlap");
                _SzochjBerenKivuliAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjBerenKivuliAlap");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliAlap {
            get {
                return _SzochjNEMBerenKivuliAlap;
            }
            set {
                this.ReportPropertyChanging("SzochjNEMBerenKivuliAlap");
                _SzochjNEMBerenKivuliAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjNEMBerenKivuliAlap");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MIdo08Arany1 {
            get {
                return _MIdo08Arany1;
            }
            set {
                this.ReportPropertyChanging("MIdo08Arany1");
                _MIdo08Arany1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany1");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MIdo08Arany2 {
            get {
                return _MIdo08Arany2;
            }
            set {
                this.ReportPropertyChanging("MIdo08Arany2");
                _MIdo08Arany2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany2");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MIdo08Arany3 {
            get {
                return _MIdo08Arany3;
            }
            set {
                this.ReportPropertyChanging("MIdo08Arany3");
                _MIdo08Arany3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MIdo08Arany3");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenySZJAKedvOsszeg {
            get {
                return _FiatalKedvezmenySZJAKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("FiatalKedvezmenySZJAKedvOsszeg");
                _FiatalKedvezmenySZJAKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenySZJAKedvOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean FiatalKedvezmenyEnged {
            get {
                return _FiatalKedvezmenyEnged;
            }
            set {
                this.ReportPropertyChanging("FiatalKedvezmenyEnged");
                _FiatalKedvezmenyEnged = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyEnged");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyKezdete {
            get {
                return _FiatalKedvezmenyKezdete;
            }
            set {
                this.ReportPropertyChanging("FiatalKedvezmenyKezdete");
                _FiatalKedvezmenyKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyKezdete");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiatalKedvezmenyVege {
            get {
                return _FiatalKedvezmenyVege;
            }
            set {
                this.ReportPropertyChanging("FiatalKedvezmenyVege");
                _FiatalKedvezmenyVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyVege");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FiatalKedvezmenyMaxOsszeg {
            get {
                return _FiatalKedvezmenyMaxOsszeg;
            }
            set {
                this.ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg");
                _FiatalKedvezmenyMaxOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EgyebOsztalekElolegAlapja {
            get {
                return _EgyebOsztalekElolegAlapja;
            }
            set {
                this.ReportPropertyChanging("EgyebOsztalekElolegAlapja");
                _EgyebOsztalekElolegAlapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebOsztalekElolegAlapja");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal AtalanyadozoTargyhaviAdomentesAlap {
            get {
                return _AtalanyadozoTargyhaviAdomentesAlap;
            }
            set {
                this.ReportPropertyChanging("AtalanyadozoTargyhaviAdomentesAlap");
                _AtalanyadozoTargyhaviAdomentesAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyadozoTargyhaviAdomentesAlap");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SzochoTvCsokkKedv {
            get {
                return _SzochoTvCsokkKedv;
            }
            set {
                this.ReportPropertyChanging("SzochoTvCsokkKedv");
                _SzochoTvCsokkKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzochoTvCsokkKedv");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerint {
            get {
                return _SzakkepzesiSzerzodesMtSzerint;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint");
                _SzakkepzesiSzerzodesMtSzerint = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiSzerzodesMtSzerintBere {
            get {
                return _SzakkepzesiSzerzodesMtSzerintBere;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere");
                _SzakkepzesiSzerzodesMtSzerintBere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintBereKezi {
            get {
                return _SzakkepzesiSzerzodesMtSzerintBereKezi;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBereKezi");
                _SzakkepzesiSzerzodesMtSzerintBereKezi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBereKezi");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesNemDualis {
            get {
                return _SzakkepzesiSzerzodesNemDualis;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis");
                _SzakkepzesiSzerzodesNemDualis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Anya30KedvezmenySZJAKedvOsszeg {
            get {
                return _Anya30KedvezmenySZJAKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("Anya30KedvezmenySZJAKedvOsszeg");
                _Anya30KedvezmenySZJAKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenySZJAKedvOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Anya30KedvezmenyEnged {
            get {
                return _Anya30KedvezmenyEnged;
            }
            set {
                this.ReportPropertyChanging("Anya30KedvezmenyEnged");
                _Anya30KedvezmenyEnged = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyEnged");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyKezdete {
            get {
                return _Anya30KedvezmenyKezdete;
            }
            set {
                this.ReportPropertyChanging("Anya30KedvezmenyKezdete");
                _Anya30KedvezmenyKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyKezdete");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya30KedvezmenyVege {
            get {
                return _Anya30KedvezmenyVege;
            }
            set {
                this.ReportPropertyChanging("Anya30KedvezmenyVege");
                _Anya30KedvezmenyVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyVege");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Anya30KedvezmenyMaxOsszeg {
            get {
                return _Anya30KedvezmenyMaxOsszeg;
            }
            set {
                this.ReportPropertyChanging("Anya30KedvezmenyMaxOsszeg");
                _Anya30KedvezmenyMaxOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya30KedvezmenyMaxOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KedvezBetegEltartottakSzama {
            get {
                return _KedvezBetegEltartottakSzama;
            }
            set {
                this.ReportPropertyChanging("KedvezBetegEltartottakSzama");
                _KedvezBetegEltartottakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezBetegEltartottakSzama");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintSzochomentes {
            get {
                return _SzakkepzesiSzerzodesMtSzerintSzochomentes;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                _SzakkepzesiSzerzodesMtSzerintSzochomentes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VallSZJAOsszegEloleg {
            get {
                return _VallSZJAOsszegEloleg;
            }
            set {
                this.ReportPropertyChanging("VallSZJAOsszegEloleg");
                _VallSZJAOsszegEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallSZJAOsszegEloleg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VallSzocHoOsszegEloleg {
            get {
                return _VallSzocHoOsszegEloleg;
            }
            set {
                this.ReportPropertyChanging("VallSzocHoOsszegEloleg");
                _VallSzocHoOsszegEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallSzocHoOsszegEloleg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VallTbJarulekOsszegEloleg {
            get {
                return _VallTbJarulekOsszegEloleg;
            }
            set {
                this.ReportPropertyChanging("VallTbJarulekOsszegEloleg");
                _VallTbJarulekOsszegEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallTbJarulekOsszegEloleg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> VallAdoElolegHavonta {
            get {
                return _VallAdoElolegHavonta;
            }
            set {
                this.ReportPropertyChanging("VallAdoElolegHavonta");
                _VallAdoElolegHavonta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallAdoElolegHavonta");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesTipus {
            get {
                return _SzakkepzesiSzerzodesTipus;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesTipus");
                _SzakkepzesiSzerzodesTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesTipus");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AtalanyadozoGonygyolitettJarulekAlap {
            get {
                return _AtalanyadozoGonygyolitettJarulekAlap;
            }
            set {
                this.ReportPropertyChanging("AtalanyadozoGonygyolitettJarulekAlap");
                _AtalanyadozoGonygyolitettJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyadozoGonygyolitettJarulekAlap");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoNemBerenkivuliHatarFelett {
            get {
                return _SZJAMunkaltatoNemBerenkivuliHatarFelett;
            }
            set {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenkivuliHatarFelett");
                _SZJAMunkaltatoNemBerenkivuliHatarFelett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenkivuliHatarFelett");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg {
            get {
                return _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set {
                this.ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzochjNEMBerenKivuliHatarFelettAlap {
            get {
                return _SzochjNEMBerenKivuliHatarFelettAlap;
            }
            set {
                this.ReportPropertyChanging("SzochjNEMBerenKivuliHatarFelettAlap");
                _SzochjNEMBerenKivuliHatarFelettAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjNEMBerenKivuliHatarFelettAlap");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg {
            get {
                return _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            }
            set {
                this.ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Pedagogus {
            get {
                return _Pedagogus;
            }
            set {
                this.ReportPropertyChanging("Pedagogus");
                _Pedagogus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Pedagogus");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public global::Ber.ElozoEviDB.JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public global::Ber.ElozoEviDB.KTGHELY KTGHELY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.KTGHELY> KTGHELYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
    }
}
#pragma warning restore 1591
