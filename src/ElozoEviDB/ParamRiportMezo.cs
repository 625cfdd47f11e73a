/*
 * Maps one row of the ParamRiportMezo entity set onto an Entity Framework EntityObject keyed by
 * Azonosito, and links it to one ParamRiport and one ParamRiportMezoTipus. Each scalar setter
 * raises ReportPropertyChanging before its write and ReportPropertyChanged after it, so the object
 * context tracks edits. Values pass through StructuralObject.SetValidValue, which throws on null
 * for Sorszam and NevRiporton. The two references are read and written through the
 * RelationshipManager, keyed by association names that the model must also define.
 * CreateParamRiportMezo fills the seven non-nullable members and leaves RelacioAzonosito and
 * RelacioErtek null.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// There are no comments for PellaLorBerElozoEvModel.ParamRiportMezo in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Azonosito
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ParamRiportMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ParamRiportMezo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ParamRiportMezo object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="riportAzonosito">Initial value of the RiportAzonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="nevRiporton">Initial value of the NevRiporton property.</param>
        /// <param name="mezoTipusAzonosito">Initial value of the MezoTipusAzonosito property.</param>
        /// <param name="riportonRejtettMezo">Initial value of the RiportonRejtettMezo property.</param>
        /// <param name="rendezes">Initial value of the Rendezes property.</param>
        public static ParamRiportMezo CreateParamRiportMezo(global::System.Int32 azonosito, global::System.Int32 riportAzonosito, global::System.String sorszam, global::System.String nevRiporton, global::System.Int32 mezoTipusAzonosito, global::System.Boolean riportonRejtettMezo, global::System.Int32 rendezes)
        {
            // Assignments run through the property setters in order. A null sorszam therefore
            // throws at its own assignment, after Azonosito and RiportAzonosito have already been
            // set on an object that is then discarded. For example, CreateParamRiportMezo(1, 2,
            // "01", "Name", 3, false, 0) yields an object with both relation strings null.
            ParamRiportMezo paramRiportMezo = new ParamRiportMezo();
            paramRiportMezo.Azonosito = azonosito;
            paramRiportMezo.RiportAzonosito = riportAzonosito;
            paramRiportMezo.Sorszam = sorszam;
            paramRiportMezo.NevRiporton = nevRiporton;
            paramRiportMezo.MezoTipusAzonosito = mezoTipusAzonosito;
            paramRiportMezo.RiportonRejtettMezo = riportonRejtettMezo;
            paramRiportMezo.Rendezes = rendezes;
            return paramRiportMezo;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Azonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // This check makes re-assigning the current key a no-op, so the change
                // notifications for a key member fire only on a real change, which a tracked
                // entity with a fixed key would otherwise refuse.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    // For a value type, SetValidValue has nothing to reject, so any Int32,
                    // including 0 or a negative number, is stored as given.
                    _Azonosito = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private Int32 _Azonosito;
    
        /// <summary>
        /// There are no comments for Property RiportAzonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 RiportAzonosito
        {
            get
            {
                return _RiportAzonosito;
            }
            set
            {
                // There is no equality check here, so both notifications fire on every assignment.
                // This integer is kept separately from the ParamRiport reference, and nothing in
                // this class copies one into the other.
                ReportPropertyChanging("RiportAzonosito");
                _RiportAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportAzonosito");
            }
        }
        private Int32 _RiportAzonosito;
    
        /// <summary>
        /// There are no comments for Property Sorszam in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                ReportPropertyChanging("Sorszam");
                // The false argument makes null throw ConstraintException. Sorszam is held as a
                // string, so any comparison between two values is textual: under ordinal
                // comparison "10" is less than "9" unless the values are padded.
                _Sorszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Sorszam");
            }
        }
        private String _Sorszam;
    
        /// <summary>
        /// There are no comments for Property NevRiporton in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String NevRiporton
        {
            get
            {
                return _NevRiporton;
            }
            set
            {
                ReportPropertyChanging("NevRiporton");
                // Required like Sorszam: a null value throws before the field changes, although
                // ReportPropertyChanging has already been raised.
                _NevRiporton = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NevRiporton");
            }
        }
        private String _NevRiporton;
    
        /// <summary>
        /// There are no comments for Property RelacioAzonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RelacioAzonosito
        {
            get
            {
                return _RelacioAzonosito;
            }
            set
            {
                ReportPropertyChanging("RelacioAzonosito");
                // The true argument accepts null, which is also the state CreateParamRiportMezo
                // leaves this member in.
                _RelacioAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioAzonosito");
            }
        }
        private String _RelacioAzonosito;
    
        /// <summary>
        /// There are no comments for Property RelacioErtek in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RelacioErtek
        {
            get
            {
                return _RelacioErtek;
            }
            set
            {
                ReportPropertyChanging("RelacioErtek");
                // This is nullable and set independently of RelacioAzonosito, so either one can
                // hold a value while the other is null.
                _RelacioErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioErtek");
            }
        }
        private String _RelacioErtek;
    
        /// <summary>
        /// There are no comments for Property MezoTipusAzonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 MezoTipusAzonosito
        {
            get
            {
                return _MezoTipusAzonosito;
            }
            set
            {
                ReportPropertyChanging("MezoTipusAzonosito");
                // Like RiportAzonosito, this integer is stored apart from the ParamRiportMezoTipus
                // reference, and this class never syncs the two.
                _MezoTipusAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoTipusAzonosito");
            }
        }
        private Int32 _MezoTipusAzonosito;
    
        /// <summary>
        /// There are no comments for Property RiportonRejtettMezo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean RiportonRejtettMezo
        {
            get
            {
                return _RiportonRejtettMezo;
            }
            set
            {
                ReportPropertyChanging("RiportonRejtettMezo");
                // Being a plain Boolean, an instance created with new starts with false here.
                _RiportonRejtettMezo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportonRejtettMezo");
            }
        }
        private Boolean _RiportonRejtettMezo;
    
        /// <summary>
        /// There are no comments for Property Rendezes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Rendezes
        {
            get
            {
                return _Rendezes;
            }
            set
            {
                ReportPropertyChanging("Rendezes");
                // Stored as a full Int32 with no range check in this setter.
                _Rendezes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendezes");
            }
        }
        private Int32 _Rendezes;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// DataMember keeps the reference for the data contract serializer, while XmlIgnore and
        /// SoapIgnore leave it out of XML and SOAP output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport")]
        public ParamRiport ParamRiport
        {
            get
            {
                // Value is null when no ParamRiport is attached or loaded for this field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value;
            }
            // Assigning null removes the link to the current ParamRiport; any other value replaces
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value = value;
            }
        }
        /// <summary>
        /// Gives callers the EntityReference itself, for Load or EntityKey access. Browsable(false)
        /// hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ParamRiport> ParamRiportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport");
            }
            set
            {
                // A null assignment is ignored, so this setter never clears the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiport>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus")]
        public ParamRiportMezoTipus ParamRiportMezoTipus
        {
            get
            {
                // The association and role strings must match the model exactly, or the lookup
                // fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value;
            }
            // As with ParamRiport, null removes the link to the current ParamRiportMezoTipus.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ParamRiportMezoTipus> ParamRiportMezoTipusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus");
            }
            set
            {
                // A null assignment is ignored here too, so the existing reference object stays in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiportMezoTipus>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus", value);
                }
            }
        }

        #endregion
    }
}
