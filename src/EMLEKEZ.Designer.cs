#pragma warning disable 1591

namespace Ber {
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.EMLEKEZ in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="EMLEKEZ")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EMLEKEZ : global::System.Data.Objects.DataClasses.EntityObject {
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
        /// <summary>
        /// There are no comments for Property EMLEKAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMLEKAZ {
            get {
                return this._EMLEKAZ;
            }
            set {
                if (this._EMLEKAZ != value) {
                    this.ReportPropertyChanging("EMLEKAZ");
                    this._EMLEKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMLEKAZ");
                }
            }
        }
        private global::System.Int32 _EMLEKAZ;
    
        /// <summary>
        /// There are no comments for Property SZEMELYAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ {
            get {
                return this._SZEMELYAZ;
            }
            set {
                this.ReportPropertyChanging("SZEMELYAZ");
                this._SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private global::System.Int32 _SZEMELYAZ;
    
        /// <summary>
        /// There are no comments for Property EMLEKSZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMLEKSZ {
            get {
                return this._EMLEKSZ;
            }
            set {
                this.ReportPropertyChanging("EMLEKSZ");
                this._EMLEKSZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMLEKSZ");
            }
        }
        private global::System.String _EMLEKSZ;
    
        /// <summary>
        /// There are no comments for Property EMLEKD in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EMLEKD {
            get {
                return this._EMLEKD;
            }
            set {
                this.ReportPropertyChanging("EMLEKD");
                this._EMLEKD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMLEKD");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EMLEKD;
    
        /// <summary>
        /// There are no comments for Property AKTIV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AKTIV {
            get {
                return this._AKTIV;
            }
            set {
                this.ReportPropertyChanging("AKTIV");
                this._AKTIV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AKTIV");
            }
        }
        private global::System.Boolean _AKTIV;
    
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
        /// There are no comments for FK_EMLEKEZTETO_SZEMELY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for FK_EMLEKEZTETO_SZEMELY in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
