// The T1135 (foreign income verification) record types TaxFormProcessor.cs builds, written in the
// style of xsd.exe with only the members the code sets (the CRA schema is not in the source).
// T1135XML/T1135.xsd (embedded) is the plainest schema of the same elements; each record is a root
// element of its own, as TaxFormProcessor.SerializeT1135Object writes one object.
namespace ZenleRex.TaxEngine2020.T1135XML {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignFundsRecord", IsNullable=false)]
    public partial class ForeignFundsRecordType {
        private NameDescription foreignFundsBankEntityNameField;
        private string foreignFundsCountryCodeField;
        private string foreignFundsMaximumYearlyHeldAmountField;
        private string foreignFundsHeldYearEndAmountField;
        private string foreignFundsIncomeAmountField;

        /// <remarks/>
        public NameDescription ForeignFundsBankEntityName {
            get {
                return this.foreignFundsBankEntityNameField;
            }
            set {
                this.foreignFundsBankEntityNameField = value;
            }
        }

        /// <remarks/>
        public string ForeignFundsCountryCode {
            get {
                return this.foreignFundsCountryCodeField;
            }
            set {
                this.foreignFundsCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string ForeignFundsMaximumYearlyHeldAmount {
            get {
                return this.foreignFundsMaximumYearlyHeldAmountField;
            }
            set {
                this.foreignFundsMaximumYearlyHeldAmountField = value;
            }
        }

        /// <remarks/>
        public string ForeignFundsHeldYearEndAmount {
            get {
                return this.foreignFundsHeldYearEndAmountField;
            }
            set {
                this.foreignFundsHeldYearEndAmountField = value;
            }
        }

        /// <remarks/>
        public string ForeignFundsIncomeAmount {
            get {
                return this.foreignFundsIncomeAmountField;
            }
            set {
                this.foreignFundsIncomeAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentCorporationShareRecord", IsNullable=false)]
    public partial class NonResidentCorporationShareRecordType {
        private NameDescription nonResidentCorporationNameField;
        private string nonResidentCorporationCountryCodeField;
        private string nonResidentCorporationShareMaximumYearlyCostAmountField;
        private string nonResidentCorporationShareYearEndCostAmountField;
        private string nonResidentCorporationShareIncomeAmountField;
        private string nonResidentCorporationShareDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription NonResidentCorporationName {
            get {
                return this.nonResidentCorporationNameField;
            }
            set {
                this.nonResidentCorporationNameField = value;
            }
        }

        /// <remarks/>
        public string NonResidentCorporationCountryCode {
            get {
                return this.nonResidentCorporationCountryCodeField;
            }
            set {
                this.nonResidentCorporationCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string NonResidentCorporationShareMaximumYearlyCostAmount {
            get {
                return this.nonResidentCorporationShareMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentCorporationShareMaximumYearlyCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentCorporationShareYearEndCostAmount {
            get {
                return this.nonResidentCorporationShareYearEndCostAmountField;
            }
            set {
                this.nonResidentCorporationShareYearEndCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentCorporationShareIncomeAmount {
            get {
                return this.nonResidentCorporationShareIncomeAmountField;
            }
            set {
                this.nonResidentCorporationShareIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentCorporationShareDispositionGainLossAmount {
            get {
                return this.nonResidentCorporationShareDispositionGainLossAmountField;
            }
            set {
                this.nonResidentCorporationShareDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentIndebtednessRecord", IsNullable=false)]
    public partial class NonResidentIndebtednessRecordType {
        private NameDescription nonResidentIndebtednessDescriptionField;
        private string nonResidentIndebtednessCountryCodeField;
        private string nonResidentIndebtednessMaximumYearlyCostAmountField;
        private string nonResidentIndebtednessYearEndCostAmountField;
        private string nonResidentIndebtednessIncomeAmountField;
        private string nonResidentIndebtednessDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription NonResidentIndebtednessDescription {
            get {
                return this.nonResidentIndebtednessDescriptionField;
            }
            set {
                this.nonResidentIndebtednessDescriptionField = value;
            }
        }

        /// <remarks/>
        public string NonResidentIndebtednessCountryCode {
            get {
                return this.nonResidentIndebtednessCountryCodeField;
            }
            set {
                this.nonResidentIndebtednessCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string NonResidentIndebtednessMaximumYearlyCostAmount {
            get {
                return this.nonResidentIndebtednessMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentIndebtednessMaximumYearlyCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentIndebtednessYearEndCostAmount {
            get {
                return this.nonResidentIndebtednessYearEndCostAmountField;
            }
            set {
                this.nonResidentIndebtednessYearEndCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentIndebtednessIncomeAmount {
            get {
                return this.nonResidentIndebtednessIncomeAmountField;
            }
            set {
                this.nonResidentIndebtednessIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentIndebtednessDispositionGainLossAmount {
            get {
                return this.nonResidentIndebtednessDispositionGainLossAmountField;
            }
            set {
                this.nonResidentIndebtednessDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentTrustInterestRecord", IsNullable=false)]
    public partial class NonResidentTrustInterestRecordType {
        private NameDescription nonResidentTrustInterestNameField;
        private string nonResidentTrustInterestCountryCodeField;
        private string nonResidentTrustInterestMaximumYearlyCostAmountField;
        private string nonResidentTrustInterestYearEndCostAmountField;
        private string nonResidentTrustInterestIncomeReceivedAmountField;
        private string nonResidentTrustInterestCapitalReceivedAmountField;
        private string nonResidentTrustInterestDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription NonResidentTrustInterestName {
            get {
                return this.nonResidentTrustInterestNameField;
            }
            set {
                this.nonResidentTrustInterestNameField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestCountryCode {
            get {
                return this.nonResidentTrustInterestCountryCodeField;
            }
            set {
                this.nonResidentTrustInterestCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestMaximumYearlyCostAmount {
            get {
                return this.nonResidentTrustInterestMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentTrustInterestMaximumYearlyCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestYearEndCostAmount {
            get {
                return this.nonResidentTrustInterestYearEndCostAmountField;
            }
            set {
                this.nonResidentTrustInterestYearEndCostAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestIncomeReceivedAmount {
            get {
                return this.nonResidentTrustInterestIncomeReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestIncomeReceivedAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestCapitalReceivedAmount {
            get {
                return this.nonResidentTrustInterestCapitalReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestCapitalReceivedAmountField = value;
            }
        }

        /// <remarks/>
        public string NonResidentTrustInterestDispositionGainLossAmount {
            get {
                return this.nonResidentTrustInterestDispositionGainLossAmountField;
            }
            set {
                this.nonResidentTrustInterestDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignRealPropertyRecord", IsNullable=false)]
    public partial class ForeignRealPropertyRecordType {
        private NameDescription foreignRealPropertyDescriptionField;
        private string foreignRealPropertyCountryCodeField;
        private string foreignRealPropertyMaximumYearlyCostAmountField;
        private string foreignRealPropertyYearEndCostAmountField;
        private string foreignRealPropertyIncomeAmountField;
        private string foreignRealPropertyDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription ForeignRealPropertyDescription {
            get {
                return this.foreignRealPropertyDescriptionField;
            }
            set {
                this.foreignRealPropertyDescriptionField = value;
            }
        }

        /// <remarks/>
        public string ForeignRealPropertyCountryCode {
            get {
                return this.foreignRealPropertyCountryCodeField;
            }
            set {
                this.foreignRealPropertyCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string ForeignRealPropertyMaximumYearlyCostAmount {
            get {
                return this.foreignRealPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.foreignRealPropertyMaximumYearlyCostAmountField = value;
            }
        }

        /// <remarks/>
        public string ForeignRealPropertyYearEndCostAmount {
            get {
                return this.foreignRealPropertyYearEndCostAmountField;
            }
            set {
                this.foreignRealPropertyYearEndCostAmountField = value;
            }
        }

        /// <remarks/>
        public string ForeignRealPropertyIncomeAmount {
            get {
                return this.foreignRealPropertyIncomeAmountField;
            }
            set {
                this.foreignRealPropertyIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string ForeignRealPropertyDispositionGainLossAmount {
            get {
                return this.foreignRealPropertyDispositionGainLossAmountField;
            }
            set {
                this.foreignRealPropertyDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OtherForeignPropertyRecord", IsNullable=false)]
    public partial class OtherForeignPropertyRecordType {
        private NameDescription otherForeignPropertyDescriptionField;
        private string otherForeignPropertyCountryCodeField;
        private string otherForeignPropertyMaximumYearlyCostAmountField;
        private string otherForeignPropertyYearEndCostAmountField;
        private string otherForeignPropertyIncomeAmountField;
        private string otherForeignPropertyDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription OtherForeignPropertyDescription {
            get {
                return this.otherForeignPropertyDescriptionField;
            }
            set {
                this.otherForeignPropertyDescriptionField = value;
            }
        }

        /// <remarks/>
        public string OtherForeignPropertyCountryCode {
            get {
                return this.otherForeignPropertyCountryCodeField;
            }
            set {
                this.otherForeignPropertyCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string OtherForeignPropertyMaximumYearlyCostAmount {
            get {
                return this.otherForeignPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.otherForeignPropertyMaximumYearlyCostAmountField = value;
            }
        }

        /// <remarks/>
        public string OtherForeignPropertyYearEndCostAmount {
            get {
                return this.otherForeignPropertyYearEndCostAmountField;
            }
            set {
                this.otherForeignPropertyYearEndCostAmountField = value;
            }
        }

        /// <remarks/>
        public string OtherForeignPropertyIncomeAmount {
            get {
                return this.otherForeignPropertyIncomeAmountField;
            }
            set {
                this.otherForeignPropertyIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string OtherForeignPropertyDispositionGainLossAmount {
            get {
                return this.otherForeignPropertyDispositionGainLossAmountField;
            }
            set {
                this.otherForeignPropertyDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianHeldForeignPropertyRecord", IsNullable=false)]
    public partial class CanadianHeldForeignPropertyRecordType {
        private NameDescription canadianHeldForeignPropertySecurityDealerTrustCompanyNameField;
        private string canadianHeldForeignPropertyCountryCodeField;
        private string canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField;
        private string canadianHeldForeignPropertyYearEndFairMarketValueAmountField;
        private string canadianHeldForeignPropertyIncomeAmountField;
        private string canadianHeldForeignPropertyDispositionGainLossAmountField;

        /// <remarks/>
        public NameDescription CanadianHeldForeignPropertySecurityDealerTrustCompanyName {
            get {
                return this.canadianHeldForeignPropertySecurityDealerTrustCompanyNameField;
            }
            set {
                this.canadianHeldForeignPropertySecurityDealerTrustCompanyNameField = value;
            }
        }

        /// <remarks/>
        public string CanadianHeldForeignPropertyCountryCode {
            get {
                return this.canadianHeldForeignPropertyCountryCodeField;
            }
            set {
                this.canadianHeldForeignPropertyCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField = value;
            }
        }

        /// <remarks/>
        public string CanadianHeldForeignPropertyYearEndFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyYearEndFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyYearEndFairMarketValueAmountField = value;
            }
        }

        /// <remarks/>
        public string CanadianHeldForeignPropertyIncomeAmount {
            get {
                return this.canadianHeldForeignPropertyIncomeAmountField;
            }
            set {
                this.canadianHeldForeignPropertyIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public string CanadianHeldForeignPropertyDispositionGainLossAmount {
            get {
                return this.canadianHeldForeignPropertyDispositionGainLossAmountField;
            }
            set {
                this.canadianHeldForeignPropertyDispositionGainLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NameDescription {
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

}
