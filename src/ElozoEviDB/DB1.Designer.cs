#pragma warning disable 1591

using System;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"PellaLorBerElozoEvModel", Name=@"SZTBEL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class SZTBEL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZTBEL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        /// <param name="eLLATAS">Initial value of the ELLATAS property.</param>
        /// <param name="eVHO">Initial value of the EVHO property.</param>
        /// <param name="sZJATipus">Initial value of the SZJATipus property.</param>
        /// <param name="nyugdijJarKoteles">Initial value of the NyugdijJarKoteles property.</param>
        public static SZTBEL CreateSZTBEL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eLLAZON, global::System.Decimal eLLATAS, global::System.String eVHO, global::System.String sZJATipus, global::System.Boolean nyugdijJarKoteles)
        {
            SZTBEL sZTBEL = new SZTBEL();
            sZTBEL.ID = id;
            sZTBEL.SZAMFAZON = sZAMFAZON;
            sZTBEL.ELLAZON = eLLAZON;
            sZTBEL.ELLATAS = eLLATAS;
            sZTBEL.EVHO = eVHO;
            sZTBEL.SZJATipus = sZJATipus;
            sZTBEL.NyugdijJarKoteles = nyugdijJarKoteles;
            return sZTBEL;
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _ID;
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
        private global::System.Int32 _SZAMFAZON;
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
        private global::System.Int32 _ELLAZON;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
            }
        }
        private global::System.Decimal _ELLATAS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
            }
        }
        private Nullable<global::System.Int32> _ELTARTAZ;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
            }
        }
        private global::System.String _EVHO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EVHO
        {
            get
            {
                return _EVHO;
            }
            set
            {
                ReportPropertyChanging("EVHO");
                _EVHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EVHO");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.String _MODNEV;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _SZJATipus;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SZJATipus
        {
            get
            {
                return _SZJATipus;
            }
            set
            {
                ReportPropertyChanging("SZJATipus");
                _SZJATipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJATipus");
            }
        }
        private global::System.Boolean _NyugdijJarKoteles;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NyugdijJarKoteles
        {
            get
            {
                return _NyugdijJarKoteles;
            }
            set
            {
                ReportPropertyChanging("NyugdijJarKoteles");
                _NyugdijJarKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarKoteles");
            }
        }
        private global::System.String _BevallasKod;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BevallasKod
        {
            get
            {
                return _BevallasKod;
            }
            set
            {
                ReportPropertyChanging("BevallasKod");
                _BevallasKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BevallasKod");
            }
        }
        private global::System.String _KapcsolodoTavolletKod;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KapcsolodoTavolletKod
        {
            get
            {
                return _KapcsolodoTavolletKod;
            }
            set
            {
                ReportPropertyChanging("KapcsolodoTavolletKod");
                _KapcsolodoTavolletKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KapcsolodoTavolletKod");
            }
        }
        private global::System.String _EBJelentesSora;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EBJelentesSora
        {
            get
            {
                return _EBJelentesSora;
            }
            set
            {
                ReportPropertyChanging("EBJelentesSora");
                _EBJelentesSora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJelentesSora");
            }
        }
        private global::System.String _TappenzJellege;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TappenzJellege
        {
            get
            {
                return _TappenzJellege;
            }
            set
            {
                ReportPropertyChanging("TappenzJellege");
                _TappenzJellege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TappenzJellege");
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELL_KTGHELY", "KTGHELY")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KTGHELY KTGHELY1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTBELL_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBELLATAS TBELLATAS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("PellaLorBerElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"PellaLorBerElozoEvModel", Name=@"TAVOK")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TAVOK : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TAVOK object.
        /// </summary>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        public static TAVOK CreateTAVOK(global::System.Int32 tAVOKAZ)
        {
            TAVOK tAVOK = new TAVOK();
            tAVOK.TAVOKAZ = tAVOKAZ;
            return tAVOK;
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _TAVOKAZ;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                if (_TAVOKAZ != value)
                {
                    ReportPropertyChanging("TAVOKAZ");
                    _TAVOKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAVOKAZ");
                }
            }
        }
        private global::System.String _NEV;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NEV
        {
            get
            {
                return _NEV;
            }
            set
            {
                ReportPropertyChanging("NEV");
                _NEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEV");
            }
        }
        private global::System.String _RNEV;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RNEV
        {
            get
            {
                return _RNEV;
            }
            set
            {
                ReportPropertyChanging("RNEV");
                _RNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RNEV");
            }
        }
        private Nullable<global::System.Boolean> _FIZETETT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> FIZETETT
        {
            get
            {
                return _FIZETETT;
            }
            set
            {
                ReportPropertyChanging("FIZETETT");
                _FIZETETT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
            }
        }
        private Nullable<global::System.Boolean> _ATLAGKER;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ATLAGKER
        {
            get
            {
                return _ATLAGKER;
            }
            set
            {
                ReportPropertyChanging("ATLAGKER");
                _ATLAGKER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATLAGKER");
            }
        }
        private global::System.String _JOGSZABALY;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JOGSZABALY
        {
            get
            {
                return _JOGSZABALY;
            }
            set
            {
                ReportPropertyChanging("JOGSZABALY");
                _JOGSZABALY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGSZABALY");
            }
        }
        private global::System.String _OEPKod;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OEPKod
        {
            get
            {
                return _OEPKod;
            }
            set
            {
                ReportPropertyChanging("OEPKod");
                _OEPKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OEPKod");
            }
        }
        private global::System.String _NevAngol;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__0000000000005394", "SZTAVOL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "SZTAVOL", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
