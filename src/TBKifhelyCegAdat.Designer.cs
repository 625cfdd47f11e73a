using System;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PellaLorBerModel", Name="TBKifhelyCegAdat")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class TBKifhelyCegAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TBKifhelyCegAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static TBKifhelyCegAdat CreateTBKifhelyCegAdat(global::System.Int32 id, global::System.String vAzon, global::System.Int32 honap, global::System.String cimke)
        {
            TBKifhelyCegAdat tBKifhelyCegAdat = new TBKifhelyCegAdat();
            tBKifhelyCegAdat.ID = id;
            tBKifhelyCegAdat.VAzon = vAzon;
            tBKifhelyCegAdat.Honap = honap;
            tBKifhelyCegAdat.Cimke = cimke;
            return tBKifhelyCegAdat;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                this.ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                this.ReportPropertyChanging("Honap");
                _Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Honap");
            }
        }
        private global::System.Int32 _Honap;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                this.ReportPropertyChanging("Cimke");
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }
        private global::System.String _Cimke;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                this.ReportPropertyChanging("SzamErtek");
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL")]
        public Ber.VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.VALLAL>("PellaLorBerModel.FK__TBKifhelyCegAdat__00000000000010D2", "VALLAL", value);
                }
            }
        }

        #endregion

    }
}
