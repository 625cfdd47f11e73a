/*
 * Defines three Entity Framework entity classes mapped to the PellaLorBerModel conceptual model:
 * ParamRiportMezo, ParamRiportMezoTipus and POTLEK. Each derives from EntityObject. Every scalar
 * setter surrounds its write with ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext can track the edit, and it passes the value through
 * StructuralObject.SetValidValue, which enforces the nullability declared in the mapping
 * attributes. Each type's static Create method assigns exactly its non-nullable properties.
 * Navigation properties keep no fields; they read and write through the RelationshipManager by
 * association name. ParamRiportMezo and ParamRiportMezoTipus are the two ends of one association,
 * so the manager keeps both sides in step.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity. This lets the
    /// cycle from a ParamRiportMezo to its ParamRiportMezoTipus and back through that type's
    /// ParamRiportMezo collection serialize without endless recursion.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ParamRiportMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ParamRiportMezo : EntityObject
    {
        /// <summary>
        /// Builds a detached instance and sets the seven non-nullable properties, leaving
        /// RelacioAzonosito and RelacioErtek null. Passing null for sorszam or nevRiporton throws
        /// from the setters' SetValidValue check, so the method never returns a half-filled object.
        /// Two instances with the same azonosito cannot both be attached to one context, because
        /// that value is the entity key.
        /// </summary>
        public static ParamRiportMezo CreateParamRiportMezo(global::System.Int32 azonosito, global::System.Int32 riportAzonosito, global::System.String sorszam, global::System.String nevRiporton, global::System.Int32 mezoTipusAzonosito, global::System.Boolean riportonRejtettMezo, global::System.Int32 rendezes)
        {
            // No context is attached yet, so the setter notifications below only raise events;
            // nothing is recorded as modified.
            ParamRiportMezo paramRiportMezo = new ParamRiportMezo();
            paramRiportMezo.Azonosito = azonosito;
            paramRiportMezo.RiportAzonosito = riportAzonosito;
            // For example, CreateParamRiportMezo(1, 5, null, "x", 2, false, 0) fails here, before
            // NevRiporton is set. An empty string passes, because only null is rejected.
            paramRiportMezo.Sorszam = sorszam;
            paramRiportMezo.NevRiporton = nevRiporton;
            paramRiportMezo.MezoTipusAzonosito = mezoTipusAzonosito;
            paramRiportMezo.RiportonRejtettMezo = riportonRejtettMezo;
            paramRiportMezo.Rendezes = rendezes;
            return paramRiportMezo;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of ParamRiportMezo. It is the only property in this class whose setter
        /// compares the old and new values first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // The guard makes assigning the current key a no-op. A new instance holds 0, so
                // CreateParamRiportMezo(0, ...) raises no notifications for Azonosito at all.
                if (_Azonosito != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker can
                    // capture the old value. Reordering the three lines would corrupt the recorded
                    // original value.
                    this.ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.Int32 _Azonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RiportAzonosito
        {
            get
            {
                return _RiportAzonosito;
            }
            // Unlike the key, this setter has no equality check. Assigning the value it already
            // holds still reports a change, and an attached entity can be marked as modified for
            // this property.
            set
            {
                this.ReportPropertyChanging("RiportAzonosito");
                _RiportAzonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RiportAzonosito");
            }
        }
        private global::System.Int32 _RiportAzonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                this.ReportPropertyChanging("Sorszam");
                // The false flag matches IsNullable=false on the attribute above: SetValidValue
                // throws when value is null, so Sorszam can never hold null. Any non-null string,
                // including an empty one, is stored as given.
                _Sorszam = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Sorszam");
            }
        }
        private global::System.String _Sorszam;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NevRiporton
        {
            get
            {
                return _NevRiporton;
            }
            set
            {
                this.ReportPropertyChanging("NevRiporton");
                // Same non-null rule as Sorszam. Null is refused here before the field changes,
                // and both notifications are still sent around the attempt.
                _NevRiporton = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevRiporton");
            }
        }
        private global::System.String _NevRiporton;
    
        /// <summary>
        /// Optional string. The factory does not set it, so it stays null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RelacioAzonosito
        {
            get
            {
                return _RelacioAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("RelacioAzonosito");
                // The true flag lets SetValidValue pass null through, so clearing this property is
                // allowed.
                _RelacioAzonosito = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RelacioAzonosito");
            }
        }
        private global::System.String _RelacioAzonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RelacioErtek
        {
            get
            {
                return _RelacioErtek;
            }
            set
            {
                this.ReportPropertyChanging("RelacioErtek");
                // Accepts null like RelacioAzonosito. Nothing in this class links the two values;
                // each setter works on its own.
                _RelacioErtek = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RelacioErtek");
            }
        }
        private global::System.String _RelacioErtek;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MezoTipusAzonosito
        {
            get
            {
                return _MezoTipusAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("MezoTipusAzonosito");
                // Plain int write: the value-type SetValidValue overload returns the value
                // unchanged, so only the notifications matter here.
                _MezoTipusAzonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MezoTipusAzonosito");
            }
        }
        private global::System.Int32 _MezoTipusAzonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RiportonRejtettMezo
        {
            get
            {
                return _RiportonRejtettMezo;
            }
            set
            {
                this.ReportPropertyChanging("RiportonRejtettMezo");
                // Non-nullable bool, so it defaults to false until the factory or a caller assigns
                // it.
                _RiportonRejtettMezo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RiportonRejtettMezo");
            }
        }
        private global::System.Boolean _RiportonRejtettMezo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Rendezes
        {
            get
            {
                return _Rendezes;
            }
            set
            {
                this.ReportPropertyChanging("Rendezes");
                // Any int is stored as given; no range is checked here.
                _Rendezes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rendezes");
            }
        }
        private global::System.Int32 _Rendezes;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore exclude this reference from XML and SOAP serialization, while
        /// DataMember keeps it in data contract serialization. Together with IsReference on the
        /// class, this is what allows the cycle to serialize.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport")]
        public ParamRiport ParamRiport
        {
            get
            {
                // Returns the Value of the FK_PARAMRIPORT_PARAMRIPORTMEZO reference, which is null
                // when no related ParamRiport is loaded or none exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value;
            }
            // Assigning an entity relates the two through the manager, and assigning null removes
            // the relationship. The association and role strings must match the model exactly, or
            // the manager throws.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, with its Load, IsLoaded and EntityKey members, and
        /// hides it from designers with Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ParamRiport> ParamRiportReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport");
            }
            set
            {
                // A null assignment is ignored, so setting ParamRiportReference to null leaves the
                // current relationship in place. To clear it, set ParamRiport to null instead.
                // Non-null values go to InitializeRelatedReference, which is how a deserialized
                // reference is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiport>("PellaLorBerModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", value);
                }
            }
        }
    
        /// <summary>
        /// The single-valued end of FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS. The same association
        /// string appears on ParamRiportMezoTipus.ParamRiportMezo, so setting this property also
        /// shows the entity in that type's collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus")]
        public ParamRiportMezoTipus ParamRiportMezoTipus
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ParamRiportMezoTipus> ParamRiportMezoTipusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus");
            }
            set
            {
                // Same rule as ParamRiportReference: null is skipped, and only a non-null
                // reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiportMezoTipus>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// The type referenced by ParamRiportMezo.ParamRiportMezoTipus. Every scalar it declares is
    /// non-nullable.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ParamRiportMezoTipus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ParamRiportMezoTipus : EntityObject
    {
        /// <summary>
        /// All seven properties are non-nullable, so the factory sets every scalar. A null for any
        /// of the five string parameters (lekerdzesAzonosito, oszlopSQL, megjelenitettNev, tipus,
        /// aSNev) throws from the matching setter.
        /// </summary>
        public static ParamRiportMezoTipus CreateParamRiportMezoTipus(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String oszlopSQL, global::System.Boolean listabanLatszik, global::System.String megjelenitettNev, global::System.String tipus, global::System.String aSNev)
        {
            ParamRiportMezoTipus paramRiportMezoTipus = new ParamRiportMezoTipus();
            paramRiportMezoTipus.Azonosito = azonosito;
            paramRiportMezoTipus.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiportMezoTipus.OszlopSQL = oszlopSQL;
            paramRiportMezoTipus.ListabanLatszik = listabanLatszik;
            paramRiportMezoTipus.MegjelenitettNev = megjelenitettNev;
            paramRiportMezoTipus.Tipus = tipus;
            paramRiportMezoTipus.ASNev = aSNev;
            return paramRiportMezoTipus;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // As with the other keys, assigning the current value returns without
                // notifications. Other setters in this class always report.
                if (_Azonosito != value)
                {
                    this.ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.Int32 _Azonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LekerdzesAzonosito
        {
            get
            {
                return _LekerdzesAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("LekerdzesAzonosito");
                // The false flag rejects null, matching the factory requirement above.
                _LekerdzesAzonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LekerdzesAzonosito");
            }
        }
        private global::System.String _LekerdzesAzonosito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OszlopSQL
        {
            get
            {
                return _OszlopSQL;
            }
            set
            {
                this.ReportPropertyChanging("OszlopSQL");
                // OszlopSQL is stored exactly as given; this class neither parses nor checks its
                // contents beyond refusing null.
                _OszlopSQL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OszlopSQL");
            }
        }
        private global::System.String _OszlopSQL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ListabanLatszik
        {
            get
            {
                return _ListabanLatszik;
            }
            set
            {
                this.ReportPropertyChanging("ListabanLatszik");
                // Non-nullable bool with no equality guard, so every assignment is reported.
                _ListabanLatszik = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ListabanLatszik");
            }
        }
        private global::System.Boolean _ListabanLatszik;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MegjelenitettNev
        {
            get
            {
                return _MegjelenitettNev;
            }
            set
            {
                this.ReportPropertyChanging("MegjelenitettNev");
                // Same non-null string rule as the other required strings of this type.
                _MegjelenitettNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MegjelenitettNev");
            }
        }
        private global::System.String _MegjelenitettNev;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                this.ReportPropertyChanging("Tipus");
                // Tipus is a free string here; no set of allowed values is enforced in this
                // setter.
                _Tipus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Tipus");
            }
        }
        private global::System.String _Tipus;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ASNev
        {
            get
            {
                return _ASNev;
            }
            set
            {
                this.ReportPropertyChanging("ASNev");
                // Property ASNev maps to factory parameter aSNev. Null is refused like the other
                // required strings.
                _ASNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ASNev");
            }
        }
        private global::System.String _ASNev;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The many-valued end of FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS. The getter returns the
        /// manager's EntityCollection, whose contents are only the ParamRiportMezo entities the
        /// context has loaded or attached. Adding an item here sets that item's
        /// ParamRiportMezoTipus reference to this instance.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo")]
        public EntityCollection<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo");
            }
            set
            {
                // A null collection is ignored. A non-null one is handed to
                // InitializeRelatedCollection, which is how a deserialized collection is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("PellaLorBerModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// Entity keyed by POTAZON, with one reference (VALLAL) and two collections (JOGPOTLEK,
    /// SZBERPOT) reached through the relationship manager.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="POTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POTLEK : EntityObject
    {
        /// <summary>
        /// Sets only the four non-nullable properties. The eleven nullable ones (POTNEV, POTLJELL,
        /// TAVDIJBA, EUTUL48, POTSZORZO, MODDATE, MODNEV, VAzon, NevAngol, NevNemet and NevXNyelv)
        /// stay null. A null pOTMOD throws from its setter.
        /// </summary>
        public static POTLEK CreatePOTLEK(global::System.Int32 pOTAZON, global::System.Boolean tULORABA, global::System.String pOTMOD, global::System.Boolean tulora100AlattAltMunkarend)
        {
            POTLEK pOTLEK = new POTLEK();
            pOTLEK.POTAZON = pOTAZON;
            pOTLEK.TULORABA = tULORABA;
            pOTLEK.POTMOD = pOTMOD;
            pOTLEK.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            return pOTLEK;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                // An assignment equal to the current key is skipped. For example, a new POTLEK
                // holds 0, so CreatePOTLEK(0, ...) leaves POTAZON without any change notification.
                if (_POTAZON != value)
                {
                    this.ReportPropertyChanging("POTAZON");
                    _POTAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("POTAZON");
                }
            }
        }
        private global::System.Int32 _POTAZON;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String POTNEV
        {
            get
            {
                return _POTNEV;
            }
            set
            {
                this.ReportPropertyChanging("POTNEV");
                // Optional string; null is passed through because of the true flag.
                _POTNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("POTNEV");
            }
        }
        private global::System.String _POTNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String POTLJELL
        {
            get
            {
                return _POTLJELL;
            }
            set
            {
                this.ReportPropertyChanging("POTLJELL");
                // Nullable string with the same handling as POTNEV; the two are independent.
                _POTLJELL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("POTLJELL");
            }
        }
        private global::System.String _POTLJELL;
    
        /// <summary>
        /// Nullable&lt;Int32&gt;, so null means no value and is distinct from 0. The nullable
        /// SetValidValue overload returns null unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAVDIJBA
        {
            get
            {
                return _TAVDIJBA;
            }
            set
            {
                this.ReportPropertyChanging("TAVDIJBA");
                _TAVDIJBA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVDIJBA");
            }
        }
        private Nullable<global::System.Int32> _TAVDIJBA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TULORABA
        {
            get
            {
                return _TULORABA;
            }
            set
            {
                this.ReportPropertyChanging("TULORABA");
                // Required bool; it cannot be null, unlike EUTUL48 below.
                _TULORABA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TULORABA");
            }
        }
        private global::System.Boolean _TULORABA;
    
        /// <summary>
        /// Nullable&lt;Boolean&gt; has three states. Code reading it must treat null separately
        /// from false, for example with GetValueOrDefault or HasValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EUTUL48
        {
            get
            {
                return _EUTUL48;
            }
            set
            {
                this.ReportPropertyChanging("EUTUL48");
                _EUTUL48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUTUL48");
            }
        }
        private Nullable<global::System.Boolean> _EUTUL48;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String POTMOD
        {
            get
            {
                return _POTMOD;
            }
            set
            {
                this.ReportPropertyChanging("POTMOD");
                // POTMOD is the only required string in POTLEK; assigning null throws here and the
                // field keeps its old value.
                _POTMOD = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("POTMOD");
            }
        }
        private global::System.String _POTMOD;
    
        /// <summary>
        /// Nullable&lt;Int16&gt; limits values to -32768..32767. An int from a caller must be cast
        /// explicitly before it can be assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> POTSZORZO
        {
            get
            {
                return _POTSZORZO;
            }
            set
            {
                this.ReportPropertyChanging("POTSZORZO");
                _POTSZORZO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("POTSZORZO");
            }
        }
        private Nullable<global::System.Int16> _POTSZORZO;
    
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
                this.ReportPropertyChanging("MODDATE");
                // Nothing in this class sets MODDATE or MODNEV when other properties change. They
                // hold only what callers or the database supply.
                _MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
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
                this.ReportPropertyChanging("MODNEV");
                // Optional string, accepted as null like MODDATE.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Tulora100AlattAltMunkarend
        {
            get
            {
                return _Tulora100AlattAltMunkarend;
            }
            set
            {
                this.ReportPropertyChanging("Tulora100AlattAltMunkarend");
                // Required bool set by the factory; there is no equality guard, so every write is
                // reported.
                _Tulora100AlattAltMunkarend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tulora100AlattAltMunkarend");
            }
        }
        private global::System.Boolean _Tulora100AlattAltMunkarend;
    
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
                this.ReportPropertyChanging("VAzon");
                // Optional string; null is allowed and is the value after CreatePOTLEK.
                _VAzon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VAzon");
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
                this.ReportPropertyChanging("NevAngol");
                // NevAngol, NevNemet and NevXNyelv are separate optional strings. None falls back
                // to POTNEV or to another one in this class.
                _NevAngol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevAngol");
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
                this.ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevNemet");
            }
        }
        private global::System.String _NevNemet;
    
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
                this.ReportPropertyChanging("NevXNyelv");
                // Accepts null like the other two name variants.
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevXNyelv");
            }
        }
        private global::System.String _NevXNyelv;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection end of FK_JOGPOTLEK_POTLEK. It returns whatever JOGPOTLEK entities the
        /// context has loaded or attached, not necessarily every related row.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK");
            }
            set
            {
                // A null collection assignment is ignored, so existing related items are kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("PellaLorBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
        /// <summary>
        /// The association is named FK_BERPOTLEK_POTLEK while the role is SZBERPOT. Both strings
        /// must match the model as written, or the manager throws.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BERPOTLEK_POTLEK", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "SZBERPOT");
            }
            set
            {
                // As with JOGPOTLEK, null is skipped and only a non-null collection is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_POTLEK", "SZBERPOT", value);
                }
            }
        }
        /// <summary>
        /// Single-valued end of FK_POTLEK_VALLAL. The getter gives null when no VALLAL is loaded or
        /// related. Assigning null through this property clears the relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_POTLEK_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_POTLEK_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_POTLEK_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for loading or reading its EntityKey without going
        /// through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_POTLEK_VALLAL", "VALLAL");
            }
            set
            {
                // Null is ignored here, so the VALLAL relationship can be cleared only through the
                // VALLAL property, not through this one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_POTLEK_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion

    }

}
