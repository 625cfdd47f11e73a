namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    #region Atutalas
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "Atutalas")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Atutalas : EntityObject
    {
        /// <summary>
        /// Create a new Atutalas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="adonemKod">Initial value of the AdonemKod property.</param>
        /// <param name="adonemMegnevezes">Initial value of the AdonemMegnevezes property.</param>
        /// <param name="adonemRovidNev">Initial value of the AdonemRovidNev property.</param>
        /// <param name="szamlaszam">Initial value of the Szamlaszam property.</param>
        /// <param name="kozlemeny">Initial value of the Kozlemeny property.</param>
        /// <param name="bizsonylatszam">Initial value of the Bizsonylatszam property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        public static Atutalas CreateAtutalas(global::System.Int32 id, global::System.String adonemKod, global::System.String adonemMegnevezes, global::System.String adonemRovidNev, global::System.String szamlaszam, global::System.String kozlemeny, global::System.String bizsonylatszam, global::System.String tipus)
        {
            Atutalas atutalas = new Atutalas();
            atutalas.ID = id;
            atutalas.AdonemKod = adonemKod;
            atutalas.AdonemMegnevezes = adonemMegnevezes;
            atutalas.AdonemRovidNev = adonemRovidNev;
            atutalas.Szamlaszam = szamlaszam;
            atutalas.Kozlemeny = kozlemeny;
            atutalas.Bizsonylatszam = bizsonylatszam;
            atutalas.Tipus = tipus;
            return atutalas;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String AdonemKod
        {
            get
            {
                return _AdonemKod;
            }
            set
            {
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemKod");
            }
        }
        private global::System.String _AdonemKod;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String AdonemMegnevezes
        {
            get
            {
                return _AdonemMegnevezes;
            }
            set
            {
                ReportPropertyChanging("AdonemMegnevezes");
                _AdonemMegnevezes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemMegnevezes");
            }
        }
        private global::System.String _AdonemMegnevezes;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String AdonemRovidNev
        {
            get
            {
                return _AdonemRovidNev;
            }
            set
            {
                ReportPropertyChanging("AdonemRovidNev");
                _AdonemRovidNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemRovidNev");
            }
        }
        private global::System.String _AdonemRovidNev;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Szamlaszam
        {
            get
            {
                return _Szamlaszam;
            }
            set
            {
                ReportPropertyChanging("Szamlaszam");
                _Szamlaszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Szamlaszam");
            }
        }
        private global::System.String _Szamlaszam;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Kozlemeny
        {
            get
            {
                return _Kozlemeny;
            }
            set
            {
                ReportPropertyChanging("Kozlemeny");
                _Kozlemeny = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kozlemeny");
            }
        }
        private global::System.String _Kozlemeny;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Bizsonylatszam
        {
            get
            {
                return _Bizsonylatszam;
            }
            set
            {
                ReportPropertyChanging("Bizsonylatszam");
                _Bizsonylatszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Bizsonylatszam");
            }
        }
        private global::System.String _Bizsonylatszam;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                ReportPropertyChanging("Tipus");
                _Tipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipus");
            }
        }
        private global::System.String _Tipus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }
        private Nullable<global::System.Decimal> _Osszeg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String NVAzon
        {
            get
            {
                return _NVAzon;
            }
            set
            {
                ReportPropertyChanging("NVAzon");
                _NVAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NVAzon");
            }
        }
        private global::System.String _NVAzon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Datum
        {
            get
            {
                return _Datum;
            }
            set
            {
                ReportPropertyChanging("Datum");
                _Datum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
            }
        }
        private Nullable<global::System.DateTime> _Datum;

        #endregion

    }

    #endregion

    #region BANKSZAM
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "BANKSZAM")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class BANKSZAM : EntityObject
    {
        /// <summary>
        /// Create a new BANKSZAM object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        public static BANKSZAM CreateBANKSZAM(global::System.Int32 id, global::System.String vAzon, global::System.DateTime mODDATE)
        {
            BANKSZAM bANKSZAM = new BANKSZAM();
            bANKSZAM.ID = id;
            bANKSZAM.VAzon = vAzon;
            bANKSZAM.MODDATE = mODDATE;
            return bANKSZAM;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String BANKNEV
        {
            get
            {
                return _BANKNEV;
            }
            set
            {
                ReportPropertyChanging("BANKNEV");
                _BANKNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANKNEV");
            }
        }
        private global::System.String _BANKNEV;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SZAMLASZAM
        {
            get
            {
                return _SZAMLASZAM;
            }
            set
            {
                ReportPropertyChanging("SZAMLASZAM");
                _SZAMLASZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAMLASZAM");
            }
        }
        private global::System.String _SZAMLASZAM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.DateTime _MODDATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NemElsodleges
        {
            get
            {
                return _NemElsodleges;
            }
            set
            {
                ReportPropertyChanging("NemElsodleges");
                _NemElsodleges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemElsodleges");
            }
        }
        private Nullable<global::System.Boolean> _NemElsodleges;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_VALLAL_BAKNSZAM", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region BerstatisztikaBellaitas
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "BerstatisztikaBellaitas")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class BerstatisztikaBellaitas : EntityObject
    {
        /// <summary>
        /// Create a new BerstatisztikaBellaitas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static BerstatisztikaBellaitas CreateBerstatisztikaBellaitas(global::System.Int32 id, global::System.Int32 azonosito, global::System.Byte tipus, global::System.String vAzon)
        {
            BerstatisztikaBellaitas berstatisztikaBellaitas = new BerstatisztikaBellaitas();
            berstatisztikaBellaitas.ID = id;
            berstatisztikaBellaitas.Azonosito = azonosito;
            berstatisztikaBellaitas.Tipus = tipus;
            berstatisztikaBellaitas.VAzon = vAzon;
            return berstatisztikaBellaitas;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                ReportPropertyChanging("Azonosito");
                _Azonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Azonosito");
            }
        }
        private global::System.Int32 _Azonosito;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                ReportPropertyChanging("Tipus");
                _Tipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tipus");
            }
        }
        private global::System.Byte _Tipus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BerstatisztikaBeallitas_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Biztosito
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "Biztosito")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Biztosito : EntityObject
    {
        /// <summary>
        /// Create a new Biztosito object.
        /// </summary>
        /// <param name="azon">Initial value of the Azon property.</param>
        public static Biztosito CreateBiztosito(global::System.Int32 azon)
        {
            Biztosito biztosito = new Biztosito();
            biztosito.Azon = azon;
            return biztosito;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Azon
        {
            get
            {
                return _Azon;
            }
            set
            {
                if (_Azon != value)
                {
                    ReportPropertyChanging("Azon");
                    _Azon = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azon");
                }
            }
        }
        private global::System.Int32 _Azon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                ReportPropertyChanging("Nev");
                _Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
            }
        }
        private global::System.String _Nev;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
            }
        }
        private global::System.String _IRSZAM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
            }
        }
        private global::System.String _HELYSEG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTNEV");
            }
        }
        private global::System.String _KOZTNEV;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
            }
        }
        private global::System.String _KOZTER;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
            }
        }
        private global::System.String _HAZSZAM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
            }
        }
        private global::System.String _EPULET;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
            }
        }
        private global::System.String _LEPCSO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
            }
        }
        private global::System.String _EMELET;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
            }
        }
        private global::System.String _AJTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEJUT_BIZTOSITO", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "SZEJUT", value);
                }
            }
        }

        #endregion

    }

    #endregion
    #endregion
}
