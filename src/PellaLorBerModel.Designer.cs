using System;

namespace Ber
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EMUNKAIDO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EMUNKAIDO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMUNKAIDO object.
        /// </summary>
        /// <param name="eMIDOAZ">Initial value of the EMIDOAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKATR">Initial value of the MUNKATR property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAIDO CreateEMUNKAIDO(global::System.Int32 eMIDOAZ, global::System.Int32 jOGAZON, global::System.String mUNKATR, global::System.Decimal hETIMIDO, global::System.DateTime mEDDIG)
        {
            EMUNKAIDO emunkaido = new EMUNKAIDO();
            emunkaido.EMIDOAZ = eMIDOAZ;
            emunkaido.JOGAZON = jOGAZON;
            emunkaido.MUNKATR = mUNKATR;
            emunkaido.HETIMIDO = hETIMIDO;
            emunkaido.MEDDIG = mEDDIG;
            return emunkaido;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMIDOAZ
        {
            get
            {
                return _EMIDOAZ;
            }
            set
            {
                if (_EMIDOAZ != value)
                {
                    OnEMIDOAZChanging(value);
                    ReportPropertyChanging("EMIDOAZ");
                    _EMIDOAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMIDOAZ");
                    OnEMIDOAZChanged();
                }
            }
        }
        private global::System.Int32 _EMIDOAZ;
        private global::System.Int32 _JOGAZON;
        private global::System.String _MUNKATR;
        private global::System.Decimal _HETIMIDO;
        private global::System.DateTime _MEDDIG;
        private Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        partial void OnEMIDOAZChanging(global::System.Int32 value);
        partial void OnEMIDOAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MUNKATR
        {
            get
            {
                return _MUNKATR;
            }
            set
            {
                OnMUNKATRChanging(value);
                ReportPropertyChanging("MUNKATR");
                _MUNKATR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MUNKATR");
                OnMUNKATRChanged();
            }
        }
        partial void OnMUNKATRChanging(global::System.String value);
        partial void OnMUNKATRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        partial void OnHETIMIDOChanging(global::System.Decimal value);
        partial void OnHETIMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG
        {
            get
            {
                return _MEDDIG;
            }
            set
            {
                OnMEDDIGChanging(value);
                ReportPropertyChanging("MEDDIG");
                _MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDDIG");
                OnMEDDIGChanged();
            }
        }
        partial void OnMEDDIGChanging(global::System.DateTime value);
        partial void OnMEDDIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EMUNKAKOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EMUNKAKOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMUNKAKOR object.
        /// </summary>
        /// <param name="eMKORAZ">Initial value of the EMKORAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKAKOR">Initial value of the MUNKAKOR property.</param>
        /// <param name="fEORSZAM">Initial value of the FEORSZAM property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAKOR CreateEMUNKAKOR(global::System.Int32 eMKORAZ, global::System.Int32 jOGAZON, global::System.String mUNKAKOR, global::System.String fEORSZAM, global::System.DateTime mEDDIG)
        {
            EMUNKAKOR emunkakor = new EMUNKAKOR();
            emunkakor.EMKORAZ = eMKORAZ;
            emunkakor.JOGAZON = jOGAZON;
            emunkakor.MUNKAKOR = mUNKAKOR;
            emunkakor.FEORSZAM = fEORSZAM;
            emunkakor.MEDDIG = mEDDIG;
            return emunkakor;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMKORAZ
        {
            get
            {
                return _EMKORAZ;
            }
            set
            {
                if (_EMKORAZ != value)
                {
                    OnEMKORAZChanging(value);
                    ReportPropertyChanging("EMKORAZ");
                    _EMKORAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMKORAZ");
                    OnEMKORAZChanged();
                }
            }
        }
        private global::System.Int32 _EMKORAZ;
        private global::System.Int32 _JOGAZON;
        private global::System.String _MUNKAKOR;
        private global::System.String _FEORSZAM;
        private global::System.DateTime _MEDDIG;
        private Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        partial void OnEMKORAZChanging(global::System.Int32 value);
        partial void OnEMKORAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MUNKAKOR
        {
            get
            {
                return _MUNKAKOR;
            }
            set
            {
                OnMUNKAKORChanging(value);
                ReportPropertyChanging("MUNKAKOR");
                _MUNKAKOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MUNKAKOR");
                OnMUNKAKORChanged();
            }
        }
        partial void OnMUNKAKORChanging(global::System.String value);
        partial void OnMUNKAKORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FEORSZAM
        {
            get
            {
                return _FEORSZAM;
            }
            set
            {
                OnFEORSZAMChanging(value);
                ReportPropertyChanging("FEORSZAM");
                _FEORSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FEORSZAM");
                OnFEORSZAMChanged();
            }
        }
        partial void OnFEORSZAMChanging(global::System.String value);
        partial void OnFEORSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG
        {
            get
            {
                return _MEDDIG;
            }
            set
            {
                OnMEDDIGChanging(value);
                ReportPropertyChanging("MEDDIG");
                _MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDDIG");
                OnMEDDIGChanged();
            }
        }
        partial void OnMEDDIGChanging(global::System.DateTime value);
        partial void OnMEDDIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EUROArfolyam")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EUROArfolyam : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EUROArfolyam object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="arfolyam">Initial value of the Arfolyam property.</param>
        /// <param name="datumig">Initial value of the Datumig property.</param>
        public static EUROArfolyam CreateEUROArfolyam(global::System.Int32 id, global::System.Decimal arfolyam, global::System.DateTime datumig)
        {
            EUROArfolyam euROArfolyam = new EUROArfolyam();
            euROArfolyam.ID = id;
            euROArfolyam.Arfolyam = arfolyam;
            euROArfolyam.Datumig = datumig;
            return euROArfolyam;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.Decimal _Arfolyam;
        private global::System.DateTime _Datumig;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Arfolyam
        {
            get
            {
                return _Arfolyam;
            }
            set
            {
                OnArfolyamChanging(value);
                ReportPropertyChanging("Arfolyam");
                _Arfolyam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arfolyam");
                OnArfolyamChanged();
            }
        }
        partial void OnArfolyamChanging(global::System.Decimal value);
        partial void OnArfolyamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig
        {
            get
            {
                return _Datumig;
            }
            set
            {
                OnDatumigChanging(value);
                ReportPropertyChanging("Datumig");
                _Datumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datumig");
                OnDatumigChanged();
            }
        }
        partial void OnDatumigChanging(global::System.DateTime value);
        partial void OnDatumigChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Felhasznalo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Felhasznalo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Felhasznalo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznaloNev">Initial value of the FelhasznaloNev property.</param>
        /// <param name="jelszo">Initial value of the Jelszo property.</param>
        /// <param name="jogosultsagCsoport">Initial value of the JogosultsagCsoport property.</param>
        public static Felhasznalo CreateFelhasznalo(global::System.Int32 id, global::System.String felhasznaloNev, global::System.Byte[] jelszo, global::System.String jogosultsagCsoport)
        {
            Felhasznalo felhasznalo = new Felhasznalo();
            felhasznalo.ID = id;
            felhasznalo.FelhasznaloNev = felhasznaloNev;
            felhasznalo.Jelszo = jelszo;
            felhasznalo.JogosultsagCsoport = jogosultsagCsoport;
            return felhasznalo;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.String _FelhasznaloNev;
        private global::System.String _SzemelyNev;
        private global::System.String _email;
        private global::System.Byte[] _Jelszo;
        private global::System.String _JogosultsagCsoport;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FelhasznaloNev
        {
            get
            {
                return _FelhasznaloNev;
            }
            set
            {
                OnFelhasznaloNevChanging(value);
                ReportPropertyChanging("FelhasznaloNev");
                _FelhasznaloNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FelhasznaloNev");
                OnFelhasznaloNevChanged();
            }
        }
        partial void OnFelhasznaloNevChanging(global::System.String value);
        partial void OnFelhasznaloNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SzemelyNev
        {
            get
            {
                return _SzemelyNev;
            }
            set
            {
                OnSzemelyNevChanging(value);
                ReportPropertyChanging("SzemelyNev");
                _SzemelyNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzemelyNev");
                OnSzemelyNevChanged();
            }
        }
        partial void OnSzemelyNevChanging(global::System.String value);
        partial void OnSzemelyNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Jelszo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Jelszo);
            }
            set
            {
                OnJelszoChanging(value);
                ReportPropertyChanging("Jelszo");
                _Jelszo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelszo");
                OnJelszoChanged();
            }
        }
        partial void OnJelszoChanging(global::System.Byte[] value);
        partial void OnJelszoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JogosultsagCsoport
        {
            get
            {
                return _JogosultsagCsoport;
            }
            set
            {
                OnJogosultsagCsoportChanging(value);
                ReportPropertyChanging("JogosultsagCsoport");
                _JogosultsagCsoport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JogosultsagCsoport");
                OnJogosultsagCsoportChanged();
            }
        }
        partial void OnJogosultsagCsoportChanging(global::System.String value);
        partial void OnJogosultsagCsoportChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="FelhasznaloCege")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FelhasznaloCege : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FelhasznaloCege object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznalo">Initial value of the Felhasznalo property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static FelhasznaloCege CreateFelhasznaloCege(global::System.Int32 id, global::System.Int32 felhasznalo, global::System.String vAzon)
        {
            FelhasznaloCege felhasznaloCege = new FelhasznaloCege();
            felhasznaloCege.ID = id;
            felhasznaloCege.Felhasznalo = felhasznalo;
            felhasznaloCege.VAzon = vAzon;
            return felhasznaloCege;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.Int32 _Felhasznalo;
        private global::System.String _VAzon;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Felhasznalo
        {
            get
            {
                return _Felhasznalo;
            }
            set
            {
                OnFelhasznaloChanging(value);
                ReportPropertyChanging("Felhasznalo");
                _Felhasznalo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Felhasznalo");
                OnFelhasznaloChanged();
            }
        }
        partial void OnFelhasznaloChanging(global::System.Int32 value);
        partial void OnFelhasznaloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo")]
        public Felhasznalo Felhasznalo1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Felhasznalo> Felhasznalo1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Felhasznalo>("PellaLorBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="HuzamosTavollet")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HuzamosTavollet : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HuzamosTavollet object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="dATUMTOL">Initial value of the DATUMTOL property.</param>
        public static HuzamosTavollet CreateHuzamosTavollet(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 tAVOKAZ, global::System.DateTime dATUMTOL)
        {
            HuzamosTavollet huzamosTavollet = new HuzamosTavollet();
            huzamosTavollet.ID = id;
            huzamosTavollet.JOGAZON = jOGAZON;
            huzamosTavollet.TAVOKAZ = tAVOKAZ;
            huzamosTavollet.DATUMTOL = dATUMTOL;
            return huzamosTavollet;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.Int32 _JOGAZON;
        private global::System.Int32 _TAVOKAZ;
        private global::System.DateTime _DATUMTOL;
        private Nullable<global::System.DateTime> _DATUMIG;
        private Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                OnTAVOKAZChanging(value);
                ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
                OnTAVOKAZChanged();
            }
        }
        partial void OnTAVOKAZChanging(global::System.Int32 value);
        partial void OnTAVOKAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATUMTOL
        {
            get
            {
                return _DATUMTOL;
            }
            set
            {
                OnDATUMTOLChanging(value);
                ReportPropertyChanging("DATUMTOL");
                _DATUMTOL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMTOL");
                OnDATUMTOLChanged();
            }
        }
        partial void OnDATUMTOLChanging(global::System.DateTime value);
        partial void OnDATUMTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATUMIG
        {
            get
            {
                return _DATUMIG;
            }
            set
            {
                OnDATUMIGChanging(value);
                ReportPropertyChanging("DATUMIG");
                _DATUMIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMIG");
                OnDATUMIGChanged();
            }
        }
        partial void OnDATUMIGChanging(Nullable<global::System.DateTime> value);
        partial void OnDATUMIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JegybankiAlapKamat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JegybankiAlapKamat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JegybankiAlapKamat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kamat">Initial value of the Kamat property.</param>
        /// <param name="datumig">Initial value of the Datumig property.</param>
        public static JegybankiAlapKamat CreateJegybankiAlapKamat(global::System.Int32 id, global::System.Decimal kamat, global::System.DateTime datumig)
        {
            JegybankiAlapKamat jegybankiAlapKamat = new JegybankiAlapKamat();
            jegybankiAlapKamat.ID = id;
            jegybankiAlapKamat.Kamat = kamat;
            jegybankiAlapKamat.Datumig = datumig;
            return jegybankiAlapKamat;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.Decimal _Kamat;
        private global::System.DateTime _Datumig;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Kamat
        {
            get
            {
                return _Kamat;
            }
            set
            {
                OnKamatChanging(value);
                ReportPropertyChanging("Kamat");
                _Kamat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kamat");
                OnKamatChanged();
            }
        }
        partial void OnKamatChanging(global::System.Decimal value);
        partial void OnKamatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig
        {
            get
            {
                return _Datumig;
            }
            set
            {
                OnDatumigChanging(value);
                ReportPropertyChanging("Datumig");
                _Datumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datumig");
                OnDatumigChanged();
            }
        }
        partial void OnDatumigChanging(global::System.DateTime value);
        partial void OnDatumigChanged();

        #endregion
    }

    #endregion

}
