// Ber.ElozoEviDB copies of Ber.NemRend and Ber.NORA (Model.cs) for the previous-year model, so that the
// prior-year context's NemRend and NORA sets and navigations bind to entities of its own model.
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(IsReference = true)]
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "NemRend")]
    public partial class NemRend : EntityObject
    {
        /// <summary>
        /// Key of the NemRend entity type. Unlike the other NemRend properties, its setter returns
        /// early when the value is unchanged. Re-assigning the same key to a tracked entity
        /// therefore reports no change, since Entity Framework rejects key changes on attached
        /// entities through ReportPropertyChanging.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false), DataMember]
        public int NEMRAZ { get { return _NEMRAZ; } set { if (_NEMRAZ == value) return; ReportPropertyChanging("NEMRAZ"); _NEMRAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("NEMRAZ"); } }
        /// <summary>
        /// Backing field. Writes that go through the property are reported to the change tracker;
        /// direct writes to the field are not.
        /// </summary>
        private int _NEMRAZ;
        /// <summary>
        /// Mapped as a nullable non-key column. The setter reports the change even when the new
        /// value equals the old one, so assigning the same text still raises PropertyChanging and
        /// PropertyChanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string NEMRNEV { get { return _NEMRNEV; } set { ReportPropertyChanging("NEMRNEV"); _NEMRNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NEMRNEV"); } }
        private string _NEMRNEV;
        /// <summary>
        /// Passing true to SetValidValue declares the string nullable, so null is stored as is;
        /// with false, assigning null would throw.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string ADLAPSOR { get { return _ADLAPSOR; } set { ReportPropertyChanging("ADLAPSOR"); _ADLAPSOR = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ADLAPSOR"); } }
        private string _ADLAPSOR;
        /// <summary>
        /// A bool? goes through the value-type SetValidValue overload, which returns it unchanged;
        /// null here means no value and is distinct from false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public bool? SZOCHOKOT { get { return _SZOCHOKOT; } set { ReportPropertyChanging("SZOCHOKOT"); _SZOCHOKOT = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZOCHOKOT"); } }
        private bool? _SZOCHOKOT;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public bool? NYJKOT { get { return _NYJKOT; } set { ReportPropertyChanging("NYJKOT"); _NYJKOT = StructuralObject.SetValidValue(value); ReportPropertyChanged("NYJKOT"); } }
        private bool? _NYJKOT;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string NEMRJELL { get { return _NEMRJELL; } set { ReportPropertyChanging("NEMRJELL"); _NEMRJELL = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NEMRJELL"); } }
        private string _NEMRJELL;
        /// <summary>
        /// Audit stamp that nothing in this class sets; callers fill it, as
        /// EgyszTablazatosRogzitesForm does for the SZAMFEJT records it saves.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public DateTime? MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private DateTime? _MODDATE;
        /// <summary>
        /// The setter applies no length check, and SetValidValue here only decides whether null is
        /// allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string MODNEV { get { return _MODNEV; } set { ReportPropertyChanging("MODNEV"); _MODNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MODNEV"); } }
        private string _MODNEV;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private string _VAzon;
        /// <summary>
        /// NevAngol, NevNemet and NevXNyelv are three more nullable strings with the same setter
        /// shape; none of them gets a check beyond the null rule.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string NevAngol { get { return _NevAngol; } set { ReportPropertyChanging("NevAngol"); _NevAngol = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevAngol"); } }
        private string _NevAngol;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string NevNemet { get { return _NevNemet; } set { ReportPropertyChanging("NevNemet"); _NevNemet = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevNemet"); } }
        private string _NevNemet;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string NevXNyelv { get { return _NevXNyelv; } set { ReportPropertyChanging("NevXNyelv"); _NevXNyelv = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevXNyelv"); } }
        private string _NevXNyelv;
        /// <summary>
        /// Nullable bool like SZOCHOKOT and NYJKOT. All three are tri-state, so code that reads
        /// them must handle null separately from false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public bool? Anyak4GyermekNEMErvenyesitheto { get { return _Anyak4GyermekNEMErvenyesitheto; } set { ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto"); _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value); ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto"); } }
        private bool? _Anyak4GyermekNEMErvenyesitheto;
        /// <summary>
        /// Besides the key, this is the only NemRend scalar mapped with IsNullable = false, and it
        /// is declared as a plain bool, so a newly created NemRend holds false here until it is
        /// set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public bool TbJarulekKoteles { get { return _TbJarulekKoteles; } set { ReportPropertyChanging("TbJarulekKoteles"); _TbJarulekKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("TbJarulekKoteles"); } }
        private bool _TbJarulekKoteles;
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this navigation.
        /// DataMember keeps it in data-contract serialization, where IsReference = true on the
        /// class lets shared or cyclic references be written once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_NemRend_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            // Reads through the relationship manager using the association name
            // PellaLorBerElozoEvModel.FK_NemRend_VALLAL and the VALLAL end. Both strings must
            // match the previous-year model exactly, or the call fails at run time. Value is null
            // when no related VALLAL is loaded or assigned, though a context with lazy loading may
            // load it on access.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "VALLAL").Value; }
            // Assigning sets the reference end; assigning null removes the relationship without
            // deleting the VALLAL.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "VALLAL").Value = value; }
        }

        /// <summary>
        /// Browsable(false) hides the reference object from property grids and designer binding
        /// lists. Through IsLoaded and Load, it exposes loading state and explicit loading for the
        /// same association.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<VALLAL> VALLALReference
        {
            // Returns the same EntityReference that the VALLAL property reads and writes through.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "VALLAL"); }
            // A null value is ignored, so assigning null here neither clears nor changes the
            // relationship. InitializeRelatedReference serves to attach a reference object that
            // arrives from deserialization.
            set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "VALLAL", value); }
        }
        /// <summary>
        /// One NemRend can have many SZNEMREND rows through the
        /// FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT association, whose name must stay exactly as
        /// written here.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            // Returns the live collection held by the relationship manager, so adding or removing
            // items changes relationships. It stays empty until it is loaded or filled, unless the
            // context loads it lazily.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND"); }
            // As with the reference setter, null is ignored; a non-null collection is wired in
            // with InitializeRelatedCollection, which serves deserialized graphs.
            set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND", value); }
        }
    }

    [DataContract(IsReference = true)]
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "NORA")]
    public partial class NORA : EntityObject
    {
        /// <summary>
        /// Key of NORA, and the only NORA property with an equality check in its setter, for the
        /// same reason as NEMRAZ.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false), DataMember]
        public int SZAMFAZON { get { return _SZAMFAZON; } set { if (_SZAMFAZON == value) return; ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private int _SZAMFAZON;
        /// <summary>
        /// Nullable int; no range is enforced here, so any integer or null is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public int? HONAP { get { return _HONAP; } set { ReportPropertyChanging("HONAP"); _HONAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("HONAP"); } }
        private int? _HONAP;
        /// <summary>
        /// N1 to N31 are 31 decimal? properties declared alike. Each accepts null, reports its
        /// change on every assignment and applies no range or scale check, so rounding is left to
        /// the caller and the column type.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N1 { get { return _N1; } set { ReportPropertyChanging("N1"); _N1 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N1"); } }
        private decimal? _N1;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N2 { get { return _N2; } set { ReportPropertyChanging("N2"); _N2 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N2"); } }
        private decimal? _N2;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N3 { get { return _N3; } set { ReportPropertyChanging("N3"); _N3 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N3"); } }
        private decimal? _N3;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N4 { get { return _N4; } set { ReportPropertyChanging("N4"); _N4 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N4"); } }
        private decimal? _N4;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N5 { get { return _N5; } set { ReportPropertyChanging("N5"); _N5 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N5"); } }
        private decimal? _N5;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N6 { get { return _N6; } set { ReportPropertyChanging("N6"); _N6 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N6"); } }
        private decimal? _N6;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N7 { get { return _N7; } set { ReportPropertyChanging("N7"); _N7 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N7"); } }
        private decimal? _N7;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N8 { get { return _N8; } set { ReportPropertyChanging("N8"); _N8 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N8"); } }
        private decimal? _N8;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N9 { get { return _N9; } set { ReportPropertyChanging("N9"); _N9 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N9"); } }
        private decimal? _N9;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N10 { get { return _N10; } set { ReportPropertyChanging("N10"); _N10 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N10"); } }
        private decimal? _N10;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N11 { get { return _N11; } set { ReportPropertyChanging("N11"); _N11 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N11"); } }
        private decimal? _N11;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N12 { get { return _N12; } set { ReportPropertyChanging("N12"); _N12 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N12"); } }
        private decimal? _N12;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N13 { get { return _N13; } set { ReportPropertyChanging("N13"); _N13 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N13"); } }
        private decimal? _N13;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N14 { get { return _N14; } set { ReportPropertyChanging("N14"); _N14 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N14"); } }
        private decimal? _N14;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N15 { get { return _N15; } set { ReportPropertyChanging("N15"); _N15 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N15"); } }
        private decimal? _N15;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N16 { get { return _N16; } set { ReportPropertyChanging("N16"); _N16 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N16"); } }
        private decimal? _N16;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N17 { get { return _N17; } set { ReportPropertyChanging("N17"); _N17 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N17"); } }
        private decimal? _N17;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N18 { get { return _N18; } set { ReportPropertyChanging("N18"); _N18 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N18"); } }
        private decimal? _N18;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N19 { get { return _N19; } set { ReportPropertyChanging("N19"); _N19 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N19"); } }
        private decimal? _N19;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N20 { get { return _N20; } set { ReportPropertyChanging("N20"); _N20 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N20"); } }
        private decimal? _N20;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N21 { get { return _N21; } set { ReportPropertyChanging("N21"); _N21 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N21"); } }
        private decimal? _N21;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N22 { get { return _N22; } set { ReportPropertyChanging("N22"); _N22 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N22"); } }
        private decimal? _N22;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N23 { get { return _N23; } set { ReportPropertyChanging("N23"); _N23 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N23"); } }
        private decimal? _N23;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N24 { get { return _N24; } set { ReportPropertyChanging("N24"); _N24 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N24"); } }
        private decimal? _N24;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N25 { get { return _N25; } set { ReportPropertyChanging("N25"); _N25 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N25"); } }
        private decimal? _N25;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N26 { get { return _N26; } set { ReportPropertyChanging("N26"); _N26 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N26"); } }
        private decimal? _N26;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N27 { get { return _N27; } set { ReportPropertyChanging("N27"); _N27 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N27"); } }
        private decimal? _N27;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N28 { get { return _N28; } set { ReportPropertyChanging("N28"); _N28 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N28"); } }
        private decimal? _N28;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N29 { get { return _N29; } set { ReportPropertyChanging("N29"); _N29 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N29"); } }
        private decimal? _N29;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N30 { get { return _N30; } set { ReportPropertyChanging("N30"); _N30 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N30"); } }
        private decimal? _N30;
        /// <summary>
        /// Last of the N series; a value set here is not checked against HONAP or any other field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public decimal? N31 { get { return _N31; } set { ReportPropertyChanging("N31"); _N31 = StructuralObject.SetValidValue(value); ReportPropertyChanged("N31"); } }
        private decimal? _N31;
        /// <summary>
        /// NORA's audit pair, which this class likewise leaves to callers.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public DateTime? MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private DateTime? _MODDATE;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string MODNEV { get { return _MODNEV; } set { ReportPropertyChanging("MODNEV"); _MODNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MODNEV"); } }
        private string _MODNEV;
        /// <summary>
        /// Same serialization attributes as NemRend.VALLAL: XML and SOAP serializers skip it, while
        /// data contracts keep it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_NORA_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            // Each NORA points to at most one SZAMFEJT over FK_NORA_SZAMFEJT; the getter yields
            // null when none is loaded or assigned.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value; }
            // Setting null detaches the NORA from its SZAMFEJT but deletes neither entity.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value = value; }
        }

        /// <summary>
        /// The EntityReference gives access to IsLoaded and Load, for fetching the SZAMFEJT
        /// explicitly when lazy loading is off.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            // This is the same reference the SZAMFEJT property reads and writes, so loading
            // through it makes that getter return the loaded record.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT"); }
            // Null is ignored, as in the other navigation setters of both classes.
            set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT", value); }
        }
    }
}
