#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzamfejtModositottAdat")]
    public partial class SzamfejtModositottAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtModositottAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoID">Initial value of the MezoID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        public static SzamfejtModositottAdat CreateSzamfejtModositottAdat(global::System.Int32 id, global::System.Int32 mezoID, global::System.Int32 sZAMFAZON, global::System.DateTime mODDATE, global::System.String mODNEV)
        {
            SzamfejtModositottAdat szamfejtModositottAdat = new SzamfejtModositottAdat();
            szamfejtModositottAdat.ID = id;
            szamfejtModositottAdat.MezoID = mezoID;
            szamfejtModositottAdat.SZAMFAZON = sZAMFAZON;
            szamfejtModositottAdat.MODDATE = mODDATE;
            szamfejtModositottAdat.MODNEV = mODNEV;
            return szamfejtModositottAdat;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MezoID
        {
            get
            {
                return _MezoID;
            }
            set
            {
                ReportPropertyChanging("MezoID");
                _MezoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoID");
            }
        }
        private global::System.Int32 _MezoID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        private global::System.Int32 _SZAMFAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzamitottAdat
        {
            get
            {
                return _SzamitottAdat;
            }
            set
            {
                ReportPropertyChanging("SzamitottAdat");
                _SzamitottAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamitottAdat");
            }
        }
        private global::System.Nullable<global::System.Decimal> _SzamitottAdat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KeziAdat
        {
            get
            {
                return _KeziAdat;
            }
            set
            {
                ReportPropertyChanging("KeziAdat");
                _KeziAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdat");
            }
        }
        private global::System.Nullable<global::System.Decimal> _KeziAdat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.DateTime _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        public global::Ber.ElozoEviDB.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        public global::Ber.ElozoEviDB.SzamfejtModosithatoMezo SzamfejtModosithatoMezo
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }

        #endregion

    }

    #endregion


}
