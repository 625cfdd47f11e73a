namespace Ber.TBKifhely
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting", IsNullable = false)]
    public class SiebelMessage
    {

        private ListOfMakIntIobPaymentOfficeReporting listOfMakIntIobPaymentOfficeReportingField;

        private string messageIdField;

        private string messageTypeField;

        private string intObjectNameField;

        private string intObjectFormatField;

        public ListOfMakIntIobPaymentOfficeReporting ListOfMakIntIobPaymentOfficeReporting
        {
            get
            {
                return this.listOfMakIntIobPaymentOfficeReportingField;
            }
            set
            {
                this.listOfMakIntIobPaymentOfficeReportingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageId
        {
            get
            {
                return this.messageIdField;
            }
            set
            {
                this.messageIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageType
        {
            get
            {
                return this.messageTypeField;
            }
            set
            {
                this.messageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntObjectName
        {
            get
            {
                return this.intObjectNameField;
            }
            set
            {
                this.intObjectNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntObjectFormat
        {
            get
            {
                return this.intObjectFormatField;
            }
            set
            {
                this.intObjectFormatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class Contact
    {

        private string mAKTaxnumberField;

        private string mAKFullNameField;

        private CutAddress cutAddressField;

        private HlsCase[] listOfHlsCaseField;

        public string MAKTaxnumber
        {
            get
            {
                return this.mAKTaxnumberField;
            }
            set
            {
                this.mAKTaxnumberField = value;
            }
        }

        public string MAKFullName
        {
            get
            {
                return this.mAKFullNameField;
            }
            set
            {
                this.mAKFullNameField = value;
            }
        }

        public CutAddress CutAddress
        {
            get
            {
                return this.cutAddressField;
            }
            set
            {
                this.cutAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public HlsCase[] ListOfHlsCase
        {
            get
            {
                return this.listOfHlsCaseField;
            }
            set
            {
                this.listOfHlsCaseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class CutAddress
    {

        private string countryField;

        private string postalCodeField;

        private string cityField;

        private string streetAddressField;

        private string mAKStreetKindField;

        private string mAKNoField;

        private string mAKBuildingField;

        private string mAKStairsField;

        private string mAKFloorField;

        private string mAKDoorField;

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string StreetAddress
        {
            get
            {
                return this.streetAddressField;
            }
            set
            {
                this.streetAddressField = value;
            }
        }

        public string MAKStreetKind
        {
            get
            {
                return this.mAKStreetKindField;
            }
            set
            {
                this.mAKStreetKindField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MAKNo.")]
        public string MAKNo
        {
            get
            {
                return this.mAKNoField;
            }
            set
            {
                this.mAKNoField = value;
            }
        }

        public string MAKBuilding
        {
            get
            {
                return this.mAKBuildingField;
            }
            set
            {
                this.mAKBuildingField = value;
            }
        }

        public string MAKStairs
        {
            get
            {
                return this.mAKStairsField;
            }
            set
            {
                this.mAKStairsField = value;
            }
        }

        public string MAKFloor
        {
            get
            {
                return this.mAKFloorField;
            }
            set
            {
                this.mAKFloorField = value;
            }
        }

        public string MAKDoor
        {
            get
            {
                return this.mAKDoorField;
            }
            set
            {
                this.mAKDoorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class MakOffEpellBenefitInclusion
    {

        private string mAKTypeField;

        private string mAKEntitlementField;

        private string mAKNetAmountField;

        private string mAKDecisionNumField;

        private string mAKRepayContactSSNField;

        private string mAKRepayContactLastNameField;

        private string mAKRepayContactFirstNameField;

        private string mAKRepayContactMiddleNameField;

        private string mAKRepayContactBirthPlaceField;

        private string mAKRepayContactBirthDateField;

        private string mAKRPMotherLastNameField;

        private string mAKRPMotherFirstNameField;

        private string mAKRPMotherMiddleNameField;

        public string MAKType
        {
            get
            {
                return this.mAKTypeField;
            }
            set
            {
                this.mAKTypeField = value;
            }
        }

        public string MAKEntitlement
        {
            get
            {
                return this.mAKEntitlementField;
            }
            set
            {
                this.mAKEntitlementField = value;
            }
        }

        public string MAKNetAmount
        {
            get
            {
                return this.mAKNetAmountField;
            }
            set
            {
                this.mAKNetAmountField = value;
            }
        }

        public string MAKDecisionNum
        {
            get
            {
                return this.mAKDecisionNumField;
            }
            set
            {
                this.mAKDecisionNumField = value;
            }
        }

        public string MAKRepayContactSSN
        {
            get
            {
                return this.mAKRepayContactSSNField;
            }
            set
            {
                this.mAKRepayContactSSNField = value;
            }
        }

        public string MAKRepayContactLastName
        {
            get
            {
                return this.mAKRepayContactLastNameField;
            }
            set
            {
                this.mAKRepayContactLastNameField = value;
            }
        }

        public string MAKRepayContactFirstName
        {
            get
            {
                return this.mAKRepayContactFirstNameField;
            }
            set
            {
                this.mAKRepayContactFirstNameField = value;
            }
        }

        public string MAKRepayContactMiddleName
        {
            get
            {
                return this.mAKRepayContactMiddleNameField;
            }
            set
            {
                this.mAKRepayContactMiddleNameField = value;
            }
        }

        public string MAKRepayContactBirthPlace
        {
            get
            {
                return this.mAKRepayContactBirthPlaceField;
            }
            set
            {
                this.mAKRepayContactBirthPlaceField = value;
            }
        }

        public string MAKRepayContactBirthDate
        {
            get
            {
                return this.mAKRepayContactBirthDateField;
            }
            set
            {
                this.mAKRepayContactBirthDateField = value;
            }
        }

        public string MAKRPMotherLastName
        {
            get
            {
                return this.mAKRPMotherLastNameField;
            }
            set
            {
                this.mAKRPMotherLastNameField = value;
            }
        }

        public string MAKRPMotherFirstName
        {
            get
            {
                return this.mAKRPMotherFirstNameField;
            }
            set
            {
                this.mAKRPMotherFirstNameField = value;
            }
        }

        public string MAKRPMotherMiddleName
        {
            get
            {
                return this.mAKRPMotherMiddleNameField;
            }
            set
            {
                this.mAKRPMotherMiddleNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class MakOffEpellAssignee
    {

        private string mAKContactSSNField;

        private string mAKContactLastNameField;

        private string mAKContactFirstNameField;

        private string mAKContactMiddleNameField;

        private string mAKContactBirthPlaceField;

        private string mAKContactBirthDateField;

        private string mAKMotherLastNameField;

        private string mAKMotherFirstNameField;

        private string mAKMotherMiddleNameField;

        public string MAKContactSSN
        {
            get
            {
                return this.mAKContactSSNField;
            }
            set
            {
                this.mAKContactSSNField = value;
            }
        }

        public string MAKContactLastName
        {
            get
            {
                return this.mAKContactLastNameField;
            }
            set
            {
                this.mAKContactLastNameField = value;
            }
        }

        public string MAKContactFirstName
        {
            get
            {
                return this.mAKContactFirstNameField;
            }
            set
            {
                this.mAKContactFirstNameField = value;
            }
        }

        public string MAKContactMiddleName
        {
            get
            {
                return this.mAKContactMiddleNameField;
            }
            set
            {
                this.mAKContactMiddleNameField = value;
            }
        }

        public string MAKContactBirthPlace
        {
            get
            {
                return this.mAKContactBirthPlaceField;
            }
            set
            {
                this.mAKContactBirthPlaceField = value;
            }
        }

        public string MAKContactBirthDate
        {
            get
            {
                return this.mAKContactBirthDateField;
            }
            set
            {
                this.mAKContactBirthDateField = value;
            }
        }

        public string MAKMotherLastName
        {
            get
            {
                return this.mAKMotherLastNameField;
            }
            set
            {
                this.mAKMotherLastNameField = value;
            }
        }

        public string MAKMotherFirstName
        {
            get
            {
                return this.mAKMotherFirstNameField;
            }
            set
            {
                this.mAKMotherFirstNameField = value;
            }
        }

        public string MAKMotherMiddleName
        {
            get
            {
                return this.mAKMotherMiddleNameField;
            }
            set
            {
                this.mAKMotherMiddleNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class RecCutAddress
    {

        private string countryField;

        private string postalCodeField;

        private string cityField;

        private string streetAddressField;

        private string mAKStreetKindField;

        private string mAKNoField;

        private string mAKBuildingField;

        private string mAKStairsField;

        private string mAKFloorField;

        private string mAKDoorField;

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string StreetAddress
        {
            get
            {
                return this.streetAddressField;
            }
            set
            {
                this.streetAddressField = value;
            }
        }

        public string MAKStreetKind
        {
            get
            {
                return this.mAKStreetKindField;
            }
            set
            {
                this.mAKStreetKindField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MAKNo.")]
        public string MAKNo
        {
            get
            {
                return this.mAKNoField;
            }
            set
            {
                this.mAKNoField = value;
            }
        }

        public string MAKBuilding
        {
            get
            {
                return this.mAKBuildingField;
            }
            set
            {
                this.mAKBuildingField = value;
            }
        }

        public string MAKStairs
        {
            get
            {
                return this.mAKStairsField;
            }
            set
            {
                this.mAKStairsField = value;
            }
        }

        public string MAKFloor
        {
            get
            {
                return this.mAKFloorField;
            }
            set
            {
                this.mAKFloorField = value;
            }
        }

        public string MAKDoor
        {
            get
            {
                return this.mAKDoorField;
            }
            set
            {
                this.mAKDoorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class MakOffEpellBenefits
    {

        private string mAKOperationTypeField;

        private string mAKBenefitExtIdField;

        private string mAKIdToBeDeletedField;

        private string mAKPassiveBenefitField;

        private string mAKInsuranceEndDateField;

        private string mAKBenefitPlanTypeField;

        private string mAKFirstDayOfEntitlementField;

        private string mAKLastDayOfEntitlementField;

        private string mAKCodeforNoEarningsField;

        private string mAKCalendarDayBaseField;

        private string mAKCalcRuleField;

        private string mAKBenefitStartDateField;

        private string mAKBenefitEndDateField;

        private string mAKBenefitPercentField;

        private string mAKGrossAmountField;

        private string mAKEstimatedDueDateField;

        private string mAKEmploymentWBenefitField;

        private string mAKEmploymentField;

        private string mAKAccSickpayTypeField;

        private string mAKSickpayUBDecisionField;

        private RecCutAddress recCutAddressField;

        private RecPersonalPaymentProfile recPersonalPaymentProfileField;

        private MakOffEpellAssignee[] listOfMakOffEpellAssigneeField;

        private MakOffEpellBenefitInclusion[] listOfMakOffEpellBenefitInclusionField;

        public string MAKOperationType
        {
            get
            {
                return this.mAKOperationTypeField;
            }
            set
            {
                this.mAKOperationTypeField = value;
            }
        }

        public string MAKBenefitExtId
        {
            get
            {
                return this.mAKBenefitExtIdField;
            }
            set
            {
                this.mAKBenefitExtIdField = value;
            }
        }

        public string MAKIdToBeDeleted
        {
            get
            {
                return this.mAKIdToBeDeletedField;
            }
            set
            {
                this.mAKIdToBeDeletedField = value;
            }
        }

        public string MAKPassiveBenefit
        {
            get
            {
                return this.mAKPassiveBenefitField;
            }
            set
            {
                this.mAKPassiveBenefitField = value;
            }
        }

        public string MAKInsuranceEndDate
        {
            get
            {
                return this.mAKInsuranceEndDateField;
            }
            set
            {
                this.mAKInsuranceEndDateField = value;
            }
        }

        public string MAKBenefitPlanType
        {
            get
            {
                return this.mAKBenefitPlanTypeField;
            }
            set
            {
                this.mAKBenefitPlanTypeField = value;
            }
        }

        public string MAKFirstDayOfEntitlement
        {
            get
            {
                return this.mAKFirstDayOfEntitlementField;
            }
            set
            {
                this.mAKFirstDayOfEntitlementField = value;
            }
        }

        public string MAKLastDayOfEntitlement
        {
            get
            {
                return this.mAKLastDayOfEntitlementField;
            }
            set
            {
                this.mAKLastDayOfEntitlementField = value;
            }
        }

        public string MAKCodeforNoEarnings
        {
            get
            {
                return this.mAKCodeforNoEarningsField;
            }
            set
            {
                this.mAKCodeforNoEarningsField = value;
            }
        }

        public string MAKCalendarDayBase
        {
            get
            {
                return this.mAKCalendarDayBaseField;
            }
            set
            {
                this.mAKCalendarDayBaseField = value;
            }
        }

        public string MAKCalcRule
        {
            get
            {
                return this.mAKCalcRuleField;
            }
            set
            {
                this.mAKCalcRuleField = value;
            }
        }

        public string MAKBenefitStartDate
        {
            get
            {
                return this.mAKBenefitStartDateField;
            }
            set
            {
                this.mAKBenefitStartDateField = value;
            }
        }

        public string MAKBenefitEndDate
        {
            get
            {
                return this.mAKBenefitEndDateField;
            }
            set
            {
                this.mAKBenefitEndDateField = value;
            }
        }

        public string MAKBenefitPercent
        {
            get
            {
                return this.mAKBenefitPercentField;
            }
            set
            {
                this.mAKBenefitPercentField = value;
            }
        }

        public string MAKGrossAmount
        {
            get
            {
                return this.mAKGrossAmountField;
            }
            set
            {
                this.mAKGrossAmountField = value;
            }
        }

        public string MAKEstimatedDueDate
        {
            get
            {
                return this.mAKEstimatedDueDateField;
            }
            set
            {
                this.mAKEstimatedDueDateField = value;
            }
        }

        public string MAKEmploymentWBenefit
        {
            get
            {
                return this.mAKEmploymentWBenefitField;
            }
            set
            {
                this.mAKEmploymentWBenefitField = value;
            }
        }

        public string MAKEmployment
        {
            get
            {
                return this.mAKEmploymentField;
            }
            set
            {
                this.mAKEmploymentField = value;
            }
        }

        public string MAKAccSickpayType
        {
            get
            {
                return this.mAKAccSickpayTypeField;
            }
            set
            {
                this.mAKAccSickpayTypeField = value;
            }
        }

        public string MAKSickpayUBDecision
        {
            get
            {
                return this.mAKSickpayUBDecisionField;
            }
            set
            {
                this.mAKSickpayUBDecisionField = value;
            }
        }

        public RecCutAddress RecCutAddress
        {
            get
            {
                return this.recCutAddressField;
            }
            set
            {
                this.recCutAddressField = value;
            }
        }

        public RecPersonalPaymentProfile RecPersonalPaymentProfile
        {
            get
            {
                return this.recPersonalPaymentProfileField;
            }
            set
            {
                this.recPersonalPaymentProfileField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public MakOffEpellAssignee[] ListOfMakOffEpellAssignee
        {
            get
            {
                return this.listOfMakOffEpellAssigneeField;
            }
            set
            {
                this.listOfMakOffEpellAssigneeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public MakOffEpellBenefitInclusion[] ListOfMakOffEpellBenefitInclusion
        {
            get
            {
                return this.listOfMakOffEpellBenefitInclusionField;
            }
            set
            {
                this.listOfMakOffEpellBenefitInclusionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class HlsCaseContact
    {

        private string socialSecurityNumber2Field;

        private string lastNameField;

        private string firstNameField;

        private string middleNameField;

        private string placeofBirthField;

        private string birthDateField;

        private string motherMaidenNameField;

        private string mAKMotherFirstNameField;

        private string mAKMotherMiddleNameField;

        private string mfField;

        private string mAKTaxnumberField;

        private MakOffEpellBenefits[] listOfMakOffEpellBenefitsField;

        public string SocialSecurityNumber2
        {
            get
            {
                return this.socialSecurityNumber2Field;
            }
            set
            {
                this.socialSecurityNumber2Field = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        public string MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }

        public string PlaceofBirth
        {
            get
            {
                return this.placeofBirthField;
            }
            set
            {
                this.placeofBirthField = value;
            }
        }

        public string BirthDate
        {
            get
            {
                return this.birthDateField;
            }
            set
            {
                this.birthDateField = value;
            }
        }

        public string MotherMaidenName
        {
            get
            {
                return this.motherMaidenNameField;
            }
            set
            {
                this.motherMaidenNameField = value;
            }
        }

        public string MAKMotherFirstName
        {
            get
            {
                return this.mAKMotherFirstNameField;
            }
            set
            {
                this.mAKMotherFirstNameField = value;
            }
        }

        public string MAKMotherMiddleName
        {
            get
            {
                return this.mAKMotherMiddleNameField;
            }
            set
            {
                this.mAKMotherMiddleNameField = value;
            }
        }

        public string MF
        {
            get
            {
                return this.mfField;
            }
            set
            {
                this.mfField = value;
            }
        }

        public string MAKTaxnumber
        {
            get
            {
                return this.mAKTaxnumberField;
            }
            set
            {
                this.mAKTaxnumberField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public MakOffEpellBenefits[] ListOfMakOffEpellBenefits
        {
            get
            {
                return this.listOfMakOffEpellBenefitsField;
            }
            set
            {
                this.listOfMakOffEpellBenefitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class HlsCase
    {

        private string mAKMonthOfReportingField;

        private string mAKTotalInsuredEmployeesField;

        private string mAKTotalCSEDField;

        private string mAKTotalGYEDField;

        private string mAKTotalStudentGYEDField;

        private string mAKTotalFosterParentGYEDField;

        private string mAKTotalAdoptionFeeField;

        private string mAKTotalSickpayField;

        private string mAKTotalUBDecSickpayField;

        private string mAKTotalSevenCodeSickpayField;

        private string mAKTotalGYAPField;

        private string mAKTotalAccidentalSickpayField;

        private string mAKTotalPaymentOfficeExpensesField;

        private string mAKTotalPostalChargesField;

        private string mAKTotalHealthInsExpensesField;

        private string mAKTotalSickpayContributionField;

        private string mAKTotalJANInterestField;

        private string mAKGYESGYETDeductedFromGYEDField;

        private string mAKGYESGYETDeductedFromCSEDField;

        private string mAKGYESGYETDeductedFromSickpayField;

        private string mAKGYESGYETDeductedFromAccSickpayField;

        private string mAKAmountAllocatedField;

        private HlsCaseContact[] listOfHlsCaseContactField;

        public string MAKMonthOfReporting
        {
            get
            {
                return this.mAKMonthOfReportingField;
            }
            set
            {
                this.mAKMonthOfReportingField = value;
            }
        }

        public string MAKTotalInsuredEmployees
        {
            get
            {
                return this.mAKTotalInsuredEmployeesField;
            }
            set
            {
                this.mAKTotalInsuredEmployeesField = value;
            }
        }

        public string MAKTotalCSED
        {
            get
            {
                return this.mAKTotalCSEDField;
            }
            set
            {
                this.mAKTotalCSEDField = value;
            }
        }

        public string MAKTotalGYED
        {
            get
            {
                return this.mAKTotalGYEDField;
            }
            set
            {
                this.mAKTotalGYEDField = value;
            }
        }

        public string MAKTotalStudentGYED
        {
            get
            {
                return this.mAKTotalStudentGYEDField;
            }
            set
            {
                this.mAKTotalStudentGYEDField = value;
            }
        }

        public string MAKTotalFosterParentGYED
        {
            get
            {
                return this.mAKTotalFosterParentGYEDField;
            }
            set
            {
                this.mAKTotalFosterParentGYEDField = value;
            }
        }

        public string MAKTotalAdoptionFee
        {
            get
            {
                return this.mAKTotalAdoptionFeeField;
            }
            set
            {
                this.mAKTotalAdoptionFeeField = value;
            }
        }

        public string MAKTotalSickpay
        {
            get
            {
                return this.mAKTotalSickpayField;
            }
            set
            {
                this.mAKTotalSickpayField = value;
            }
        }

        public string MAKTotalUBDecSickpay
        {
            get
            {
                return this.mAKTotalUBDecSickpayField;
            }
            set
            {
                this.mAKTotalUBDecSickpayField = value;
            }
        }

        public string MAKTotalSevenCodeSickpay
        {
            get
            {
                return this.mAKTotalSevenCodeSickpayField;
            }
            set
            {
                this.mAKTotalSevenCodeSickpayField = value;
            }
        }

        public string MAKTotalGYAP
        {
            get
            {
                return this.mAKTotalGYAPField;
            }
            set
            {
                this.mAKTotalGYAPField = value;
            }
        }

        public string MAKTotalAccidentalSickpay
        {
            get
            {
                return this.mAKTotalAccidentalSickpayField;
            }
            set
            {
                this.mAKTotalAccidentalSickpayField = value;
            }
        }

        public string MAKTotalPaymentOfficeExpenses
        {
            get
            {
                return this.mAKTotalPaymentOfficeExpensesField;
            }
            set
            {
                this.mAKTotalPaymentOfficeExpensesField = value;
            }
        }

        public string MAKTotalPostalCharges
        {
            get
            {
                return this.mAKTotalPostalChargesField;
            }
            set
            {
                this.mAKTotalPostalChargesField = value;
            }
        }

        public string MAKTotalHealthInsExpenses
        {
            get
            {
                return this.mAKTotalHealthInsExpensesField;
            }
            set
            {
                this.mAKTotalHealthInsExpensesField = value;
            }
        }

        public string MAKTotalSickpayContribution
        {
            get
            {
                return this.mAKTotalSickpayContributionField;
            }
            set
            {
                this.mAKTotalSickpayContributionField = value;
            }
        }

        public string MAKTotalJANInterest
        {
            get
            {
                return this.mAKTotalJANInterestField;
            }
            set
            {
                this.mAKTotalJANInterestField = value;
            }
        }

        public string MAKGYESGYETDeductedFromGYED
        {
            get
            {
                return this.mAKGYESGYETDeductedFromGYEDField;
            }
            set
            {
                this.mAKGYESGYETDeductedFromGYEDField = value;
            }
        }

        public string MAKGYESGYETDeductedFromCSED
        {
            get
            {
                return this.mAKGYESGYETDeductedFromCSEDField;
            }
            set
            {
                this.mAKGYESGYETDeductedFromCSEDField = value;
            }
        }

        public string MAKGYESGYETDeductedFromSickpay
        {
            get
            {
                return this.mAKGYESGYETDeductedFromSickpayField;
            }
            set
            {
                this.mAKGYESGYETDeductedFromSickpayField = value;
            }
        }

        public string MAKGYESGYETDeductedFromAccSickpay
        {
            get
            {
                return this.mAKGYESGYETDeductedFromAccSickpayField;
            }
            set
            {
                this.mAKGYESGYETDeductedFromAccSickpayField = value;
            }
        }

        public string MAKAmountAllocated
        {
            get
            {
                return this.mAKAmountAllocatedField;
            }
            set
            {
                this.mAKAmountAllocatedField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public HlsCaseContact[] ListOfHlsCaseContact
        {
            get
            {
                return this.listOfHlsCaseContactField;
            }
            set
            {
                this.listOfHlsCaseContactField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class ListOfMakIntIobPaymentOfficeReporting
    {
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public Contact[] ListOfContact { get; set; }
    }

    /// <summary>The payee's bank account, split into its three eight-digit groups.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.siebel.com/xml/MAK%20Int%20IOB%20Payment%20Office%20Reporting")]
    public class RecPersonalPaymentProfile
    {
        public string AccountNr1 { get; set; }

        public string AccountNr2 { get; set; }

        public string AccountNr3 { get; set; }
    }
}
