/*
 * Defines two entity types, NemRend and NORA, whose instances an Entity Framework ObjectContext
 * can track, query and save. Every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a write through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook. The change tracker therefore sees the old value before the field is
 * overwritten and the new value after it. Key setters skip that sequence when the value is
 * unchanged; the other setters never skip it. Navigation properties keep no fields of their own
 * and reach related VALLAL, SZNEMREND and SZAMFEJT entities through the RelationshipManager by
 * association name. The static Create methods set exactly the members the model marks as
 * non-nullable.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="NemRend")]
    public partial class NemRend : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NemRend object.
        /// </summary>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        /// <param name="tbJarulekKoteles">Initial value of the TbJarulekKoteles property.</param>
        public static NemRend CreateNemRend(global::System.Int32 nEMRAZ, global::System.Boolean tbJarulekKoteles)
        {
            // Builds a NemRend that belongs to no context, with its two non-nullable members set;
            // every nullable member stays null until assigned. Because no context tracks the new
            // object, the notifications raised by these assignments reach no change tracker. If
            // nEMRAZ is 0, the key setter's equality guard skips the whole sequence, because the
            // field already holds 0, and the result is the same.
            NemRend nemRend = new NemRend();
            // Assigns through the property rather than the field, so the Changing and Changed
            // hooks run here just as they do for any later assignment.
            nemRend.NEMRAZ = nEMRAZ;
            // TbJarulekKoteles has no equality guard, so this assignment always runs the full
            // notification sequence, even when the argument is false, the field's default.
            nemRend.TbJarulekKoteles = tbJarulekKoteles;
            // The object is not added to any context here, so SaveChanges will not insert it until
            // a caller adds it.
            return nemRend;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NEMRAZ
        {
            // Returns the backing field directly; reading a scalar property never involves the
            // change tracker.
            get
            {
                return _NEMRAZ;
            }
            set
            {
                // The equality guard stops a repeated key assignment from raising notifications:
                // setting NEMRAZ from 7 to 7 does nothing, while setting it from 7 to 8 runs the
                // full sequence. Entity Framework throws from ReportPropertyChanging when the key
                // of an attached entity that is not in the Added state changes. The guard
                // therefore also lets code re-assign an unchanged key on such an entity without
                // that exception.
                if (_NEMRAZ != value)
                {
                    // The Changing hook runs first and receives the incoming value while _NEMRAZ
                    // still holds the old one. If no other part of the partial class implements
                    // it, C# removes the call along with its argument evaluation.
                    OnNEMRAZChanging(value);
                    // Must come before the field write, because the change tracker reads the
                    // current value at this point and keeps it as the original value for the later
                    // update.
                    ReportPropertyChanging("NEMRAZ");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged, since
                    // there is no null to reject.
                    _NEMRAZ = StructuralObject.SetValidValue(value);
                    // Runs after the write: it reports the property as modified to the context and
                    // raises PropertyChanged. The string must match the property name exactly, or
                    // the tracker cannot find the member.
                    ReportPropertyChanged("NEMRAZ");
                    OnNEMRAZChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _NEMRAZ;
        /// <summary>
        /// Declared without bodies so that another part of the partial class can implement them to
        /// validate or react to changes; any left unimplemented cost nothing at the call sites.
        /// </summary>
        partial void OnNEMRAZChanging(global::System.Int32 value);
        partial void OnNEMRAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRNEV
        {
            // Nullable string column; the getter returns null whenever the stored value is NULL.
            get
            {
                return _NEMRNEV;
            }
            set
            {
                // Unlike the key setters, this one has no equality guard, so writing the current
                // value again still reports NEMRNEV as changed and raises both events on an
                // attached entity.
                OnNEMRNEVChanging(value);
                ReportPropertyChanging("NEMRNEV");
                // The true argument tells SetValidValue that null is allowed; with false it would
                // throw for a null string. A null NEMRNEV is therefore stored as null, matching
                // IsNullable=true on the attribute, and an empty string is kept as an empty
                // string.
                _NEMRNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRNEV");
                OnNEMRNEVChanged();
            }
        }
        /// <summary>
        /// Backing field; it is written only through the setter above, so the tracker sees every
        /// change made through the public API.
        /// </summary>
        private global::System.String _NEMRNEV;
        partial void OnNEMRNEVChanging(global::System.String value);
        partial void OnNEMRNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            // Follows the same unguarded sequence as NEMRNEV, so every assignment, including an
            // identical one, is reported.
            set
            {
                OnADLAPSORChanging(value);
                ReportPropertyChanging("ADLAPSOR");
                // Null and empty strings are both kept exactly as given, so code that reads
                // ADLAPSOR has to handle null itself.
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
                OnADLAPSORChanged();
            }
        }
        private global::System.String _ADLAPSOR;
        partial void OnADLAPSORChanging(global::System.String value);
        partial void OnADLAPSORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SZOCHOKOT
        {
            get
            {
                // Three states are possible: true, false or null. A test such as SZOCHOKOT == true
                // treats null like false, while SZOCHOKOT != false treats null like true, so the
                // choice of comparison decides how a missing value is handled.
                return _SZOCHOKOT;
            }
            set
            {
                OnSZOCHOKOTChanging(value);
                ReportPropertyChanging("SZOCHOKOT");
                // The overload of SetValidValue for nullable values takes no flag, and a null
                // passes straight through.
                _SZOCHOKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZOCHOKOT");
                OnSZOCHOKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _SZOCHOKOT;
        partial void OnSZOCHOKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnSZOCHOKOTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NYJKOT
        {
            get
            {
                // Same three-state rule as SZOCHOKOT; reading .Value on a null NYJKOT throws
                // InvalidOperationException, which GetValueOrDefault avoids.
                return _NYJKOT;
            }
            set
            {
                OnNYJKOTChanging(value);
                ReportPropertyChanging("NYJKOT");
                // Stores the nullable bool as given; the setter itself applies no default, so an
                // unassigned NYJKOT stays null when saved.
                _NYJKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NYJKOT");
                OnNYJKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _NYJKOT;
        partial void OnNYJKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnNYJKOTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                OnNEMRJELLChanging(value);
                ReportPropertyChanging("NEMRJELL");
                // A nullable string like NEMRNEV; the setter passes true so that clearing NEMRJELL
                // to null is accepted.
                _NEMRJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRJELL");
                OnNEMRJELLChanged();
            }
        }
        private global::System.String _NEMRJELL;
        partial void OnNEMRJELLChanging(global::System.String value);
        partial void OnNEMRJELLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                // Nullable date; it is null on a new NemRend until something assigns it.
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // The setter stores the date as given, with no conversion of its Kind or time
                // part. Nothing else in this class writes MODDATE, so it changes only when it is
                // assigned like any other member.
                _MODDATE = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                // Nothing in this class updates MODNEV when other properties change; it is written
                // only through this setter.
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string; the value is stored as given and is neither trimmed nor checked
                // for length, so a string longer than the column allows is caught only by the
                // database when the entity is saved.
                _VAzon = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevAngol
        {
            get
            {
                return _NevAngol;
            }
            set
            {
                OnNevAngolChanging(value);
                ReportPropertyChanging("NevAngol");
                // NevAngol, NevNemet and NevXNyelv are independent nullable strings; setting one
                // never fills or clears the others.
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
                OnNevAngolChanged();
            }
        }
        private global::System.String _NevAngol;
        partial void OnNevAngolChanging(global::System.String value);
        partial void OnNevAngolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevNemet
        {
            get
            {
                return _NevNemet;
            }
            set
            {
                OnNevNemetChanging(value);
                ReportPropertyChanging("NevNemet");
                // Like NevAngol, this setter accepts null and reports every assignment, including
                // one that repeats the current value.
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
                OnNevNemetChanged();
            }
        }
        private global::System.String _NevNemet;
        partial void OnNevNemetChanging(global::System.String value);
        partial void OnNevNemetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevXNyelv
        {
            get
            {
                return _NevXNyelv;
            }
            set
            {
                OnNevXNyelvChanging(value);
                ReportPropertyChanging("NevXNyelv");
                // Same null rule as the other two name strings.
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
                OnNevXNyelvChanged();
            }
        }
        private global::System.String _NevXNyelv;
        partial void OnNevXNyelvChanging(global::System.String value);
        partial void OnNevXNyelvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                // Nullable flag; null, false and true are three distinct stored values.
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set
            {
                OnAnyak4GyermekNEMErvenyesithetoChanging(value);
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                // Stored as given; no other member of NemRend reads this flag or depends on it.
                _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
                OnAnyak4GyermekNEMErvenyesithetoChanged();
            }
        }
        private Nullable<global::System.Boolean> _Anyak4GyermekNEMErvenyesitheto;
        partial void OnAnyak4GyermekNEMErvenyesithetoChanging(Nullable<global::System.Boolean> value);
        partial void OnAnyak4GyermekNEMErvenyesithetoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TbJarulekKoteles
        {
            get
            {
                // A non-nullable bool, so it reads false on any NemRend whose value has not been
                // set, including one built by CreateNemRend with false.
                return _TbJarulekKoteles;
            }
            set
            {
                // Although TbJarulekKoteles is non-nullable, it is not the key and so has no
                // equality guard: a false-to-false assignment still reports a change.
                OnTbJarulekKotelesChanging(value);
                ReportPropertyChanging("TbJarulekKoteles");
                _TbJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekKoteles");
                OnTbJarulekKotelesChanged();
            }
        }
        private global::System.Boolean _TbJarulekKoteles;
        partial void OnTbJarulekKotelesChanging(global::System.Boolean value);
        partial void OnTbJarulekKotelesChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NemRend_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Reads the related VALLAL through the RelationshipManager on every access rather
                // than from a field. The result is null when no VALLAL is related or none is
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NemRend_VALLAL", "VALLAL").Value;
            }
            // Assigning a VALLAL relates the two entities, and the context tracks that
            // relationship. Assigning null removes the relationship without deleting either
            // entity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NemRend_VALLAL", "VALLAL").Value = value;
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
                // Returns the EntityReference itself. Its Load and IsLoaded members fetch or test
                // the related VALLAL explicitly, and its EntityKey can set the relationship by key
                // without loading the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_NemRend_VALLAL", "VALLAL");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null value goes to InitializeRelatedReference, which lets a deserializer
                // restore the reference carried through DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_NemRend_VALLAL", "VALLAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                // Returns the live collection for this association. It is empty until related
                // SZNEMREND entities are added or loaded, and adding an item to it relates that
                // item to this NemRend.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND");
            }
            set
            {
                // Same null rule as VALLALReference: a null collection is ignored, and a non-null
                // one replaces the relationship's collection through InitializeRelatedCollection.
                // XmlIgnore and SoapIgnore keep those serializers from following the collection,
                // while DataMember lets the data contract serializer carry it, with
                // IsReference=true preventing endless cycles.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND", value);
                }
            }
        }

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="NORA")]
    public partial class NORA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NORA object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        public static NORA CreateNORA(global::System.Int32 sZAMFAZON)
        {
            // Creates a NORA that belongs to no context, with only its key set; HONAP, N1 to N31,
            // MODDATE and MODNEV all start null. As with NEMRAZ, a sZAMFAZON of 0 is skipped by
            // the key setter's equality guard and still leaves 0.
            NORA nORA = new NORA();
            nORA.SZAMFAZON = sZAMFAZON;
            // Returned without being added to any context, so SaveChanges will not insert it until
            // a caller adds it.
            return nORA;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // Key guard with the same rule as NEMRAZ: an equal value is ignored, and a
                // different value on an attached, non-added NORA makes ReportPropertyChanging
                // throw.
                if (_SZAMFAZON != value)
                {
                    OnSZAMFAZONChanging(value);
                    ReportPropertyChanging("SZAMFAZON");
                    // SetValidValue returns the Int32 unchanged, and the new key lands in the
                    // field only after the tracker has recorded the old one.
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SZAMFAZON");
                    OnSZAMFAZONChanged();
                }
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HONAP
        {
            get
            {
                // Nullable Int32; it is null on a new NORA.
                return _HONAP;
            }
            set
            {
                // The setter itself applies no range check, so a value such as 13 or -1 is stored
                // as given. Any limit would have to come from OnHONAPChanging.
                OnHONAPChanging(value);
                ReportPropertyChanging("HONAP");
                _HONAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HONAP");
                OnHONAPChanged();
            }
        }
        private Nullable<global::System.Int32> _HONAP;
        partial void OnHONAPChanging(Nullable<global::System.Int32> value);
        partial void OnHONAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N1
        {
            get
            {
                // N1 through N31 are 31 nullable decimals with identical setters. Each keeps null
                // distinct from 0, so arithmetic over them needs GetValueOrDefault or an explicit
                // check: in C#, null plus 5 gives null.
                return _N1;
            }
            set
            {
                OnN1Changing(value);
                ReportPropertyChanging("N1");
                // For decimal?, SetValidValue returns the value as given, and this setter checks
                // neither precision nor scale.
                _N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N1");
                OnN1Changed();
            }
        }
        private Nullable<global::System.Decimal> _N1;
        partial void OnN1Changing(Nullable<global::System.Decimal> value);
        partial void OnN1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N2
        {
            get
            {
                return _N2;
            }
            set
            {
                OnN2Changing(value);
                ReportPropertyChanging("N2");
                _N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N2");
                OnN2Changed();
            }
        }
        private Nullable<global::System.Decimal> _N2;
        partial void OnN2Changing(Nullable<global::System.Decimal> value);
        partial void OnN2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N3
        {
            get
            {
                return _N3;
            }
            set
            {
                OnN3Changing(value);
                ReportPropertyChanging("N3");
                _N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N3");
                OnN3Changed();
            }
        }
        private Nullable<global::System.Decimal> _N3;
        partial void OnN3Changing(Nullable<global::System.Decimal> value);
        partial void OnN3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N4
        {
            get
            {
                // Returns null, not 0, when the stored value is NULL.
                return _N4;
            }
            set
            {
                OnN4Changing(value);
                ReportPropertyChanging("N4");
                _N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N4");
                OnN4Changed();
            }
        }
        private Nullable<global::System.Decimal> _N4;
        partial void OnN4Changing(Nullable<global::System.Decimal> value);
        partial void OnN4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N5
        {
            get
            {
                return _N5;
            }
            set
            {
                OnN5Changing(value);
                ReportPropertyChanging("N5");
                _N5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N5");
                OnN5Changed();
            }
        }
        private Nullable<global::System.Decimal> _N5;
        partial void OnN5Changing(Nullable<global::System.Decimal> value);
        partial void OnN5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N6
        {
            get
            {
                return _N6;
            }
            set
            {
                // Has no equality guard, so re-assigning the current value of N6 still reports a
                // change.
                OnN6Changing(value);
                ReportPropertyChanging("N6");
                _N6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N6");
                OnN6Changed();
            }
        }
        private Nullable<global::System.Decimal> _N6;
        partial void OnN6Changing(Nullable<global::System.Decimal> value);
        partial void OnN6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N7
        {
            get
            {
                return _N7;
            }
            set
            {
                OnN7Changing(value);
                ReportPropertyChanging("N7");
                _N7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N7");
                OnN7Changed();
            }
        }
        private Nullable<global::System.Decimal> _N7;
        partial void OnN7Changing(Nullable<global::System.Decimal> value);
        partial void OnN7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N8
        {
            get
            {
                return _N8;
            }
            set
            {
                OnN8Changing(value);
                ReportPropertyChanging("N8");
                _N8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N8");
                OnN8Changed();
            }
        }
        private Nullable<global::System.Decimal> _N8;
        partial void OnN8Changing(Nullable<global::System.Decimal> value);
        partial void OnN8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N9
        {
            get
            {
                return _N9;
            }
            set
            {
                OnN9Changing(value);
                ReportPropertyChanging("N9");
                _N9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N9");
                OnN9Changed();
            }
        }
        private Nullable<global::System.Decimal> _N9;
        partial void OnN9Changing(Nullable<global::System.Decimal> value);
        partial void OnN9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N10
        {
            get
            {
                return _N10;
            }
            set
            {
                // Reports the change under the literal name "N10". If the property is renamed
                // without changing these strings, the tracker can no longer match the member.
                OnN10Changing(value);
                ReportPropertyChanging("N10");
                _N10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N10");
                OnN10Changed();
            }
        }
        private Nullable<global::System.Decimal> _N10;
        partial void OnN10Changing(Nullable<global::System.Decimal> value);
        partial void OnN10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N11
        {
            get
            {
                return _N11;
            }
            set
            {
                OnN11Changing(value);
                ReportPropertyChanging("N11");
                _N11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N11");
                OnN11Changed();
            }
        }
        private Nullable<global::System.Decimal> _N11;
        partial void OnN11Changing(Nullable<global::System.Decimal> value);
        partial void OnN11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N12
        {
            get
            {
                return _N12;
            }
            set
            {
                OnN12Changing(value);
                ReportPropertyChanging("N12");
                _N12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N12");
                OnN12Changed();
            }
        }
        private Nullable<global::System.Decimal> _N12;
        partial void OnN12Changing(Nullable<global::System.Decimal> value);
        partial void OnN12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N13
        {
            get
            {
                return _N13;
            }
            set
            {
                // The Changing hook receives the incoming value while _N13 still holds the
                // previous one, so an implementation can compare the two.
                OnN13Changing(value);
                ReportPropertyChanging("N13");
                _N13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N13");
                OnN13Changed();
            }
        }
        private Nullable<global::System.Decimal> _N13;
        partial void OnN13Changing(Nullable<global::System.Decimal> value);
        partial void OnN13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N14
        {
            get
            {
                return _N14;
            }
            set
            {
                OnN14Changing(value);
                ReportPropertyChanging("N14");
                _N14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N14");
                OnN14Changed();
            }
        }
        private Nullable<global::System.Decimal> _N14;
        partial void OnN14Changing(Nullable<global::System.Decimal> value);
        partial void OnN14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N15
        {
            get
            {
                return _N15;
            }
            set
            {
                OnN15Changing(value);
                ReportPropertyChanging("N15");
                _N15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N15");
                OnN15Changed();
            }
        }
        private Nullable<global::System.Decimal> _N15;
        partial void OnN15Changing(Nullable<global::System.Decimal> value);
        partial void OnN15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N16
        {
            get
            {
                return _N16;
            }
            set
            {
                OnN16Changing(value);
                ReportPropertyChanging("N16");
                // Any assignment marks N16 as modified on an attached entity, even an equal one.
                // Code that copies all 31 values in bulk therefore reports all of them as changed.
                _N16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N16");
                OnN16Changed();
            }
        }
        private Nullable<global::System.Decimal> _N16;
        partial void OnN16Changing(Nullable<global::System.Decimal> value);
        partial void OnN16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N17
        {
            get
            {
                return _N17;
            }
            set
            {
                OnN17Changing(value);
                ReportPropertyChanging("N17");
                _N17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N17");
                OnN17Changed();
            }
        }
        private Nullable<global::System.Decimal> _N17;
        partial void OnN17Changing(Nullable<global::System.Decimal> value);
        partial void OnN17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N18
        {
            get
            {
                return _N18;
            }
            set
            {
                OnN18Changing(value);
                ReportPropertyChanging("N18");
                _N18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N18");
                OnN18Changed();
            }
        }
        private Nullable<global::System.Decimal> _N18;
        partial void OnN18Changing(Nullable<global::System.Decimal> value);
        partial void OnN18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N19
        {
            get
            {
                return _N19;
            }
            set
            {
                OnN19Changing(value);
                ReportPropertyChanging("N19");
                _N19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N19");
                OnN19Changed();
            }
        }
        private Nullable<global::System.Decimal> _N19;
        partial void OnN19Changing(Nullable<global::System.Decimal> value);
        partial void OnN19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N20
        {
            get
            {
                return _N20;
            }
            set
            {
                OnN20Changing(value);
                ReportPropertyChanging("N20");
                // Setting null here means NULL is written on save, not zero.
                _N20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N20");
                OnN20Changed();
            }
        }
        private Nullable<global::System.Decimal> _N20;
        partial void OnN20Changing(Nullable<global::System.Decimal> value);
        partial void OnN20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N21
        {
            get
            {
                return _N21;
            }
            set
            {
                OnN21Changing(value);
                ReportPropertyChanging("N21");
                _N21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N21");
                OnN21Changed();
            }
        }
        private Nullable<global::System.Decimal> _N21;
        partial void OnN21Changing(Nullable<global::System.Decimal> value);
        partial void OnN21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N22
        {
            get
            {
                return _N22;
            }
            set
            {
                OnN22Changing(value);
                ReportPropertyChanging("N22");
                _N22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N22");
                OnN22Changed();
            }
        }
        private Nullable<global::System.Decimal> _N22;
        partial void OnN22Changing(Nullable<global::System.Decimal> value);
        partial void OnN22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N23
        {
            get
            {
                return _N23;
            }
            set
            {
                OnN23Changing(value);
                ReportPropertyChanging("N23");
                _N23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N23");
                OnN23Changed();
            }
        }
        private Nullable<global::System.Decimal> _N23;
        partial void OnN23Changing(Nullable<global::System.Decimal> value);
        partial void OnN23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N24
        {
            get
            {
                return _N24;
            }
            set
            {
                OnN24Changing(value);
                ReportPropertyChanging("N24");
                // Same sequence as the other Nn setters: hook, tracker notice, write, tracker
                // notice, hook. Moving the write before ReportPropertyChanging would lose the
                // original value.
                _N24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N24");
                OnN24Changed();
            }
        }
        private Nullable<global::System.Decimal> _N24;
        partial void OnN24Changing(Nullable<global::System.Decimal> value);
        partial void OnN24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N25
        {
            get
            {
                return _N25;
            }
            set
            {
                OnN25Changing(value);
                ReportPropertyChanging("N25");
                _N25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N25");
                OnN25Changed();
            }
        }
        private Nullable<global::System.Decimal> _N25;
        partial void OnN25Changing(Nullable<global::System.Decimal> value);
        partial void OnN25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N26
        {
            get
            {
                return _N26;
            }
            set
            {
                OnN26Changing(value);
                ReportPropertyChanging("N26");
                _N26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N26");
                OnN26Changed();
            }
        }
        private Nullable<global::System.Decimal> _N26;
        partial void OnN26Changing(Nullable<global::System.Decimal> value);
        partial void OnN26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N27
        {
            get
            {
                return _N27;
            }
            set
            {
                OnN27Changing(value);
                ReportPropertyChanging("N27");
                _N27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N27");
                OnN27Changed();
            }
        }
        private Nullable<global::System.Decimal> _N27;
        partial void OnN27Changing(Nullable<global::System.Decimal> value);
        partial void OnN27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N28
        {
            get
            {
                return _N28;
            }
            set
            {
                OnN28Changing(value);
                ReportPropertyChanging("N28");
                _N28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N28");
                OnN28Changed();
            }
        }
        private Nullable<global::System.Decimal> _N28;
        partial void OnN28Changing(Nullable<global::System.Decimal> value);
        partial void OnN28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N29
        {
            get
            {
                return _N29;
            }
            set
            {
                OnN29Changing(value);
                ReportPropertyChanging("N29");
                _N29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N29");
                OnN29Changed();
            }
        }
        private Nullable<global::System.Decimal> _N29;
        partial void OnN29Changing(Nullable<global::System.Decimal> value);
        partial void OnN29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N30
        {
            get
            {
                return _N30;
            }
            set
            {
                OnN30Changing(value);
                ReportPropertyChanging("N30");
                _N30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N30");
                OnN30Changed();
            }
        }
        private Nullable<global::System.Decimal> _N30;
        partial void OnN30Changing(Nullable<global::System.Decimal> value);
        partial void OnN30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> N31
        {
            get
            {
                return _N31;
            }
            set
            {
                // Last of the Nn sequence. No indexer or collection spans N1 to N31, so code that
                // needs them together must name each property.
                OnN31Changing(value);
                ReportPropertyChanging("N31");
                _N31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N31");
                OnN31Changed();
            }
        }
        private Nullable<global::System.Decimal> _N31;
        partial void OnN31Changing(Nullable<global::System.Decimal> value);
        partial void OnN31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // The hook sees the incoming date while _MODDATE still holds the previous one.
                // Like NemRend.MODDATE, this field is written only when it is assigned.
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Null is accepted because of the true argument; the name is stored as given.
                _MODNEV = StructuralObject.SetValidValue(value, true);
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NORA_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Reads the related SZAMFEJT through the RelationshipManager on each access; the
                // result is null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Assigning a SZAMFEJT relates it to this NORA, and assigning null removes the
            // relationship; neither entity is deleted.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // Returns the EntityReference for SZAMFEJT, whose Load, IsLoaded and EntityKey
                // work as they do on VALLALReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // A null assignment leaves the existing reference untouched; a non-null one is
                // handed to InitializeRelatedReference so that a deserialized reference can be
                // restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_NORA_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    
    }

}
