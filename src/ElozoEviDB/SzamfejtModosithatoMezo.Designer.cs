#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzamfejtModosithatoMezo")]
    public partial class SzamfejtModosithatoMezo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(global::System.Int32 id, global::System.String mezoNev, global::System.String mezoHosszuNev, global::System.String kepernyoSorrend)
        {
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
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
        public global::System.String MezoNev
        {
            get
            {
                return _MezoNev;
            }
            set
            {
                ReportPropertyChanging("MezoNev");
                _MezoNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoNev");
            }
        }
        private global::System.String _MezoNev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MezoHosszuNev
        {
            get
            {
                return _MezoHosszuNev;
            }
            set
            {
                ReportPropertyChanging("MezoHosszuNev");
                _MezoHosszuNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoHosszuNev");
            }
        }
        private global::System.String _MezoHosszuNev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
            }
        }
        private global::System.String _KepernyoSorrend;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }

        #endregion

    }

    #endregion


}
