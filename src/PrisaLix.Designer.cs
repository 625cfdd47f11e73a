using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Nyomtatvany")]
    public class Nyomtatvany : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Nyomtatvany object.
        /// </summary>
        /// <param name="nyomtatvany1">Initial value of Nyomtatvany1.</param>
        /// <param name="kod">Initial value of Kod.</param>
        /// <param name="adoazon">Initial value of Adoazon.</param>
        /// <param name="adattipus">Initial value of Adattipus.</param>
        /// <param name="maxHossz">Initial value of MaxHossz.</param>
        /// <param name="lap">Initial value of Lap.</param>
        /// <param name="sor">Initial value of Sor.</param>
        /// <param name="oszlop">Initial value of Oszlop.</param>
        /// <param name="dinamikus">Initial value of Dinamikus.</param>
        /// <param name="eAzon">Initial value of EAzon.</param>
        /// <param name="kotelezo">Initial value of Kotelezo.</param>
        public static Nyomtatvany CreateNyomtatvany(string nyomtatvany1, string kod, string adoazon, string adattipus, int maxHossz, string lap, int sor, int oszlop, string dinamikus, string eAzon, bool kotelezo) {
            return new Nyomtatvany() {
                Nyomtatvany1 = nyomtatvany1, 
                Kod = kod, 
                Adoazon = adoazon, 
                Adattipus = adattipus, 
                MaxHossz = maxHossz, 
                Lap = lap, 
                Sor = sor, 
                Oszlop = oszlop, 
                Dinamikus = dinamikus, 
                EAzon = eAzon, 
                Kotelezo = kotelezo};
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nyomtatvany1 {
            get {
                return _Nyomtatvany1;
            }
            set {
                if ((_Nyomtatvany1 != value)) {
                    this.ReportPropertyChanging("Nyomtatvany1");
                    _Nyomtatvany1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Nyomtatvany1");
                }
            }
        }
        private string _Nyomtatvany1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Kod {
            get {
                return _Kod;
            }
            set {
                if ((_Kod != value)) {
                    this.ReportPropertyChanging("Kod");
                    _Kod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Kod");
                }
            }
        }
        private string _Kod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Adoazon {
            get {
                return _Adoazon;
            }
            set {
                if ((_Adoazon != value)) {
                    this.ReportPropertyChanging("Adoazon");
                    _Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Adoazon");
                }
            }
        }
        private string _Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Adattipus {
            get {
                return _Adattipus;
            }
            set {
                this.ReportPropertyChanging("Adattipus");
                _Adattipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adattipus");
            }
        }
        private string _Adattipus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MaxHossz {
            get {
                return _MaxHossz;
            }
            set {
                this.ReportPropertyChanging("MaxHossz");
                _MaxHossz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxHossz");
            }
        }
        private int _MaxHossz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Lap {
            get {
                return _Lap;
            }
            set {
                this.ReportPropertyChanging("Lap");
                _Lap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Lap");
            }
        }
        private string _Lap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Sor {
            get {
                return _Sor;
            }
            set {
                this.ReportPropertyChanging("Sor");
                _Sor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sor");
            }
        }
        private int _Sor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Oszlop {
            get {
                return _Oszlop;
            }
            set {
                this.ReportPropertyChanging("Oszlop");
                _Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Oszlop");
            }
        }
        private int _Oszlop;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Dinamikus {
            get {
                return _Dinamikus;
            }
            set {
                this.ReportPropertyChanging("Dinamikus");
                _Dinamikus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Dinamikus");
            }
        }
        private string _Dinamikus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string EAzon {
            get {
                return _EAzon;
            }
            set {
                this.ReportPropertyChanging("EAzon");
                _EAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EAzon");
            }
        }
        private string _EAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AkcioAzon {
            get {
                return _AkcioAzon;
            }
            set {
                this.ReportPropertyChanging("AkcioAzon");
                _AkcioAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AkcioAzon");
            }
        }
        private string _AkcioAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Kotelezo {
            get {
                return _Kotelezo;
            }
            set {
                this.ReportPropertyChanging("Kotelezo");
                _Kotelezo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kotelezo");
            }
        }
        private bool _Kotelezo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Hibauzenet {
            get {
                return _Hibauzenet;
            }
            set {
                this.ReportPropertyChanging("Hibauzenet");
                _Hibauzenet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Hibauzenet");
            }
        }
        private string _Hibauzenet;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="OLMImportBeallitas")]
    public class OLMImportBeallitas : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new OLMImportBeallitas object.
        /// </summary>
        /// <param name="nev">Initial value of Nev.</param>
        /// <param name="vAzon">Initial value of VAzon.</param>
        /// <param name="mODDATE">Initial value of MODDATE.</param>
        /// <param name="mODNEV">Initial value of MODNEV.</param>
        /// <param name="id">Initial value of ID.</param>
        public static OLMImportBeallitas CreateOLMImportBeallitas(string nev, string vAzon, global::System.DateTime mODDATE, string mODNEV, int id) {
            return new OLMImportBeallitas() {
                Nev = nev, 
                VAzon = vAzon, 
                MODDATE = mODDATE, 
                MODNEV = mODNEV, 
                ID = id};
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Sorszam {
            get {
                return _Sorszam;
            }
            set {
                this.ReportPropertyChanging("Sorszam");
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sorszam");
            }
        }
        private Nullable<int> _Sorszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nev {
            get {
                return _Nev;
            }
            set {
                this.ReportPropertyChanging("Nev");
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nev");
            }
        }
        private string _Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Azonosito {
            get {
                return _Azonosito;
            }
            set {
                this.ReportPropertyChanging("Azonosito");
                _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Azonosito");
            }
        }
        private Nullable<int> _Azonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get {
                return _VAzon;
            }
            set {
                this.ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.DateTime _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__OLMImportBeallitas__0000000000001F0E", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL", value);
                }
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="OnellenorzesAdatlapAdat")]
    public class OnellenorzesAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new OnellenorzesAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="cimke">Initial value of Cimke.</param>
        /// <param name="vAzon">Initial value of VAzon.</param>
        /// <param name="idoszak">Initial value of Idoszak.</param>
        /// <param name="nyomtatvany">Initial value of Nyomtatvany.</param>
        public static OnellenorzesAdatlapAdat CreateOnellenorzesAdatlapAdat(int id, string cimke, string vAzon, short idoszak, string nyomtatvany) {
            return new OnellenorzesAdatlapAdat() {
                ID = id, 
                Cimke = cimke, 
                VAzon = vAzon, 
                Idoszak = idoszak, 
                Nyomtatvany = nyomtatvany};
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Cimke {
            get {
                return _Cimke;
            }
            set {
                this.ReportPropertyChanging("Cimke");
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }
        private string _Cimke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek {
            get {
                return _StringErtek;
            }
            set {
                this.ReportPropertyChanging("StringErtek");
                _StringErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StringErtek");
            }
        }
        private string _StringErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                this.ReportPropertyChanging("SzamErtek");
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<decimal> _SzamErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get {
                return _VAzon;
            }
            set {
                this.ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Idoszak {
            get {
                return _Idoszak;
            }
            set {
                this.ReportPropertyChanging("Idoszak");
                _Idoszak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Idoszak");
            }
        }
        private global::System.Int16 _Idoszak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                this.ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nyomtatvany");
            }
        }
        private string _Nyomtatvany;
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ParamRiport")]
    public class ParamRiport : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ParamRiport object.
        /// </summary>
        /// <param name="azonosito">Initial value of Azonosito.</param>
        /// <param name="lekerdzesAzonosito">Initial value of LekerdzesAzonosito.</param>
        /// <param name="nev">Initial value of Nev.</param>
        /// <param name="szerkesztheto">Initial value of Szerkesztheto.</param>
        public static ParamRiport CreateParamRiport(int azonosito, string lekerdzesAzonosito, string nev, bool szerkesztheto) {
            return new ParamRiport() {
                Azonosito = azonosito, 
                LekerdzesAzonosito = lekerdzesAzonosito, 
                Nev = nev, 
                Szerkesztheto = szerkesztheto};
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Azonosito {
            get {
                return _Azonosito;
            }
            set {
                if ((_Azonosito != value)) {
                    this.ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        private int _Azonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LekerdzesAzonosito {
            get {
                return _LekerdzesAzonosito;
            }
            set {
                this.ReportPropertyChanging("LekerdzesAzonosito");
                _LekerdzesAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LekerdzesAzonosito");
            }
        }
        private string _LekerdzesAzonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nev {
            get {
                return _Nev;
            }
            set {
                this.ReportPropertyChanging("Nev");
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nev");
            }
        }
        private string _Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SQL {
            get {
                return _SQL;
            }
            set {
                this.ReportPropertyChanging("SQL");
                _SQL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SQL");
            }
        }
        private string _SQL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Szerkesztheto {
            get {
                return _Szerkesztheto;
            }
            set {
                this.ReportPropertyChanging("Szerkesztheto");
                _Szerkesztheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Szerkesztheto");
            }
        }
        private bool _Szerkesztheto;
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParamRiportMezo> ParamRiportMezo {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo", value);
                }
            }
        }
    }
}
