namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEJUT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGEJUT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Létrehoz egy új JOGEJUT objektumot.
        /// </summary>
        /// <param name="jOGEJUTAZ">JOGEJUTAZ kezdeti értéke.</param>
        /// <param name="jOGAZON">JOGAZON kezdeti értéke.</param>
        /// <param name="eGYEBAZ">EGYEBAZ kezdeti értéke.</param>
        /// <param name="osszegSzamitasiMod">OsszegSzamitasiMod kezdeti értéke.</param>
        public static JOGEJUT CreateJOGEJUT(global::System.Int32 jOGEJUTAZ, global::System.Int32 jOGAZON, global::System.Int32 eGYEBAZ, global::System.String osszegSzamitasiMod)
        {
            JOGEJUT jOGEJUT = new JOGEJUT();
            jOGEJUT.JOGEJUTAZ = jOGEJUTAZ;
            jOGEJUT.JOGAZON = jOGAZON;
            jOGEJUT.EGYEBAZ = eGYEBAZ;
            jOGEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            return jOGEJUT;
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGEJUTAZ
        {
            get
            {
                return _JOGEJUTAZ;
            }
            set
            {
                if (_JOGEJUTAZ != value)
                {
                    this.ReportPropertyChanging("JOGEJUTAZ");
                    _JOGEJUTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGEJUTAZ");
                }
            }
        }
        private global::System.Int32 _JOGEJUTAZ;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                this.ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGYEBAZ");
            }
        }
        private global::System.Int32 _EGYEBAZ;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                this.ReportPropertyChanging("OSSZEG");
                _OSSZEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OSSZEG");
            }
        }
        private Nullable<global::System.Decimal> _OSSZEG;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALAP
        {
            get
            {
                return _ALAP;
            }
            set
            {
                this.ReportPropertyChanging("ALAP");
                _ALAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALAP");
            }
        }
        private Nullable<global::System.Decimal> _ALAP;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OsszegSzamitasiMod
        {
            get
            {
                return _OsszegSzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("OsszegSzamitasiMod");
                _OsszegSzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }
        private global::System.String _OsszegSzamitasiMod;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Bankszamlaszam
        {
            get
            {
                return _Bankszamlaszam;
            }
            set
            {
                this.ReportPropertyChanging("Bankszamlaszam");
                _Bankszamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bankszamlaszam");
            }
        }
        private global::System.String _Bankszamlaszam;

        #region Navigation Properties
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EGYEBJUT EGYEBJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EGYEBJUT> EGYEBJUTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT", value);
                }
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEltartott")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGEltartott : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Létrehoz egy új JOGEltartott objektumot.
        /// </summary>
        /// <param name="id">ID kezdeti értéke.</param>
        /// <param name="jOGAZON">JOGAZON kezdeti értéke.</param>
        /// <param name="eLTARTAZ">ELTARTAZ kezdeti értéke.</param>
        /// <param name="honap">Honap kezdeti értéke.</param>
        /// <param name="tipus">Tipus kezdeti értéke.</param>
        public static JOGEltartott CreateJOGEltartott(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 eLTARTAZ, global::System.Int32 honap, global::System.String tipus)
        {
            JOGEltartott jOGEltartott = new JOGEltartott();
            jOGEltartott.ID = id;
            jOGEltartott.JOGAZON = jOGAZON;
            jOGEltartott.ELTARTAZ = eLTARTAZ;
            jOGEltartott.Honap = honap;
            jOGEltartott.Tipus = tipus;
            return jOGEltartott;
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                this.ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELTARTAZ");
            }
        }
        private global::System.Int32 _ELTARTAZ;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                this.ReportPropertyChanging("Honap");
                _Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                this.ReportPropertyChanging("Tipus");
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Tipus");
            }
        }
        private global::System.String _Tipus;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #region Navigation Properties
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__JOGEltartott__0000000000001598", "JOGVISZONY")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEltartottKedvezmeny")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGEltartottKedvezmeny : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Létrehoz egy új JOGEltartottKedvezmeny objektumot.
        /// </summary>
        /// <param name="id">ID kezdeti értéke.</param>
        /// <param name="jOGAZON">JOGAZON kezdeti értéke.</param>
        /// <param name="honap">Honap kezdeti értéke.</param>
        /// <param name="csaladiKedvJarulekokbol">CsaladiKedvJarulekokbol kezdeti értéke.</param>
        /// <param name="kedvMegosztasErteke">KedvMegosztasErteke kezdeti értéke.</param>
        public static JOGEltartottKedvezmeny CreateJOGEltartottKedvezmeny(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 honap, global::System.Boolean csaladiKedvJarulekokbol, global::System.Decimal kedvMegosztasErteke)
        {
            JOGEltartottKedvezmeny jOGEltartottKedvezmeny = new JOGEltartottKedvezmeny();
            jOGEltartottKedvezmeny.ID = id;
            jOGEltartottKedvezmeny.JOGAZON = jOGAZON;
            jOGEltartottKedvezmeny.Honap = honap;
            jOGEltartottKedvezmeny.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            jOGEltartottKedvezmeny.KedvMegosztasErteke = kedvMegosztasErteke;
            return jOGEltartottKedvezmeny;
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                this.ReportPropertyChanging("Honap");
                _Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KedvMegosztasMod
        {
            get
            {
                return _KedvMegosztasMod;
            }
            set
            {
                this.ReportPropertyChanging("KedvMegosztasMod");
                _KedvMegosztasMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KedvMegosztasMod");
            }
        }
        private global::System.String _KedvMegosztasMod;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KedvMegosztasErteke
        {
            get
            {
                return _KedvMegosztasErteke;
            }
            set
            {
                this.ReportPropertyChanging("KedvMegosztasErteke");
                _KedvMegosztasErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvMegosztasErteke");
            }
        }
        private global::System.Decimal _KedvMegosztasErteke;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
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
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #region Navigation Properties
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Nincs metódus-dokumentáció megadva ehhez az elemhez.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
}
