namespace Ber.ElozoEviDB {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for Ber.ElozoEviDB.KilepoAdatlapAdat in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KilepoAdatlapAdat : EntityObject {
        /// <summary>
        /// Create a new KilepoAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static KilepoAdatlapAdat CreateKilepoAdatlapAdat(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.String cimke) {
            KilepoAdatlapAdat kilepoAdatlapAdat = new KilepoAdatlapAdat();
            kilepoAdatlapAdat.ID = id;
            kilepoAdatlapAdat.JOGAZON = jOGAZON;
            kilepoAdatlapAdat.Cimke = cimke;
            return kilepoAdatlapAdat;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        /// <summary>
        /// There are no comments for Property Cimke in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                ReportPropertyChanging("Cimke");
                _Cimke = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
            }
        }
        private global::System.String _Cimke;
        
        /// <summary>
        /// There are no comments for Property StringErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek {
            get {
                return _StringErtek;
            }
            set {
                ReportPropertyChanging("StringErtek");
                _StringErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
            }
        }
        private global::System.String _StringErtek;
        
        /// <summary>
        /// There are no comments for Property SzamErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;

        #region Navigation Properties

        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONYReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for KontirElem in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Azonosito
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KontirElem : EntityObject {
        /// <summary>
        /// Create a new KontirElem object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        public static KontirElem CreateKontirElem(global::System.String azonosito) {
            KontirElem kontirElem = new KontirElem();
            kontirElem.Azonosito = azonosito;
            return kontirElem;
        }
        /// <summary>
        /// There are no comments for Property Azonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito {
            get {
                return _Azonosito;
            }
            set {
                if (_Azonosito != value) {
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.String _Azonosito;
        
        /// <summary>
        /// There are no comments for Property Megnevezes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;
        
        /// <summary>
        /// There are no comments for Property Fejlecsor in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Fejlecsor {
            get {
                return _Fejlecsor;
            }
            set {
                ReportPropertyChanging("Fejlecsor");
                _Fejlecsor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fejlecsor");
            }
        }
        private Nullable<global::System.Boolean> _Fejlecsor;
        
        /// <summary>
        /// There are no comments for Property Adatbevitel in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Adatbevitel {
            get {
                return _Adatbevitel;
            }
            set {
                ReportPropertyChanging("Adatbevitel");
                _Adatbevitel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Adatbevitel");
            }
        }
        private Nullable<global::System.Boolean> _Adatbevitel;
        
        /// <summary>
        /// There are no comments for Property Dinamikus in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Dinamikus {
            get {
                return _Dinamikus;
            }
            set {
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dinamikus");
            }
        }
        private Nullable<global::System.Boolean> _Dinamikus;
        
        /// <summary>
        /// There are no comments for Property AdonemKod in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdonemKod {
            get {
                return _AdonemKod;
            }
            set {
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdonemKod");
            }
        }
        private global::System.String _AdonemKod;

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for KontirElemAdat in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for KontirElemAdat in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KontirElemAdat : EntityObject {
        /// <summary>
        /// Create a new KontirElemAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vazon">Initial value of the Vazon property.</param>
        /// <param name="kontirAzon">Initial value of the KontirAzon property.</param>
        /// <param name="dinamukisAzon">Initial value of the DinamukisAzon property.</param>
        public static KontirElemAdat CreateKontirElemAdat(global::System.Int32 id, global::System.String vazon, global::System.String kontirAzon, global::System.String dinamukisAzon) {
            KontirElemAdat kontirElemAdat = new KontirElemAdat();
            kontirElemAdat.ID = id;
            kontirElemAdat.Vazon = vazon;
            kontirElemAdat.KontirAzon = kontirAzon;
            kontirElemAdat.DinamukisAzon = dinamukisAzon;
            return kontirElemAdat;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// There are no comments for Property Vazon in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Vazon {
            get {
                return _Vazon;
            }
            set {
                ReportPropertyChanging("Vazon");
                _Vazon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Vazon");
            }
        }
        private global::System.String _Vazon;
        
        /// <summary>
        /// There are no comments for Property KontirAzon in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KontirAzon {
            get {
                return _KontirAzon;
            }
            set {
                ReportPropertyChanging("KontirAzon");
                _KontirAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KontirAzon");
            }
        }
        private global::System.String _KontirAzon;
        
        /// <summary>
        /// There are no comments for Property DinamukisAzon in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DinamukisAzon {
            get {
                return _DinamukisAzon;
            }
            set {
                ReportPropertyChanging("DinamukisAzon");
                _DinamukisAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DinamukisAzon");
            }
        }
        private global::System.String _DinamukisAzon;
        
        /// <summary>
        /// There are no comments for Property KonyvNaplo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KonyvNaplo {
            get {
                return _KonyvNaplo;
            }
            set {
                ReportPropertyChanging("KonyvNaplo");
                _KonyvNaplo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KonyvNaplo");
            }
        }
        private global::System.String _KonyvNaplo;
        
        /// <summary>
        /// There are no comments for Property TartozikSzamla in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TartozikSzamla {
            get {
                return _TartozikSzamla;
            }
            set {
                ReportPropertyChanging("TartozikSzamla");
                _TartozikSzamla = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TartozikSzamla");
            }
        }
        private global::System.String _TartozikSzamla;
        
        /// <summary>
        /// There are no comments for Property KovetelSzamla in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KovetelSzamla {
            get {
                return _KovetelSzamla;
            }
            set {
                ReportPropertyChanging("KovetelSzamla");
                _KovetelSzamla = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KovetelSzamla");
            }
        }
        private global::System.String _KovetelSzamla;
        
        /// <summary>
        /// There are no comments for Property Szoveg in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Szoveg {
            get {
                return _Szoveg;
            }
            set {
                ReportPropertyChanging("Szoveg");
                _Szoveg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Szoveg");
            }
        }
        private global::System.String _Szoveg;
        
        /// <summary>
        /// There are no comments for Property TartozikKoltseghelyBontva in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartozikKoltseghelyBontva {
            get {
                return _TartozikKoltseghelyBontva;
            }
            set {
                ReportPropertyChanging("TartozikKoltseghelyBontva");
                _TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartozikKoltseghelyBontva");
            }
        }
        private Nullable<global::System.Boolean> _TartozikKoltseghelyBontva;
        
        /// <summary>
        /// There are no comments for Property KovetelKoltseghelyBontva in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KovetelKoltseghelyBontva {
            get {
                return _KovetelKoltseghelyBontva;
            }
            set {
                ReportPropertyChanging("KovetelKoltseghelyBontva");
                _KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KovetelKoltseghelyBontva");
            }
        }
        private Nullable<global::System.Boolean> _KovetelKoltseghelyBontva;

        #region Navigation Properties

        /// <summary>
        /// There are no comments for KontirElem in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for KontirElemReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElem> KontirElemReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for KontirElemAdatErtek in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for VALLAL in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for VALLALReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for KontirElemAdatErtek in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElemAdatErtek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KontirElemAdatErtek : EntityObject {
        /// <summary>
        /// Create a new KontirElemAdatErtek object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kontirElemAdat">Initial value of the KontirElemAdat property.</param>
        /// <param name="ertek">Initial value of the Ertek property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        public static KontirElemAdatErtek CreateKontirElemAdatErtek(global::System.Int32 id, global::System.Int32 kontirElemAdat, global::System.Decimal ertek, global::System.Int32 honap) {
            KontirElemAdatErtek kontirElemAdatErtek = new KontirElemAdatErtek();
            kontirElemAdatErtek.ID = id;
            kontirElemAdatErtek.KontirElemAdat = kontirElemAdat;
            kontirElemAdatErtek.Ertek = ertek;
            kontirElemAdatErtek.Honap = honap;
            return kontirElemAdatErtek;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// There are no comments for Property KontirElemAdat in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KontirElemAdat {
            get {
                return _KontirElemAdat;
            }
            set {
                ReportPropertyChanging("KontirElemAdat");
                _KontirElemAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KontirElemAdat");
            }
        }
        private global::System.Int32 _KontirElemAdat;
        
        /// <summary>
        /// There are no comments for Property Ertek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Ertek {
            get {
                return _Ertek;
            }
            set {
                ReportPropertyChanging("Ertek");
                _Ertek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ertek");
            }
        }
        private global::System.Decimal _Ertek;
        
        /// <summary>
        /// There are no comments for Property Honap in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Honap {
            get {
                return _Honap;
            }
            set {
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
        
        /// <summary>
        /// There are no comments for Property Koltseghely in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Koltseghely {
            get {
                return _Koltseghely;
            }
            set {
                ReportPropertyChanging("Koltseghely");
                _Koltseghely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Koltseghely");
            }
        }
        private Nullable<global::System.Int32> _Koltseghely;

        #region Navigation Properties

        /// <summary>
        /// There are no comments for KontirElemAdat in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdat")]
        public KontirElemAdat KontirElemAdat1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for KontirElemAdat1Reference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElemAdat> KontirElemAdat1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for KTGHELY in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY")]
        public KTGHELY KTGHELY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for KTGHELYReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for KozosParameter in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KozosParameter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KozosParameter : EntityObject {
        /// <summary>
        /// Create a new KozosParameter object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static KozosParameter CreateKozosParameter(global::System.Int32 id) {
            KozosParameter kozosParameter = new KozosParameter();
            kozosParameter.ID = id;
            return kozosParameter;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// There are no comments for Property Nev in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nev {
            get {
                return _Nev;
            }
            set {
                ReportPropertyChanging("Nev");
                _Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
            }
        }
        private global::System.String _Nev;
        
        /// <summary>
        /// There are no comments for Property SErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SErtek {
            get {
                return _SErtek;
            }
            set {
                ReportPropertyChanging("SErtek");
                _SErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SErtek");
            }
        }
        private global::System.String _SErtek;
        
        /// <summary>
        /// There are no comments for Property DErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DErtek {
            get {
                return _DErtek;
            }
            set {
                ReportPropertyChanging("DErtek");
                _DErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DErtek");
            }
        }
        private Nullable<global::System.Decimal> _DErtek;
        
        /// <summary>
        /// There are no comments for Property DatumErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DatumErtek {
            get {
                return _DatumErtek;
            }
            set {
                ReportPropertyChanging("DatumErtek");
                _DatumErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumErtek");
            }
        }
        private Nullable<global::System.DateTime> _DatumErtek;
        
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    }
}
