using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber.ElozoEviDB {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ELTARTOTT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ELTARTOTT : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new ELTARTOTT object.
        /// </summary>
        /// <param name="eLTARTAZ">Initial value of the ELTARTAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        public static ELTARTOTT CreateELTARTOTT(global::System.Int32 eLTARTAZ, global::System.Int32 sZEMELYAZ) {
            ELTARTOTT eLTARTOTT = new ELTARTOTT();
            eLTARTOTT.ELTARTAZ = eLTARTAZ;
            eLTARTOTT.SZEMELYAZ = sZEMELYAZ;
            return eLTARTOTT;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELTARTAZ {
            get {
                return _ELTARTAZ;
            }
            set {
                if (_ELTARTAZ != value) {
                    OnELTARTAZChanging(value);
                    ReportPropertyChanging("ELTARTAZ");
                    _ELTARTAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELTARTAZ");
                    OnELTARTAZChanged();
                }
            }
        }
        private global::System.Int32 _ELTARTAZ;
        partial void OnELTARTAZChanging(global::System.Int32 value);
        partial void OnELTARTAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ {
            get {
                return _SZEMELYAZ;
            }
            set {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ {
            get {
                return _TAJ;
            }
            set {
                OnTAJChanging(value);
                ReportPropertyChanging("TAJ");
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
                OnTAJChanged();
            }
        }
        private global::System.String _TAJ;
        partial void OnTAJChanging(global::System.String value);
        partial void OnTAJChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNEV {
            get {
                return _VNEV;
            }
            set {
                OnVNEVChanging(value);
                ReportPropertyChanging("VNEV");
                _VNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNEV");
                OnVNEVChanged();
            }
        }
        private global::System.String _VNEV;
        partial void OnVNEVChanging(global::System.String value);
        partial void OnVNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KNEV {
            get {
                return _KNEV;
            }
            set {
                OnKNEVChanging(value);
                ReportPropertyChanging("KNEV");
                _KNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KNEV");
                OnKNEVChanged();
            }
        }
        private global::System.String _KNEV;
        partial void OnKNEVChanging(global::System.String value);
        partial void OnKNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON {
            get {
                return _ADOAZON;
            }
            set {
                OnADOAZONChanging(value);
                ReportPropertyChanging("ADOAZON");
                _ADOAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOAZON");
                OnADOAZONChanged();
            }
        }
        private global::System.String _ADOAZON;
        partial void OnADOAZONChanging(global::System.String value);
        partial void OnADOAZONChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY {
            get {
                return _SZULHELY;
            }
            set {
                OnSZULHELYChanging(value);
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
                OnSZULHELYChanged();
            }
        }
        private global::System.String _SZULHELY;
        partial void OnSZULHELYChanging(global::System.String value);
        partial void OnSZULHELYChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO {
            get {
                return _SZULIDO;
            }
            set {
                OnSZULIDOChanging(value);
                ReportPropertyChanging("SZULIDO");
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
                OnSZULIDOChanged();
            }
        }
        private Nullable<global::System.DateTime> _SZULIDO;
        partial void OnSZULIDOChanging(Nullable<global::System.DateTime> value);
        partial void OnSZULIDOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ACSNEV {
            get {
                return _ACSNEV;
            }
            set {
                OnACSNEVChanging(value);
                ReportPropertyChanging("ACSNEV");
                _ACSNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACSNEV");
                OnACSNEVChanged();
            }
        }
        private global::System.String _ACSNEV;
        partial void OnACSNEVChanging(global::System.String value);
        partial void OnACSNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV1 {
            get {
                return _AUTONEV1;
            }
            set {
                OnAUTONEV1Changing(value);
                ReportPropertyChanging("AUTONEV1");
                _AUTONEV1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV1");
                OnAUTONEV1Changed();
            }
        }
        private global::System.String _AUTONEV1;
        partial void OnAUTONEV1Changing(global::System.String value);
        partial void OnAUTONEV1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV2 {
            get {
                return _AUTONEV2;
            }
            set {
                OnAUTONEV2Changing(value);
                ReportPropertyChanging("AUTONEV2");
                _AUTONEV2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV2");
                OnAUTONEV2Changed();
            }
        }
        private global::System.String _AUTONEV2;
        partial void OnAUTONEV2Changing(global::System.String value);
        partial void OnAUTONEV2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM {
            get {
                return _IRSZAM;
            }
            set {
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG {
            get {
                return _HELYSEG;
            }
            set {
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER {
            get {
                return _KOZTER;
            }
            set {
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTJEL {
            get {
                return _KOZTJEL;
            }
            set {
                OnKOZTJELChanging(value);
                ReportPropertyChanging("KOZTJEL");
                _KOZTJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTJEL");
                OnKOZTJELChanged();
            }
        }
        private global::System.String _KOZTJEL;
        partial void OnKOZTJELChanging(global::System.String value);
        partial void OnKOZTJELChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM {
            get {
                return _HAZSZAM;
            }
            set {
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET {
            get {
                return _EPULET;
            }
            set {
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO {
            get {
                return _LEPCSO;
            }
            set {
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET {
            get {
                return _EMELET;
            }
            set {
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO {
            get {
                return _AJTO;
            }
            set {
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELTKOD {
            get {
                return _ELTKOD;
            }
            set {
                OnELTKODChanging(value);
                ReportPropertyChanging("ELTKOD");
                _ELTKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELTKOD");
                OnELTKODChanged();
            }
        }
        private global::System.String _ELTKOD;
        partial void OnELTKODChanging(global::System.String value);
        partial void OnELTKODChanged();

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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JogosultsagJogcim {
            get {
                return _JogosultsagJogcim;
            }
            set {
                OnJogosultsagJogcimChanging(value);
                ReportPropertyChanging("JogosultsagJogcim");
                _JogosultsagJogcim = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JogosultsagJogcim");
                OnJogosultsagJogcimChanged();
            }
        }
        private global::System.String _JogosultsagJogcim;
        partial void OnJogosultsagJogcimChanging(global::System.String value);
        partial void OnJogosultsagJogcimChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Anyak4Kedvezmenybe {
            get {
                return _Anyak4Kedvezmenybe;
            }
            set {
                OnAnyak4KedvezmenybeChanging(value);
                ReportPropertyChanging("Anyak4Kedvezmenybe");
                _Anyak4Kedvezmenybe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4Kedvezmenybe");
                OnAnyak4KedvezmenybeChanged();
            }
        }
        private Nullable<global::System.Boolean> _Anyak4Kedvezmenybe;
        partial void OnAnyak4KedvezmenybeChanging(Nullable<global::System.Boolean> value);
        partial void OnAnyak4KedvezmenybeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FogyatekkalElo {
            get {
                return _FogyatekkalElo;
            }
            set {
                OnFogyatekkalEloChanging(value);
                ReportPropertyChanging("FogyatekkalElo");
                _FogyatekkalElo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FogyatekkalElo");
                OnFogyatekkalEloChanged();
            }
        }
        private Nullable<global::System.Boolean> _FogyatekkalElo;
        partial void OnFogyatekkalEloChanging(Nullable<global::System.Boolean> value);
        partial void OnFogyatekkalEloChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Orokbefogadott {
            get {
                return _Orokbefogadott;
            }
            set {
                OnOrokbefogadottChanging(value);
                ReportPropertyChanging("Orokbefogadott");
                _Orokbefogadott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Orokbefogadott");
                OnOrokbefogadottChanged();
            }
        }
        private Nullable<global::System.Boolean> _Orokbefogadott;
        partial void OnOrokbefogadottChanging(Nullable<global::System.Boolean> value);
        partial void OnOrokbefogadottChanged();
        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGEltartott_ELTARTOTT", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartott>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("PellaLorBerElozoEvModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_ELTARTOTT", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat", value);
                }
            }
        }
        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EMLEKEZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMLEKEZ : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new EMLEKEZ object.
        /// </summary>
        /// <param name="eMLEKAZ">Initial value of the EMLEKAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="aKTIV">Initial value of the AKTIV property.</param>
        public static EMLEKEZ CreateEMLEKEZ(global::System.Int32 eMLEKAZ, global::System.Int32 sZEMELYAZ, global::System.Boolean aKTIV) {
            EMLEKEZ eMLEKEZ = new EMLEKEZ();
            eMLEKEZ.EMLEKAZ = eMLEKAZ;
            eMLEKEZ.SZEMELYAZ = sZEMELYAZ;
            eMLEKEZ.AKTIV = aKTIV;
            return eMLEKEZ;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMLEKAZ {
            get {
                return _EMLEKAZ;
            }
            set {
                if (_EMLEKAZ != value) {
                    OnEMLEKAZChanging(value);
                    ReportPropertyChanging("EMLEKAZ");
                    _EMLEKAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMLEKAZ");
                    OnEMLEKAZChanged();
                }
            }
        }
        private global::System.Int32 _EMLEKAZ;
        partial void OnEMLEKAZChanging(global::System.Int32 value);
        partial void OnEMLEKAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ {
            get {
                return _SZEMELYAZ;
            }
            set {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMLEKSZ {
            get {
                return _EMLEKSZ;
            }
            set {
                OnEMLEKSZChanging(value);
                ReportPropertyChanging("EMLEKSZ");
                _EMLEKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMLEKSZ");
                OnEMLEKSZChanged();
            }
        }
        private global::System.String _EMLEKSZ;
        partial void OnEMLEKSZChanging(global::System.String value);
        partial void OnEMLEKSZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMLEKD {
            get {
                return _EMLEKD;
            }
            set {
                OnEMLEKDChanging(value);
                ReportPropertyChanging("EMLEKD");
                _EMLEKD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMLEKD");
                OnEMLEKDChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMLEKD;
        partial void OnEMLEKDChanging(Nullable<global::System.DateTime> value);
        partial void OnEMLEKDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AKTIV {
            get {
                return _AKTIV;
            }
            set {
                OnAKTIVChanging(value);
                ReportPropertyChanging("AKTIV");
                _AKTIV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTIV");
                OnAKTIVChanged();
            }
        }
        private global::System.Boolean _AKTIV;
        partial void OnAKTIVChanging(global::System.Boolean value);
        partial void OnAKTIVChanged();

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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY", value);
                }
            }
        }
        #endregion

    }

    #endregion

    #region ComplexTypes
    #endregion

    
}
