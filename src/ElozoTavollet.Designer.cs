#pragma warning disable 1591

namespace Ber {
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.ElozoTavollet in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ElozoTavollet")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ElozoTavollet : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ElozoTavollet object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="datumTol">Initial value of the DatumTol property.</param>
        /// <param name="datumIg">Initial value of the DatumIg property.</param>
        /// <param name="tavolletOKAzonosito">Initial value of the TavolletOKAzonosito property.</param>
        public static ElozoTavollet CreateElozoTavollet(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime datumTol, global::System.DateTime datumIg, global::System.Int32 tavolletOKAzonosito) {
            ElozoTavollet elozoTavollet = new ElozoTavollet();
            elozoTavollet.ID = id;
            elozoTavollet.JOGAZON = jOGAZON;
            elozoTavollet.DatumTol = datumTol;
            elozoTavollet.DatumIg = datumIg;
            elozoTavollet.TavolletOKAzonosito = tavolletOKAzonosito;
            return elozoTavollet;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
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
        private global::System.Int32 _ID;
    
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
        /// There are no comments for Property DatumTol in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DatumTol {
            get {
                return this._DatumTol;
            }
            set {
                this.ReportPropertyChanging("DatumTol");
                this._DatumTol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DatumTol");
            }
        }
        private global::System.DateTime _DatumTol;
    
        /// <summary>
        /// There are no comments for Property DatumIg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DatumIg {
            get {
                return this._DatumIg;
            }
            set {
                this.ReportPropertyChanging("DatumIg");
                this._DatumIg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DatumIg");
            }
        }
        private global::System.DateTime _DatumIg;
    
        /// <summary>
        /// There are no comments for Property TavolletOKAzonosito in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TavolletOKAzonosito {
            get {
                return this._TavolletOKAzonosito;
            }
            set {
                this.ReportPropertyChanging("TavolletOKAzonosito");
                this._TavolletOKAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TavolletOKAzonosito");
            }
        }
        private global::System.Int32 _TavolletOKAzonosito;
    
        /// <summary>
        /// There are no comments for Property Napok in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Napok {
            get {
                return this._Napok;
            }
            set {
                this.ReportPropertyChanging("Napok");
                this._Napok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Napok");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Napok;
    
        /// <summary>
        /// There are no comments for Property Orak in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Orak {
            get {
                return this._Orak;
            }
            set {
                this.ReportPropertyChanging("Orak");
                this._Orak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Orak");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Orak;

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for TAVOK in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELOZOTAVOLLET_TAVOK", "TAVOK")]
        public TAVOK TAVOK {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for TAVOK in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TAVOK> TAVOKReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TAVOK>("PellaLorBerModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
