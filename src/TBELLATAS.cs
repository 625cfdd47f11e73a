/*
 * Defines an Entity Framework ObjectContext entity whose scalar properties each guard their
 * private field with change notifications and whose two collection properties resolve related
 * entities through the relationship manager. The context builds instances through the
 * parameterless constructor. New rows can start from CreateTBELLATAS, which sets only the key
 * because every other scalar is nullable. Each writable scalar raises ReportPropertyChanging
 * before the field write and ReportPropertyChanged after it. The ELLAZON key setter skips both
 * when the value is unchanged; the other setters always raise them.
 */
namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType binds this class to the TBELLATAS entity type of the model, and DataContract
    /// with IsReference lets serialized graphs keep shared and cyclic references.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "TBELLATAS")]
    [DataContract(IsReference = true)]
    public class TBELLATAS : EntityObject
    {
        /// <summary>
        /// Association names must match the PellaLorBerModel metadata exactly. They are resolved
        /// only at runtime.
        /// </summary>
        private const string JogtbellRelationship = "PellaLorBerModel.FK_JOGTBELL_TBELLATAS";
        private const string SztbelRelationship = "PellaLorBerModel.FK_SZTBELL_TBELLATAS";
    
        /// <summary>
        /// Backing fields are touched only by the property accessors, so each write is reported to
        /// the change tracker.
        /// </summary>
        private int _ELLAZON;
        private string _ELLNEV;
        private Nullable<bool> _ELLNYJ;
        private string _ELLADO;
        private string _BEVKOD;
        private string _TAVOKAZON;
        private string _EBJHSOR;
        private string _TAPPJELL;
        private Nullable<System.DateTime> _MODDATE;
        private string _MODNEV;
        private string _NevAngol;
        private string _NevNemet;
        private string _NevXNyelv;
        private string _BevallasKod;
    
        /// <summary>
        /// Entity Framework needs this parameterless constructor to materialize rows.
        /// </summary>
        public TBELLATAS()
        {
        }
    
        /// <summary>
        /// CreateTBELLATAS(3) returns an entity with ELLAZON 3 and all other scalars null. That is
        /// valid because the model declares every other scalar nullable.
        /// </summary>
        public static TBELLATAS CreateTBELLATAS(int eLLAZON)
        {
            return new TBELLATAS { ELLAZON = eLLAZON };
        }
    
        /// <summary>
        /// EntityKeyProperty makes ELLAZON the identity of the entity within a context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ELLAZON
        {
            get { return _ELLAZON; }
            set
            {
                // _ELLAZON defaults to 0, so CreateTBELLATAS(0) skips this block and raises no
                // notification, while any other id passes once. A changed key on a tracked entity
                // is rejected by Entity Framework.
                if (_ELLAZON != value)
                {
                    // The Changing call has to precede the field write, and the Changed call has
                    // to follow it, for the tracker to pair them for this member.
                    ReportPropertyChanging("ELLAZON");
                    _ELLAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELLAZON");
                }
            }
        }
    
        /// <summary>
        /// Non-key setters have no equality check, so even an identical value is reported as a
        /// change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ELLNEV
        {
            get { return _ELLNEV; }
            set
            {
                ReportPropertyChanging("ELLNEV");
                // Passing true allows null. With false, SetValidValue would throw a
                // ConstraintException on a null string.
                _ELLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLNEV");
            }
        }
    
        /// <summary>
        /// Nullable&lt;bool&gt; accepts null alongside true and false, in line with IsNullable =
        /// true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> ELLNYJ
        {
            get { return _ELLNYJ; }
            set
            {
                ReportPropertyChanging("ELLNYJ");
                _ELLNYJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLNYJ");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ELLADO
        {
            get { return _ELLADO; }
            set
            {
                ReportPropertyChanging("ELLADO");
                _ELLADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLADO");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string BEVKOD
        {
            get { return _BEVKOD; }
            set
            {
                ReportPropertyChanging("BEVKOD");
                _BEVKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BEVKOD");
            }
        }
    
        /// <summary>
        /// TAVOKAZON is an ordinary string scalar, and nothing in this class links it to another
        /// entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string TAVOKAZON
        {
            get { return _TAVOKAZON; }
            set
            {
                ReportPropertyChanging("TAVOKAZON");
                _TAVOKAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAVOKAZON");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EBJHSOR
        {
            get { return _EBJHSOR; }
            set
            {
                ReportPropertyChanging("EBJHSOR");
                _EBJHSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJHSOR");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string TAPPJELL
        {
            get { return _TAPPJELL; }
            set
            {
                ReportPropertyChanging("TAPPJELL");
                _TAPPJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAPPJELL");
            }
        }
    
        /// <summary>
        /// MODDATE is a nullable DateTime, so an unset value is null rather than DateTime.MinValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<System.DateTime> MODDATE
        {
            get { return _MODDATE; }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MODNEV
        {
            get { return _MODNEV; }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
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
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string BevallasKod
        {
            get { return _BevallasKod; }
            set
            {
                ReportPropertyChanging("BevallasKod");
                _BevallasKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BevallasKod");
            }
        }
    
        /// <summary>
        /// The relationship name and the JOGTBELL role here must match JogtbellRelationship and the
        /// role string in the accessors. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// output, while DataMember keeps it in data-contract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGTBELL_TBELLATAS", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                // Returns the relationship manager's collection for the JOGTBELL role. Changes to
                // its contents alter relationships, not scalar fields.
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedCollection<JOGTBELL>(JogtbellRelationship, "JOGTBELL");
            }
            set
            {
                // Null is ignored, so this setter cannot detach related rows. A non-null
                // collection, such as a deserialized one, is attached with
                // InitializeRelatedCollection.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager
                        .InitializeRelatedCollection<JOGTBELL>(JogtbellRelationship, "JOGTBELL", value);
                }
            }
        }
    
        /// <summary>
        /// The association is named FK_SZTBELL_TBELLATAS, while the role and entity type are
        /// SZTBEL. Both spellings must stay exactly as the model has them.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZTBELL_TBELLATAS", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // Looks up the collection for the SZTBEL role of SztbelRelationship.
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedCollection<SZTBEL>(SztbelRelationship, "SZTBEL");
            }
            set
            {
                // As with JOGTBELL, a null value leaves the relationship untouched, and a non-null
                // collection is initialized into the relationship manager.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager
                        .InitializeRelatedCollection<SZTBEL>(SztbelRelationship, "SZTBEL", value);
                }
            }
        }
    }
}
