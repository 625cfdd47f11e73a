/*
 * Defines an Entity Framework ObjectContext entity. Each scalar property wraps a private field and
 * reports every write to the change tracker. Two collection properties reach related entities
 * through the relationship manager by association name. A context materializes instances through
 * the parameterless constructor, and code creating new rows can use CreateTAVOK, which fills only
 * the key. Attributes bind the class and each member to the PellaLorBerModel conceptual model, so
 * type, property and role names must match that model.
 */
namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType names the model entity type this class maps to. DataContract with IsReference
    /// keeps object identity when a graph of related entities is serialized, so cycles between
    /// entities survive a round trip.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "TAVOK")]
    [DataContract(IsReference = true)]
    public class TAVOK : EntityObject
    {
        /// <summary>
        /// Both names must match the association names in the PellaLorBerModel metadata. A typo only
        /// fails at runtime, when a navigation property is first touched.
        /// </summary>
        private const string ElozoTavolletRelationship = "PellaLorBerModel.FK_ELOZOTAVOLLET_TAVOK";
        private const string SztavolRelationship = "PellaLorBerModel.FK__SZTAVOL__0000000000005394";
    
        /// <summary>
        /// Backing fields are written only through the properties below, so every change passes
        /// through change reporting.
        /// </summary>
        private int _TAVOKAZ;
        private string _NEV;
        private string _RNEV;
        private Nullable<bool> _FIZETETT;
        private Nullable<bool> _ATLAGKER;
        private string _JOGSZABALY;
        private string _OEPKod;
        private string _NevAngol;
        private string _NevNemet;
        private string _NevXNyelv;
    
        /// <summary>
        /// Entity Framework creates instances through this parameterless constructor when it
        /// materializes query results.
        /// </summary>
        public TAVOK()
        {
        }
    
        /// <summary>
        /// Sets only TAVOKAZ because it is the one non-nullable scalar. For example, CreateTAVOK(7)
        /// yields an entity with key 7 and every other scalar null.
        /// </summary>
        public static TAVOK CreateTAVOK(int tAVOKAZ)
        {
            return new TAVOK { TAVOKAZ = tAVOKAZ };
        }
    
        /// <summary>
        /// EntityKeyProperty marks TAVOKAZ as the entity key, so it identifies the object in the
        /// context and may not be null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int TAVOKAZ
        {
            get { return _TAVOKAZ; }
            set
            {
                // This guard keeps a re-assignment of the current key from raising notifications.
                // Entity Framework rejects a real key change on an entity it already tracks.
                if (_TAVOKAZ != value)
                {
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, because the change tracker expects a
                    // matching Changing call before each Changed call for the same member.
                    ReportPropertyChanging("TAVOKAZ");
                    _TAVOKAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAVOKAZ");
                }
            }
        }
    
        /// <summary>
        /// Unlike the key, non-key setters have no equality guard, so assigning the same value
        /// still raises both notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NEV
        {
            get { return _NEV; }
            set
            {
                ReportPropertyChanging("NEV");
                // The true argument tells SetValidValue the string is nullable, so null is stored
                // as is. With false, a null would raise a ConstraintException instead.
                _NEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEV");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string RNEV
        {
            get { return _RNEV; }
            set
            {
                ReportPropertyChanging("RNEV");
                _RNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RNEV");
            }
        }
    
        /// <summary>
        /// IsNullable = true matches the Nullable&lt;bool&gt; type, so null, true and false are all
        /// stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> FIZETETT
        {
            get { return _FIZETETT; }
            set
            {
                ReportPropertyChanging("FIZETETT");
                _FIZETETT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> ATLAGKER
        {
            get { return _ATLAGKER; }
            set
            {
                ReportPropertyChanging("ATLAGKER");
                _ATLAGKER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATLAGKER");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string JOGSZABALY
        {
            get { return _JOGSZABALY; }
            set
            {
                ReportPropertyChanging("JOGSZABALY");
                _JOGSZABALY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGSZABALY");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OEPKod
        {
            get { return _OEPKod; }
            set
            {
                ReportPropertyChanging("OEPKod");
                _OEPKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OEPKod");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NevAngol
        {
            get { return _NevAngol; }
            set
            {
                ReportPropertyChanging("NevAngol");
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NevNemet
        {
            get { return _NevNemet; }
            set
            {
                ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NevXNyelv
        {
            get { return _NevXNyelv; }
            set
            {
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
    
        /// <summary>
        /// DataMember with XmlIgnore and SoapIgnore means DataContractSerializer carries the
        /// collection while XML and SOAP serialization skip it. The relationship name and target
        /// role here must agree with ElozoTavolletRelationship and the role string used below.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                // Returns the collection that the relationship manager keeps for this role. Adding
                // to or removing from it changes relationships, not any scalar field.
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedCollection<ElozoTavollet>(ElozoTavolletRelationship, "ElozoTavollet");
            }
            set
            {
                // A null assignment is ignored, so setting the property to null never clears the
                // relationship. A non-null collection, such as one rebuilt by deserialization, is
                // attached to this entity through InitializeRelatedCollection.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager
                        .InitializeRelatedCollection<ElozoTavollet>(ElozoTavolletRelationship, "ElozoTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as ElozoTavollet, keyed by SztavolRelationship and the SZTAVOL role.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__SZTAVOL__0000000000005394", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedCollection<SZTAVOL>(SztavolRelationship, "SZTAVOL");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager
                        .InitializeRelatedCollection<SZTAVOL>(SztavolRelationship, "SZTAVOL", value);
                }
            }
        }
    }
}
