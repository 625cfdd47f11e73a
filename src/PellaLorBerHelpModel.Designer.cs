using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
    
    /// <summary>
    /// There are no comments for PellaLorBerModel.SzamfejtModosithatoMezo in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SzamfejtModosithatoMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SzamfejtModosithatoMezo : EntityObject {
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(int id, string mezoNev, string mezoHosszuNev, string kepernyoSorrend) {
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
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
        private int _ID;
    
        /// <summary>
        /// There are no comments for Property MezoNev in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MezoNev {
            get {
                return _MezoNev;
            }
            set {
                ReportPropertyChanging("MezoNev");
                _MezoNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoNev");
            }
        }
        private string _MezoNev;
    
        /// <summary>
        /// There are no comments for Property MezoHosszuNev in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MezoHosszuNev {
            get {
                return _MezoHosszuNev;
            }
            set {
                ReportPropertyChanging("MezoHosszuNev");
                _MezoHosszuNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoHosszuNev");
            }
        }
        private string _MezoHosszuNev;
    
        /// <summary>
        /// There are no comments for Property KepernyoSorrend in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
            }
        }
        private string _KepernyoSorrend;

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for SzamfejtModositottAdat in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for PellaLorBerModel.SzamfejtModositottAdat in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SzamfejtModositottAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SzamfejtModositottAdat : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtModositottAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoID">Initial value of the MezoID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        public static SzamfejtModositottAdat CreateSzamfejtModositottAdat(int id, int mezoID, int sZAMFAZON, global::System.DateTime mODDATE, string mODNEV) {
            SzamfejtModositottAdat szamfejtModositottAdat = new SzamfejtModositottAdat();
            szamfejtModositottAdat.ID = id;
            szamfejtModositottAdat.MezoID = mezoID;
            szamfejtModositottAdat.SZAMFAZON = sZAMFAZON;
            szamfejtModositottAdat.MODDATE = mODDATE;
            szamfejtModositottAdat.MODNEV = mODNEV;
            return szamfejtModositottAdat;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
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
        private int _ID;
    
        /// <summary>
        /// There are no comments for Property MezoID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MezoID {
            get {
                return _MezoID;
            }
            set {
                ReportPropertyChanging("MezoID");
                _MezoID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoID");
            }
        }
        private int _MezoID;
    
        /// <summary>
        /// There are no comments for Property SZAMFAZON in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get {
                return _SZAMFAZON;
            }
            set {
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        private int _SZAMFAZON;
    
        /// <summary>
        /// There are no comments for Property SzamitottAdat in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> SzamitottAdat {
            get {
                return _SzamitottAdat;
            }
            set {
                ReportPropertyChanging("SzamitottAdat");
                _SzamitottAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamitottAdat");
            }
        }
        private global::System.Nullable<decimal> _SzamitottAdat;
    
        /// <summary>
        /// There are no comments for Property KeziAdat in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziAdat {
            get {
                return _KeziAdat;
            }
            set {
                ReportPropertyChanging("KeziAdat");
                _KeziAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdat");
            }
        }
        private global::System.Nullable<decimal> _KeziAdat;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MODDATE {
            get {
                return _MODDATE;
            }
            set {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.DateTime _MODDATE;
    
        /// <summary>
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for SZAMFEJT in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for SZAMFEJT in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SzamfejtModosithatoMezo in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        public global::Ber.SzamfejtModosithatoMezo SzamfejtModosithatoMezo {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for SzamfejtModosithatoMezo in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.SzamfejtModosithatoMezo>("PellaLorBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }
        #endregion
    }
}
