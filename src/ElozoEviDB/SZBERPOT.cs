/*
 * Represents one row of the SZBERPOT entity set as an Entity Framework object-context entity. It
 * has scalar properties, a factory that fills the non-nullable ones, and two single-valued
 * references. Every scalar setter runs the same sequence: a partial Changing hook with the new
 * value, ReportPropertyChanging, a write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That order lets the base EntityObject see
 * the old value before it is replaced. Navigation properties keep no fields of their own and read
 * and write through the RelationshipManager, keyed by relationship and role names.
 */
using System;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZBERPOT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SZBERPOT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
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
            // The object starts detached with every field at its type default, so the nullable
            // properties such as ORA, Osszeg, MODDATE and MODNEV stay null because the factory
            // takes no argument for them.
            SZBERPOT sZBERPOT = new SZBERPOT();
            // _ID starts at 0, so passing id = 0 makes the ID setter's inequality check fail and
            // no hooks or notifications run; any other value, for example 42, goes through the
            // full Changing/Changed sequence.
            sZBERPOT.ID = id;
            sZBERPOT.SZAMFAZON = sZAMFAZON;
            sZBERPOT.POTAZON = pOTAZON;
            // SzamitasoMod is written with SetValidValue(value, false), which throws on null, so a
            // null szamitasoMod stops the factory here, before TulorabaSzamit,
            // TavolletiDijbaSzamit, Nap and Tulora100AlattAltMunkarend are assigned.
            sZBERPOT.SzamitasoMod = szamitasoMod;
            sZBERPOT.TulorabaSzamit = tulorabaSzamit;
            sZBERPOT.TavolletiDijbaSzamit = tavolletiDijbaSzamit;
            // Nap is a decimal, so fractional day counts such as 2.5 are accepted by the factory
            // without rounding.
            sZBERPOT.Nap = nap;
            sZBERPOT.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            // The returned entity is not attached to any object context; it is not saved until a
            // caller adds it to one.
            return sZBERPOT;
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
                // Only the ID setter compares before notifying, so assigning the current key again
                // does nothing at all; every other scalar setter in this class reports a change
                // even when the new value equals the old one.
                if (_ID != value)
                {
                    // The Changing hook receives the new value while _ID still holds the old one,
                    // so an implementation can compare the two or throw to stop the assignment
                    // before anything is reported or written.
                    OnIDChanging(value);
                    // ReportPropertyChanging must precede the field write so that the base class's
                    // change tracking sees the property as it was before the assignment.
                    ReportPropertyChanging("ID");
                    // For a non-nullable Int32, SetValidValue returns the value as given; no range
                    // check or conversion happens here.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged follows the write and must name the same property as
                    // the Changing call, so listeners observe the value now stored.
                    ReportPropertyChanged("ID");
                    // The Changed hook runs last, after both notifications, and therefore sees the
                    // final stored key.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; EntityKeyProperty=true in the attribute above marks ID
        /// as the value that identifies this entity in its set.
        /// </summary>
        private global::System.Int32 _ID;
    
        /// <summary>
        /// A partial method declared without a body; if no other declaration of this partial class
        /// implements it, the compiler removes every call to it together with the evaluation of its
        /// arguments.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // Unlike ID, there is no equality check here: assigning SZAMFAZON its current
                // value still runs both hooks and both notifications.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        /// <summary>
        /// Non-nullable Int32, so it reads 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _SZAMFAZON;
    
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // This setter writes only _POTAZON and does not itself touch the POTLEK navigation
                // reference declared further down.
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
        /// No Metadata Documentation available.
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
                // ORA is a nullable decimal: null passes through SetValidValue unchanged, so an
                // absent value is kept as null rather than 0.
                OnORAChanging(value);
                ReportPropertyChanging("ORA");
                _ORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORA");
                OnORAChanged();
            }
        }
        /// <summary>
        /// Backing field starts as null, and the factory leaves it that way.
        /// </summary>
        private Nullable<global::System.Decimal> _ORA;
    
        partial void OnORAChanging(Nullable<global::System.Decimal> value);
        partial void OnORAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // The Changing hook for ORABER receives a nullable decimal, so any implementation
                // must handle null as well as numbers.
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
        /// No Metadata Documentation available.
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
                // Mertek follows the same unconditional sequence; assigning null is valid because
                // the attribute marks it IsNullable=true.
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
                // MODDATE is a nullable DateTime that SetValidValue stores as given, with no
                // conversion between local and UTC time.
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
                // The true argument tells SetValidValue that null is allowed, so MODNEV may be
                // cleared to null, unlike SzamitasoMod.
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
        public Nullable<global::System.Decimal> Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                // Osszeg is stored independently; nothing in this class derives it from ORA,
                // ORABER or any other property.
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
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                // KeziOsszeg is a separate nullable decimal; setting it does not alter Osszeg, and
                // each keeps its own value.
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
        /// No Metadata Documentation available.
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
                // The false argument makes SetValidValue throw on null. The throw happens after
                // OnSzamitasoModChanging and ReportPropertyChanging have already run, while
                // _SzamitasoMod keeps its old value and ReportPropertyChanged is never reached.
                _SzamitasoMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasoMod");
                OnSzamitasoModChanged();
            }
        }
        /// <summary>
        /// Holds null on a fresh object until the factory or the setter assigns a non-null string.
        /// </summary>
        private global::System.String _SzamitasoMod;
    
        partial void OnSzamitasoModChanging(global::System.String value);
        partial void OnSzamitasoModChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // TulorabaSzamit is a non-nullable Boolean that defaults to false on a new object.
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
        /// No Metadata Documentation available.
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
                // Szorzo is a nullable Int16, so it only holds values from -32768 to 32767; an
                // Int32 from elsewhere needs an explicit cast before it can be assigned.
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
        /// No Metadata Documentation available.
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
                // KeziOraber is nullable like ORABER but stored in its own field; neither setter
                // reads or changes the other.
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
        /// No Metadata Documentation available.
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
                // The type is Int32 rather than Boolean, so any integer is accepted; no range is
                // enforced in this setter.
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
        /// No Metadata Documentation available.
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
                // Nap is a non-nullable decimal, so it reads 0 on a new object and cannot be
                // cleared to null.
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
        /// No Metadata Documentation available.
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
                // Tulora100AlattAltMunkarend is a non-nullable Boolean required by the factory,
                // and it defaults to false before assignment.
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

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BERPOTLEK_POTLEK", "POTLEK")]
        public Ber.ElozoEviDB.POTLEK POTLEK
        {
            // The XmlIgnore and SoapIgnore attributes keep this property out of XML and SOAP
            // serialization, while DataMember still includes it in DataContract serialization;
            // IsReference=true on the class lets such graphs keep shared references and cycles.
            get
            {
                // There is no backing field: each read asks the RelationshipManager for the
                // EntityReference under the relationship and role names, then returns its Value,
                // which is null when no related POTLEK is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value;
            }
            // Assigning Value links the given POTLEK through the same relationship, or unlinks it
            // when null; the relationship and role strings must match the getter exactly.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.POTLEK> POTLEKReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value, giving access
                // to members such as Load and IsLoaded for explicit loading.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null
                // reference is passed to InitializeRelatedReference, which connects it to this
                // entity's relationship manager under the same relationship and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")]
        public Ber.ElozoEviDB.SZAMFEJT SZAMFEJT
        {
            get
            {
                // The relationship name ends in SZAMFEJTES but the role is SZAMFEJT; both strings
                // must match the model exactly, or the RelationshipManager lookup fails.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value;
            }
            // Setting the related SZAMFEJT goes through the EntityReference's Value, so the
            // relationship manager records the link or, with null, removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // Gives the EntityReference behind the SZAMFEJT property, using the same
                // relationship and role strings as its getter and setter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                // As with POTLEKReference, null is silently ignored, and only a non-null reference
                // is initialized against this entity's relationships.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
