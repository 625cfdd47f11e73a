/*
 * Entity Framework entity with key JOGPOTAZ, required integers JOGAZON and POTAZON, an optional
 * decimal POTMERT, optional MODDATE and MODNEV, and references to one JOGVISZONY and one POTLEK.
 * Each scalar setter calls the partial Changing hook, reports the change to the EntityObject
 * tracker, stores through StructuralObject.SetValidValue, reports again and calls the Changed
 * hook. The two navigation properties read and write their related entities through the
 * relationship manager under the FK_JOGPOTLEK_JOGVISZONY and FK_JOGPOTLEK_POTLEK relationships.
 * CreateJOGPOTLEK fills only the three integers, and the rest stay null until assigned.
 */
namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGPOTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGPOTLEK : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGPOTLEK object.
        /// </summary>
        /// <param name="jOGPOTAZ">Initial value of the JOGPOTAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        public static JOGPOTLEK CreateJOGPOTLEK(global::System.Int32 jOGPOTAZ, global::System.Int32 jOGAZON, global::System.Int32 pOTAZON)
        {
            // Each value is assigned through its public setter, so hooks and change reports run
            // just as they would for later edits.
            JOGPOTLEK jOGPOTLEK = new JOGPOTLEK();
            // A jOGPOTAZ of 0 equals the field's default, so the key setter skips it and raises no
            // notification. Any other value is stored and reported.
            jOGPOTLEK.JOGPOTAZ = jOGPOTAZ;
            jOGPOTLEK.JOGAZON = jOGAZON;
            jOGPOTLEK.POTAZON = pOTAZON;
            // POTMERT, MODDATE and MODNEV are still null on the returned object.
            return jOGPOTLEK;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGPOTAZ
        {
            get
            {
                return _JOGPOTAZ;
            }
            set
            {
                // The key is written only when it actually changes, so assigning the current
                // JOGPOTAZ skips the hooks and the tracker reports.
                if (_JOGPOTAZ != value)
                {
                    // The hook sees the new value while _JOGPOTAZ still holds the old one.
                    // ReportPropertyChanging must come before the write so the tracker can record
                    // the original.
                    JOGPOTAZChanging(value);
                    ReportPropertyChanging("JOGPOTAZ");
                    _JOGPOTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGPOTAZ");
                    JOGPOTAZChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is 0 until assigned.
        /// </summary>
        private global::System.Int32 _JOGPOTAZ;
        /// <summary>
        /// Optional partial hooks. Without a body in another part of the class, calling them has no
        /// effect.
        /// </summary>
        partial void JOGPOTAZChanging(global::System.Int32 value);
        partial void JOGPOTAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so reassigning the same
                // JOGAZON still raises both hooks and both reports.
                JOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                JOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void JOGAZONChanging(global::System.Int32 value);
        partial void JOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                // POTAZON follows the same unconditional sequence as JOGAZON.
                POTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                POTAZONChanged();
            }
        }
        private global::System.Int32 _POTAZON;
        partial void POTAZONChanging(global::System.Int32 value);
        partial void POTAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> POTMERT
        {
            get
            {
                return _POTMERT;
            }
            set
            {
                // POTMERT is nullable, so null is stored as is and simply means no value.
                POTMERTChanging(value);
                ReportPropertyChanging("POTMERT");
                _POTMERT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTMERT");
                POTMERTChanged();
            }
        }
        private Nullable<global::System.Decimal> _POTMERT;
        partial void POTMERTChanging(Nullable<global::System.Decimal> value);
        partial void POTMERTChanged();
    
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
                MODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                MODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void MODDATEChanging(Nullable<global::System.DateTime> value);
        partial void MODDATEChanged();
    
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
                MODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Passing true to SetValidValue allows MODNEV to be null, matching IsNullable=true
                // on its attribute.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                MODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void MODNEVChanging(global::System.String value);
        partial void MODNEVChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Returns null when the relationship is not set or the related JOGVISZONY is not
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored, so the reference cannot be detached through this
                // property. The JOGVISZONY setter writes Value directly, including null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")]
        public POTLEK POTLEK
        {
            get
            {
                // Like JOGVISZONY, this returns null when no POTLEK is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                // A null assignment is ignored here as well, and the existing reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }

        #endregion

    }
}
