#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KTGHELY")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class KTGHELY : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KTGHELY object.
        /// </summary>
        /// <param name="kTGHELYAZON">Initial value of the KTGHELYAZON property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        public static KTGHELY CreateKTGHELY(global::System.Int32 kTGHELYAZON, global::System.String vAzon, global::System.String kod)
        {
            KTGHELY kTGHELY = new KTGHELY();
            kTGHELY.KTGHELYAZON = kTGHELYAZON;
            kTGHELY.VAzon = vAzon;
            kTGHELY.Kod = kod;
            return kTGHELY;
        }
        #endregion
        #region Primitive Properties

        private global::System.Int32 _KTGHELYAZON;
        /// <summary>
        /// Sets or gets the KTGHELYAZON property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 KTGHELYAZON
        {
            get
            {
                return _KTGHELYAZON;
            }
            set
            {
                if (_KTGHELYAZON != value)
                {
                    ReportPropertyChanging("KTGHELYAZON");
                    _KTGHELYAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KTGHELYAZON");
                }
            }
        }
        private global::System.String _KTGNEV;
        /// <summary>
        /// Sets or gets the KTGNEV property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KTGNEV
        {
            get
            {
                return _KTGNEV;
            }
            set
            {
                ReportPropertyChanging("KTGNEV");
                _KTGNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGNEV");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// Sets or gets the MODDATE property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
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
        private global::System.String _MODNEV;
        /// <summary>
        /// Sets or gets the MODNEV property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _VAzon;
        /// <summary>
        /// Sets or gets the VAzon property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _Kod;
        /// <summary>
        /// Sets or gets the Kod property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                ReportPropertyChanging("Kod");
                _Kod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kod");
            }
        }
        private global::System.String _Telephely;
        /// <summary>
        /// Sets or gets the Telephely property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telephely
        {
            get
            {
                return _Telephely;
            }
            set
            {
                ReportPropertyChanging("Telephely");
                _Telephely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephely");
            }
        }
        private global::System.String _KSHTelepulesAzon;
        /// <summary>
        /// Sets or gets the KSHTelepulesAzon property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KSHTelepulesAzon
        {
            get
            {
                return _KSHTelepulesAzon;
            }
            set
            {
                ReportPropertyChanging("KSHTelepulesAzon");
                _KSHTelepulesAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KSHTelepulesAzon");
            }
        }

        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__0000000000005390", "SZTAVOL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZTAVOL> SZTAVOL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "SZTAVOL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        public global::Ber.ElozoEviDB.VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEJUT_KTGHELY", "SZEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZEJUT> SZEJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZEJUT>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZEJUT>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "SZEJUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMREND_KTGHELY", "SZNEMREND")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZNEMREND> SZNEMREND
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "SZNEMREND", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELL_KTGHELY", "SZTBEL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZTBEL> SZTBEL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "SZTBEL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas", value);
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="Levonas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Levonas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Levonas object.
        /// </summary>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        /// <param name="vht63szerint">Initial value of the Vht63szerint property.</param>
        public static Levonas CreateLevonas(global::System.Int32 lEVAZON, global::System.Boolean vht63szerint)
        {
            Levonas levonas = new Levonas();
            levonas.LEVAZON = lEVAZON;
            levonas.Vht63szerint = vht63szerint;
            return levonas;
        }
        #endregion
        #region Primitive Properties

        private global::System.Int32 _LEVAZON;
        /// <summary>
        /// Sets or gets the LEVAZON property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                if (_LEVAZON != value)
                {
                    ReportPropertyChanging("LEVAZON");
                    _LEVAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LEVAZON");
                }
            }
        }
        private global::System.String _LEVNEV;
        /// <summary>
        /// Sets or gets the LEVNEV property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LEVNEV
        {
            get
            {
                return _LEVNEV;
            }
            set
            {
                ReportPropertyChanging("LEVNEV");
                _LEVNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVNEV");
            }
        }
        private global::System.String _BRUNET;
        /// <summary>
        /// Sets or gets the BRUNET property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BRUNET
        {
            get
            {
                return _BRUNET;
            }
            set
            {
                ReportPropertyChanging("BRUNET");
                _BRUNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRUNET");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ADOACSOKK;
        /// <summary>
        /// Sets or gets the ADOACSOKK property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ADOACSOKK
        {
            get
            {
                return _ADOACSOKK;
            }
            set
            {
                ReportPropertyChanging("ADOACSOKK");
                _ADOACSOKK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADOACSOKK");
            }
        }
        private global::System.Nullable<global::System.Boolean> _KIFKORLAT;
        /// <summary>
        /// Sets or gets the KIFKORLAT property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KIFKORLAT
        {
            get
            {
                return _KIFKORLAT;
            }
            set
            {
                ReportPropertyChanging("KIFKORLAT");
                _KIFKORLAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFKORLAT");
            }
        }
        private global::System.String _ADLAPSOR;
        /// <summary>
        /// Sets or gets the ADLAPSOR property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
            }
        }
        private global::System.Nullable<global::System.Boolean> _BIRVEGZ;
        /// <summary>
        /// Sets or gets the BIRVEGZ property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> BIRVEGZ
        {
            get
            {
                return _BIRVEGZ;
            }
            set
            {
                ReportPropertyChanging("BIRVEGZ");
                _BIRVEGZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BIRVEGZ");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// Sets or gets the MODDATE property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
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
        private global::System.String _MODNEV;
        /// <summary>
        /// Sets or gets the MODNEV property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _VAzon;
        /// <summary>
        /// Sets or gets the VAzon property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _NevAngol;
        /// <summary>
        /// Sets or gets the NevAngol property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NevAngol
        {
            get
            {
                return _NevAngol;
            }
            set
            {
                ReportPropertyChanging("NevAngol");
                _NevAngol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
        private global::System.String _NevNemet;
        /// <summary>
        /// Sets or gets the NevNemet property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NevNemet
        {
            get
            {
                return _NevNemet;
            }
            set
            {
                ReportPropertyChanging("NevNemet");
                _NevNemet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
        private global::System.String _NevXNyelv;
        /// <summary>
        /// Sets or gets the NevXNyelv property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NevXNyelv
        {
            get
            {
                return _NevXNyelv;
            }
            set
            {
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
        private global::System.Boolean _Vht63szerint;
        /// <summary>
        /// Sets or gets the Vht63szerint property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Vht63szerint
        {
            get
            {
                return _Vht63szerint;
            }
            set
            {
                ReportPropertyChanging("Vht63szerint");
                _Vht63szerint = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vht63szerint");
            }
        }

        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLEVON_LEVONAS", "JOGLEVON")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.JOGLEVON> JOGLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "JOGLEVON", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_Levonas_VALLAL", "VALLAL")]
        public global::Ber.ElozoEviDB.VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.VALLAL>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONAS_LEVONAS", "SZLEVON")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.SZLEVON> SZLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "SZLEVON", value);
                }
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
