/*
 * Represents one KTGHELY row as an Entity Framework EntityObject. Eight scalar properties keep
 * their values in private fields and report each assignment to the object's change tracker. Nine
 * collection navigations and one single-valued VALLAL reference reach related entities through the
 * RelationshipManager. The static factory fills the key and the two non-nullable strings, so a new
 * instance meets the model's null rules before it is added to a context. Every scalar setter
 * follows the same order: announce the change, validate and store the value, then confirm the
 * change. Navigation setters take whole collections or references from deserialization and ignore
 * null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Ber
{
    /// <summary>
    /// Generated Entity Framework entity mapped to the KTGHELY type of PellaLorBerModel.
    /// IsReference=true lets DataContractSerializer keep shared and circular references between
    /// related entities instead of duplicating them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KTGHELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KTGHELY : EntityObject
    {
        /// <summary>
        /// Sets only the key and the two properties mapped with IsNullable=false. The other scalars
        /// stay null and the navigation collections start empty. A null vAzon or kod throws from
        /// SetValidValue inside the property setter. For example, CreateKTGHELY(7, null, "X") fails
        /// on the VAzon assignment before Kod is set.
        /// </summary>
        public static KTGHELY CreateKTGHELY(global::System.Int32 kTGHELYAZON, global::System.String vAzon, global::System.String kod)
        {
            // The new instance is detached and is not tracked until it is added or attached to a
            // context.
            KTGHELY kTGHELY = new KTGHELY();
            kTGHELY.KTGHELYAZON = kTGHELYAZON;
            kTGHELY.VAzon = vAzon;
            kTGHELY.Kod = kod;
            return kTGHELY;
        }
        /// <summary>
        /// Entity key. The context uses this value to match the object with its database row and to
        /// find duplicates among the instances it tracks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KTGHELYAZON
        {
            get
            {
                return _KTGHELYAZON;
            }
            set
            {
                // The equality guard makes assigning the current key again a no-op, so no change
                // is reported. Entity Framework rejects a reported change to a key property of an
                // entity the context already tracks.
                if (_KTGHELYAZON != value)
                {
                    // Changing must run before the field is written so the tracker can record the
                    // old value as the original. Reversing the order would record the new value as
                    // the original instead.
                    ReportPropertyChanging("KTGHELYAZON");
                    // For value types SetValidValue returns the value unchanged. It is called here
                    // to keep the same pattern as the string setters.
                    _KTGHELYAZON = StructuralObject.SetValidValue(value);
                    // Marks the property as modified in the entity's state entry and raises
                    // PropertyChanged for bound listeners.
                    ReportPropertyChanged("KTGHELYAZON");
                }
            }
        }
        private global::System.Int32 _KTGHELYAZON;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGNEV
        {
            get
            {
                return _KTGNEV;
            }
            set
            {
                // This setter has no equality check, unlike the key setter. Assigning the same
                // string again still reports a change, so the context treats the property as
                // modified.
                ReportPropertyChanging("KTGNEV");
                // The second argument true allows null, so clearing the value with null is
                // accepted.
                _KTGNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGNEV");
            }
        }
        private global::System.String _KTGNEV;
    
        /// <summary>
        /// A null value means no date is stored. SetValidValue passes a nullable DateTime through
        /// unchanged, whether it is null or not.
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
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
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
                // Same announce, store, confirm order as the other nullable string setters.
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// Required column: the setter passes false to SetValidValue, so null is rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // A null value throws a ConstraintException here, after ReportPropertyChanging has
                // already run. The field keeps its old value, but the changing notification has
                // been sent without a matching changed notification.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                ReportPropertyChanging("Kod");
                // Same rule as VAzon: null throws after the changing notification, and the old
                // value stays in place.
                _Kod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kod");
            }
        }
        private global::System.String _Kod;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telephely
        {
            get
            {
                return _Telephely;
            }
            set
            {
                // Nullable column. A null value is stored as given and reported like any other
                // change.
                ReportPropertyChanging("Telephely");
                _Telephely = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephely");
            }
        }
        private global::System.String _Telephely;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KSHTelepulesAzon
        {
            get
            {
                return _KSHTelepulesAzon;
            }
            set
            {
                ReportPropertyChanging("KSHTelepulesAzon");
                _KSHTelepulesAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KSHTelepulesAzon");
            }
        }
        private global::System.String _KSHTelepulesAzon;

        /// <summary>
        /// XmlIgnore and SoapIgnore leave related collections out of XML and SOAP serialization.
        /// DataMember keeps them in DataContract serialization, where the class's IsReference
        /// setting handles cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                // The relationship manager returns the collection for this end, creating it empty
                // on first use. It holds only the entities already loaded or attached, which is
                // not necessarily every matching row in the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set
            {
                // Assigning null is ignored and does not clear the relationship. A non-null
                // collection is installed through InitializeRelatedCollection, which attaches a
                // deserialized collection to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                // The qualified name is the attribute's namespace and relationship name joined by
                // a dot. The getter, the setter and the attribute must all agree, or the lookup
                // fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZTAVOL__0000000000005390", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                // The second argument selects the end of the relationship that this collection
                // exposes. It must equal the role name given as the attribute's third argument.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "SZTAVOL", value);
                }
            }
        }

        /// <summary>
        /// Single-valued end of the relationship. It has its own property for the entity and a
        /// separate one for the EntityReference wrapper.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the reference's Value, which is null when no related entity is loaded or
                // no relationship exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            // Unlike the navigation setters that ignore null, this setter applies null. Assigning
            // null clears the relationship, and assigning an entity replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference so callers can Load it or read its EntityKey without the
        /// entity being loaded. Browsable(false) hides it from property grids. It uses the same
        /// relationship name as VALLAL, so both work on the same end.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set
            {
                // Null is ignored. A non-null reference is installed through
                // InitializeRelatedReference, which attaches a deserialized reference to this
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                // SZAMFEJT is also reachable from Levonas through a different relationship. This
                // collection covers only the KTGHELY side and is loaded separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                // Same pattern as the other collections: one shared instance per end, filled only
                // by loading or attaching.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEJUT_KTGHELY", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "SZEJUT");
            }
            set
            {
                // Null is ignored here, as in the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "SZEJUT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMREND_KTGHELY", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "SZNEMREND", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELL_KTGHELY", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // The relationship name and the role name differ in spelling. Each must be kept
                // exactly as it stands to match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "SZTBEL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                // Same lookup as above. The attribute, getter and setter all repeat this
                // relationship name and must change together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas", value);
                }
            }
        }

    }
}
