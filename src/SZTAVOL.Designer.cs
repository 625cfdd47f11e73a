namespace Ber {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZTAVOL")]
    public class SZTAVOL : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SZTAVOL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="napokSzama">Initial value of the NapokSzama property.</param>
        public static SZTAVOL CreateSZTAVOL(int id, int sZAMFAZON, int tAVOKAZ, decimal napokSzama) {
            SZTAVOL sZTAVOL = new SZTAVOL();
            sZTAVOL.ID = id;
            sZTAVOL.SZAMFAZON = sZAMFAZON;
            sZTAVOL.TAVOKAZ = tAVOKAZ;
            sZTAVOL.NapokSzama = napokSzama;
            return sZTAVOL;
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
        public int TAVOKAZ {
            get {
                return this._TAVOKAZ;
            }
            set {
                this.ReportPropertyChanging("TAVOKAZ");
                this._TAVOKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVOKAZ");
            }
        }
        private int _TAVOKAZ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<short> TOL {
            get {
                return this._TOL;
            }
            set {
                this.ReportPropertyChanging("TOL");
                this._TOL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOL");
            }
        }
        private global::System.Nullable<short> _TOL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<short> IG {
            get {
                return this._IG;
            }
            set {
                this.ReportPropertyChanging("IG");
                this._IG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IG");
            }
        }
        private global::System.Nullable<short> _IG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> Osszeg {
            get {
                return this._Osszeg;
            }
            set {
                this.ReportPropertyChanging("Osszeg");
                this._Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Osszeg");
            }
        }
        private global::System.Nullable<decimal> _Osszeg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<bool> FIZETETT {
            get {
                return this._FIZETETT;
            }
            set {
                this.ReportPropertyChanging("FIZETETT");
                this._FIZETETT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIZETETT");
            }
        }
        private global::System.Nullable<bool> _FIZETETT;
        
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
        public decimal NapokSzama {
            get {
                return this._NapokSzama;
            }
            set {
                this.ReportPropertyChanging("NapokSzama");
                this._NapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NapokSzama");
            }
        }
        private decimal _NapokSzama;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> OrakSzama {
            get {
                return this._OrakSzama;
            }
            set {
                this.ReportPropertyChanging("OrakSzama");
                this._OrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrakSzama");
            }
        }
        private global::System.Nullable<decimal> _OrakSzama;
        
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KeziOsszeg {
            get {
                return this._KeziOsszeg;
            }
            set {
                this.ReportPropertyChanging("KeziOsszeg");
                this._KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KeziOsszeg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KeziNapokSzama {
            get {
                return this._KeziNapokSzama;
            }
            set {
                this.ReportPropertyChanging("KeziNapokSzama");
                this._KeziNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziNapokSzama");
            }
        }
        private global::System.Nullable<decimal> _KeziNapokSzama;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KeziOrakSzama {
            get {
                return this._KeziOrakSzama;
            }
            set {
                this.ReportPropertyChanging("KeziOrakSzama");
                this._KeziOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOrakSzama");
            }
        }
        private global::System.Nullable<decimal> _KeziOrakSzama;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KerekitesNelkuliOsszeg {
            get {
                return this._KerekitesNelkuliOsszeg;
            }
            set {
                this.ReportPropertyChanging("KerekitesNelkuliOsszeg");
                this._KerekitesNelkuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KerekitesNelkuliOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KerekitesNelkuliOsszeg;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZTAVOL__0000000000005390", "KTGHELY")]
        public KTGHELY KTGHELY1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZTAVOL__000000000000538C", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZTAVOL__0000000000005394", "TAVOK")]
        public TAVOK TAVOK {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK__SZTAVOL__0000000000005394", "TAVOK").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK__SZTAVOL__0000000000005394", "TAVOK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TAVOK> TAVOKReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK__SZTAVOL__0000000000005394", "TAVOK");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TAVOK>("PellaLorBerModel.FK__SZTAVOL__0000000000005394", "TAVOK", value);
                }
            }
        }

        #endregion

    }
}
