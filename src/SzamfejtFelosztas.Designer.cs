using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SzamfejtFelosztas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SzamfejtFelosztas : EntityObject {
        
        private int _ID;

        private int _SZAMFAZON;

        private decimal _Mertek;

        private global::System.Nullable<int> _KtgHely;
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;

        #region Factory Method

        /// <summary>
        /// Create a new SzamfejtFelosztas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="mertek">Initial value of the Mertek property.</param>
        public static SzamfejtFelosztas CreateSzamfejtFelosztas(int id, int sZAMFAZON, decimal mertek) {
            SzamfejtFelosztas szamfejtFelosztas = new SzamfejtFelosztas();
            szamfejtFelosztas.ID = id;
            szamfejtFelosztas.SZAMFAZON = sZAMFAZON;
            szamfejtFelosztas.Mertek = mertek;
            return szamfejtFelosztas;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get {
                return this._SZAMFAZON;
            }
            set {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Mertek {
            get {
                return this._Mertek;
            }
            set {
                this.ReportPropertyChanging("Mertek");
                this._Mertek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mertek");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> KtgHely {
            get {
                return this._KtgHely;
            }
            set {
                this.ReportPropertyChanging("KtgHely");
                this._KtgHely = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtgHely");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }
}
