#pragma warning disable 1591

namespace Ber
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="TBKifhelyReszletAdat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TBKifhelyReszletAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TBKifhelyReszletAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="mAKOperationType">Initial value of the MAKOperationType property.</param>
        /// <param name="mAKBenefitExtId">Initial value of the MAKBenefitExtId property.</param>
        /// <param name="mAKPassiveBenefit">Initial value of the MAKPassiveBenefit property.</param>
        /// <param name="mAKBenefitPlanType">Initial value of the MAKBenefitPlanType property.</param>
        /// <param name="mAKFirstDayOfEntitlement">Initial value of the MAKFirstDayOfEntitlement property.</param>
        /// <param name="mAKLastDayOfEntitlement">Initial value of the MAKLastDayOfEntitlement property.</param>
        /// <param name="mAKCalendarDayBase">Initial value of the MAKCalendarDayBase property.</param>
        /// <param name="mAKCalcRule">Initial value of the MAKCalcRule property.</param>
        /// <param name="mAKBenefitStartDate">Initial value of the MAKBenefitStartDate property.</param>
        /// <param name="mAKBenefitEndDate">Initial value of the MAKBenefitEndDate property.</param>
        /// <param name="mAKGrossAmount">Initial value of the MAKGrossAmount property.</param>
        /// <param name="mAKEmploymentWBenefit">Initial value of the MAKEmploymentWBenefit property.</param>
        /// <param name="mAKEmployment">Initial value of the MAKEmployment property.</param>
        /// <param name="kezzelRogzitett">Initial value of the KezzelRogzitett property.</param>
        public static TBKifhelyReszletAdat CreateTBKifhelyReszletAdat(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 honap, global::System.String mAKOperationType, global::System.String mAKBenefitExtId, global::System.String mAKPassiveBenefit, global::System.String mAKBenefitPlanType, global::System.DateTime mAKFirstDayOfEntitlement, global::System.DateTime mAKLastDayOfEntitlement, global::System.Decimal mAKCalendarDayBase, global::System.String mAKCalcRule, global::System.DateTime mAKBenefitStartDate, global::System.DateTime mAKBenefitEndDate, global::System.Decimal mAKGrossAmount, global::System.String mAKEmploymentWBenefit, global::System.String mAKEmployment, global::System.Boolean kezzelRogzitett)
        {
            TBKifhelyReszletAdat tBKifhelyReszletAdat = new TBKifhelyReszletAdat();
            tBKifhelyReszletAdat.ID = id;
            tBKifhelyReszletAdat.JOGAZON = jOGAZON;
            tBKifhelyReszletAdat.Honap = honap;
            tBKifhelyReszletAdat.MAKOperationType = mAKOperationType;
            tBKifhelyReszletAdat.MAKBenefitExtId = mAKBenefitExtId;
            tBKifhelyReszletAdat.MAKPassiveBenefit = mAKPassiveBenefit;
            tBKifhelyReszletAdat.MAKBenefitPlanType = mAKBenefitPlanType;
            tBKifhelyReszletAdat.MAKFirstDayOfEntitlement = mAKFirstDayOfEntitlement;
            tBKifhelyReszletAdat.MAKLastDayOfEntitlement = mAKLastDayOfEntitlement;
            tBKifhelyReszletAdat.MAKCalendarDayBase = mAKCalendarDayBase;
            tBKifhelyReszletAdat.MAKCalcRule = mAKCalcRule;
            tBKifhelyReszletAdat.MAKBenefitStartDate = mAKBenefitStartDate;
            tBKifhelyReszletAdat.MAKBenefitEndDate = mAKBenefitEndDate;
            tBKifhelyReszletAdat.MAKGrossAmount = mAKGrossAmount;
            tBKifhelyReszletAdat.MAKEmploymentWBenefit = mAKEmploymentWBenefit;
            tBKifhelyReszletAdat.MAKEmployment = mAKEmployment;
            tBKifhelyReszletAdat.KezzelRogzitett = kezzelRogzitett;
            return tBKifhelyReszletAdat;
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
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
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
        public global::System.String MAKOperationType
        {
            get
            {
                return _MAKOperationType;
            }
            set
            {
                this.ReportPropertyChanging("MAKOperationType");
                _MAKOperationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKOperationType");
            }
        }
        private global::System.String _MAKOperationType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKBenefitExtId
        {
            get
            {
                return _MAKBenefitExtId;
            }
            set
            {
                this.ReportPropertyChanging("MAKBenefitExtId");
                _MAKBenefitExtId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKBenefitExtId");
            }
        }
        private global::System.String _MAKBenefitExtId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKIdToBeDeleted
        {
            get
            {
                return _MAKIdToBeDeleted;
            }
            set
            {
                this.ReportPropertyChanging("MAKIdToBeDeleted");
                _MAKIdToBeDeleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKIdToBeDeleted");
            }
        }
        private global::System.String _MAKIdToBeDeleted;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKPassiveBenefit
        {
            get
            {
                return _MAKPassiveBenefit;
            }
            set
            {
                this.ReportPropertyChanging("MAKPassiveBenefit");
                _MAKPassiveBenefit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKPassiveBenefit");
            }
        }
        private global::System.String _MAKPassiveBenefit;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MAKInsuranceEndDate
        {
            get
            {
                return _MAKInsuranceEndDate;
            }
            set
            {
                this.ReportPropertyChanging("MAKInsuranceEndDate");
                _MAKInsuranceEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKInsuranceEndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKInsuranceEndDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKBenefitPlanType
        {
            get
            {
                return _MAKBenefitPlanType;
            }
            set
            {
                this.ReportPropertyChanging("MAKBenefitPlanType");
                _MAKBenefitPlanType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKBenefitPlanType");
            }
        }
        private global::System.String _MAKBenefitPlanType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MAKFirstDayOfEntitlement
        {
            get
            {
                return _MAKFirstDayOfEntitlement;
            }
            set
            {
                this.ReportPropertyChanging("MAKFirstDayOfEntitlement");
                _MAKFirstDayOfEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKFirstDayOfEntitlement");
            }
        }
        private global::System.DateTime _MAKFirstDayOfEntitlement;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MAKLastDayOfEntitlement
        {
            get
            {
                return _MAKLastDayOfEntitlement;
            }
            set
            {
                this.ReportPropertyChanging("MAKLastDayOfEntitlement");
                _MAKLastDayOfEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKLastDayOfEntitlement");
            }
        }
        private global::System.DateTime _MAKLastDayOfEntitlement;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKCodeforNoEarnings
        {
            get
            {
                return _MAKCodeforNoEarnings;
            }
            set
            {
                this.ReportPropertyChanging("MAKCodeforNoEarnings");
                _MAKCodeforNoEarnings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKCodeforNoEarnings");
            }
        }
        private global::System.String _MAKCodeforNoEarnings;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MAKCalendarDayBase
        {
            get
            {
                return _MAKCalendarDayBase;
            }
            set
            {
                this.ReportPropertyChanging("MAKCalendarDayBase");
                _MAKCalendarDayBase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKCalendarDayBase");
            }
        }
        private global::System.Decimal _MAKCalendarDayBase;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKCalcRule
        {
            get
            {
                return _MAKCalcRule;
            }
            set
            {
                this.ReportPropertyChanging("MAKCalcRule");
                _MAKCalcRule = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKCalcRule");
            }
        }
        private global::System.String _MAKCalcRule;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MAKBenefitStartDate
        {
            get
            {
                return _MAKBenefitStartDate;
            }
            set
            {
                this.ReportPropertyChanging("MAKBenefitStartDate");
                _MAKBenefitStartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKBenefitStartDate");
            }
        }
        private global::System.DateTime _MAKBenefitStartDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MAKBenefitEndDate
        {
            get
            {
                return _MAKBenefitEndDate;
            }
            set
            {
                this.ReportPropertyChanging("MAKBenefitEndDate");
                _MAKBenefitEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKBenefitEndDate");
            }
        }
        private global::System.DateTime _MAKBenefitEndDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKBenefitPercent
        {
            get
            {
                return _MAKBenefitPercent;
            }
            set
            {
                this.ReportPropertyChanging("MAKBenefitPercent");
                _MAKBenefitPercent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKBenefitPercent");
            }
        }
        private global::System.String _MAKBenefitPercent;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MAKGrossAmount
        {
            get
            {
                return _MAKGrossAmount;
            }
            set
            {
                this.ReportPropertyChanging("MAKGrossAmount");
                _MAKGrossAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKGrossAmount");
            }
        }
        private global::System.Decimal _MAKGrossAmount;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MAKEstimatedDueDate
        {
            get
            {
                return _MAKEstimatedDueDate;
            }
            set
            {
                this.ReportPropertyChanging("MAKEstimatedDueDate");
                _MAKEstimatedDueDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKEstimatedDueDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKEstimatedDueDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKEmploymentWBenefit
        {
            get
            {
                return _MAKEmploymentWBenefit;
            }
            set
            {
                this.ReportPropertyChanging("MAKEmploymentWBenefit");
                _MAKEmploymentWBenefit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKEmploymentWBenefit");
            }
        }
        private global::System.String _MAKEmploymentWBenefit;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKEmployment
        {
            get
            {
                return _MAKEmployment;
            }
            set
            {
                this.ReportPropertyChanging("MAKEmployment");
                _MAKEmployment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MAKEmployment");
            }
        }
        private global::System.String _MAKEmployment;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKAccSickpayType
        {
            get
            {
                return _MAKAccSickpayType;
            }
            set
            {
                this.ReportPropertyChanging("MAKAccSickpayType");
                _MAKAccSickpayType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKAccSickpayType");
            }
        }
        private global::System.String _MAKAccSickpayType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKSickpayUBDecision
        {
            get
            {
                return _MAKSickpayUBDecision;
            }
            set
            {
                this.ReportPropertyChanging("MAKSickpayUBDecision");
                _MAKSickpayUBDecision = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKSickpayUBDecision");
            }
        }
        private global::System.String _MAKSickpayUBDecision;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecCutAddress
        {
            get
            {
                return _RecCutAddress;
            }
            set
            {
                this.ReportPropertyChanging("RecCutAddress");
                _RecCutAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecCutAddress");
            }
        }
        private global::System.String _RecCutAddress;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecPersonalPaymentProfile
        {
            get
            {
                return _RecPersonalPaymentProfile;
            }
            set
            {
                this.ReportPropertyChanging("RecPersonalPaymentProfile");
                _RecPersonalPaymentProfile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecPersonalPaymentProfile");
            }
        }
        private global::System.String _RecPersonalPaymentProfile;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BESZ_MAKType
        {
            get
            {
                return _BESZ_MAKType;
            }
            set
            {
                this.ReportPropertyChanging("BESZ_MAKType");
                _BESZ_MAKType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BESZ_MAKType");
            }
        }
        private global::System.String _BESZ_MAKType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BESZ_MAKEntitlement
        {
            get
            {
                return _BESZ_MAKEntitlement;
            }
            set
            {
                this.ReportPropertyChanging("BESZ_MAKEntitlement");
                _BESZ_MAKEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BESZ_MAKEntitlement");
            }
        }
        private global::System.String _BESZ_MAKEntitlement;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BESZ_MAKNetAmount
        {
            get
            {
                return _BESZ_MAKNetAmount;
            }
            set
            {
                this.ReportPropertyChanging("BESZ_MAKNetAmount");
                _BESZ_MAKNetAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BESZ_MAKNetAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BESZ_MAKNetAmount;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BESZ_MAKDecisionNum
        {
            get
            {
                return _BESZ_MAKDecisionNum;
            }
            set
            {
                this.ReportPropertyChanging("BESZ_MAKDecisionNum");
                _BESZ_MAKDecisionNum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BESZ_MAKDecisionNum");
            }
        }
        private global::System.String _BESZ_MAKDecisionNum;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRepayContactSSN
        {
            get
            {
                return _MAKRepayContactSSN;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactSSN");
                _MAKRepayContactSSN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRepayContactSSN");
            }
        }
        private global::System.String _MAKRepayContactSSN;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRepayContactLastName
        {
            get
            {
                return _MAKRepayContactLastName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactLastName");
                _MAKRepayContactLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRepayContactLastName");
            }
        }
        private global::System.String _MAKRepayContactLastName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRepayContactFirstName
        {
            get
            {
                return _MAKRepayContactFirstName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactFirstName");
                _MAKRepayContactFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRepayContactFirstName");
            }
        }
        private global::System.String _MAKRepayContactFirstName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRepayContactMiddleName
        {
            get
            {
                return _MAKRepayContactMiddleName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactMiddleName");
                _MAKRepayContactMiddleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRepayContactMiddleName");
            }
        }
        private global::System.String _MAKRepayContactMiddleName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRepayContactBirthPlace
        {
            get
            {
                return _MAKRepayContactBirthPlace;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactBirthPlace");
                _MAKRepayContactBirthPlace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRepayContactBirthPlace");
            }
        }
        private global::System.String _MAKRepayContactBirthPlace;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MAKRepayContactBirthDate
        {
            get
            {
                return _MAKRepayContactBirthDate;
            }
            set
            {
                this.ReportPropertyChanging("MAKRepayContactBirthDate");
                _MAKRepayContactBirthDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MAKRepayContactBirthDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKRepayContactBirthDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRPMotherLastName
        {
            get
            {
                return _MAKRPMotherLastName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRPMotherLastName");
                _MAKRPMotherLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRPMotherLastName");
            }
        }
        private global::System.String _MAKRPMotherLastName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRPMotherFirstName
        {
            get
            {
                return _MAKRPMotherFirstName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRPMotherFirstName");
                _MAKRPMotherFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRPMotherFirstName");
            }
        }
        private global::System.String _MAKRPMotherFirstName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAKRPMotherMiddleName
        {
            get
            {
                return _MAKRPMotherMiddleName;
            }
            set
            {
                this.ReportPropertyChanging("MAKRPMotherMiddleName");
                _MAKRPMotherMiddleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MAKRPMotherMiddleName");
            }
        }
        private global::System.String _MAKRPMotherMiddleName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EltartottAzonosito
        {
            get
            {
                return _EltartottAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("EltartottAzonosito");
                _EltartottAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottAzonosito");
            }
        }
        private global::System.Nullable<global::System.Int32> _EltartottAzonosito;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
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
        private global::System.Nullable<global::System.DateTime> _MODDATE;
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VisszafizetoSzemely
        {
            get
            {
                return _VisszafizetoSzemely;
            }
            set
            {
                this.ReportPropertyChanging("VisszafizetoSzemely");
                _VisszafizetoSzemely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VisszafizetoSzemely");
            }
        }
        private global::System.String _VisszafizetoSzemely;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KezzelRogzitett
        {
            get
            {
                return _KezzelRogzitett;
            }
            set
            {
                this.ReportPropertyChanging("KezzelRogzitett");
                _KezzelRogzitett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KezzelRogzitett");
            }
        }
        private global::System.Boolean _KezzelRogzitett;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Leellenorzott
        {
            get
            {
                return _Leellenorzott;
            }
            set
            {
                this.ReportPropertyChanging("Leellenorzott");
                _Leellenorzott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Leellenorzott");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Leellenorzott;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Eltartott2Azonosito
        {
            get
            {
                return _Eltartott2Azonosito;
            }
            set
            {
                this.ReportPropertyChanging("Eltartott2Azonosito");
                _Eltartott2Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Eltartott2Azonosito");
            }
        }
        private global::System.Nullable<global::System.Int32> _Eltartott2Azonosito;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Eltartott3Azonosito
        {
            get
            {
                return _Eltartott3Azonosito;
            }
            set
            {
                this.ReportPropertyChanging("Eltartott3Azonosito");
                _Eltartott3Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Eltartott3Azonosito");
            }
        }
        private global::System.Nullable<global::System.Int32> _Eltartott3Azonosito;

        #endregion
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTT1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTT2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
