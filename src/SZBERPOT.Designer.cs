using System;

namespace Ber
{
    #region Entitások
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.SZBERPOT in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZBERPOT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SZBERPOT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory metódus
        
        /// <summary>
        /// Create a new SZBERPOT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        /// <param name="szamitasoMod">Initial value of the SzamitasoMod property.</param>
        /// <param name="tulorabaSzamit">Initial value of the TulorabaSzamit property.</param>
        /// <param name="tavolletiDijbaSzamit">Initial value of the TavolletiDijbaSzamit property.</param>
        /// <param name="nap">Initial value of the Nap property.</param>
        /// <param name="tulora100AlattAltMunkarend">Initial value of the Tulora100AlattAltMunkarend property.</param>
        public static SZBERPOT CreateSZBERPOT(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 pOTAZON, global::System.String szamitasoMod, global::System.Boolean tulorabaSzamit, global::System.Int32 tavolletiDijbaSzamit, global::System.Decimal nap, global::System.Boolean tulora100AlattAltMunkarend)
        {
            SZBERPOT sZBERPOT = new SZBERPOT();
            sZBERPOT.ID = id;
            sZBERPOT.SZAMFAZON = sZAMFAZON;
            sZBERPOT.POTAZON = pOTAZON;
            sZBERPOT.SzamitasoMod = szamitasoMod;
            sZBERPOT.TulorabaSzamit = tulorabaSzamit;
            sZBERPOT.TavolletiDijbaSzamit = tavolletiDijbaSzamit;
            sZBERPOT.Nap = nap;
            sZBERPOT.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            return sZBERPOT;
        }
        #endregion
        #region Elsődleges kulcsú tulajdonságok
        
        /// <summary>
        /// There are no comments for Property ID in the schema.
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
        #endregion
        #region Nem elsődleges kulcsú tulajdonságok
        
        /// <summary>
        /// There are no comments for Property SZAMFAZON in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
        
        /// <summary>
        /// There are no comments for Property POTAZON in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private global::System.Int32 _POTAZON;
        partial void OnPOTAZONChanging(global::System.Int32 value);
        partial void OnPOTAZONChanged();
        
