#pragma warning disable 1591

namespace Ber {
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.ElozoEvNemRend in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ElozoEvNemRend")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ElozoEvNemRend : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ElozoEvNemRend object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="kifizetesNapja">Initial value of the KifizetesNapja property.</param>
        /// <param name="idoszakKezdete">Initial value of the IdoszakKezdete property.</param>
        /// <param name="idoszakVege">Initial value of the IdoszakVege property.</param>
        /// <param name="osszeg">Initial value of the Osszeg property.</param>
        /// <param name="jogCim">Initial value of the JogCim property.</param>
        /// <param name="ev">Initial value of the Ev property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        public static ElozoEvNemRend CreateElozoEvNemRend(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime kifizetesNapja, global::System.DateTime idoszakKezdete, global::System.DateTime idoszakVege, global::System.Decimal osszeg, global::System.Int32 jogCim, global::System.Int32 ev, global::System.Int32 honap) {
            ElozoEvNemRend elozoEvNemRend = new ElozoEvNemRend();
            elozoEvNemRend.ID = id;
            elozoEvNemRend.JOGAZON = jOGAZON;
            elozoEvNemRend.KifizetesNapja = kifizetesNapja;
            elozoEvNemRend.IdoszakKezdete = idoszakKezdete;
            elozoEvNemRend.IdoszakVege = idoszakVege;
            elozoEvNemRend.Osszeg = osszeg;
            elozoEvNemRend.JogCim = jogCim;
            elozoEvNemRend.Ev = ev;
            elozoEvNemRend.Honap = honap;
            return elozoEvNemRend;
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
        /// There are no comments for Property KifizetesNapja in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime KifizetesNapja {
            get {
                return this._KifizetesNapja;
            }
            set {
                this.ReportPropertyChanging("KifizetesNapja");
                this._KifizetesNapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetesNapja");
            }
        }
        private global::System.DateTime _KifizetesNapja;
    
        /// <summary>
        /// There are no comments for Property IdoszakKezdete in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime IdoszakKezdete {
            get {
                return this._IdoszakKezdete;
            }
            set {
                this.ReportPropertyChanging("IdoszakKezdete");
                this._IdoszakKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdoszakKezdete");
            }
        }
        private global::System.DateTime _IdoszakKezdete;
    
        /// <summary>
        /// There are no comments for Property IdoszakVege in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime IdoszakVege {
            get {
                return this._IdoszakVege;
            }
            set {
                this.ReportPropertyChanging("IdoszakVege");
                this._IdoszakVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdoszakVege");
            }
        }
        private global::System.DateTime _IdoszakVege;
    
        /// <summary>
        /// There are no comments for Property Osszeg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Osszeg {
            get {
                return this._Osszeg;
            }
            set {
                this.ReportPropertyChanging("Osszeg");
                this._Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Osszeg");
            }
        }
        private global::System.Decimal _Osszeg;
    
        /// <summary>
        /// There are no comments for Property JogCim in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JogCim {
            get {
                return this._JogCim;
            }
            set {
                this.ReportPropertyChanging("JogCim");
                this._JogCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JogCim");
            }
        }
        private global::System.Int32 _JogCim;
    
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
    
        /// <summary>
        /// There are no comments for Property Ev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Ev {
            get {
                return this._Ev;
            }
            set {
                this.ReportPropertyChanging("Ev");
                this._Ev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ev");
            }
        }
        private global::System.Int32 _Ev;
    
        /// <summary>
        /// There are no comments for Property Honap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Honap {
            get {
                return this._Honap;
            }
            set {
                this.ReportPropertyChanging("Honap");
                this._Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
    
        /// <summary>
        /// There are no comments for Property Jelleg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Jelleg {
            get {
                return this._Jelleg;
            }
            set {
                this.ReportPropertyChanging("Jelleg");
                this._Jelleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Jelleg");
            }
        }
        private global::System.String _Jelleg;

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for JOGVISZONY in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
