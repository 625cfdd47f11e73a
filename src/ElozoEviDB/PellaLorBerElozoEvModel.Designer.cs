namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TavolletAdatok")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TavolletAdatok : EntityObject {
        /// <summary>
        /// Create a new TavolletAdatok object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="ledolgozottOra">Initial value of the LedolgozottOra property.</param>
        /// <param name="beosztasSzerintiOra">Initial value of the BeosztasSzerintiOra property.</param>
        /// <param name="teljesitmenyberOsszege">Initial value of the TeljesitmenyberOsszege property.</param>
        /// <param name="muszakiEjszakaiPotlekOra">Initial value of the MuszakiEjszakaiPotlekOra property.</param>
        /// <param name="muszakiEjszakaiPotlekOsszeg">Initial value of the MuszakiEjszakaiPotlekOsszeg property.</param>
        /// <param name="ugyeletiKeszenletiPotlekOra">Initial value of the UgyeletiKeszenletiPotlekOra property.</param>
        /// <param name="ugyeletiKeszenletiPotlekOsszeg">Initial value of the UgyeletiKeszenletiPotlekOsszeg property.</param>
        /// <param name="egyebPotlekOsszeg">Initial value of the EgyebPotlekOsszeg property.</param>
        /// <param name="teljesitmenyberesOra">Initial value of the TeljesitmenyberesOra property.</param>
        /// <param name="vasarnapPotlekNap">Initial value of the VasarnapPotlekNap property.</param>
        /// <param name="vasarnapPotlekOsszeg">Initial value of the VasarnapPotlekOsszeg property.</param>
        /// <param name="nettoBerOsszeg">Initial value of the NettoBerOsszeg property.</param>
        public static TavolletAdatok CreateTavolletAdatok(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime idoszak, global::System.Decimal ledolgozottOra, global::System.Decimal beosztasSzerintiOra, global::System.Decimal teljesitmenyberOsszege, global::System.Decimal muszakiEjszakaiPotlekOra, global::System.Decimal muszakiEjszakaiPotlekOsszeg, global::System.Decimal ugyeletiKeszenletiPotlekOra, global::System.Decimal ugyeletiKeszenletiPotlekOsszeg, global::System.Decimal egyebPotlekOsszeg, global::System.Decimal teljesitmenyberesOra, global::System.Decimal vasarnapPotlekNap, global::System.Decimal vasarnapPotlekOsszeg, global::System.Decimal nettoBerOsszeg) {
            TavolletAdatok tavolletAdatok = new TavolletAdatok();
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Idoszak {
            get {
                return _Idoszak;
            }
            set {
                ReportPropertyChanging("Idoszak");
                _Idoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
            }
        }
        private global::System.DateTime _Idoszak;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottOra {
            get {
                return _LedolgozottOra;
            }
            set {
                ReportPropertyChanging("LedolgozottOra");
                _LedolgozottOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottOra");
            }
        }
        private global::System.Decimal _LedolgozottOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BeosztasSzerintiOra {
            get {
                return _BeosztasSzerintiOra;
            }
            set {
                ReportPropertyChanging("BeosztasSzerintiOra");
                _BeosztasSzerintiOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasSzerintiOra");
            }
        }
        private global::System.Decimal _BeosztasSzerintiOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberOsszege {
            get {
                return _TeljesitmenyberOsszege;
            }
            set {
                ReportPropertyChanging("TeljesitmenyberOsszege");
                _TeljesitmenyberOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberOsszege");
            }
        }
        private global::System.Decimal _TeljesitmenyberOsszege;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOra {
            get {
                return _MuszakiEjszakaiPotlekOra;
            }
            set {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOra");
                _MuszakiEjszakaiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOra");
            }
        }
        private global::System.Decimal _MuszakiEjszakaiPotlekOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOsszeg {
            get {
                return _MuszakiEjszakaiPotlekOsszeg;
            }
            set {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOsszeg");
                _MuszakiEjszakaiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOsszeg");
            }
        }
        private global::System.Decimal _MuszakiEjszakaiPotlekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOra {
            get {
                return _UgyeletiKeszenletiPotlekOra;
            }
            set {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOra");
                _UgyeletiKeszenletiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOra");
            }
        }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOsszeg {
            get {
                return _UgyeletiKeszenletiPotlekOsszeg;
            }
            set {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOsszeg");
                _UgyeletiKeszenletiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOsszeg");
            }
        }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebPotlekOsszeg {
            get {
                return _EgyebPotlekOsszeg;
            }
            set {
                ReportPropertyChanging("EgyebPotlekOsszeg");
                _EgyebPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebPotlekOsszeg");
            }
        }
        private global::System.Decimal _EgyebPotlekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberesOra {
            get {
                return _TeljesitmenyberesOra;
            }
            set {
                ReportPropertyChanging("TeljesitmenyberesOra");
                _TeljesitmenyberesOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberesOra");
            }
        }
        private global::System.Decimal _TeljesitmenyberesOra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekNap {
            get {
                return _VasarnapPotlekNap;
            }
            set {
                ReportPropertyChanging("VasarnapPotlekNap");
                _VasarnapPotlekNap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekNap");
            }
        }
        private global::System.Decimal _VasarnapPotlekNap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekOsszeg {
            get {
                return _VasarnapPotlekOsszeg;
            }
            set {
                ReportPropertyChanging("VasarnapPotlekOsszeg");
                _VasarnapPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekOsszeg");
            }
        }
        private global::System.Decimal _VasarnapPotlekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NettoBerOsszeg {
            get {
                return _NettoBerOsszeg;
            }
            set {
                ReportPropertyChanging("NettoBerOsszeg");
                _NettoBerOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NettoBerOsszeg");
            }
        }
        private global::System.Decimal _NettoBerOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizetettTavolletOra {
            get {
                return _FizetettTavolletOra;
            }
            set {
                ReportPropertyChanging("FizetettTavolletOra");
                _FizetettTavolletOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizetettTavolletOra");
            }
        }
        private Nullable<global::System.Decimal> _FizetettTavolletOra;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TBELLATAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TBELLATAS : EntityObject {
        /// <summary>
        /// Create a new TBELLATAS object.
        /// </summary>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static TBELLATAS CreateTBELLATAS(global::System.Int32 eLLAZON) {
            TBELLATAS tBELLATAS = new TBELLATAS();
            tBELLATAS.ELLAZON = eLLAZON;
            return tBELLATAS;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELLAZON {
            get {
                return _ELLAZON;
            }
            set {
                if (_ELLAZON != value) {
                    ReportPropertyChanging("ELLAZON");
                    _ELLAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELLAZON");
                }
            }
        }
        private global::System.Int32 _ELLAZON;
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLNEV {
            get {
                return _ELLNEV;
            }
            set {
                ReportPropertyChanging("ELLNEV");
                _ELLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLNEV");
            }
        }
        private global::System.String _ELLNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELLNYJ {
            get {
                return _ELLNYJ;
            }
            set {
                ReportPropertyChanging("ELLNYJ");
                _ELLNYJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLNYJ");
            }
        }
        private Nullable<global::System.Boolean> _ELLNYJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLADO {
            get {
                return _ELLADO;
            }
            set {
                ReportPropertyChanging("ELLADO");
                _ELLADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLADO");
            }
        }
        private global::System.String _ELLADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BEVKOD {
            get {
                return _BEVKOD;
            }
            set {
                ReportPropertyChanging("BEVKOD");
                _BEVKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BEVKOD");
            }
        }
        private global::System.String _BEVKOD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAVOKAZON {
            get {
                return _TAVOKAZON;
            }
            set {
                ReportPropertyChanging("TAVOKAZON");
                _TAVOKAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAVOKAZON");
            }
        }
        private global::System.String _TAVOKAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EBJHSOR {
            get {
                return _EBJHSOR;
            }
            set {
                ReportPropertyChanging("EBJHSOR");
                _EBJHSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJHSOR");
            }
        }
        private global::System.String _EBJHSOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAPPJELL {
            get {
                return _TAPPJELL;
            }
            set {
                ReportPropertyChanging("TAPPJELL");
                _TAPPJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAPPJELL");
            }
        }
        private global::System.String _TAPPJELL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevAngol {
            get {
                return _NevAngol;
            }
            set {
                ReportPropertyChanging("NevAngol");
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
        private global::System.String _NevAngol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevNemet {
            get {
                return _NevNemet;
            }
            set {
                ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
        private global::System.String _NevNemet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevXNyelv {
            get {
                return _NevXNyelv;
            }
            set {
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
        private global::System.String _NevXNyelv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BevallasKod {
            get {
                return _BevallasKod;
            }
            set {
                ReportPropertyChanging("BevallasKod");
                _BevallasKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BevallasKod");
            }
        }
        private global::System.String _BevallasKod;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGTBELL_TBELLATAS", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELL_TBELLATAS", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "SZTBEL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "SZTBEL", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TBKifhelyCegAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TBKifhelyCegAdat : EntityObject {
        /// <summary>
        /// Create a new TBKifhelyCegAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static TBKifhelyCegAdat CreateTBKifhelyCegAdat(global::System.Int32 id, global::System.String vAzon, global::System.Int32 honap, global::System.String cimke) {
            TBKifhelyCegAdat tBKifhelyCegAdat = new TBKifhelyCegAdat();
            tBKifhelyCegAdat.ID = id;
            tBKifhelyCegAdat.VAzon = vAzon;
            tBKifhelyCegAdat.Honap = honap;
            tBKifhelyCegAdat.Cimke = cimke;
            return tBKifhelyCegAdat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Honap {
            get {
                return _Honap;
            }
            set {
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                ReportPropertyChanging("Cimke");
                _Cimke = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
            }
        }
        private global::System.String _Cimke;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL", value);
                }
            }
        }

        #endregion

    }

}
