using System;

namespace Ber
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Atutalas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Atutalas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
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
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdonemKod
        {
            get
            {
                return _AdonemKod;
            }
            set
            {
                OnAdonemKodChanging(value);
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemKod");
                OnAdonemKodChanged();
            }
        }
        private global::System.String _AdonemKod;
        partial void OnAdonemKodChanging(global::System.String value);
        partial void OnAdonemKodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdonemMegnevezes
        {
            get
            {
                return _AdonemMegnevezes;
            }
            set
            {
                OnAdonemMegnevezesChanging(value);
                ReportPropertyChanging("AdonemMegnevezes");
                _AdonemMegnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemMegnevezes");
                OnAdonemMegnevezesChanged();
            }
        }
        private global::System.String _AdonemMegnevezes;
        partial void OnAdonemMegnevezesChanging(global::System.String value);
        partial void OnAdonemMegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdonemRovidNev
        {
            get
            {
                return _AdonemRovidNev;
            }
            set
            {
                OnAdonemRovidNevChanging(value);
                ReportPropertyChanging("AdonemRovidNev");
                _AdonemRovidNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdonemRovidNev");
                OnAdonemRovidNevChanged();
            }
        }
        private global::System.String _AdonemRovidNev;
        partial void OnAdonemRovidNevChanging(global::System.String value);
        partial void OnAdonemRovidNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Szamlaszam
        {
            get
            {
                return _Szamlaszam;
            }
            set
            {
                OnSzamlaszamChanging(value);
                ReportPropertyChanging("Szamlaszam");
                _Szamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Szamlaszam");
                OnSzamlaszamChanged();
            }
        }
        private global::System.String _Szamlaszam;
        partial void OnSzamlaszamChanging(global::System.String value);
        partial void OnSzamlaszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Kozlemeny
        {
            get
            {
                return _Kozlemeny;
            }
            set
            {
                OnKozlemenyChanging(value);
                ReportPropertyChanging("Kozlemeny");
                _Kozlemeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kozlemeny");
                OnKozlemenyChanged();
            }
        }
        private global::System.String _Kozlemeny;
        partial void OnKozlemenyChanging(global::System.String value);
        partial void OnKozlemenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Bizsonylatszam
        {
            get
            {
                return _Bizsonylatszam;
            }
            set
            {
                OnBizsonylatszamChanging(value);
                ReportPropertyChanging("Bizsonylatszam");
                _Bizsonylatszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Bizsonylatszam");
                OnBizsonylatszamChanged();
            }
        }
        private global::System.String _Bizsonylatszam;
        partial void OnBizsonylatszamChanging(global::System.String value);
        partial void OnBizsonylatszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnTipusChanging(value);
                ReportPropertyChanging("Tipus");
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipus");
                OnTipusChanged();
            }
        }
        private global::System.String _Tipus;
        partial void OnTipusChanging(global::System.String value);
        partial void OnTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                OnOsszegChanging(value);
                ReportPropertyChanging("Osszeg");
                _Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
                OnOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _Osszeg;
        partial void OnOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NVAzon
        {
            get
            {
                return _NVAzon;
            }
            set
            {
                OnNVAzonChanging(value);
                ReportPropertyChanging("NVAzon");
                _NVAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NVAzon");
                OnNVAzonChanged();
            }
        }
        private global::System.String _NVAzon;
        partial void OnNVAzonChanging(global::System.String value);
        partial void OnNVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Datum
        {
            get
            {
                return _Datum;
            }
            set
            {
                OnDatumChanging(value);
                ReportPropertyChanging("Datum");
                _Datum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
                OnDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _Datum;
        partial void OnDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnDatumChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="BANKSZAM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BANKSZAM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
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
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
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
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BANKNEV
        {
            get
            {
                return _BANKNEV;
            }
            set
            {
                OnBANKNEVChanging(value);
                ReportPropertyChanging("BANKNEV");
                _BANKNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANKNEV");
                OnBANKNEVChanged();
            }
        }
        private global::System.String _BANKNEV;
        partial void OnBANKNEVChanging(global::System.String value);
        partial void OnBANKNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SZAMLASZAM
        {
            get
            {
                return _SZAMLASZAM;
            }
            set
            {
                OnSZAMLASZAMChanging(value);
                ReportPropertyChanging("SZAMLASZAM");
                _SZAMLASZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAMLASZAM");
                OnSZAMLASZAMChanged();
            }
        }
        private global::System.String _SZAMLASZAM;
        partial void OnSZAMLASZAMChanging(global::System.String value);
        partial void OnSZAMLASZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MODDATE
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
        private global::System.DateTime _MODDATE;
        partial void OnMODDATEChanging(global::System.DateTime value);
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
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> NemElsodleges
        {
            get
            {
                return _NemElsodleges;
            }
            set
            {
                OnNemElsodlegesChanging(value);
                ReportPropertyChanging("NemElsodleges");
                _NemElsodleges = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemElsodleges");
                OnNemElsodlegesChanged();
            }
        }
        private Nullable<global::System.Boolean> _NemElsodleges;
        partial void OnNemElsodlegesChanging(Nullable<global::System.Boolean> value);
        partial void OnNemElsodlegesChanged();
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_VALLAL_BAKNSZAM", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_VALLAL_BAKNSZAM", "VALLAL", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="BerstatisztikaBellaitas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BerstatisztikaBellaitas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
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
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                OnAzonositoChanging(value);
                ReportPropertyChanging("Azonosito");
                _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Azonosito");
                OnAzonositoChanged();
            }
        }
        private global::System.Int32 _Azonosito;
        partial void OnAzonositoChanging(global::System.Int32 value);
        partial void OnAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                OnTipusChanging(value);
                ReportPropertyChanging("Tipus");
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tipus");
                OnTipusChanged();
            }
        }
        private global::System.Byte _Tipus;
        partial void OnTipusChanging(global::System.Byte value);
        partial void OnTipusChanged();
    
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
        private global::System.String _VAzon;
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BerstatisztikaBeallitas_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Biztosito")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Biztosito : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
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

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnAzonChanging(value);
                    ReportPropertyChanging("Azon");
                    _Azon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azon");
                    OnAzonChanged();
                }
            }
        }
        private global::System.Int32 _Azon;
        partial void OnAzonChanging(global::System.Int32 value);
        partial void OnAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                OnKOZTNEVChanging(value);
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTNEV");
                OnKOZTNEVChanged();
            }
        }
        private global::System.String _KOZTNEV;
        partial void OnKOZTNEVChanging(global::System.String value);
        partial void OnKOZTNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();
    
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
        private Nullable<global::System.DateTime> _MODDATE;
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
        private global::System.String _MODNEV;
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEJUT_BIZTOSITO", "SZEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "SZEJUT", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
