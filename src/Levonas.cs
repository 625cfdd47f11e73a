/*
 * Represents one Levonas row as an Entity Framework EntityObject. Fourteen scalar properties keep
 * their values in private fields and report each assignment to the change tracker. Navigation
 * properties reach three related collections and one single-valued VALLAL reference through the
 * RelationshipManager. The factory sets the key and Vht63szerint, the only non-key scalar mapped
 * as non-nullable. Scalar setters announce, store, then confirm each change. Navigation setters
 * accept deserialized collections or references and ignore null.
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
    /// Binds the class to the Levonas entity type in the model. IsReference=true lets
    /// DataContractSerializer write each related entity once and refer back to it, so cycles
    /// through navigation properties serialize correctly.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Levonas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Levonas : EntityObject
    {
        /// <summary>
        /// Only the key and a bool are required here. A bool cannot be null, so unlike
        /// CreateKTGHELY no argument can make this factory throw for a missing value. All nullable
        /// properties stay null.
        /// </summary>
        public static Levonas CreateLevonas(global::System.Int32 lEVAZON, global::System.Boolean vht63szerint)
        {
            // Starts detached; the instance is tracked only after it is added or attached to a
            // context.
            Levonas levonas = new Levonas();
            levonas.LEVAZON = lEVAZON;
            levonas.Vht63szerint = vht63szerint;
            return levonas;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                // Reassigning the current key is skipped without reporting a change, because the
                // context rejects a reported change to a key of an entity it already tracks.
                if (_LEVAZON != value)
                {
                    // Changing precedes the write so the tracker captures the old value as the
                    // original.
                    ReportPropertyChanging("LEVAZON");
                    _LEVAZON = StructuralObject.SetValidValue(value);
                    // Completes the notification pair: the property is marked modified and
                    // PropertyChanged is raised.
                    ReportPropertyChanged("LEVAZON");
                }
            }
        }
        private global::System.Int32 _LEVAZON;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEVNEV
        {
            get
            {
                return _LEVNEV;
            }
            set
            {
                // No equality check: assigning the same text still marks the property modified.
                ReportPropertyChanging("LEVNEV");
                _LEVNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVNEV");
            }
        }
        private global::System.String _LEVNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BRUNET
        {
            get
            {
                return _BRUNET;
            }
            set
            {
                ReportPropertyChanging("BRUNET");
                _BRUNET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRUNET");
            }
        }
        private global::System.String _BRUNET;
    
        /// <summary>
        /// Three-state flag: null, true or false. Readers must handle null; GetValueOrDefault
        /// returns false in that case.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ADOACSOKK
        {
            get
            {
                return _ADOACSOKK;
            }
            set
            {
                ReportPropertyChanging("ADOACSOKK");
                // SetValidValue passes a nullable bool through unchanged, including null.
                _ADOACSOKK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADOACSOKK");
            }
        }
        private Nullable<global::System.Boolean> _ADOACSOKK;
    
        /// <summary>
        /// Nullable flag with the same three states and the same setter pattern as ADOACSOKK.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KIFKORLAT
        {
            get
            {
                return _KIFKORLAT;
            }
            set
            {
                ReportPropertyChanging("KIFKORLAT");
                _KIFKORLAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFKORLAT");
            }
        }
        private Nullable<global::System.Boolean> _KIFKORLAT;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
            }
        }
        private global::System.String _ADLAPSOR;
    
        /// <summary>
        /// Nullable flag; null is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BIRVEGZ
        {
            get
            {
                return _BIRVEGZ;
            }
            set
            {
                ReportPropertyChanging("BIRVEGZ");
                _BIRVEGZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BIRVEGZ");
            }
        }
        private Nullable<global::System.Boolean> _BIRVEGZ;
    
        /// <summary>
        /// Nullable timestamp; null means no date is stored.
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
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// Unlike KTGHELY.VAzon, this column is mapped as nullable, so the setter accepts null.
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
                ReportPropertyChanging("VAzon");
                // Passing true allows null, so this assignment never throws for a missing value.
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
    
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
                ReportPropertyChanging("NevAngol");
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
        private global::System.String _NevAngol;
    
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
                ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
        private global::System.String _NevNemet;
    
        /// <summary>
        /// Nullable string with the same setter order as the other name columns.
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
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
        private global::System.String _NevXNyelv;
    
        /// <summary>
        /// Non-nullable bool. A new instance holds false until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Vht63szerint
        {
            get
            {
                return _Vht63szerint;
            }
            set
            {
                // No equality guard here: assigning false over false still reports a change, so
                // the property is included as modified.
                ReportPropertyChanging("Vht63szerint");
                _Vht63szerint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vht63szerint");
            }
        }
        private global::System.Boolean _Vht63szerint;

        /// <summary>
        /// Left out of XML and SOAP serialization but kept for DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLEVON_LEVONAS", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                // The same collection instance is returned for this end each time. It contains
                // only what has been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "JOGLEVON");
            }
            set
            {
                // Null is ignored. A non-null value is installed through
                // InitializeRelatedCollection during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "JOGLEVON", value);
                }
            }
        }

        /// <summary>
        /// Uses a different relationship from KTGHELY.VALLAL, so the two are tracked and loaded
        /// independently.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_Levonas_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns null when the reference is not loaded or no related entity is set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_Levonas_VALLAL", "VALLAL").Value;
            }
            // Assigning null clears the relationship; this setter does not skip null as the
            // collection setters do.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_Levonas_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference wrapper for the same end as VALLAL. Callers can Load it or read its
        /// EntityKey, and it is hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_Levonas_VALLAL", "VALLAL");
            }
            set
            {
                // Null is ignored; a deserialized reference is installed only when one is
                // supplied.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_Levonas_VALLAL", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// SZAMFEJT entities are also reachable from KTGHELY through FK_SZAMFEJT_KTGHELY. That
        /// relationship is a separate end and is loaded separately.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }

        /// <summary>
        /// The relationship name and the role name are spelled differently. Both must match the
        /// model exactly as written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONAS_LEVONAS", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                // The attribute, getter and setter each repeat this relationship and role name, so
                // any rename must change all three.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "SZLEVON");
            }
            set
            {
                // Null is skipped, as in every collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "SZLEVON", value);
                }
            }
        }

    }
}
