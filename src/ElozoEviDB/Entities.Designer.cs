namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EHAVIBER")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EHAVIBER : EntityObject
    {
        public static EHAVIBER CreateEHAVIBER(global::System.Int32 eHBERAZ, global::System.Int32 jOGAZON, global::System.Decimal eBER, global::System.DateTime dATUM)
        {
            EHAVIBER eHAVIBER = new EHAVIBER();
            eHAVIBER.EHBERAZ = eHBERAZ;
            eHAVIBER.JOGAZON = jOGAZON;
            eHAVIBER.EBER = eBER;
            eHAVIBER.DATUM = dATUM;
            return eHAVIBER;
        }

        private Int32 _EHBERAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EHBERAZ
        {
            get
            {
                return _EHBERAZ;
            }
            set
            {
                if (_EHBERAZ != value)
                {
                    ReportPropertyChanging("EHBERAZ");
                    _EHBERAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHBERAZ");
                }
            }
        }
        private Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private decimal _EBER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EBER
        {
            get
            {
                return _EBER;
            }
            set
            {
                ReportPropertyChanging("EBER");
                _EBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EBER");
            }
        }
        private DateTime _DATUM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATUM
        {
            get
            {
                return _DATUM;
            }
            set
            {
                ReportPropertyChanging("DATUM");
                _DATUM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUM");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
    
        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ElozoEvNemRend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElozoEvNemRend : EntityObject
    {
        public static ElozoEvNemRend CreateElozoEvNemRend(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime kifizetesNapja, global::System.DateTime idoszakKezdete, global::System.DateTime idoszakVege, global::System.Decimal osszeg, global::System.Int32 jogCim, global::System.Int32 ev, global::System.Int32 honap)
        {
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

        private Int32 _ID;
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private DateTime _KifizetesNapja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime KifizetesNapja
        {
            get
            {
                return _KifizetesNapja;
            }
            set
            {
                ReportPropertyChanging("KifizetesNapja");
                _KifizetesNapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetesNapja");
            }
        }
        private DateTime _IdoszakKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime IdoszakKezdete
        {
            get
            {
                return _IdoszakKezdete;
            }
            set
            {
                ReportPropertyChanging("IdoszakKezdete");
                _IdoszakKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdoszakKezdete");
            }
        }
        private DateTime _IdoszakVege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime IdoszakVege
        {
            get
            {
                return _IdoszakVege;
            }
            set
            {
                ReportPropertyChanging("IdoszakVege");
                _IdoszakVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdoszakVege");
            }
        }
        private decimal _Osszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }
        private Int32 _JogCim;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JogCim
        {
            get
            {
                return _JogCim;
            }
            set
            {
                ReportPropertyChanging("JogCim");
                _JogCim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogCim");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private Int32 _Ev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
            }
        }
        private Int32 _Honap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
            }
        }
        private String _Jelleg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Jelleg
        {
            get
            {
                return _Jelleg;
            }
            set
            {
                ReportPropertyChanging("Jelleg");
                _Jelleg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Jelleg");
            }
        }
    
        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ElozoTavollet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ElozoTavollet : EntityObject
    {
        public static ElozoTavollet CreateElozoTavollet(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime datumTol, global::System.DateTime datumIg, global::System.Int32 tavolletOKAzonosito)
        {
            ElozoTavollet elozoTavollet = new ElozoTavollet();
            elozoTavollet.ID = id;
            elozoTavollet.JOGAZON = jOGAZON;
            elozoTavollet.DatumTol = datumTol;
            elozoTavollet.DatumIg = datumIg;
            elozoTavollet.TavolletOKAzonosito = tavolletOKAzonosito;
            return elozoTavollet;
        }

        private Int32 _ID;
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private DateTime _DatumTol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DatumTol
        {
            get
            {
                return _DatumTol;
            }
            set
            {
                ReportPropertyChanging("DatumTol");
                _DatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumTol");
            }
        }
        private DateTime _DatumIg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DatumIg
        {
            get
            {
                return _DatumIg;
            }
            set
            {
                ReportPropertyChanging("DatumIg");
                _DatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumIg");
            }
        }
        private Int32 _TavolletOKAzonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TavolletOKAzonosito
        {
            get
            {
                return _TavolletOKAzonosito;
            }
            set
            {
                ReportPropertyChanging("TavolletOKAzonosito");
                _TavolletOKAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TavolletOKAzonosito");
            }
        }
        private Nullable<decimal> _Napok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Napok
        {
            get
            {
                return _Napok;
            }
            set
            {
                ReportPropertyChanging("Napok");
                _Napok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Napok");
            }
        }
        private Nullable<decimal> _Orak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Orak
        {
            get
            {
                return _Orak;
            }
            set
            {
                ReportPropertyChanging("Orak");
                _Orak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Orak");
            }
        }
    
        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOTAVOLLET_TAVOK", "TAVOK")]
        public TAVOK TAVOK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK", value);
                }
            }
        }

        #endregion
    }
}
