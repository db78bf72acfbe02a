namespace ZenleRex.TaxEngine2020.MRQXML {
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y20A0 {
            get {
                return this.y20A0Field;
            }
            set {
                this.y20A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y20A0Specified {
            get {
                return this.y20A0FieldSpecified;
            }
            set {
                this.y20A0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y20A1 {
            get {
                return this.y20A1Field;
            }
            set {
                this.y20A1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y20A1Specified {
            get {
                return this.y20A1FieldSpecified;
            }
            set {
                this.y20A1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur YTP643 {
            get {
                return this.yTP643Field;
            }
            set {
                this.yTP643Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YTP643Specified {
            get {
                return this.yTP643FieldSpecified;
            }
            set {
                this.yTP643FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA1 {
            get {
                return this.qA1Field;
            }
            set {
                this.qA1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA1Specified {
            get {
                return this.qA1FieldSpecified;
            }
            set {
                this.qA1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA2 {
            get {
                return this.qA2Field;
            }
            set {
                this.qA2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA2Specified {
            get {
                return this.qA2FieldSpecified;
            }
            set {
                this.qA2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA3 {
            get {
                return this.qA3Field;
            }
            set {
                this.qA3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA3Specified {
            get {
                return this.qA3FieldSpecified;
            }
            set {
                this.qA3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA5 {
            get {
                return this.qA5Field;
            }
            set {
                this.qA5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA5Specified {
            get {
                return this.qA5FieldSpecified;
            }
            set {
                this.qA5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA6 {
            get {
                return this.qA6Field;
            }
            set {
                this.qA6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA6Specified {
            get {
                return this.qA6FieldSpecified;
            }
            set {
                this.qA6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA20 {
            get {
                return this.qA20Field;
            }
            set {
                this.qA20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA20Specified {
            get {
                return this.qA20FieldSpecified;
            }
            set {
                this.qA20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA21 {
            get {
                return this.qA21Field;
            }
            set {
                this.qA21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA21Specified {
            get {
                return this.qA21FieldSpecified;
            }
            set {
                this.qA21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22 {
            get {
                return this.qA22Field;
            }
            set {
                this.qA22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22Specified {
            get {
                return this.qA22FieldSpecified;
            }
            set {
                this.qA22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA24 {
            get {
                return this.qA24Field;
            }
            set {
                this.qA24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA24Specified {
            get {
                return this.qA24FieldSpecified;
            }
            set {
                this.qA24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA29 {
            get {
                return this.qA29Field;
            }
            set {
                this.qA29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA29Specified {
            get {
                return this.qA29FieldSpecified;
            }
            set {
                this.qA29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA30 {
            get {
                return this.qA30Field;
            }
            set {
                this.qA30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA30Specified {
            get {
                return this.qA30FieldSpecified;
            }
            set {
                this.qA30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA31 {
            get {
                return this.qA31Field;
            }
            set {
                this.qA31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA31Specified {
            get {
                return this.qA31FieldSpecified;
            }
            set {
                this.qA31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA32 {
            get {
                return this.qA32Field;
            }
            set {
                this.qA32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA32Specified {
            get {
                return this.qA32FieldSpecified;
            }
            set {
                this.qA32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA33 {
            get {
                return this.qA33Field;
            }
            set {
                this.qA33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA33Specified {
            get {
                return this.qA33FieldSpecified;
            }
            set {
                this.qA33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA34 {
            get {
                return this.qA34Field;
            }
            set {
                this.qA34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA34Specified {
            get {
                return this.qA34FieldSpecified;
            }
            set {
                this.qA34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA40 {
            get {
                return this.qA40Field;
            }
            set {
                this.qA40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA40Specified {
            get {
                return this.qA40FieldSpecified;
            }
            set {
                this.qA40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA41 {
            get {
                return this.qA41Field;
            }
            set {
                this.qA41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA41Specified {
            get {
                return this.qA41FieldSpecified;
            }
            set {
                this.qA41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA42 {
            get {
                return this.qA42Field;
            }
            set {
                this.qA42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA42Specified {
            get {
                return this.qA42FieldSpecified;
            }
            set {
                this.qA42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA43 {
            get {
                return this.qA43Field;
            }
            set {
                this.qA43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA43Specified {
            get {
                return this.qA43FieldSpecified;
            }
            set {
                this.qA43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA44 {
            get {
                return this.qA44Field;
            }
            set {
                this.qA44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA44Specified {
            get {
                return this.qA44FieldSpecified;
            }
            set {
                this.qA44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA50 {
            get {
                return this.qA50Field;
            }
            set {
                this.qA50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA50Specified {
            get {
                return this.qA50FieldSpecified;
            }
            set {
                this.qA50FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA51 {
            get {
                return this.qA51Field;
            }
            set {
                this.qA51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA51Specified {
            get {
                return this.qA51FieldSpecified;
            }
            set {
                this.qA51FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA52 {
            get {
                return this.qA52Field;
            }
            set {
                this.qA52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA52Specified {
            get {
                return this.qA52FieldSpecified;
            }
            set {
                this.qA52FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA211 {
            get {
                return this.qA211Field;
            }
            set {
                this.qA211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QA212 {
            get {
                return this.qA212Field;
            }
            set {
                this.qA212Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA213 {
            get {
                return this.qA213Field;
            }
            set {
                this.qA213Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA214 {
            get {
                return this.qA214Field;
            }
            set {
                this.qA214Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QA215 {
            get {
                return this.qA215Field;
            }
            set {
                this.qA215Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA221 {
            get {
                return this.qA221Field;
            }
            set {
                this.qA221Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA221Specified {
            get {
                return this.qA221FieldSpecified;
            }
            set {
                this.qA221FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22C {
            get {
                return this.qA22CField;
            }
            set {
                this.qA22CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22D {
            get {
                return this.qA22DField;
            }
            set {
                this.qA22DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA223 {
            get {
                return this.qA223Field;
            }
            set {
                this.qA223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA223Specified {
            get {
                return this.qA223FieldSpecified;
            }
            set {
                this.qA223FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22E {
            get {
                return this.qA22EField;
            }
            set {
                this.qA22EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22ESpecified {
            get {
                return this.qA22EFieldSpecified;
            }
            set {
                this.qA22EFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22F {
            get {
                return this.qA22FField;
            }
            set {
                this.qA22FField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22FSpecified {
            get {
                return this.qA22FFieldSpecified;
            }
            set {
                this.qA22FFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22G {
            get {
                return this.qA22GField;
            }
            set {
                this.qA22GField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22GSpecified {
            get {
                return this.qA22GFieldSpecified;
            }
            set {
                this.qA22GFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA224 {
            get {
                return this.qA224Field;
            }
            set {
                this.qA224Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA224Specified {
            get {
                return this.qA224FieldSpecified;
            }
            set {
                this.qA224FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA231 {
            get {
                return this.qA231Field;
            }
            set {
                this.qA231Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA231Specified {
            get {
                return this.qA231FieldSpecified;
            }
            set {
                this.qA231FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF01 {
            get {
                return this.qF01Field;
            }
            set {
                this.qF01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF02 {
            get {
                return this.qF02Field;
            }
            set {
                this.qF02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF1 {
            get {
                return this.qF1Field;
            }
            set {
                this.qF1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF1Specified {
            get {
                return this.qF1FieldSpecified;
            }
            set {
                this.qF1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF2 {
            get {
                return this.qF2Field;
            }
            set {
                this.qF2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF2Specified {
            get {
                return this.qF2FieldSpecified;
            }
            set {
                this.qF2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF3 {
            get {
                return this.qF3Field;
            }
            set {
                this.qF3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF3Specified {
            get {
                return this.qF3FieldSpecified;
            }
            set {
                this.qF3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF4 {
            get {
                return this.qF4Field;
            }
            set {
                this.qF4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF4Specified {
            get {
                return this.qF4FieldSpecified;
            }
            set {
                this.qF4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF5 {
            get {
                return this.qF5Field;
            }
            set {
                this.qF5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF5Specified {
            get {
                return this.qF5FieldSpecified;
            }
            set {
                this.qF5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF6 {
            get {
                return this.qF6Field;
            }
            set {
                this.qF6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF6Specified {
            get {
                return this.qF6FieldSpecified;
            }
            set {
                this.qF6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF7 {
            get {
                return this.qF7Field;
            }
            set {
                this.qF7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF7Specified {
            get {
                return this.qF7FieldSpecified;
            }
            set {
                this.qF7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF8 {
            get {
                return this.qF8Field;
            }
            set {
                this.qF8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF8Specified {
            get {
                return this.qF8FieldSpecified;
            }
            set {
                this.qF8FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF9 {
            get {
                return this.qF9Field;
            }
            set {
                this.qF9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF9Specified {
            get {
                return this.qF9FieldSpecified;
            }
            set {
                this.qF9FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF10 {
            get {
                return this.qF10Field;
            }
            set {
                this.qF10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF10Specified {
            get {
                return this.qF10FieldSpecified;
            }
            set {
                this.qF10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11 {
            get {
                return this.qF11Field;
            }
            set {
                this.qF11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11Specified {
            get {
                return this.qF11FieldSpecified;
            }
            set {
                this.qF11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12 {
            get {
                return this.qF12Field;
            }
            set {
                this.qF12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12Specified {
            get {
                return this.qF12FieldSpecified;
            }
            set {
                this.qF12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF14 {
            get {
                return this.qF14Field;
            }
            set {
                this.qF14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF14Specified {
            get {
                return this.qF14FieldSpecified;
            }
            set {
                this.qF14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF15 {
            get {
                return this.qF15Field;
            }
            set {
                this.qF15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF15Specified {
            get {
                return this.qF15FieldSpecified;
            }
            set {
                this.qF15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF16 {
            get {
                return this.qF16Field;
            }
            set {
                this.qF16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF16Specified {
            get {
                return this.qF16FieldSpecified;
            }
            set {
                this.qF16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF17 {
            get {
                return this.qF17Field;
            }
            set {
                this.qF17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF17Specified {
            get {
                return this.qF17FieldSpecified;
            }
            set {
                this.qF17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF18 {
            get {
                return this.qF18Field;
            }
            set {
                this.qF18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF18Specified {
            get {
                return this.qF18FieldSpecified;
            }
            set {
                this.qF18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF19 {
            get {
                return this.qF19Field;
            }
            set {
                this.qF19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF19Specified {
            get {
                return this.qF19FieldSpecified;
            }
            set {
                this.qF19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QF25 {
            get {
                return this.qF25Field;
            }
            set {
                this.qF25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF26 {
            get {
                return this.qF26Field;
            }
            set {
                this.qF26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong QF27 {
            get {
                return this.qF27Field;
            }
            set {
                this.qF27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF27Specified {
            get {
                return this.qF27FieldSpecified;
            }
            set {
                this.qF27FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong QF28 {
            get {
                return this.qF28Field;
            }
            set {
                this.qF28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF28Specified {
            get {
                return this.qF28FieldSpecified;
            }
            set {
                this.qF28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF29 {
            get {
                return this.qF29Field;
            }
            set {
                this.qF29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF29Specified {
            get {
                return this.qF29FieldSpecified;
            }
            set {
                this.qF29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF30 {
            get {
                return this.qF30Field;
            }
            set {
                this.qF30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF30Specified {
            get {
                return this.qF30FieldSpecified;
            }
            set {
                this.qF30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF31 {
            get {
                return this.qF31Field;
            }
            set {
                this.qF31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF31Specified {
            get {
                return this.qF31FieldSpecified;
            }
            set {
                this.qF31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF32 {
            get {
                return this.qF32Field;
            }
            set {
                this.qF32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF32Specified {
            get {
                return this.qF32FieldSpecified;
            }
            set {
                this.qF32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF33 {
            get {
                return this.qF33Field;
            }
            set {
                this.qF33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF33Specified {
            get {
                return this.qF33FieldSpecified;
            }
            set {
                this.qF33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF34 {
            get {
                return this.qF34Field;
            }
            set {
                this.qF34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF34Specified {
            get {
                return this.qF34FieldSpecified;
            }
            set {
                this.qF34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF35 {
            get {
                return this.qF35Field;
            }
            set {
                this.qF35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF35Specified {
            get {
                return this.qF35FieldSpecified;
            }
            set {
                this.qF35FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF36 {
            get {
                return this.qF36Field;
            }
            set {
                this.qF36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF36Specified {
            get {
                return this.qF36FieldSpecified;
            }
            set {
                this.qF36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF37 {
            get {
                return this.qF37Field;
            }
            set {
                this.qF37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF37Specified {
            get {
                return this.qF37FieldSpecified;
            }
            set {
                this.qF37FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QF371 {
            get {
                return this.qF371Field;
            }
            set {
                this.qF371Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF38 {
            get {
                return this.qF38Field;
            }
            set {
                this.qF38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF38Specified {
            get {
                return this.qF38FieldSpecified;
            }
            set {
                this.qF38FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF39 {
            get {
                return this.qF39Field;
            }
            set {
                this.qF39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF39Specified {
            get {
                return this.qF39FieldSpecified;
            }
            set {
                this.qF39FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF40 {
            get {
                return this.qF40Field;
            }
            set {
                this.qF40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF40Specified {
            get {
                return this.qF40FieldSpecified;
            }
            set {
                this.qF40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF41 {
            get {
                return this.qF41Field;
            }
            set {
                this.qF41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF41Specified {
            get {
                return this.qF41FieldSpecified;
            }
            set {
                this.qF41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF42 {
            get {
                return this.qF42Field;
            }
            set {
                this.qF42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF42Specified {
            get {
                return this.qF42FieldSpecified;
            }
            set {
                this.qF42FieldSpecified = value;
            }
        }
    }
}