        /// <summary>
        /// There are no comments for Property ORA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORA
        {
            get
            {
                return _ORA;
            }
            set
            {
                OnORAChanging(value);
                ReportPropertyChanging("ORA");
                _ORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORA");
                OnORAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ORA;
        partial void OnORAChanging(Nullable<global::System.Decimal> value);
        partial void OnORAChanged();
        
        /// <summary>
        /// There are no comments for Property ORABER in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORABER
        {
            get
            {
                return _ORABER;
            }
            set
            {
                OnORABERChanging(value);
                ReportPropertyChanging("ORABER");
                _ORABER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORABER");
                OnORABERChanged();
            }
        }
        private Nullable<global::System.Decimal> _ORABER;
        partial void OnORABERChanging(Nullable<global::System.Decimal> value);
        partial void OnORABERChanged();
        
        /// <summary>
        /// There are no comments for Property Mertek in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Mertek
        {
            get
            {
                return _Mertek;
            }
            set
            {
                OnMertekChanging(value);
                ReportPropertyChanging("Mertek");
                _Mertek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mertek");
                OnMertekChanged();
            }
        }
        private Nullable<global::System.Decimal> _Mertek;
        partial void OnMertekChanging(Nullable<global::System.Decimal> value);
        partial void OnMertekChanged();
        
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
        /// There are no comments for Property MODNEV in the schema.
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
        /// There are no comments for Property Osszeg in the schema.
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
        /// There are no comments for Property KeziOsszeg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                OnKeziOsszegChanging(value);
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
                OnKeziOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        partial void OnKeziOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziOsszegChanged();
        
        /// <summary>
        /// There are no comments for Property SzamitasoMod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SzamitasoMod
        {
            get
            {
                return _SzamitasoMod;
            }
            set
            {
                OnSzamitasoModChanging(value);
                ReportPropertyChanging("SzamitasoMod");
                _SzamitasoMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasoMod");
                OnSzamitasoModChanged();
            }
        }
        private global::System.String _SzamitasoMod;
        partial void OnSzamitasoModChanging(global::System.String value);
        partial void OnSzamitasoModChanged();
        
        /// <summary>
        /// There are no comments for Property TulorabaSzamit in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TulorabaSzamit
        {
            get
            {
                return _TulorabaSzamit;
            }
            set
            {
                OnTulorabaSzamitChanging(value);
                ReportPropertyChanging("TulorabaSzamit");
                _TulorabaSzamit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TulorabaSzamit");
                OnTulorabaSzamitChanged();
            }
        }
        private global::System.Boolean _TulorabaSzamit;
        partial void OnTulorabaSzamitChanging(global::System.Boolean value);
        partial void OnTulorabaSzamitChanged();
        
        /// <summary>
        /// There are no comments for Property Szorzo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> Szorzo
        {
            get
            {
                return _Szorzo;
            }
            set
            {
                OnSzorzoChanging(value);
                ReportPropertyChanging("Szorzo");
                _Szorzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Szorzo");
                OnSzorzoChanged();
            }
        }
        private Nullable<global::System.Int16> _Szorzo;
        partial void OnSzorzoChanging(Nullable<global::System.Int16> value);
        partial void OnSzorzoChanged();
        
        /// <summary>
        /// There are no comments for Property KeziOraber in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOraber
        {
            get
            {
                return _KeziOraber;
            }
            set
            {
                OnKeziOraberChanging(value);
                ReportPropertyChanging("KeziOraber");
                _KeziOraber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOraber");
                OnKeziOraberChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziOraber;
        partial void OnKeziOraberChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziOraberChanged();
        
        /// <summary>
        /// There are no comments for Property TavolletiDijbaSzamit in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TavolletiDijbaSzamit
        {
            get
            {
                return _TavolletiDijbaSzamit;
            }
            set
            {
                OnTavolletiDijbaSzamitChanging(value);
                ReportPropertyChanging("TavolletiDijbaSzamit");
                _TavolletiDijbaSzamit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TavolletiDijbaSzamit");
                OnTavolletiDijbaSzamitChanged();
            }
        }
        private global::System.Int32 _TavolletiDijbaSzamit;
        partial void OnTavolletiDijbaSzamitChanging(global::System.Int32 value);
        partial void OnTavolletiDijbaSzamitChanged();
        
        /// <summary>
        /// There are no comments for Property Nap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Nap
        {
            get
            {
                return _Nap;
            }
            set
            {
                OnNapChanging(value);
                ReportPropertyChanging("Nap");
                _Nap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Nap");
                OnNapChanged();
            }
        }
        private global::System.Decimal _Nap;
        partial void OnNapChanging(global::System.Decimal value);
        partial void OnNapChanged();
        
        /// <summary>
        /// There are no comments for Property Tulora100AlattAltMunkarend in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Tulora100AlattAltMunkarend
        {
            get
            {
                return _Tulora100AlattAltMunkarend;
            }
            set
            {
                OnTulora100AlattAltMunkarendChanging(value);
                ReportPropertyChanging("Tulora100AlattAltMunkarend");
                _Tulora100AlattAltMunkarend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tulora100AlattAltMunkarend");
                OnTulora100AlattAltMunkarendChanged();
            }
        }
        private global::System.Boolean _Tulora100AlattAltMunkarend;
        partial void OnTulora100AlattAltMunkarendChanging(global::System.Boolean value);
        partial void OnTulora100AlattAltMunkarendChanged();
        #endregion
        #region Navigációs tulajdonságok
        
        /// <summary>
        /// There are no comments for POTLEK in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BERPOTLEK_POTLEK", "POTLEK")]
        public global::Ber.POTLEK POTLEK
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.POTLEK>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.POTLEK>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for POTLEK in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.POTLEK> POTLEKReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.POTLEK>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.POTLEK>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for SZAMFEJT in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")]
        public global::Ber.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for SZAMFEJT in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.SZAMFEJT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
