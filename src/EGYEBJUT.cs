/*
 * Each instance is one EGYEBJUT entity of the PellaLorBerModel conceptual model, and as an Entity
 * Framework EntityObject it can be tracked, saved and serialized by an ObjectContext. Every scalar
 * property keeps its value in a private backing field. Its setter writes that field between
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns the old
 * and new value. Only the key setter, EGYEBAZ, skips both calls when the value is unchanged. Four
 * navigation properties reach related Biztosito, VALLAL, JOGEJUT and SZEJUT entities through the
 * RelationshipManager, each by a relationship name and target role that must match the model.
 * CreateEGYEBJUT builds a detached instance with the three properties declared non-nullable
 * already set.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
    /// <summary>
    /// The namespace and name in this attribute must match the EGYEBJUT entity type in the model
    /// for the class to be mapped to it. DataContract with IsReference = true writes each object
    /// once and refers back to it afterwards, so the two-way links between this entity and its
    /// related entities do not loop during serialization.
    /// </summary>
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "EGYEBJUT")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class EGYEBJUT : EntityObject {
        /// <summary>
        /// Returns a detached entity with the key and the two required flags set, while every
        /// nullable and string property stays null. Example: CreateEGYEBJUT(0, true, false) leaves
        /// _EGYEBAZ at 0 without any change report, because the key setter skips an equal value,
        /// then sets HaviBerenKivuli to true and KifizetendoOsszegben to false. Nothing here checks
        /// that the key is unique or positive.
        /// </summary>
        public static EGYEBJUT CreateEGYEBJUT(int eGYEBAZ, bool haviBerenKivuli, bool kifizetendoOsszegben) {
            // The object initializer assigns through the public setters, so the change
            // notifications do fire, but a freshly constructed entity has no context tracking it
            // yet.
            return new EGYEBJUT {
                EGYEBAZ = eGYEBAZ,
                HaviBerenKivuli = haviBerenKivuli,
                KifizetendoOsszegben = kifizetendoOsszegben
            };
        }


        /// <summary>
        /// EntityKeyProperty = true makes EGYEBAZ the identity the context uses to find and attach
        /// this entity, so two instances with the same value conflict within one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int EGYEBAZ {
            get {
                return _EGYEBAZ;
            }
            set {
                // The equality test keeps a same-value assignment from reporting a change. The
                // Entity Framework rejects a change report on the key of a tracked entity that is
                // not in the Added state, so without this guard even rewriting the same key would
                // throw.
                if (_EGYEBAZ != value) {
                    // This call must come before the field is overwritten so that the tracker can
                    // record the value being replaced.
                    ReportPropertyChanging("EGYEBAZ");
                    // For an int, SetValidValue simply returns the value it is given.
                    _EGYEBAZ = StructuralObject.SetValidValue(value);
                    // This call comes after the write so that listeners read the new value.
                    ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
        /// <summary>
        /// The backing field is written only by the setter above, and a direct assignment to it
        /// inside the class would bypass change tracking.
        /// </summary>
        private int _EGYEBAZ;

        /// <summary>
        /// Unlike the key, this setter and every scalar setter below it report a change even when
        /// the same value is assigned again.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string EGYEBNEV {
            get {
                return _EGYEBNEV;
            }
            set {
                ReportPropertyChanging("EGYEBNEV");
                // Passing true to SetValidValue lets null through, whereas passing false would
                // make it throw on null. Empty strings are stored as given.
                _EGYEBNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EGYEBNEV");
            }
        }
        private string _EGYEBNEV;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string ADLAPSOR {
            get {
                return _ADLAPSOR;
            }
            set {
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
            }
        }
        private string _ADLAPSOR;

        /// <summary>
        /// Nullable&lt;bool&gt; flags such as SZOCHOKOT, NYJKOT and TAPIGNR have three states, so
        /// code that reads them must decide what null means rather than assume it is false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> SZOCHOKOT {
            get {
                return _SZOCHOKOT;
            }
            set {
                ReportPropertyChanging("SZOCHOKOT");
                _SZOCHOKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZOCHOKOT");
            }
        }
        private Nullable<bool> _SZOCHOKOT;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> NYJKOT {
            get {
                return _NYJKOT;
            }
            set {
                ReportPropertyChanging("NYJKOT");
                _NYJKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NYJKOT");
            }
        }
        private Nullable<bool> _NYJKOT;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> TAPIGNR {
            get {
                return _TAPIGNR;
            }
            set {
                ReportPropertyChanging("TAPIGNR");
                _TAPIGNR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAPIGNR");
            }
        }
        private Nullable<bool> _TAPIGNR;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> SZJAMerteke {
            get {
                return _SZJAMerteke;
            }
            set {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
            }
        }
        private Nullable<decimal> _SZJAMerteke;

        /// <summary>
        /// Percentage and raldenor amounts are stored side by side and both may be null. Nothing here
        /// enforces that only one of them is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> LevonhatoSzazalek {
            get {
                return _LevonhatoSzazalek;
            }
            set {
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        private Nullable<decimal> _LevonhatoSzazalek;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> LevonhatoFT {
            get {
                return _LevonhatoFT;
            }
            set {
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
            }
        }
        private Nullable<decimal> _LevonhatoFT;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> LevonhatoEUR {
            get {
                return _LevonhatoEUR;
            }
            set {
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
            }
        }
        private Nullable<decimal> _LevonhatoEUR;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;

        /// <summary>
        /// IsNullable = false matches the plain bool type, so this flag and KifizetendoOsszegben
        /// hold false unless they are set. That is why CreateEGYEBJUT takes both of them as
        /// arguments.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool HaviBerenKivuli {
            get {
                return _HaviBerenKivuli;
            }
            set {
                ReportPropertyChanging("HaviBerenKivuli");
                _HaviBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenKivuli");
            }
        }
        private bool _HaviBerenKivuli;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool KifizetendoOsszegben {
            get {
                return _KifizetendoOsszegben;
            }
            set {
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        private bool _KifizetendoOsszegben;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SzamitasiMod {
            get {
                return _SzamitasiMod;
            }
            set {
                ReportPropertyChanging("SzamitasiMod");
                _SzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzamitasiMod");
            }
        }
        private string _SzamitasiMod;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> BerenKivuliErthatFT {
            get {
                return _BerenKivuliErthatFT;
            }
            set {
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        private Nullable<decimal> _BerenKivuliErthatFT;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> BerenKivuliErthatSzaz {
            get {
                return _BerenKivuliErthatSzaz;
            }
            set {
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        private Nullable<decimal> _BerenKivuliErthatSzaz;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> OstermeloiTevekenysegre {
            get {
                return _OstermeloiTevekenysegre;
            }
            set {
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        private Nullable<bool> _OstermeloiTevekenysegre;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> Biztosito {
            get {
                return _Biztosito;
            }
            set {
                ReportPropertyChanging("Biztosito");
                _Biztosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
            }
        }
        private Nullable<int> _Biztosito;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string VAzon {
            get {
                return _VAzon;
            }
            set {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string N08Sor {
            get {
                return _N08Sor;
            }
            set {
                ReportPropertyChanging("N08Sor");
                _N08Sor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N08Sor");
            }
        }
        private string _N08Sor;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TermeszetbeniTipus {
            get {
                return _TermeszetbeniTipus;
            }
            set {
                ReportPropertyChanging("TermeszetbeniTipus");
                _TermeszetbeniTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TermeszetbeniTipus");
            }
        }
        private string _TermeszetbeniTipus;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> EUROradij {
            get {
                return _EUROradij;
            }
            set {
                ReportPropertyChanging("EUROradij");
                _EUROradij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUROradij");
            }
        }
        private Nullable<decimal> _EUROradij;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string NevAngol {
            get {
                return _NevAngol;
            }
            set {
                ReportPropertyChanging("NevAngol");
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
        private string _NevAngol;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string NevNemet {
            get {
                return _NevNemet;
            }
            set {
                ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
        private string _NevNemet;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string NevXNyelv {
            get {
                return _NevXNyelv;
            }
            set {
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
        private string _NevXNyelv;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> SzochjJuttatasokUtaniMunkaltatoKoteles {
            get {
                return _SzochjJuttatasokUtaniMunkaltatoKoteles;
            }
            set {
                ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles");
                _SzochjJuttatasokUtaniMunkaltatoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles");
            }
        }
        private Nullable<bool> _SzochjJuttatasokUtaniMunkaltatoKoteles;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> SzochjMaganszemelyKoteles {
            get {
                return _SzochjMaganszemelyKoteles;
            }
            set {
                ReportPropertyChanging("SzochjMaganszemelyKoteles");
                _SzochjMaganszemelyKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyKoteles");
            }
        }
        private Nullable<bool> _SzochjMaganszemelyKoteles;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> Anyak4GyermekNEMErvenyesitheto {
            get {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set {
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }
        private Nullable<bool> _Anyak4GyermekNEMErvenyesitheto;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> LevonasAlapja {
            get {
                return _LevonasAlapja;
            }
            set {
                ReportPropertyChanging("LevonasAlapja");
                _LevonasAlapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasAlapja");
            }
        }
        private Nullable<bool> _LevonasAlapja;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> NemEredmenyezFoglalk {
            get {
                return _NemEredmenyezFoglalk;
            }
            set {
                ReportPropertyChanging("NemEredmenyezFoglalk");
                _NemEredmenyezFoglalk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEredmenyezFoglalk");
            }
        }
        private Nullable<bool> _NemEredmenyezFoglalk;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into related
        /// entities, while DataMember still lets the data contract serializer include them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_EGYEBJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1 {
            get {
                // Reads the single related Biztosito through the reference for
                // FK_EGYEBJUT_BIZTOSITO. The relationship string and the role name must match the
                // model exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value;
            }
            // Assigning null here removes the relationship, and assigning an entity replaces the
            // one currently related.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, which callers use to load the related entity
        /// or to read its EntityKey. BrowsableAttribute(false) keeps it out of property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito");
            }
            set {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference is installed as this entity's reference, which is what a
                // deserializer relies on when it reads the reference back from a serialized graph.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("PellaLorBerModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_EGYEBAZ_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // Follows the same pattern as Biztosito1, using relationship FK_EGYEBAZ_VALLAL and
                // role VALLAL.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_EGYEBAZ_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT {
            get {
                // Returns the live collection for FK_JOEGYEBJUT_EGYEBJUT. Callers add and remove
                // JOGEJUT items on this collection, because the setter only installs a non-null
                // collection and does not merge one in.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT");
            }
            set {
                // As with the references, a null collection is ignored and a non-null one is
                // installed through InitializeRelatedCollection for a deserialized graph.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("PellaLorBerModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get {
                // Uses the same collection pattern for SZEJUT, but the relationship is named
                // FK_JUTTATAS_EGYEBJUTTATASOK rather than after either entity, so a search by
                // entity name will not find it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
    }
}
