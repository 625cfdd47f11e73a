/*
 * Defines an Entity Framework ObjectContext entity with a required int key and a required int. It
 * also holds one required date, a run of required decimal amounts and hours, and one nullable
 * decimal. Each scalar setter reports the write to the change tracker around the field assignment.
 * A single-valued relationship to JOGVISZONY is exposed both as the entity itself and as its
 * EntityReference, and both go through the same association name. CreateTavolletAdatok fills every
 * required scalar in one call. The nullable FizetettTavolletOra and the relationship are left for
 * callers to set afterwards.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType binds this class to the TavolletAdatok entity type of the model. IsReference
    /// on DataContract preserves object identity when the entity and its related JOGVISZONY are
    /// serialized together.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "TavolletAdatok")]
    [DataContract(IsReference = true)]
    public class TavolletAdatok : EntityObject
    {
        /// <summary>
        /// Both JOGVISZONY and JOGVISZONYReference use this association name. It must match the
        /// model, and a mismatch only surfaces when the relationship manager is first asked for the
        /// reference.
        /// </summary>
        private const string JogviszonyRelationship = "PellaLorBerModel.FK_TAVOLLETADATOK_JOGVISZONY";
    
        /// <summary>
        /// Every decimal field except _FizetettTavolletOra is non-nullable and defaults to 0m, so
        /// an unset amount reads as zero rather than null.
        /// </summary>
        private int _ID;
        private int _JOGAZON;
        private System.DateTime _Idoszak;
        private decimal _LedolgozottOra;
        private decimal _BeosztasSzerintiOra;
        private decimal _TeljesitmenyberOsszege;
        private decimal _MuszakiEjszakaiPotlekOra;
        private decimal _MuszakiEjszakaiPotlekOsszeg;
        private decimal _UgyeletiKeszenletiPotlekOra;
        private decimal _UgyeletiKeszenletiPotlekOsszeg;
        private decimal _EgyebPotlekOsszeg;
        private decimal _TeljesitmenyberesOra;
        private decimal _VasarnapPotlekNap;
        private decimal _VasarnapPotlekOsszeg;
        private decimal _NettoBerOsszeg;
        private Nullable<decimal> _FizetettTavolletOra;
    
        /// <summary>
        /// Used by Entity Framework when it materializes rows, and by the factory below.
        /// </summary>
        public TavolletAdatok()
        {
        }
    
        /// <summary>
        /// Takes one argument per non-nullable scalar and assigns each through its property setter,
        /// so every write is reported like any other change. FizetettTavolletOra stays null and
        /// JOGVISZONY stays unset, so callers must set them separately if needed.
        /// </summary>
        public static TavolletAdatok CreateTavolletAdatok(int id, int jOGAZON, System.DateTime idoszak, decimal ledolgozottOra, decimal beosztasSzerintiOra, decimal teljesitmenyberOsszege, decimal muszakiEjszakaiPotlekOra, decimal muszakiEjszakaiPotlekOsszeg, decimal ugyeletiKeszenletiPotlekOra, decimal ugyeletiKeszenletiPotlekOsszeg, decimal egyebPotlekOsszeg, decimal teljesitmenyberesOra, decimal vasarnapPotlekNap, decimal vasarnapPotlekOsszeg, decimal nettoBerOsszeg)
        {
            TavolletAdatok tavolletAdatok = new TavolletAdatok();
            // With id 0, the ID setter's guard sees the default 0 and raises no notification.
            // Every later setter reports unconditionally.
            tavolletAdatok.ID = id;
            tavolletAdatok.JOGAZON = jOGAZON;
            tavolletAdatok.Idoszak = idoszak;
            tavolletAdatok.LedolgozottOra = ledolgozottOra;
            tavolletAdatok.BeosztasSzerintiOra = beosztasSzerintiOra;
            tavolletAdatok.TeljesitmenyberOsszege = teljesitmenyberOsszege;
            tavolletAdatok.MuszakiEjszakaiPotlekOra = muszakiEjszakaiPotlekOra;
            tavolletAdatok.MuszakiEjszakaiPotlekOsszeg = muszakiEjszakaiPotlekOsszeg;
            tavolletAdatok.UgyeletiKeszenletiPotlekOra = ugyeletiKeszenletiPotlekOra;
            tavolletAdatok.UgyeletiKeszenletiPotlekOsszeg = ugyeletiKeszenletiPotlekOsszeg;
            tavolletAdatok.EgyebPotlekOsszeg = egyebPotlekOsszeg;
            tavolletAdatok.TeljesitmenyberesOra = teljesitmenyberesOra;
            tavolletAdatok.VasarnapPotlekNap = vasarnapPotlekNap;
            tavolletAdatok.VasarnapPotlekOsszeg = vasarnapPotlekOsszeg;
            tavolletAdatok.NettoBerOsszeg = nettoBerOsszeg;
            return tavolletAdatok;
        }
    
        /// <summary>
        /// EntityKeyProperty makes ID the key that identifies this row within a context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                // Re-assigning the current ID raises nothing. Entity Framework refuses to change
                // the key of an entity it already tracks.
                if (_ID != value)
                {
                    // The Changing call must come before the write and the Changed call after it,
                    // because the tracker expects them paired in that order for the same member.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        /// <summary>
        /// JOGAZON is a required int with no equality guard, and this class does not keep it in
        /// step with the JOGVISZONY reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int JOGAZON
        {
            get { return _JOGAZON; }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
    
        /// <summary>
        /// DateTime is a value type, so Idoszak can never be null. If it is never set, it holds
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public System.DateTime Idoszak
        {
            get { return _Idoszak; }
            set
            {
                ReportPropertyChanging("Idoszak");
                _Idoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
            }
        }
    
        /// <summary>
        /// Like every required decimal below, this setter has no range or rounding check.
        /// SetValidValue passes the value through, and assigning an equal value still raises
        /// notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal LedolgozottOra
        {
            get { return _LedolgozottOra; }
            set
            {
                ReportPropertyChanging("LedolgozottOra");
                _LedolgozottOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottOra");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal BeosztasSzerintiOra
        {
            get { return _BeosztasSzerintiOra; }
            set
            {
                ReportPropertyChanging("BeosztasSzerintiOra");
                _BeosztasSzerintiOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasSzerintiOra");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal TeljesitmenyberOsszege
        {
            get { return _TeljesitmenyberOsszege; }
            set
            {
                ReportPropertyChanging("TeljesitmenyberOsszege");
                _TeljesitmenyberOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberOsszege");
            }
        }
    
        /// <summary>
        /// Ora and Osszeg values are separate properties, and nothing here derives one from the
        /// other. A caller changing an hour figure must update the matching amount itself.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal MuszakiEjszakaiPotlekOra
        {
            get { return _MuszakiEjszakaiPotlekOra; }
            set
            {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOra");
                _MuszakiEjszakaiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOra");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal MuszakiEjszakaiPotlekOsszeg
        {
            get { return _MuszakiEjszakaiPotlekOsszeg; }
            set
            {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOsszeg");
                _MuszakiEjszakaiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOsszeg");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal UgyeletiKeszenletiPotlekOra
        {
            get { return _UgyeletiKeszenletiPotlekOra; }
            set
            {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOra");
                _UgyeletiKeszenletiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOra");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal UgyeletiKeszenletiPotlekOsszeg
        {
            get { return _UgyeletiKeszenletiPotlekOsszeg; }
            set
            {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOsszeg");
                _UgyeletiKeszenletiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOsszeg");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal EgyebPotlekOsszeg
        {
            get { return _EgyebPotlekOsszeg; }
            set
            {
                ReportPropertyChanging("EgyebPotlekOsszeg");
                _EgyebPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebPotlekOsszeg");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal TeljesitmenyberesOra
        {
            get { return _TeljesitmenyberesOra; }
            set
            {
                ReportPropertyChanging("TeljesitmenyberesOra");
                _TeljesitmenyberesOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberesOra");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal VasarnapPotlekNap
        {
            get { return _VasarnapPotlekNap; }
            set
            {
                ReportPropertyChanging("VasarnapPotlekNap");
                _VasarnapPotlekNap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekNap");
            }
        }
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal VasarnapPotlekOsszeg
        {
            get { return _VasarnapPotlekOsszeg; }
            set
            {
                ReportPropertyChanging("VasarnapPotlekOsszeg");
                _VasarnapPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekOsszeg");
            }
        }
    
        /// <summary>
        /// NettoBerOsszeg is stored as given and is not computed from the other amounts in this
        /// class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal NettoBerOsszeg
        {
            get { return _NettoBerOsszeg; }
            set
            {
                ReportPropertyChanging("NettoBerOsszeg");
                _NettoBerOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NettoBerOsszeg");
            }
        }
    
        /// <summary>
        /// This is the only nullable scalar. IsNullable = true lets the model hold null here, and
        /// the factory leaves it null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> FizetettTavolletOra
        {
            get { return _FizetettTavolletOra; }
            set
            {
                ReportPropertyChanging("FizetettTavolletOra");
                _FizetettTavolletOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizetettTavolletOra");
            }
        }
    
        /// <summary>
        /// A single-valued navigation that reads and writes through the EntityReference for the
        /// JOGVISZONY role. XmlIgnore and SoapIgnore keep it out of XML and SOAP output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Returns the reference's Value, which is null when no related JOGVISZONY is
                // attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedReference<JOGVISZONY>(JogviszonyRelationship, "JOGVISZONY").Value;
            }
            // Assigning an entity relates this row to it, and assigning null removes the
            // relationship. Unlike the reference setter below, there is no null guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedReference<JOGVISZONY>(JogviszonyRelationship, "JOGVISZONY").Value = value;
            }
        }
    
        /// <summary>
        /// Browsable(false) hides the reference from designers and property grids. DataMember keeps
        /// it in data-contract serialization, so the related key can travel with this entity.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the same EntityReference that the JOGVISZONY property reads its Value
                // from, so both views stay consistent.
                return ((IEntityWithRelationships)this).RelationshipManager
                    .GetRelatedReference<JOGVISZONY>(JogviszonyRelationship, "JOGVISZONY");
            }
            set
            {
                // Null is ignored. A non-null reference, such as one rebuilt by deserialization,
                // is attached to this entity through InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager
                        .InitializeRelatedReference<JOGVISZONY>(JogviszonyRelationship, "JOGVISZONY", value);
                }
            }
        }
    }
}
