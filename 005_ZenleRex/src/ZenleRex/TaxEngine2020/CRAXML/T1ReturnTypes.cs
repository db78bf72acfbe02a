// The CRA T1 NetFile/EFILE XML types TaxFormProcessor.ProvincialNetfile.cs builds, written in the style of xsd.exe with
// only the members the code sets (the CRA schema is not in the source). CRAXML/T1Return.xsd (embedded)
// is the plainest schema of the same elements; TaxFormProcessor.Validate checks against it.
namespace ZenleRex.TaxEngine2020.CRAXML {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("T1Return", IsNullable=false)]
    public partial class T1ReturnType {
        private string softwareIDField;
        private System.DateTime softwareRevisionDateField;
        private string amendedTaxReturnIndicatorField;
        private bool amendedTaxReturnIndicatorFieldSpecified;
        private AutoFillDataType autoFillDataField;
        private string multipleTaxYearReturnIndicatorField;
        private bool multipleTaxYearReturnIndicatorFieldSpecified;
        private TaxpayerDataType taxpayerDataField;
        private RelatedProgramDataType relatedProgramDataField;
        private BankruptcyDataType bankruptcyDataField;
        private DeceasedDataType deceasedDataField;
        private GenericReturnLineType[] returnLineField;
        private string selectedFinancialDataRecordCountField;
        private SelectedFinancialDataType[] selectedFinancialDataField;

        /// <remarks/>
        public string SoftwareID {
            get {
                return this.softwareIDField;
            }
            set {
                this.softwareIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SoftwareRevisionDate {
            get {
                return this.softwareRevisionDateField;
            }
            set {
                this.softwareRevisionDateField = value;
            }
        }

        /// <remarks/>
        public string AmendedTaxReturnIndicator {
            get {
                return this.amendedTaxReturnIndicatorField;
            }
            set {
                this.amendedTaxReturnIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmendedTaxReturnIndicatorSpecified {
            get {
                return this.amendedTaxReturnIndicatorFieldSpecified;
            }
            set {
                this.amendedTaxReturnIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AutoFillDataType AutoFillData {
            get {
                return this.autoFillDataField;
            }
            set {
                this.autoFillDataField = value;
            }
        }

        /// <remarks/>
        public string MultipleTaxYearReturnIndicator {
            get {
                return this.multipleTaxYearReturnIndicatorField;
            }
            set {
                this.multipleTaxYearReturnIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleTaxYearReturnIndicatorSpecified {
            get {
                return this.multipleTaxYearReturnIndicatorFieldSpecified;
            }
            set {
                this.multipleTaxYearReturnIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TaxpayerDataType TaxpayerData {
            get {
                return this.taxpayerDataField;
            }
            set {
                this.taxpayerDataField = value;
            }
        }

        /// <remarks/>
        public RelatedProgramDataType RelatedProgramData {
            get {
                return this.relatedProgramDataField;
            }
            set {
                this.relatedProgramDataField = value;
            }
        }

        /// <remarks/>
        public BankruptcyDataType BankruptcyData {
            get {
                return this.bankruptcyDataField;
            }
            set {
                this.bankruptcyDataField = value;
            }
        }

        /// <remarks/>
        public DeceasedDataType DeceasedData {
            get {
                return this.deceasedDataField;
            }
            set {
                this.deceasedDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }

        /// <remarks/>
        public string SelectedFinancialDataRecordCount {
            get {
                return this.selectedFinancialDataRecordCountField;
            }
            set {
                this.selectedFinancialDataRecordCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedFinancialData")]
        public SelectedFinancialDataType[] SelectedFinancialData {
            get {
                return this.selectedFinancialDataField;
            }
            set {
                this.selectedFinancialDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutoFillDataType {
        private string autoFillReturnIndicatorField;
        private System.DateTime autoFillRequestDateField;
        private bool autoFillRequestDateFieldSpecified;

        /// <remarks/>
        public string AutoFillReturnIndicator {
            get {
                return this.autoFillReturnIndicatorField;
            }
            set {
                this.autoFillReturnIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AutoFillRequestDate {
            get {
                return this.autoFillRequestDateField;
            }
            set {
                this.autoFillRequestDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoFillRequestDateSpecified {
            get {
                return this.autoFillRequestDateFieldSpecified;
            }
            set {
                this.autoFillRequestDateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxpayerDataType {
        private IndividualBasicDataType taxpayerBasicDataField;
        private IndividualContactDataType taxpayerContactDataField;
        private IndividualResidenceDataType taxpayerResidenceDataField;
        private IndividualSpouseDataType taxpayerSpouseDataField;

        /// <remarks/>
        public IndividualBasicDataType TaxpayerBasicData {
            get {
                return this.taxpayerBasicDataField;
            }
            set {
                this.taxpayerBasicDataField = value;
            }
        }

        /// <remarks/>
        public IndividualContactDataType TaxpayerContactData {
            get {
                return this.taxpayerContactDataField;
            }
            set {
                this.taxpayerContactDataField = value;
            }
        }

        /// <remarks/>
        public IndividualResidenceDataType TaxpayerResidenceData {
            get {
                return this.taxpayerResidenceDataField;
            }
            set {
                this.taxpayerResidenceDataField = value;
            }
        }

        /// <remarks/>
        public IndividualSpouseDataType TaxpayerSpouseData {
            get {
                return this.taxpayerSpouseDataField;
            }
            set {
                this.taxpayerSpouseDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndividualBasicDataType {
        private System.DateTime taxpayerBirthDateField;
        private TaxpayerMaritalStatusCode taxpayerMaritalStatusCodeField;
        private string taxpayerSocialInsuranceNumberField;
        private decimal selfEmployedSpouseDeadlineIndicatorField;
        private string taxYearField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TaxpayerBirthDate {
            get {
                return this.taxpayerBirthDateField;
            }
            set {
                this.taxpayerBirthDateField = value;
            }
        }

        /// <remarks/>
        public TaxpayerMaritalStatusCode TaxpayerMaritalStatusCode {
            get {
                return this.taxpayerMaritalStatusCodeField;
            }
            set {
                this.taxpayerMaritalStatusCodeField = value;
            }
        }

        /// <remarks/>
        public string TaxpayerSocialInsuranceNumber {
            get {
                return this.taxpayerSocialInsuranceNumberField;
            }
            set {
                this.taxpayerSocialInsuranceNumberField = value;
            }
        }

        /// <remarks/>
        public decimal SelfEmployedSpouseDeadlineIndicator {
            get {
                return this.selfEmployedSpouseDeadlineIndicatorField;
            }
            set {
                this.selfEmployedSpouseDeadlineIndicatorField = value;
            }
        }

        /// <remarks/>
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndividualContactDataType {
        private CorrespondenceLanguageCode correspondenceLanguageCodeField;
        private NameChangeIndicator nameChangeIndicatorField;
        private bool nameChangeIndicatorFieldSpecified;
        private MailingAddressType taxpayerMailingAddressField;
        private CompleteIndividualNameType taxpayerNameField;
        private NorthAmericanTelephoneNumberType taxpayerHomeTelephoneNumberField;
        private string taxpayerEmailAddressField;

        /// <remarks/>
        public CorrespondenceLanguageCode CorrespondenceLanguageCode {
            get {
                return this.correspondenceLanguageCodeField;
            }
            set {
                this.correspondenceLanguageCodeField = value;
            }
        }

        /// <remarks/>
        public NameChangeIndicator NameChangeIndicator {
            get {
                return this.nameChangeIndicatorField;
            }
            set {
                this.nameChangeIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameChangeIndicatorSpecified {
            get {
                return this.nameChangeIndicatorFieldSpecified;
            }
            set {
                this.nameChangeIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MailingAddressType TaxpayerMailingAddress {
            get {
                return this.taxpayerMailingAddressField;
            }
            set {
                this.taxpayerMailingAddressField = value;
            }
        }

        /// <remarks/>
        public CompleteIndividualNameType TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }

        /// <remarks/>
        public NorthAmericanTelephoneNumberType TaxpayerHomeTelephoneNumber {
            get {
                return this.taxpayerHomeTelephoneNumberField;
            }
            set {
                this.taxpayerHomeTelephoneNumberField = value;
            }
        }

        /// <remarks/>
        public string TaxpayerEmailAddress {
            get {
                return this.taxpayerEmailAddressField;
            }
            set {
                this.taxpayerEmailAddressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MailingAddressType {
        private AddressCareOfLineText addressCareOfLineTextField;
        private CanadianMailingAddressType canadianMailingAddressField;
        private string homeAddressSameAsMailingAddressIndicatorField;

        /// <remarks/>
        public AddressCareOfLineText AddressCareOfLineText {
            get {
                return this.addressCareOfLineTextField;
            }
            set {
                this.addressCareOfLineTextField = value;
            }
        }

        /// <remarks/>
        public CanadianMailingAddressType CanadianMailingAddress {
            get {
                return this.canadianMailingAddressField;
            }
            set {
                this.canadianMailingAddressField = value;
            }
        }

        /// <remarks/>
        public string HomeAddressSameAsMailingAddressIndicator {
            get {
                return this.homeAddressSameAsMailingAddressIndicatorField;
            }
            set {
                this.homeAddressSameAsMailingAddressIndicatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CanadianMailingAddressType {
        private AddressStreetText addressStreetTextField;
        private AddressMunicipalityName addressMunicipalityNameField;
        private ProvinceCode addressProvinceCodeField;
        private string addressPostalCodeField;

        /// <remarks/>
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }

        /// <remarks/>
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }

        /// <remarks/>
        public ProvinceCode AddressProvinceCode {
            get {
                return this.addressProvinceCodeField;
            }
            set {
                this.addressProvinceCodeField = value;
            }
        }

        /// <remarks/>
        public string AddressPostalCode {
            get {
                return this.addressPostalCodeField;
            }
            set {
                this.addressPostalCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteIndividualNameType {
        private FamilyName1 familyNameField;
        private GivenName1 givenNameField;

        /// <remarks/>
        public FamilyName1 FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }

        /// <remarks/>
        public GivenName1 GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndividualResidenceDataType {
        private AboriginalLandResidenceIndicator aboriginalLandResidenceIndicatorField;
        private bool aboriginalLandResidenceIndicatorFieldSpecified;
        private FirstNationIdentificationIndicator firstNationIdentificationIndicatorField;
        private bool firstNationIdentificationIndicatorFieldSpecified;
        private TlichoLandResidenceIndicator tlichoLandResidenceIndicatorField;
        private bool tlichoLandResidenceIndicatorFieldSpecified;
        private DelineLandResidenceIndicator delineLandResidenceIndicatorField;
        private bool delineLandResidenceIndicatorFieldSpecified;
        private ProvinceCode taxpayerCurrentResidenceProvinceCodeField;
        private bool taxpayerCurrentResidenceProvinceCodeFieldSpecified;
        private ProvinceCode taxpayerYearEndResidenceProvinceCodeField;
        private YukonFirstNationsSettlementNumber yukonFirstNationsSettlementNumberField;
        private bool yukonFirstNationsSettlementNumberFieldSpecified;
        private System.DateTime provinceOfResidenceEffectiveDateField;
        private bool provinceOfResidenceEffectiveDateFieldSpecified;
        private System.DateTime immigrantEntryDateField;
        private bool immigrantEntryDateFieldSpecified;

        /// <remarks/>
        public AboriginalLandResidenceIndicator AboriginalLandResidenceIndicator {
            get {
                return this.aboriginalLandResidenceIndicatorField;
            }
            set {
                this.aboriginalLandResidenceIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboriginalLandResidenceIndicatorSpecified {
            get {
                return this.aboriginalLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.aboriginalLandResidenceIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FirstNationIdentificationIndicator FirstNationIdentificationIndicator {
            get {
                return this.firstNationIdentificationIndicatorField;
            }
            set {
                this.firstNationIdentificationIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstNationIdentificationIndicatorSpecified {
            get {
                return this.firstNationIdentificationIndicatorFieldSpecified;
            }
            set {
                this.firstNationIdentificationIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TlichoLandResidenceIndicator TlichoLandResidenceIndicator {
            get {
                return this.tlichoLandResidenceIndicatorField;
            }
            set {
                this.tlichoLandResidenceIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TlichoLandResidenceIndicatorSpecified {
            get {
                return this.tlichoLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.tlichoLandResidenceIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public DelineLandResidenceIndicator DelineLandResidenceIndicator {
            get {
                return this.delineLandResidenceIndicatorField;
            }
            set {
                this.delineLandResidenceIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelineLandResidenceIndicatorSpecified {
            get {
                return this.delineLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.delineLandResidenceIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ProvinceCode TaxpayerCurrentResidenceProvinceCode {
            get {
                return this.taxpayerCurrentResidenceProvinceCodeField;
            }
            set {
                this.taxpayerCurrentResidenceProvinceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxpayerCurrentResidenceProvinceCodeSpecified {
            get {
                return this.taxpayerCurrentResidenceProvinceCodeFieldSpecified;
            }
            set {
                this.taxpayerCurrentResidenceProvinceCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ProvinceCode TaxpayerYearEndResidenceProvinceCode {
            get {
                return this.taxpayerYearEndResidenceProvinceCodeField;
            }
            set {
                this.taxpayerYearEndResidenceProvinceCodeField = value;
            }
        }

        /// <remarks/>
        public YukonFirstNationsSettlementNumber YukonFirstNationsSettlementNumber {
            get {
                return this.yukonFirstNationsSettlementNumberField;
            }
            set {
                this.yukonFirstNationsSettlementNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YukonFirstNationsSettlementNumberSpecified {
            get {
                return this.yukonFirstNationsSettlementNumberFieldSpecified;
            }
            set {
                this.yukonFirstNationsSettlementNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProvinceOfResidenceEffectiveDate {
            get {
                return this.provinceOfResidenceEffectiveDateField;
            }
            set {
                this.provinceOfResidenceEffectiveDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvinceOfResidenceEffectiveDateSpecified {
            get {
                return this.provinceOfResidenceEffectiveDateFieldSpecified;
            }
            set {
                this.provinceOfResidenceEffectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ImmigrantEntryDate {
            get {
                return this.immigrantEntryDateField;
            }
            set {
                this.immigrantEntryDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImmigrantEntryDateSpecified {
            get {
                return this.immigrantEntryDateFieldSpecified;
            }
            set {
                this.immigrantEntryDateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NorthAmericanTelephoneNumberType {
        private string telephoneAreaCodeField;
        private string telephoneLocalNumberField;

        /// <remarks/>
        public string TelephoneAreaCode {
            get {
                return this.telephoneAreaCodeField;
            }
            set {
                this.telephoneAreaCodeField = value;
            }
        }

        /// <remarks/>
        public string TelephoneLocalNumber {
            get {
                return this.telephoneLocalNumberField;
            }
            set {
                this.telephoneLocalNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndividualSpouseDataType {
        private string spouseSocialInsuranceNumberField;
        private SpouseGivenName spouseGivenNameField;
        private string spouseNetIncomeAmountField;
        private string spouseUniversalChildCareBenefitAmountField;
        private string spouseUniversalChildCareRepaymentAmountField;

        /// <remarks/>
        public string SpouseSocialInsuranceNumber {
            get {
                return this.spouseSocialInsuranceNumberField;
            }
            set {
                this.spouseSocialInsuranceNumberField = value;
            }
        }

        /// <remarks/>
        public SpouseGivenName SpouseGivenName {
            get {
                return this.spouseGivenNameField;
            }
            set {
                this.spouseGivenNameField = value;
            }
        }

        /// <remarks/>
        public string SpouseNetIncomeAmount {
            get {
                return this.spouseNetIncomeAmountField;
            }
            set {
                this.spouseNetIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string SpouseUniversalChildCareBenefitAmount {
            get {
                return this.spouseUniversalChildCareBenefitAmountField;
            }
            set {
                this.spouseUniversalChildCareBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public string SpouseUniversalChildCareRepaymentAmount {
            get {
                return this.spouseUniversalChildCareRepaymentAmountField;
            }
            set {
                this.spouseUniversalChildCareRepaymentAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RelatedProgramDataType {
        private CanadianCitizenshipIndicator canadianCitizenshipIndicatorField;
        private string incomeTaxExemptIndianActIndicatorField;
        private ElectionsCanadaAuthorizationIndicator electionsCanadaAuthorizationIndicatorField;
        private bool electionsCanadaAuthorizationIndicatorFieldSpecified;

        /// <remarks/>
        public CanadianCitizenshipIndicator CanadianCitizenshipIndicator {
            get {
                return this.canadianCitizenshipIndicatorField;
            }
            set {
                this.canadianCitizenshipIndicatorField = value;
            }
        }

        /// <remarks/>
        public string IncomeTaxExemptIndianActIndicator {
            get {
                return this.incomeTaxExemptIndianActIndicatorField;
            }
            set {
                this.incomeTaxExemptIndianActIndicatorField = value;
            }
        }

        /// <remarks/>
        public ElectionsCanadaAuthorizationIndicator ElectionsCanadaAuthorizationIndicator {
            get {
                return this.electionsCanadaAuthorizationIndicatorField;
            }
            set {
                this.electionsCanadaAuthorizationIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionsCanadaAuthorizationIndicatorSpecified {
            get {
                return this.electionsCanadaAuthorizationIndicatorFieldSpecified;
            }
            set {
                this.electionsCanadaAuthorizationIndicatorFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankruptcyDataType {
        private string bankruptcyIndicatorField;
        private string postBankruptcyNetIncomeAmountField;
        private string postBankruptcyAdjustedNetIncomeAmountField;

        /// <remarks/>
        public string BankruptcyIndicator {
            get {
                return this.bankruptcyIndicatorField;
            }
            set {
                this.bankruptcyIndicatorField = value;
            }
        }

        /// <remarks/>
        public string PostBankruptcyNetIncomeAmount {
            get {
                return this.postBankruptcyNetIncomeAmountField;
            }
            set {
                this.postBankruptcyNetIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string PostBankruptcyAdjustedNetIncomeAmount {
            get {
                return this.postBankruptcyAdjustedNetIncomeAmountField;
            }
            set {
                this.postBankruptcyAdjustedNetIncomeAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeceasedDataType {
        private string deceasedIndicatorField;
        private System.DateTime deathDateField;
        private bool deathDateFieldSpecified;
        private string electionToTaxDeceasedBeneficiaryIndicatorField;
        private bool electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;

        /// <remarks/>
        public string DeceasedIndicator {
            get {
                return this.deceasedIndicatorField;
            }
            set {
                this.deceasedIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeathDate {
            get {
                return this.deathDateField;
            }
            set {
                this.deathDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathDateSpecified {
            get {
                return this.deathDateFieldSpecified;
            }
            set {
                this.deathDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ElectionToTaxDeceasedBeneficiaryIndicator {
            get {
                return this.electionToTaxDeceasedBeneficiaryIndicatorField;
            }
            set {
                this.electionToTaxDeceasedBeneficiaryIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionToTaxDeceasedBeneficiaryIndicatorSpecified {
            get {
                return this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;
            }
            set {
                this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GenericReturnLineType {
        private string lineNumberField;
        private string lineValueField;

        /// <remarks/>
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }

        /// <remarks/>
        public string LineValue {
            get {
                return this.lineValueField;
            }
            set {
                this.lineValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectedFinancialDataType {
        private object itemField;
        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DesignationPropertyPrincipalResidenceData", typeof(DesignationPropertyPrincipalResidenceDataType))]
        [System.Xml.Serialization.XmlElementAttribute("EmploymentExpenseData", typeof(EmploymentExpenseDataType))]
        [System.Xml.Serialization.XmlElementAttribute("MealLodgingExpenseData", typeof(MealLodgingExpenseDataType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmploymentExpenseDataType {
        private GenericReturnLineType[] returnLineField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MealLodgingExpenseDataType {
        private GenericReturnLineType[] returnLineField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DesignationPropertyPrincipalResidenceDataType {
        private DesignationPropertyAddressType designationPropertyAddressField;
        private GenericReturnLineType[] returnLineField;

        /// <remarks/>
        public DesignationPropertyAddressType DesignationPropertyAddress {
            get {
                return this.designationPropertyAddressField;
            }
            set {
                this.designationPropertyAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DesignationPropertyAddressType {
        private AddressStreetText addressStreetTextField;
        private AddressMunicipalityName addressMunicipalityNameField;
        private string provinceTerritoryStateCodeField;
        private string postalZipCodeField;
        private string countryCodeField;

        /// <remarks/>
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }

        /// <remarks/>
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }

        /// <remarks/>
        public string ProvinceTerritoryStateCode {
            get {
                return this.provinceTerritoryStateCodeField;
            }
            set {
                this.provinceTerritoryStateCodeField = value;
            }
        }

        /// <remarks/>
        public string PostalZipCode {
            get {
                return this.postalZipCodeField;
            }
            set {
                this.postalZipCodeField = value;
            }
        }

        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressCareOfLineText {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressMunicipalityName {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressStreetText {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FamilyName1 {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GivenName1 {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpouseGivenName {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum TaxpayerMaritalStatusCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum CorrespondenceLanguageCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum NameChangeIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum AboriginalLandResidenceIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum FirstNationIdentificationIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum TlichoLandResidenceIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum DelineLandResidenceIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum ProvinceCode {
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        BC,
        
        /// <remarks/>
        MB,
        
        /// <remarks/>
        NB,
        
        /// <remarks/>
        NL,
        
        /// <remarks/>
        NS,
        
        /// <remarks/>
        NT,
        
        /// <remarks/>
        NU,
        
        /// <remarks/>
        ON,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        QC,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        YT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum YukonFirstNationsSettlementNumber {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11001")]
        Item11001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11002")]
        Item11002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11003")]
        Item11003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11004")]
        Item11004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11006")]
        Item11006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11007")]
        Item11007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11009")]
        Item11009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11010")]
        Item11010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11011")]
        Item11011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11012")]
        Item11012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11013")]
        Item11013,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum CanadianCitizenshipIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum ElectionsCanadaAuthorizationIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        DesignationPropertyPrincipalResidenceData,
        
        /// <remarks/>
        EmploymentExpenseData,
        
        /// <remarks/>
        MealLodgingExpenseData,
    }

}
