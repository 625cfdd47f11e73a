#pragma warning disable 1591

namespace Ber {
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.EHAVIBER in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EHAVIBER")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EHAVIBER : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new EHAVIBER object.
        /// </summary>
        /// <param name="eHBERAZ">Initial value of the EHBERAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eBER">Initial value of the EBER property.</param>
        /// <param name="dATUM">Initial value of the DATUM property.</param>
        public static EHAVIBER CreateEHAVIBER(global::System.Int32 eHBERAZ, global::System.Int32 jOGAZON, global::System.Decimal eBER, global::System.DateTime dATUM) {
            EHAVIBER eHAVIBER = new EHAVIBER();
            eHAVIBER.EHBERAZ = eHBERAZ;
            eHAVIBER.JOGAZON = jOGAZON;
            eHAVIBER.EBER = eBER;
            eHAVIBER.DATUM = dATUM;
            return eHAVIBER;
        }
        /// <summary>
        /// There are no comments for Property EHBERAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EHBERAZ {
            get {
                return this._EHBERAZ;
            }
            set {
                if (this._EHBERAZ != value) {
                    this.ReportPropertyChanging("EHBERAZ");
                    this._EHBERAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EHBERAZ");
                }
            }
        }
        private global::System.Int32 _EHBERAZ;
    
        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return this._JOGAZON;
            }
            set {
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// There are no comments for Property EBER in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EBER {
            get {
                return this._EBER;
            }
            set {
                this.ReportPropertyChanging("EBER");
                this._EBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EBER");
            }
        }
        private global::System.Decimal _EBER;
    
        /// <summary>
        /// There are no comments for Property DATUM in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATUM {
            get {
                return this._DATUM;
            }
            set {
                this.ReportPropertyChanging("DATUM");
                this._DATUM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATUM");
            }
        }
        private global::System.DateTime _DATUM;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
