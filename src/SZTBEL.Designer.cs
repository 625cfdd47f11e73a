namespace Ber {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZTBEL")]
    public class SZTBEL : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SZTBEL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        /// <param name="eLLATAS">Initial value of the ELLATAS property.</param>
        /// <param name="eVHO">Initial value of the EVHO property.</param>
        /// <param name="sZJATipus">Initial value of the SZJATipus property.</param>
        /// <param name="nyugdijJarKoteles">Initial value of the NyugdijJarKoteles property.</param>
        public static SZTBEL CreateSZTBEL(int id, int sZAMFAZON, int eLLAZON, decimal eLLATAS, string eVHO, string sZJATipus, bool nyugdijJarKoteles) {
            SZTBEL sZTBEL = new SZTBEL();
            sZTBEL.ID = id;
            sZTBEL.SZAMFAZON = sZAMFAZON;
            sZTBEL.ELLAZON = eLLAZON;
            sZTBEL.ELLATAS = eLLATAS;
            sZTBEL.EVHO = eVHO;
            sZTBEL.SZJATipus = sZJATipus;
            sZTBEL.NyugdijJarKoteles = nyugdijJarKoteles;
            return sZTBEL;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int SZAMFAZON {
            get {
                return this._SZAMFAZON;
            }
            set {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        private int _SZAMFAZON;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ELLAZON {
            get {
                return this._ELLAZON;
            }
            set {
                this.ReportPropertyChanging("ELLAZON");
                this._ELLAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELLAZON");
            }
        }
        private int _ELLAZON;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal ELLATAS {
            get {
                return this._ELLATAS;
            }
            set {
                this.ReportPropertyChanging("ELLATAS");
                this._ELLATAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELLATAS");
            }
        }
        private decimal _ELLATAS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ELTARTAZ {
            get {
                return this._ELTARTAZ;
            }
            set {
                this.ReportPropertyChanging("ELTARTAZ");
                this._ELTARTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELTARTAZ");
            }
        }
        private global::System.Nullable<int> _ELTARTAZ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string EVHO {
            get {
                return this._EVHO;
            }
            set {
                this.ReportPropertyChanging("EVHO");
                this._EVHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVHO");
            }
        }
        private string _EVHO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string SZJATipus {
            get {
                return this._SZJATipus;
            }
            set {
                this.ReportPropertyChanging("SZJATipus");
                this._SZJATipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SZJATipus");
            }
        }
        private string _SZJATipus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool NyugdijJarKoteles {
            get {
                return this._NyugdijJarKoteles;
            }
            set {
                this.ReportPropertyChanging("NyugdijJarKoteles");
                this._NyugdijJarKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarKoteles");
            }
        }
        private bool _NyugdijJarKoteles;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BevallasKod {
            get {
                return this._BevallasKod;
            }
            set {
                this.ReportPropertyChanging("BevallasKod");
                this._BevallasKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BevallasKod");
            }
        }
        private string _BevallasKod;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string KapcsolodoTavolletKod {
            get {
                return this._KapcsolodoTavolletKod;
            }
            set {
                this.ReportPropertyChanging("KapcsolodoTavolletKod");
                this._KapcsolodoTavolletKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KapcsolodoTavolletKod");
            }
        }
        private string _KapcsolodoTavolletKod;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EBJelentesSora {
            get {
                return this._EBJelentesSora;
            }
            set {
                this.ReportPropertyChanging("EBJelentesSora");
                this._EBJelentesSora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EBJelentesSora");
            }
        }
        private string _EBJelentesSora;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TappenzJellege {
            get {
                return this._TappenzJellege;
            }
            set {
                this.ReportPropertyChanging("TappenzJellege");
                this._TappenzJellege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TappenzJellege");
            }
        }
        private string _TappenzJellege;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> KtgHely {
            get {
                return this._KtgHely;
            }
            set {
                this.ReportPropertyChanging("KtgHely");
                this._KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtgHely");
            }
        }
        private global::System.Nullable<int> _KtgHely;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TBELLATAS> TBELLATASReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        #endregion

    }
}
