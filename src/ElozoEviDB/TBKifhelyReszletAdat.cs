#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
    #region Entitások

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TBKifhelyReszletAdat")]
    [global::System.Serializable()]
    public partial class TBKifhelyReszletAdat : global::System.Data.Objects.DataClasses.EntityObject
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
            // The factory builds a detached instance with the parameterless constructor and pushes
            // each argument through its public setter, not its backing field. That means every
            // argument gets the same validation and notifications as any later write. A null for
            // any of the non-nullable string arguments makes SetValidValue throw a
            // ConstraintException partway through, and no object is returned. Nullable properties
            // such as MAKIdToBeDeleted, MODDATE or the three Eltartott identifiers are not
            // parameters, so they start as null and must be set afterwards.
            TBKifhelyReszletAdat tBKifhelyReszletAdat = new TBKifhelyReszletAdat();
            // Setting the key here is allowed because the new object is not yet attached to any
            // context. Key changes only become a problem once a context tracks the entity. If id
            // equals the field's default of 0, the guard in the ID setter skips the write
            // entirely, which leaves the same result.
            tBKifhelyReszletAdat.ID = id;
            tBKifhelyReszletAdat.JOGAZON = jOGAZON;
            tBKifhelyReszletAdat.Honap = honap;
            // The string arguments from here on map to properties declared IsNullable=false. Each
            // passes through SetValidValue(value, false), so a null stops construction at the
            // first such argument. An empty string is accepted, because only null is checked.
            tBKifhelyReszletAdat.MAKOperationType = mAKOperationType;
            tBKifhelyReszletAdat.MAKBenefitExtId = mAKBenefitExtId;
            tBKifhelyReszletAdat.MAKPassiveBenefit = mAKPassiveBenefit;
            tBKifhelyReszletAdat.MAKBenefitPlanType = mAKBenefitPlanType;
            // DateTime and Decimal arguments are value types, so they cannot be null and never
            // fail the nullability check. A caller that passes default(DateTime) gets
            // DateTime.MinValue stored as an ordinary value.
            tBKifhelyReszletAdat.MAKFirstDayOfEntitlement = mAKFirstDayOfEntitlement;
            tBKifhelyReszletAdat.MAKLastDayOfEntitlement = mAKLastDayOfEntitlement;
            tBKifhelyReszletAdat.MAKCalendarDayBase = mAKCalendarDayBase;
            tBKifhelyReszletAdat.MAKCalcRule = mAKCalcRule;
            tBKifhelyReszletAdat.MAKBenefitStartDate = mAKBenefitStartDate;
            tBKifhelyReszletAdat.MAKBenefitEndDate = mAKBenefitEndDate;
            tBKifhelyReszletAdat.MAKGrossAmount = mAKGrossAmount;
            tBKifhelyReszletAdat.MAKEmploymentWBenefit = mAKEmploymentWBenefit;
            tBKifhelyReszletAdat.MAKEmployment = mAKEmployment;
            // KezzelRogzitett is the only Boolean parameter and the last assignment. If it were
            // omitted from the factory, a new row would carry the default of false, because the
            // property is non-nullable.
            tBKifhelyReszletAdat.KezzelRogzitett = kezzelRogzitett;
            // The returned instance is in no ObjectContext yet. Its navigation references are
            // empty until related entities are assigned or it is attached and loaded.
            return tBKifhelyReszletAdat;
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
            // ID is the only property marked EntityKeyProperty=true, so ObjectContext uses it to
            // identify this row.
            get
            {
                return _ID;
            }
            set
            {
                // This equality guard appears only on the key property. Assigning the value it
                // already holds, say 42 again to an ID of 42, raises no notifications and calls no
                // hooks. This matters because, once a context tracks the entity in a non-Added
                // state, ReportPropertyChanging on a key property throws
                // InvalidOperationException, so a harmless same-value write still goes through.
                if (_ID != value)
                {
                    // The Changing hook runs before anything else, so an implementation in another
                    // part of this partial class sees the old _ID and the proposed value. It can
                    // throw to veto the write before the change tracker is told anything.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field write. It lets the change
                    // tracker record the original value, and for a tracked entity that is not
                    // newly added it rejects the key change by throwing.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue has nothing to null-check. The call keeps this
                    // setter in the same shape as the others.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged is reached only if the steps above did not throw.
                    // Until it runs, the tracker sees the property as mid-change.
                    ReportPropertyChanged("ID");
                    // The Changed hook runs last, after listeners were notified, so it observes
                    // the new _ID.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key value. It is a plain int, so a freshly constructed entity has ID 0 until
        /// the factory or a caller sets it.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// A partial method with no body anywhere in the class is removed together with its calls,
        /// so these hooks cost nothing unless implemented. An implementation must live in another
        /// file of the same partial class and namespace.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Unlike ID, this setter and all the ones below have no equality check. Writing
                // the same JOGAZON value again still runs both hooks and raises both
                // notifications.
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                // JOGAZON is a non-nullable Int32, so there is no null path. Any int, including 0
                // or negative values, is stored as given.
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                // Honap is a plain non-nullable Int32. The setter does not restrict its range, so
                // 0 or 13 is stored as given, and any limits must come from hooks or callers.
                return _Honap;
            }
            set
            {
                OnHonapChanging(value);
                ReportPropertyChanging("Honap");
                _Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
                OnHonapChanged();
            }
        }
        private global::System.Int32 _Honap;
        partial void OnHonapChanging(global::System.Int32 value);
        partial void OnHonapChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKOperationTypeChanging(value);
                ReportPropertyChanging("MAKOperationType");
                // The second argument false matches IsNullable=false in the attribute above.
                // Passing null throws ConstraintException after OnMAKOperationTypeChanging and
                // ReportPropertyChanging have already run but before the field changes, so
                // _MAKOperationType keeps its old value and ReportPropertyChanged is never raised
                // for that attempt.
                _MAKOperationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKOperationType");
                OnMAKOperationTypeChanged();
            }
        }
        private global::System.String _MAKOperationType;
        partial void OnMAKOperationTypeChanging(global::System.String value);
        partial void OnMAKOperationTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKBenefitExtIdChanging(value);
                ReportPropertyChanging("MAKBenefitExtId");
                // Same non-nullable rule as MAKOperationType: null is rejected, while an empty
                // string is stored.
                _MAKBenefitExtId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKBenefitExtId");
                OnMAKBenefitExtIdChanged();
            }
        }
        private global::System.String _MAKBenefitExtId;
        partial void OnMAKBenefitExtIdChanging(global::System.String value);
        partial void OnMAKBenefitExtIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKIdToBeDeletedChanging(value);
                ReportPropertyChanging("MAKIdToBeDeleted");
                // MAKIdToBeDeleted is declared nullable, so SetValidValue(value, true) lets null
                // through. It is also absent from the factory and stays null on a new instance
                // until set.
                _MAKIdToBeDeleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKIdToBeDeleted");
                OnMAKIdToBeDeletedChanged();
            }
        }
        private global::System.String _MAKIdToBeDeleted;
        partial void OnMAKIdToBeDeletedChanging(global::System.String value);
        partial void OnMAKIdToBeDeletedChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKPassiveBenefitChanging(value);
                ReportPropertyChanging("MAKPassiveBenefit");
                // Non-nullable string. The factory requires it, and a later assignment of null
                // throws ConstraintException just as it would during creation.
                _MAKPassiveBenefit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKPassiveBenefit");
                OnMAKPassiveBenefitChanged();
            }
        }
        private global::System.String _MAKPassiveBenefit;
        partial void OnMAKPassiveBenefitChanging(global::System.String value);
        partial void OnMAKPassiveBenefitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKInsuranceEndDateChanging(value);
                ReportPropertyChanging("MAKInsuranceEndDate");
                // MAKInsuranceEndDate is a Nullable<DateTime>. Null is valid here and is the
                // starting value, because the factory does not take this property.
                _MAKInsuranceEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKInsuranceEndDate");
                OnMAKInsuranceEndDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKInsuranceEndDate;
        partial void OnMAKInsuranceEndDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMAKInsuranceEndDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKBenefitPlanTypeChanging(value);
                ReportPropertyChanging("MAKBenefitPlanType");
                // Non-nullable string. The boolean passed to SetValidValue must stay in step with
                // IsNullable in the attribute, or the entity would accept values that the model
                // says the column cannot hold.
                _MAKBenefitPlanType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKBenefitPlanType");
                OnMAKBenefitPlanTypeChanged();
            }
        }
        private global::System.String _MAKBenefitPlanType;
        partial void OnMAKBenefitPlanTypeChanging(global::System.String value);
        partial void OnMAKBenefitPlanTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKFirstDayOfEntitlementChanging(value);
                ReportPropertyChanging("MAKFirstDayOfEntitlement");
                // A non-nullable DateTime. Nothing here compares it with MAKLastDayOfEntitlement,
                // so a first day later than the last day is stored without complaint.
                _MAKFirstDayOfEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKFirstDayOfEntitlement");
                OnMAKFirstDayOfEntitlementChanged();
            }
        }
        private global::System.DateTime _MAKFirstDayOfEntitlement;
        partial void OnMAKFirstDayOfEntitlementChanging(global::System.DateTime value);
        partial void OnMAKFirstDayOfEntitlementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKLastDayOfEntitlementChanging(value);
                ReportPropertyChanging("MAKLastDayOfEntitlement");
                // Also a non-nullable DateTime. The ordering relative to MAKFirstDayOfEntitlement
                // is not enforced by the setter.
                _MAKLastDayOfEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKLastDayOfEntitlement");
                OnMAKLastDayOfEntitlementChanged();
            }
        }
        private global::System.DateTime _MAKLastDayOfEntitlement;
        partial void OnMAKLastDayOfEntitlementChanging(global::System.DateTime value);
        partial void OnMAKLastDayOfEntitlementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKCodeforNoEarningsChanging(value);
                ReportPropertyChanging("MAKCodeforNoEarnings");
                // Nullable string, not in the factory, so it starts as null.
                _MAKCodeforNoEarnings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKCodeforNoEarnings");
                OnMAKCodeforNoEarningsChanged();
            }
        }
        private global::System.String _MAKCodeforNoEarnings;
        partial void OnMAKCodeforNoEarningsChanging(global::System.String value);
        partial void OnMAKCodeforNoEarningsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKCalendarDayBaseChanging(value);
                ReportPropertyChanging("MAKCalendarDayBase");
                // Decimal values pass through unchanged. A value such as 30.5 keeps its fractional
                // part here, and any scale or precision limit of the storage column is not checked
                // by this setter.
                _MAKCalendarDayBase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKCalendarDayBase");
                OnMAKCalendarDayBaseChanged();
            }
        }
        private global::System.Decimal _MAKCalendarDayBase;
        partial void OnMAKCalendarDayBaseChanging(global::System.Decimal value);
        partial void OnMAKCalendarDayBaseChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKCalcRuleChanging(value);
                ReportPropertyChanging("MAKCalcRule");
                // MAKCalcRule is a required string. Null throws ConstraintException, and the field
                // keeps whatever it held before.
                _MAKCalcRule = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKCalcRule");
                OnMAKCalcRuleChanged();
            }
        }
        private global::System.String _MAKCalcRule;
        partial void OnMAKCalcRuleChanging(global::System.String value);
        partial void OnMAKCalcRuleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKBenefitStartDateChanging(value);
                ReportPropertyChanging("MAKBenefitStartDate");
                // Non-nullable DateTime, independent of MAKBenefitEndDate. The setter accepts an
                // end date before the start date.
                _MAKBenefitStartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKBenefitStartDate");
                OnMAKBenefitStartDateChanged();
            }
        }
        private global::System.DateTime _MAKBenefitStartDate;
        partial void OnMAKBenefitStartDateChanging(global::System.DateTime value);
        partial void OnMAKBenefitStartDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKBenefitEndDateChanging(value);
                ReportPropertyChanging("MAKBenefitEndDate");
                // Non-nullable DateTime, set by the factory alongside MAKBenefitStartDate. The
                // pair is stored as two unrelated values.
                _MAKBenefitEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKBenefitEndDate");
                OnMAKBenefitEndDateChanged();
            }
        }
        private global::System.DateTime _MAKBenefitEndDate;
        partial void OnMAKBenefitEndDateChanging(global::System.DateTime value);
        partial void OnMAKBenefitEndDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKBenefitPercentChanging(value);
                ReportPropertyChanging("MAKBenefitPercent");
                // Despite the name, MAKBenefitPercent is typed as a nullable string, not a number.
                // Any text, empty text or null is accepted, and callers parse it themselves.
                _MAKBenefitPercent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKBenefitPercent");
                OnMAKBenefitPercentChanged();
            }
        }
        private global::System.String _MAKBenefitPercent;
        partial void OnMAKBenefitPercentChanging(global::System.String value);
        partial void OnMAKBenefitPercentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKGrossAmountChanging(value);
                ReportPropertyChanging("MAKGrossAmount");
                // MAKGrossAmount is a required Decimal. Zero and negative amounts are stored as
                // given, because SetValidValue only deals with nullability, which a Decimal cannot
                // violate.
                _MAKGrossAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKGrossAmount");
                OnMAKGrossAmountChanged();
            }
        }
        private global::System.Decimal _MAKGrossAmount;
        partial void OnMAKGrossAmountChanging(global::System.Decimal value);
        partial void OnMAKGrossAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKEstimatedDueDateChanging(value);
                ReportPropertyChanging("MAKEstimatedDueDate");
                // Nullable<DateTime>, so null means no value has been recorded. It is not set by
                // the factory.
                _MAKEstimatedDueDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKEstimatedDueDate");
                OnMAKEstimatedDueDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKEstimatedDueDate;
        partial void OnMAKEstimatedDueDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMAKEstimatedDueDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKEmploymentWBenefitChanging(value);
                ReportPropertyChanging("MAKEmploymentWBenefit");
                // Required string. Null throws ConstraintException after the Changing notification
                // has already gone out.
                _MAKEmploymentWBenefit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKEmploymentWBenefit");
                OnMAKEmploymentWBenefitChanged();
            }
        }
        private global::System.String _MAKEmploymentWBenefit;
        partial void OnMAKEmploymentWBenefitChanging(global::System.String value);
        partial void OnMAKEmploymentWBenefitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKEmploymentChanging(value);
                ReportPropertyChanging("MAKEmployment");
                // Required string with the same rule as MAKEmploymentWBenefit; both are factory
                // parameters.
                _MAKEmployment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MAKEmployment");
                OnMAKEmploymentChanged();
            }
        }
        private global::System.String _MAKEmployment;
        partial void OnMAKEmploymentChanging(global::System.String value);
        partial void OnMAKEmploymentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKAccSickpayTypeChanging(value);
                ReportPropertyChanging("MAKAccSickpayType");
                // Nullable string; null and empty text are both stored as given.
                _MAKAccSickpayType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKAccSickpayType");
                OnMAKAccSickpayTypeChanged();
            }
        }
        private global::System.String _MAKAccSickpayType;
        partial void OnMAKAccSickpayTypeChanging(global::System.String value);
        partial void OnMAKAccSickpayTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKSickpayUBDecisionChanging(value);
                ReportPropertyChanging("MAKSickpayUBDecision");
                // Nullable string, not set by the factory.
                _MAKSickpayUBDecision = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKSickpayUBDecision");
                OnMAKSickpayUBDecisionChanged();
            }
        }
        private global::System.String _MAKSickpayUBDecision;
        partial void OnMAKSickpayUBDecisionChanging(global::System.String value);
        partial void OnMAKSickpayUBDecisionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnRecCutAddressChanging(value);
                ReportPropertyChanging("RecCutAddress");
                // Nullable string. This setter applies no length or format check, only the
                // nullability rule.
                _RecCutAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecCutAddress");
                OnRecCutAddressChanged();
            }
        }
        private global::System.String _RecCutAddress;
        partial void OnRecCutAddressChanging(global::System.String value);
        partial void OnRecCutAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnRecPersonalPaymentProfileChanging(value);
                ReportPropertyChanging("RecPersonalPaymentProfile");
                // Nullable string, passed with true so null is allowed.
                _RecPersonalPaymentProfile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecPersonalPaymentProfile");
                OnRecPersonalPaymentProfileChanged();
            }
        }
        private global::System.String _RecPersonalPaymentProfile;
        partial void OnRecPersonalPaymentProfileChanging(global::System.String value);
        partial void OnRecPersonalPaymentProfileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnBESZ_MAKTypeChanging(value);
                ReportPropertyChanging("BESZ_MAKType");
                // Nullable string, starting as null on new instances.
                _BESZ_MAKType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BESZ_MAKType");
                OnBESZ_MAKTypeChanged();
            }
        }
        private global::System.String _BESZ_MAKType;
        partial void OnBESZ_MAKTypeChanging(global::System.String value);
        partial void OnBESZ_MAKTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnBESZ_MAKEntitlementChanging(value);
                ReportPropertyChanging("BESZ_MAKEntitlement");
                // Nullable string with no format check.
                _BESZ_MAKEntitlement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BESZ_MAKEntitlement");
                OnBESZ_MAKEntitlementChanged();
            }
        }
        private global::System.String _BESZ_MAKEntitlement;
        partial void OnBESZ_MAKEntitlementChanging(global::System.String value);
        partial void OnBESZ_MAKEntitlementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnBESZ_MAKNetAmountChanging(value);
                ReportPropertyChanging("BESZ_MAKNetAmount");
                // BESZ_MAKNetAmount is a nullable Decimal, unlike the required MAKGrossAmount, so
                // null stays distinct from 0 here.
                _BESZ_MAKNetAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BESZ_MAKNetAmount");
                OnBESZ_MAKNetAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BESZ_MAKNetAmount;
        partial void OnBESZ_MAKNetAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBESZ_MAKNetAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnBESZ_MAKDecisionNumChanging(value);
                ReportPropertyChanging("BESZ_MAKDecisionNum");
                // Nullable string despite the Num suffix, so leading zeros or non-digit text are
                // kept as entered.
                _BESZ_MAKDecisionNum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BESZ_MAKDecisionNum");
                OnBESZ_MAKDecisionNumChanged();
            }
        }
        private global::System.String _BESZ_MAKDecisionNum;
        partial void OnBESZ_MAKDecisionNumChanging(global::System.String value);
        partial void OnBESZ_MAKDecisionNumChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactSSNChanging(value);
                ReportPropertyChanging("MAKRepayContactSSN");
                // Nullable string. No format is checked, and any text is kept verbatim.
                _MAKRepayContactSSN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRepayContactSSN");
                OnMAKRepayContactSSNChanged();
            }
        }
        private global::System.String _MAKRepayContactSSN;
        partial void OnMAKRepayContactSSNChanging(global::System.String value);
        partial void OnMAKRepayContactSSNChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactLastNameChanging(value);
                ReportPropertyChanging("MAKRepayContactLastName");
                // Nullable string with the same assignment sequence as every other optional text
                // column.
                _MAKRepayContactLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRepayContactLastName");
                OnMAKRepayContactLastNameChanged();
            }
        }
        private global::System.String _MAKRepayContactLastName;
        partial void OnMAKRepayContactLastNameChanging(global::System.String value);
        partial void OnMAKRepayContactLastNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactFirstNameChanging(value);
                ReportPropertyChanging("MAKRepayContactFirstName");
                // Nullable string, not set by the factory.
                _MAKRepayContactFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRepayContactFirstName");
                OnMAKRepayContactFirstNameChanged();
            }
        }
        private global::System.String _MAKRepayContactFirstName;
        partial void OnMAKRepayContactFirstNameChanging(global::System.String value);
        partial void OnMAKRepayContactFirstNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactMiddleNameChanging(value);
                ReportPropertyChanging("MAKRepayContactMiddleName");
                // Nullable string. Null is the value of a new instance.
                _MAKRepayContactMiddleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRepayContactMiddleName");
                OnMAKRepayContactMiddleNameChanged();
            }
        }
        private global::System.String _MAKRepayContactMiddleName;
        partial void OnMAKRepayContactMiddleNameChanging(global::System.String value);
        partial void OnMAKRepayContactMiddleNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactBirthPlaceChanging(value);
                ReportPropertyChanging("MAKRepayContactBirthPlace");
                // Nullable string, passed to SetValidValue with true.
                _MAKRepayContactBirthPlace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRepayContactBirthPlace");
                OnMAKRepayContactBirthPlaceChanged();
            }
        }
        private global::System.String _MAKRepayContactBirthPlace;
        partial void OnMAKRepayContactBirthPlaceChanging(global::System.String value);
        partial void OnMAKRepayContactBirthPlaceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRepayContactBirthDateChanging(value);
                ReportPropertyChanging("MAKRepayContactBirthDate");
                // Nullable<DateTime>. Null and a real date are both accepted, and no range is
                // enforced here.
                _MAKRepayContactBirthDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAKRepayContactBirthDate");
                OnMAKRepayContactBirthDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MAKRepayContactBirthDate;
        partial void OnMAKRepayContactBirthDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMAKRepayContactBirthDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRPMotherLastNameChanging(value);
                ReportPropertyChanging("MAKRPMotherLastName");
                // Nullable string with no length check in the setter.
                _MAKRPMotherLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRPMotherLastName");
                OnMAKRPMotherLastNameChanged();
            }
        }
        private global::System.String _MAKRPMotherLastName;
        partial void OnMAKRPMotherLastNameChanging(global::System.String value);
        partial void OnMAKRPMotherLastNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRPMotherFirstNameChanging(value);
                ReportPropertyChanging("MAKRPMotherFirstName");
                // Nullable string, starting as null.
                _MAKRPMotherFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRPMotherFirstName");
                OnMAKRPMotherFirstNameChanged();
            }
        }
        private global::System.String _MAKRPMotherFirstName;
        partial void OnMAKRPMotherFirstNameChanging(global::System.String value);
        partial void OnMAKRPMotherFirstNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMAKRPMotherMiddleNameChanging(value);
                ReportPropertyChanging("MAKRPMotherMiddleName");
                // Nullable string, stored as given including empty text.
                _MAKRPMotherMiddleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAKRPMotherMiddleName");
                OnMAKRPMotherMiddleNameChanged();
            }
        }
        private global::System.String _MAKRPMotherMiddleName;
        partial void OnMAKRPMotherMiddleNameChanging(global::System.String value);
        partial void OnMAKRPMotherMiddleNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnEltartottAzonositoChanging(value);
                ReportPropertyChanging("EltartottAzonosito");
                // Nullable Int32, so null represents no value and 0 is a distinct, stored number.
                // Setting this scalar does not by itself assign any of the ELTARTOTT navigation
                // properties below.
                _EltartottAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottAzonosito");
                OnEltartottAzonositoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _EltartottAzonosito;
        partial void OnEltartottAzonositoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnEltartottAzonositoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // MODDATE is only assigned when a caller sets it. Nothing in this class stamps it
                // automatically when other properties change.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Nullable string, like MODDATE set only by callers.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnVisszafizetoSzemelyChanging(value);
                ReportPropertyChanging("VisszafizetoSzemely");
                // Nullable string, not in the factory.
                _VisszafizetoSzemely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VisszafizetoSzemely");
                OnVisszafizetoSzemelyChanged();
            }
        }
        private global::System.String _VisszafizetoSzemely;
        partial void OnVisszafizetoSzemelyChanging(global::System.String value);
        partial void OnVisszafizetoSzemelyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnKezzelRogzitettChanging(value);
                ReportPropertyChanging("KezzelRogzitett");
                // Non-nullable Boolean, so it holds only true or false. A new instance holds false
                // unless the factory argument or a caller says otherwise.
                _KezzelRogzitett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KezzelRogzitett");
                OnKezzelRogzitettChanged();
            }
        }
        private global::System.Boolean _KezzelRogzitett;
        partial void OnKezzelRogzitettChanging(global::System.Boolean value);
        partial void OnKezzelRogzitettChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnLeellenorzottChanging(value);
                ReportPropertyChanging("Leellenorzott");
                // Nullable<bool> gives three states: null, true and false. Code reading it must
                // handle null separately from false, for example with GetValueOrDefault() or an
                // explicit HasValue check.
                _Leellenorzott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Leellenorzott");
                OnLeellenorzottChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Leellenorzott;
        partial void OnLeellenorzottChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnLeellenorzottChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnEltartott2AzonositoChanging(value);
                ReportPropertyChanging("Eltartott2Azonosito");
                // Nullable Int32, separate from EltartottAzonosito and Eltartott3Azonosito. Each
                // of the three is set on its own.
                _Eltartott2Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Eltartott2Azonosito");
                OnEltartott2AzonositoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Eltartott2Azonosito;
        partial void OnEltartott2AzonositoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnEltartott2AzonositoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnEltartott3AzonositoChanging(value);
                ReportPropertyChanging("Eltartott3Azonosito");
                // Nullable Int32, the third of the parallel identifiers, starting as null.
                _Eltartott3Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Eltartott3Azonosito");
                OnEltartott3AzonositoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Eltartott3Azonosito;
        partial void OnEltartott3AzonositoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnEltartott3AzonositoChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                // Reads the related ELTARTOTT through the association named in the attribute.
                // Value is whatever the reference currently holds, so it can be null when the
                // related entity has not been loaded into the context. Calling Load on
                // ELTARTOTTReference fetches it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT").Value;
            }
            // Assigning here goes through the relationship manager, which updates the association
            // on both ends instead of storing a field. Assigning null clears the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT").Value = value;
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
                // Exposes the EntityReference itself. It is needed for Load, IsLoaded or EntityKey
                // access, which the plain navigation property cannot offer. Browsable(false) keeps
                // it out of designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT");
            }
            set
            {
                // A null assignment is silently ignored, so the existing reference stays in place.
                // A non-null reference is handed to InitializeRelatedReference, which connects an
                // externally created reference, such as one rebuilt by DataContract
                // deserialization, to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001204", "ELTARTOTT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT1
        {
            get
            {
                // ELTARTOTT1 goes through the association whose name ends in ELTARTOTT2, not
                // through the one used by ELTARTOTT. Code that loads or includes this relationship
                // by name must use that association string.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTT1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT");
            }
            set
            {
                // Same null-ignoring initialisation as ELTARTOTTReference, but bound to the
                // association used by ELTARTOTT1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "ELTARTOTT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT2
        {
            get
            {
                // ELTARTOTT2 goes through the association whose name ends in ELTARTOTT3. The
                // property suffix and the association suffix differ by one, so name-based queries
                // must follow the attribute, not the property name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ELTARTOTT> ELTARTOTT2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT");
            }
            set
            {
                // Null is ignored here as well. Only a non-null EntityReference is attached to the
                // association used by ELTARTOTT2.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerElozoEvModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "ELTARTOTT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // The only navigation to JOGVISZONY. Like the ELTARTOTT properties, it returns
                // null until the related row is loaded or assigned.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference for the JOGVISZONY association, for example so
                // callers can call Load or read the EntityKey without materialising the related
                // entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY");
            }
            set
            {
                // A null value leaves the current reference untouched. Otherwise the supplied
                // reference is initialised against the JOGVISZONY association, the same pattern
                // the three ELTARTOTT reference properties use.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
