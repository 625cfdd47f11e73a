using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZJAAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZJAAdatlapAdat : EntityObject
    {
        public static SZJAAdatlapAdat CreateSZJAAdatlapAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String cimke)
        {
            SZJAAdatlapAdat szJAAdatlapAdat = new SZJAAdatlapAdat();
            szJAAdatlapAdat.ID = id;
            szJAAdatlapAdat.SZEMELYAZ = sZEMELYAZ;
            szJAAdatlapAdat.Cimke = cimke;
            return szJAAdatlapAdat;
        }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                this.ReportPropertyChanging("SZEMELYAZ");
                this._SZEMELYAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private global::System.String _Cimke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                this.ReportPropertyChanging("Cimke");
                this._Cimke = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }
        private global::System.String _StringErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek
        {
            get
            {
                return _StringErtek;
            }
            set
            {
                this.ReportPropertyChanging("StringErtek");
                this._StringErtek = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StringErtek");
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                this.ReportPropertyChanging("SzamErtek");
                this._SzamErtek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY", value);
                }
            }
        }

        #endregion

    }
}
