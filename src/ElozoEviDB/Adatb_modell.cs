/*
 * Defines two Entity Framework entity classes, EGYEBJUT and EgyediListak, for the conceptual model
 * PellaLorBerElozoEvModel. Both derive from EntityObject, so an ObjectContext can load, track and
 * save them. Every scalar setter calls ReportPropertyChanging before its write and
 * ReportPropertyChanged after it. The key setters do this only when the value actually differs.
 * These calls are how the context's state manager learns of edits. EGYEBJUT reaches its related
 * Biztosito, VALLAL, JOGEJUT and SZEJUT entities only through its RelationshipManager, using
 * association and role strings that must match the model. The static Create methods build new
 * instances with the key and every non-nullable scalar filled in.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType binds this class to the entity type EGYEBJUT in the named model namespace, and
    /// the mapping depends on that match. Serializable allows runtime serialization. DataContract
    /// with IsReference=true makes the data-contract serializer keep object identity. An entity
    /// reached twice through navigation properties is therefore written once, and cycles between
    /// related entities do not recurse without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EGYEBJUT : EntityObject
    {
        /// <summary>
        /// EntityKeyProperty=true makes this the entity key. Once the entity is attached to a
        /// context, the context refuses key changes and throws when a key property reports a
        /// change. Set the key before attaching and leave it alone afterwards.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                // The equality guard means that assigning the value already held reports nothing.
                // For example, writing EGYEBAZ = 7 when it is already 7 raises no change and
                // cannot trip the context's key-change check on a tracked entity.
                if (_EGYEBAZ != value)
                {
                    // The order matters. The state manager records the original value when
                    // ReportPropertyChanging runs, which must happen before the field is
                    // overwritten. ReportPropertyChanged afterwards marks the property as changed.
                    ReportPropertyChanging("EGYEBAZ");
                    _EGYEBAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
        private int _EGYEBAZ;
        private string _EGYEBNEV;
        private string _ADLAPSOR;
        /// <summary>
        /// These flags are nullable, so each has three states: null stays distinct from false. A
        /// new instance from CreateEGYEBJUT leaves all of them null.
        /// </summary>
        private Nullable<global::System.Boolean> _SZOCHOKOT;
        private Nullable<global::System.Boolean> _NYJKOT;
        private Nullable<global::System.Boolean> _TAPIGNR;
        /// <summary>
        /// The nullable decimal fields let "no value" be stored as null rather than as zero. Code
        /// reading them must test HasValue before using Value.
        /// </summary>
        private Nullable<global::System.Decimal> _SZJAMerteke;
        private Nullable<global::System.Decimal> _LevonhatoSzazalek;
        private Nullable<global::System.Decimal> _LevonhatoFT;
        private Nullable<global::System.Decimal> _LevonhatoEUR;
    
        /// <summary>
        /// Fills the key and the only two non-nullable flags, leaving every other property at null.
        /// Each assignment goes through the normal setter. For example, CreateEGYEBJUT(0, true,
        /// false) skips the key reports, because 0 equals the field's default. It then reports
        /// HaviBerenKivuli and KifizetendoOsszegben once each. Any key other than 0 reports once.
        /// </summary>
        public static EGYEBJUT CreateEGYEBJUT(int eGYEBAZ, bool haviBerenKivuli, bool kifizetendoOsszegben)
        {
            EGYEBJUT eGYEBJUT = new EGYEBJUT();
            eGYEBJUT.EGYEBAZ = eGYEBAZ;
            eGYEBJUT.HaviBerenKivuli = haviBerenKivuli;
            eGYEBJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            return eGYEBJUT;
        }
        /// <summary>
        /// Passing true as the second argument of SetValidValue lets null through, which matches
        /// IsNullable=true on this column. EgyediListak passes false for its required strings, and
        /// there null is rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EGYEBNEV
        {
            get
            {
                return _EGYEBNEV;
            }
            set
            {
                // Unlike the key setter, there is no equality check here. Every assignment reports
                // a change, even one that writes the value already held.
                ReportPropertyChanging("EGYEBNEV");
                _EGYEBNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EGYEBNEV");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADLAPSOR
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SZOCHOKOT
        {
            get
            {
                return _SZOCHOKOT;
            }
            set
            {
                ReportPropertyChanging("SZOCHOKOT");
                _SZOCHOKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZOCHOKOT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NYJKOT
        {
            get
            {
                return _NYJKOT;
            }
            set
            {
                ReportPropertyChanging("NYJKOT");
                _NYJKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NYJKOT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TAPIGNR
        {
            get
            {
                return _TAPIGNR;
            }
            set
            {
                ReportPropertyChanging("TAPIGNR");
                _TAPIGNR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAPIGNR");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            set
            {
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            set
            {
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            set
            {
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
            }
        }
        /// <summary>
        /// The second block of backing fields. _HaviBerenKivuli and _KifizetendoOsszegben are plain
        /// bools, so they hold false until set, while every other field here starts as null.
        /// </summary>
        private Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;
        private bool _HaviBerenKivuli;
        private bool _KifizetendoOsszegben;
        private string _SzamitasiMod;
        private Nullable<global::System.Decimal> _BerenKivuliErthatFT;
        private Nullable<global::System.Decimal> _BerenKivuliErthatSzaz;
        private Nullable<global::System.Boolean> _OstermeloiTevekenysegre;
        private Nullable<int> _Biztosito;
        private string _VAzon;
        private string _N08Sor;
        private string _TermeszetbeniTipus;
        private Nullable<global::System.Decimal> _EUROradij;
        private string _NevAngol;
        private string _NevNemet;
        private string _NevXNyelv;
        private Nullable<global::System.Boolean> _SzochjJuttatasokUtaniMunkaltatoKoteles;
        private Nullable<global::System.Boolean> _SzochjMaganszemelyKoteles;
        private Nullable<global::System.Boolean> _Anyak4GyermekNEMErvenyesitheto;
        private Nullable<global::System.Boolean> _LevonasAlapja;
        private Nullable<global::System.Boolean> _NemEredmenyezFoglalk;
        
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV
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
        /// <summary>
        /// IsNullable=false. A bool cannot be null anyway, so SetValidValue passes the value
        /// through unchanged. CreateEGYEBJUT supplies this value so that a new entity has it set
        /// explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HaviBerenKivuli
        {
            get
            {
                return _HaviBerenKivuli;
            }
            set
            {
                ReportPropertyChanging("HaviBerenKivuli");
                _HaviBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenKivuli");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            set
            {
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamitasiMod
        {
            get
            {
                return _SzamitasiMod;
            }
            set
            {
                ReportPropertyChanging("SzamitasiMod");
                _SzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzamitasiMod");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            set
            {
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        /// <summary>
        /// A plain nullable int scalar. This setter touches only _Biztosito; nothing in this class
        /// updates the Biztosito1 navigation reference when it changes, or the other way round.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            set
            {
                ReportPropertyChanging("Biztosito");
                _Biztosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string N08Sor
        {
            get
            {
                return _N08Sor;
            }
            set
            {
                ReportPropertyChanging("N08Sor");
                _N08Sor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N08Sor");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TermeszetbeniTipus
        {
            get
            {
                return _TermeszetbeniTipus;
            }
            set
            {
                ReportPropertyChanging("TermeszetbeniTipus");
                _TermeszetbeniTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TermeszetbeniTipus");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EUROradij
        {
            get
            {
                return _EUROradij;
            }
            set
            {
                ReportPropertyChanging("EUROradij");
                _EUROradij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUROradij");
            }
        }
        /// <summary>
        /// NevAngol, NevNemet and NevXNyelv are independent nullable strings. None of them falls
        /// back to EGYEBNEV anywhere in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevAngol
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevNemet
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevXNyelv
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzochjJuttatasokUtaniMunkaltatoKoteles
        {
            get
            {
                return _SzochjJuttatasokUtaniMunkaltatoKoteles;
            }
            set
            {
                ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles");
                _SzochjJuttatasokUtaniMunkaltatoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzochjMaganszemelyKoteles
        {
            get
            {
                return _SzochjMaganszemelyKoteles;
            }
            set
            {
                ReportPropertyChanging("SzochjMaganszemelyKoteles");
                _SzochjMaganszemelyKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyKoteles");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set
            {
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> LevonasAlapja
        {
            get
            {
                return _LevonasAlapja;
            }
            set
            {
                ReportPropertyChanging("LevonasAlapja");
                _LevonasAlapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasAlapja");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NemEredmenyezFoglalk
        {
            get
            {
                return _NemEredmenyezFoglalk;
            }
            set
            {
                ReportPropertyChanging("NemEredmenyezFoglalk");
                _NemEredmenyezFoglalk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEredmenyezFoglalk");
            }
        }
    
        /// <summary>
        /// A single-valued navigation property for association FK_EGYEBJUT_BIZTOSITO, with target
        /// role Biztosito. XmlIgnore and SoapIgnore keep the XML and SOAP serializers from
        /// following it. DataMember keeps it in data-contract serialization, where IsReference on
        /// the class handles cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EGYEBJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1
        {
            get
            {
                // Fetches the EntityReference for this association from the relationship manager
                // and returns its Value. The association and role strings must match the attribute
                // above exactly; a mismatch surfaces only at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value;
            }
            // Assigning Value creates or replaces the relationship in the relationship manager.
            // Assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for example to call Load or to check
        /// IsLoaded. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                // A null value is ignored, so assigning null here leaves the existing reference in
                // place. A non-null reference, such as one produced by data-contract
                // deserialization, is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        /// <summary>
        /// A navigation property for association FK_EGYEBAZ_VALLAL, with role VALLAL. It works the
        /// same way as Biztosito1: the getter returns the reference's Value, and the setter assigns
        /// it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EGYEBAZ_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Same pattern as Biztosito1Reference. The getter hands out the EntityReference for
        /// explicit loading, and the setter installs only non-null references.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// A collection navigation property for association FK_JOEGYEBJUT_EGYEBJUT, with role
        /// JOGEJUT. The getter returns the live EntityCollection held by the relationship manager,
        /// so related rows are added or removed through that collection rather than by replacing
        /// it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT");
            }
            set
            {
                // Only a non-null collection is installed through InitializeRelatedCollection.
                // Assigning null leaves the current collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("PellaLorBerElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// A second collection navigation property, for association FK_JUTTATAS_EGYEBJUTTATASOK
        /// with role SZEJUT. It follows the same get and initialize rules as JOGEJUT.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
    }




    /// <summary>
    /// A standalone entity with integer key ID, two required strings (Megnevezes and FileNev), an
    /// optional Megjegyzes and a nullable Peldanyszam. It has no navigation properties, so it
    /// relates to nothing else through the relationship manager. It carries the same serialization
    /// attributes as EGYEBJUT.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EgyediListak")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EgyediListak : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This is the same guard as on EGYEBAZ: writing the current ID again reports
                // nothing, so it cannot trigger the context's key-change check.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        private string _Megnevezes;
    
        /// <summary>
        /// Sets the key and both required strings, so a new instance satisfies IsNullable=false
        /// before it is added to a context. Passing null for megnevezes or fileNev throws from
        /// SetValidValue inside the matching setter. For example, CreateEgyediListak(1, "a", null)
        /// fails at the FileNev assignment, and no object is returned.
        /// </summary>
        public static EgyediListak CreateEgyediListak(int id, string megnevezes, string fileNev)
        {
            EgyediListak egyediListak = new EgyediListak();
            egyediListak.ID = id;
            egyediListak.Megnevezes = megnevezes;
            egyediListak.FileNev = fileNev;
            return egyediListak;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                ReportPropertyChanging("Megnevezes");
                // Passing false to SetValidValue rejects null with a ConstraintException, which
                // enforces IsNullable=false. An empty string is still accepted, because only null
                // is checked.
                _Megnevezes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
            }
        }
        private string _FileNev;
        
        /// <summary>
        /// Required like Megnevezes. SetValidValue with false rejects null, and the change reports
        /// surround the write in the same order as every other setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FileNev
        {
            get
            {
                return _FileNev;
            }
            set
            {
                ReportPropertyChanging("FileNev");
                _FileNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileNev");
            }
        }
        private string _Megjegyzes;
        
        /// <summary>
        /// An optional text value. SetValidValue with true lets null through, so clearing it by
        /// assigning null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Megjegyzes
        {
            get
            {
                return _Megjegyzes;
            }
            set
            {
                ReportPropertyChanging("Megjegyzes");
                _Megjegyzes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megjegyzes");
            }
        }
        private Nullable<int> _Peldanyszam;
        
        /// <summary>
        /// A nullable int. Null means no value was given and stays distinct from 0, and
        /// SetValidValue passes either through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Peldanyszam
        {
            get
            {
                return _Peldanyszam;
            }
            set
            {
                ReportPropertyChanging("Peldanyszam");
                _Peldanyszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peldanyszam");
            }
        }
    }


    
}
