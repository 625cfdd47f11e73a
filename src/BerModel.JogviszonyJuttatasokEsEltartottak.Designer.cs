namespace Ber
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.JOGEJUT in the schema.
    /// </summary>
    /// <KeyPropertyNames>
    /// JOGEJUTAZ
    /// </KeyPropertyNames>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGEJUT")]
    public class JOGEJUT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Public Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGEJUTAZ
        {
            get
            {
                return _JOGEJUTAZ;
            }
            set
            {
        		if(_JOGEJUTAZ != value)
        		{
                    this.ReportPropertyChanging("JOGEJUTAZ");
                    _JOGEJUTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGEJUTAZ");
        		}
            }
        }
        private int _JOGEJUTAZ;

        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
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
        private int _JOGAZON;
    
        /// <summary>
        /// There are no comments for Property EGYEBAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EGYEBAZ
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
        private int _EGYEBAZ;
    
        /// <summary>
        /// There are no comments for Property OSSZEG in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> OSSZEG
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
        private Nullable<decimal> _OSSZEG;
    
        /// <summary>
        /// There are no comments for Property ALAP in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ALAP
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
        private Nullable<decimal> _ALAP;
    
        /// <summary>
        /// There are no comments for Property OsszegSzamitasiMod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OsszegSzamitasiMod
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
        private string _OsszegSzamitasiMod;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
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
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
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
        private string _MODNEV;

        /// <summary>
        /// There are no comments for Property Bankszamlaszam in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bankszamlaszam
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
        private string _Bankszamlaszam;

        #endregion 
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for EGYEBJUT in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT")]
        public Ber.EGYEBJUT EGYEBJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.EGYEBJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.EGYEBJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for EGYEBJUTReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.EGYEBJUT> EGYEBJUTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.EGYEBJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Ber.EGYEBJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY")]
        public Ber.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONYReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new JOGEJUT object.
        /// </summary>
        /// <param name="jOGEJUTAZ">Initial value of the JOGEJUTAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eGYEBAZ">Initial value of the EGYEBAZ property.</param>
        /// <param name="osszegSzamitasiMod">Initial value of the OsszegSzamitasiMod property.</param>
        public static JOGEJUT CreateJOGEJUT(int jOGEJUTAZ, int jOGAZON, int eGYEBAZ, string osszegSzamitasiMod)
        {
            JOGEJUT jOGEJUT = new JOGEJUT();
            jOGEJUT.JOGEJUTAZ = jOGEJUTAZ;
            jOGEJUT.JOGAZON = jOGAZON;
            jOGEJUT.EGYEBAZ = eGYEBAZ;
            jOGEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            return jOGEJUT;
        }
        #endregion

    }

    /// <summary>
    /// There are no comments for PellaLorBerModel.JOGEltartott in the schema.
    /// </summary>
    /// <KeyPropertyNames>
    /// ID
    /// </KeyPropertyNames>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGEltartott")]
    public class JOGEltartott : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Public Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
        		if(_ID != value)
        		{
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
        		}
            }
        }
        private int _ID;

        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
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
        private int _JOGAZON;
    
        /// <summary>
        /// There are no comments for Property ELTARTAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ELTARTAZ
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
        private int _ELTARTAZ;
    
        /// <summary>
        /// There are no comments for Property Honap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Honap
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
        private int _Honap;
    
        /// <summary>
        /// There are no comments for Property Tipus in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipus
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
        private string _Tipus;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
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
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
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
        private string _MODNEV;

        #endregion 
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for ELTARTOTT in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT")]
        public Ber.ELTARTOTT ELTARTOTT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.ELTARTOTT>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.ELTARTOTT>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ELTARTOTTReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.ELTARTOTT>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Ber.ELTARTOTT>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__JOGEltartott__0000000000001598", "JOGVISZONY")]
        public Ber.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONYReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGVISZONY", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new JOGEltartott object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eLTARTAZ">Initial value of the ELTARTAZ property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        public static JOGEltartott CreateJOGEltartott(int id, int jOGAZON, int eLTARTAZ, int honap, string tipus)
        {
            JOGEltartott jOGEltartott = new JOGEltartott();
            jOGEltartott.ID = id;
            jOGEltartott.JOGAZON = jOGAZON;
            jOGEltartott.ELTARTAZ = eLTARTAZ;
            jOGEltartott.Honap = honap;
            jOGEltartott.Tipus = tipus;
            return jOGEltartott;
        }
        #endregion

    }

    /// <summary>
    /// There are no comments for PellaLorBerModel.JOGEltartottKedvezmeny in the schema.
    /// </summary>
    /// <KeyPropertyNames>
    /// ID
    /// </KeyPropertyNames>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGEltartottKedvezmeny")]
    public class JOGEltartottKedvezmeny : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Public Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
        		if(_ID != value)
        		{
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
        		}
            }
        }
        private int _ID;

        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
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
        private int _JOGAZON;
    
        /// <summary>
        /// There are no comments for Property Honap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Honap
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
        private int _Honap;
    
        /// <summary>
        /// There are no comments for Property CsaladiKedvJarulekokbol in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CsaladiKedvJarulekokbol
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
        private bool _CsaladiKedvJarulekokbol;
    
        /// <summary>
        /// There are no comments for Property KedvMegosztasMod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KedvMegosztasMod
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
        private string _KedvMegosztasMod;
    
        /// <summary>
        /// There are no comments for Property KedvMegosztasErteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KedvMegosztasErteke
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
        private decimal _KedvMegosztasErteke;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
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
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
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
        private string _MODNEV;

        #endregion 
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY")]
        public Ber.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONYReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Ber.JOGVISZONY>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGVISZONY", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new JOGEltartottKedvezmeny object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="csaladiKedvJarulekokbol">Initial value of the CsaladiKedvJarulekokbol property.</param>
        /// <param name="kedvMegosztasErteke">Initial value of the KedvMegosztasErteke property.</param>
        public static JOGEltartottKedvezmeny CreateJOGEltartottKedvezmeny(int id, int jOGAZON, int honap, bool csaladiKedvJarulekokbol, decimal kedvMegosztasErteke)
        {
            JOGEltartottKedvezmeny jOGEltartottKedvezmeny = new JOGEltartottKedvezmeny();
            jOGEltartottKedvezmeny.ID = id;
            jOGEltartottKedvezmeny.JOGAZON = jOGAZON;
            jOGEltartottKedvezmeny.Honap = honap;
            jOGEltartottKedvezmeny.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            jOGEltartottKedvezmeny.KedvMegosztasErteke = kedvMegosztasErteke;
            return jOGEltartottKedvezmeny;
        }
        #endregion

    }
}
