/*
 * Maps one row of the EGBiztJarulekElozoEv entity set of PellaLorBerModel onto a change-tracked
 * Entity Framework object tied to one JOGVISZONY entity. It holds three Int32 values (ID as key,
 * JOGAZON and Ho) and three Decimal amounts, all non-nullable, so CreateEGBiztJarulekElozoEv takes
 * every scalar and leaves nothing null. Each setter passes the new value through an OnXChanging
 * hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and
 * OnXChanged, letting the ObjectContext record the edit. The JOGVISZONY link is held by the
 * RelationshipManager under FK_EGBIZTJARULEK_JOGVISZONY, and both navigation properties share that
 * one EntityReference.
 */
#pragma warning disable 1591

namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EGBiztJarulekElozoEv")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGBiztJarulekElozoEv : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EGBiztJarulekElozoEv object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="ho">Initial value of the Ho property.</param>
        /// <param name="rendszeresJarulekAlap">Initial value of the RendszeresJarulekAlap property.</param>
        /// <param name="nemRendszeresJarulekAlap">Initial value of the NemRendszeresJarulekAlap property.</param>
        /// <param name="nemRendszeresJuttatasJarulekAlap">Initial value of the NemRendszeresJuttatasJarulekAlap property.</param>
        public static EGBiztJarulekElozoEv CreateEGBiztJarulekElozoEv(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 ho, global::System.Decimal rendszeresJarulekAlap, global::System.Decimal nemRendszeresJarulekAlap, global::System.Decimal nemRendszeresJuttatasJarulekAlap)
        {
            // Assigns through the setters in declaration order. None of these values can fail
            // validation, because SetValidValue returns Int32 and Decimal values unchanged.
            EGBiztJarulekElozoEv eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
            // An id of 0 equals the default in _ID, so the key setter skips its notification
            // block, and the object still ends with ID 0.
            eGBiztJarulekElozoEv.ID = id;
            eGBiztJarulekElozoEv.JOGAZON = jOGAZON;
            eGBiztJarulekElozoEv.Ho = ho;
            eGBiztJarulekElozoEv.RendszeresJarulekAlap = rendszeresJarulekAlap;
            eGBiztJarulekElozoEv.NemRendszeresJarulekAlap = nemRendszeresJarulekAlap;
            eGBiztJarulekElozoEv.NemRendszeresJuttatasJarulekAlap = nemRendszeresJuttatasJarulekAlap;
            return eGBiztJarulekElozoEv;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same-value assignments stop here. The change tracker refuses to change the key
                // of an attached, persisted entity, so this check keeps reassigning the current
                // key allowed.
                if (_ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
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
                // JOGAZON is a plain Int32 scalar, and this setter has no equality check, so it
                // reports every assignment, even of the current value.
                this.OnJOGAZONChanging(value);
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
                this.OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ho
        {
            get
            {
                return _Ho;
            }
            set
            {
                this.OnHoChanging(value);
                this.ReportPropertyChanging("Ho");
                // No range check is made, so Ho accepts any Int32, and 0 or a negative number is
                // stored as given.
                _Ho = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ho");
                this.OnHoChanged();
            }
        }
        private global::System.Int32 _Ho;
        partial void OnHoChanging(global::System.Int32 value);
        partial void OnHoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RendszeresJarulekAlap
        {
            get
            {
                return _RendszeresJarulekAlap;
            }
            set
            {
                this.OnRendszeresJarulekAlapChanging(value);
                this.ReportPropertyChanging("RendszeresJarulekAlap");
                // SetValidValue returns the Decimal unchanged, and neither scale nor precision is
                // checked here.
                _RendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RendszeresJarulekAlap");
                this.OnRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _RendszeresJarulekAlap;
        partial void OnRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnRendszeresJarulekAlapChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJarulekAlap
        {
            get
            {
                return _NemRendszeresJarulekAlap;
            }
            set
            {
                this.OnNemRendszeresJarulekAlapChanging(value);
                this.ReportPropertyChanging("NemRendszeresJarulekAlap");
                // The three Decimal amounts are independent: no setter sums or compares them, so
                // each change reports only its own property name.
                _NemRendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJarulekAlap");
                this.OnNemRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _NemRendszeresJarulekAlap;
        partial void OnNemRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnNemRendszeresJarulekAlapChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJuttatasJarulekAlap
        {
            get
            {
                return _NemRendszeresJuttatasJarulekAlap;
            }
            set
            {
                this.OnNemRendszeresJuttatasJarulekAlapChanging(value);
                // The string must equal the property name exactly, because the change tracker
                // looks the member up by it and throws for a name it does not know.
                this.ReportPropertyChanging("NemRendszeresJuttatasJarulekAlap");
                _NemRendszeresJuttatasJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJuttatasJarulekAlap");
                // This hook runs after the tracker has recorded the change, so an implementation
                // sees _NemRendszeresJuttatasJarulekAlap already updated.
                this.OnNemRendszeresJuttatasJarulekAlapChanged();
            }
        }
        private global::System.Decimal _NemRendszeresJuttatasJarulekAlap;
        partial void OnNemRendszeresJuttatasJarulekAlapChanging(global::System.Decimal value);
        partial void OnNemRendszeresJuttatasJarulekAlapChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization but sent by DataContract serialization, where
        /// IsReference=true on the class keeps cycles between this object and the JOGVISZONY side
        /// from repeating.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Returns the JOGVISZONY held by the FK_EGBIZTJARULEK_JOGVISZONY reference, or
                // null when none is attached or loaded. Assigning through the setter changes the
                // relationship, and assigning null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference for explicit Load calls, IsLoaded checks or access to its
        /// EntityKey. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // Null is ignored and the current reference stays. A non-null one is bound through
                // InitializeRelatedReference, which a DataContract deserializer calls to restore
                // it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
}
