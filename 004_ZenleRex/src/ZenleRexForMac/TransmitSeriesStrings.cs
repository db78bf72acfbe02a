/*
 * Defines fixed text labels as compile-time constants in three groups: section headings, a file
 * path and name label, and names of filing steps and surveys. Nothing here holds state or runs
 * logic.
 */
namespace ZenleRexForMac {
    class TransmitSeriesStrings
    {
        /// <summary>
        /// Section headings. As const members, their text is copied into each place that uses them
        /// when that code is compiled.
        /// </summary>
        public const string Instructions = "Instructions";
        public const string TransmissionOptions = "Transmission Options";
        public const string InformationChanges = "Information changes";
        public const string GstClaim = "GST claim";
        public const string ExclusionList = "Exlusion list";
        public const string Errors = "Errors";
        public const string Prompts = "Prompts";

        public const string FilePathAndName = "File path and name";

        /// <summary>
        /// Names of filing steps and surveys, with spelling and capitalisation kept exactly as
        /// written.
        /// </summary>
        public const string CraTermsAndConditions = "CRA Terms and Conditions";
        public const string CraWebService = "CRA Web service";
        public const string NetfileReady = "Netfile Ready";
        public const string Payment = "Payment";
        public const string NetfileFail = "Netfile fail";
        public const string RrspContributionsSurvey = "RRSP contributions survey";
        public const string RrspDeductionsSurvey = "RRSP deductions survey";
        public const string RrspIncomeSurvey = "RRSP income survey";
        public const string DisabilityTaxCreditSurvey = "Disability Tax Credit survey";
        public const string MedicalExpensesSurvey = "Medical expenses survey";
    }
}
