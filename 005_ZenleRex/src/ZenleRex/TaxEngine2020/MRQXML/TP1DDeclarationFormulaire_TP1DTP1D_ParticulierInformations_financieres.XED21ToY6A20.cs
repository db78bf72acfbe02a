namespace ZenleRex.TaxEngine2020.MRQXML {
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED21 {
            get {
                return this.xED21Field;
            }
            set {
                this.xED21Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED21Specified {
            get {
                return this.xED21FieldSpecified;
            }
            set {
                this.xED21FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED30 {
            get {
                return this.xED30Field;
            }
            set {
                this.xED30Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED30Specified {
            get {
                return this.xED30FieldSpecified;
            }
            set {
                this.xED30FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED31 {
            get {
                return this.xED31Field;
            }
            set {
                this.xED31Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED31Specified {
            get {
                return this.xED31FieldSpecified;
            }
            set {
                this.xED31FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED310 {
            get {
                return this.xED310Field;
            }
            set {
                this.xED310Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED310Specified {
            get {
                return this.xED310FieldSpecified;
            }
            set {
                this.xED310FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED311 {
            get {
                return this.xED311Field;
            }
            set {
                this.xED311Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED311Specified {
            get {
                return this.xED311FieldSpecified;
            }
            set {
                this.xED311FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED40 {
            get {
                return this.xED40Field;
            }
            set {
                this.xED40Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED40Specified {
            get {
                return this.xED40FieldSpecified;
            }
            set {
                this.xED40FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED41 {
            get {
                return this.xED41Field;
            }
            set {
                this.xED41Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED41Specified {
            get {
                return this.xED41FieldSpecified;
            }
            set {
                this.xED41FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X500 {
            get {
                return this.x500Field;
            }
            set {
                this.x500Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X500Specified {
            get {
                return this.x500FieldSpecified;
            }
            set {
                this.x500FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X501 {
            get {
                return this.x501Field;
            }
            set {
                this.x501Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X501Specified {
            get {
                return this.x501FieldSpecified;
            }
            set {
                this.x501FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X510 {
            get {
                return this.x510Field;
            }
            set {
                this.x510Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X510Specified {
            get {
                return this.x510FieldSpecified;
            }
            set {
                this.x510FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X511 {
            get {
                return this.x511Field;
            }
            set {
                this.x511Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X511Specified {
            get {
                return this.x511FieldSpecified;
            }
            set {
                this.x511FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X520 {
            get {
                return this.x520Field;
            }
            set {
                this.x520Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X520Specified {
            get {
                return this.x520FieldSpecified;
            }
            set {
                this.x520FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X521 {
            get {
                return this.x521Field;
            }
            set {
                this.x521Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X521Specified {
            get {
                return this.x521FieldSpecified;
            }
            set {
                this.x521FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X530 {
            get {
                return this.x530Field;
            }
            set {
                this.x530Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X530Specified {
            get {
                return this.x530FieldSpecified;
            }
            set {
                this.x530FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X531 {
            get {
                return this.x531Field;
            }
            set {
                this.x531Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X531Specified {
            get {
                return this.x531FieldSpecified;
            }
            set {
                this.x531FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X540 {
            get {
                return this.x540Field;
            }
            set {
                this.x540Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X540Specified {
            get {
                return this.x540FieldSpecified;
            }
            set {
                this.x540FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X541 {
            get {
                return this.x541Field;
            }
            set {
                this.x541Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X541Specified {
            get {
                return this.x541FieldSpecified;
            }
            set {
                this.x541FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X5410 {
            get {
                return this.x5410Field;
            }
            set {
                this.x5410Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X5411 {
            get {
                return this.x5411Field;
            }
            set {
                this.x5411Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X550 {
            get {
                return this.x550Field;
            }
            set {
                this.x550Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X550Specified {
            get {
                return this.x550FieldSpecified;
            }
            set {
                this.x550FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X551 {
            get {
                return this.x551Field;
            }
            set {
                this.x551Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X551Specified {
            get {
                return this.x551FieldSpecified;
            }
            set {
                this.x551FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X560 {
            get {
                return this.x560Field;
            }
            set {
                this.x560Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X560Specified {
            get {
                return this.x560FieldSpecified;
            }
            set {
                this.x560FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X561 {
            get {
                return this.x561Field;
            }
            set {
                this.x561Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X561Specified {
            get {
                return this.x561FieldSpecified;
            }
            set {
                this.x561FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X570 {
            get {
                return this.x570Field;
            }
            set {
                this.x570Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X570Specified {
            get {
                return this.x570FieldSpecified;
            }
            set {
                this.x570FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X571 {
            get {
                return this.x571Field;
            }
            set {
                this.x571Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X571Specified {
            get {
                return this.x571FieldSpecified;
            }
            set {
                this.x571FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X580 {
            get {
                return this.x580Field;
            }
            set {
                this.x580Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X580Specified {
            get {
                return this.x580FieldSpecified;
            }
            set {
                this.x580FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X581 {
            get {
                return this.x581Field;
            }
            set {
                this.x581Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X581Specified {
            get {
                return this.x581FieldSpecified;
            }
            set {
                this.x581FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X590 {
            get {
                return this.x590Field;
            }
            set {
                this.x590Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X590Specified {
            get {
                return this.x590FieldSpecified;
            }
            set {
                this.x590FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X591 {
            get {
                return this.x591Field;
            }
            set {
                this.x591Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X591Specified {
            get {
                return this.x591FieldSpecified;
            }
            set {
                this.x591FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X640 {
            get {
                return this.x640Field;
            }
            set {
                this.x640Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X640Specified {
            get {
                return this.x640FieldSpecified;
            }
            set {
                this.x640FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X641 {
            get {
                return this.x641Field;
            }
            set {
                this.x641Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X641Specified {
            get {
                return this.x641FieldSpecified;
            }
            set {
                this.x641FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X650 {
            get {
                return this.x650Field;
            }
            set {
                this.x650Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X650Specified {
            get {
                return this.x650FieldSpecified;
            }
            set {
                this.x650FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X651 {
            get {
                return this.x651Field;
            }
            set {
                this.x651Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X651Specified {
            get {
                return this.x651FieldSpecified;
            }
            set {
                this.x651FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X660 {
            get {
                return this.x660Field;
            }
            set {
                this.x660Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X660Specified {
            get {
                return this.x660FieldSpecified;
            }
            set {
                this.x660FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X661 {
            get {
                return this.x661Field;
            }
            set {
                this.x661Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X661Specified {
            get {
                return this.x661FieldSpecified;
            }
            set {
                this.x661FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X670 {
            get {
                return this.x670Field;
            }
            set {
                this.x670Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X670Specified {
            get {
                return this.x670FieldSpecified;
            }
            set {
                this.x670FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X671 {
            get {
                return this.x671Field;
            }
            set {
                this.x671Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X671Specified {
            get {
                return this.x671FieldSpecified;
            }
            set {
                this.x671FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X680 {
            get {
                return this.x680Field;
            }
            set {
                this.x680Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X680Specified {
            get {
                return this.x680FieldSpecified;
            }
            set {
                this.x680FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X681 {
            get {
                return this.x681Field;
            }
            set {
                this.x681Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X681Specified {
            get {
                return this.x681FieldSpecified;
            }
            set {
                this.x681FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X740 {
            get {
                return this.x740Field;
            }
            set {
                this.x740Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X740Specified {
            get {
                return this.x740FieldSpecified;
            }
            set {
                this.x740FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X741 {
            get {
                return this.x741Field;
            }
            set {
                this.x741Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X741Specified {
            get {
                return this.x741FieldSpecified;
            }
            set {
                this.x741FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X750 {
            get {
                return this.x750Field;
            }
            set {
                this.x750Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X750Specified {
            get {
                return this.x750FieldSpecified;
            }
            set {
                this.x750FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X751 {
            get {
                return this.x751Field;
            }
            set {
                this.x751Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X751Specified {
            get {
                return this.x751FieldSpecified;
            }
            set {
                this.x751FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YA0 {
            get {
                return this.yA0Field;
            }
            set {
                this.yA0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YA1 {
            get {
                return this.yA1Field;
            }
            set {
                this.yA1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YB0 {
            get {
                return this.yB0Field;
            }
            set {
                this.yB0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YB1 {
            get {
                return this.yB1Field;
            }
            set {
                this.yB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YC0 {
            get {
                return this.yC0Field;
            }
            set {
                this.yC0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YC1 {
            get {
                return this.yC1Field;
            }
            set {
                this.yC1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YD0 {
            get {
                return this.yD0Field;
            }
            set {
                this.yD0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YD1 {
            get {
                return this.yD1Field;
            }
            set {
                this.yD1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YE0 {
            get {
                return this.yE0Field;
            }
            set {
                this.yE0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YE1 {
            get {
                return this.yE1Field;
            }
            set {
                this.yE1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y10 {
            get {
                return this.y10Field;
            }
            set {
                this.y10Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y10Specified {
            get {
                return this.y10FieldSpecified;
            }
            set {
                this.y10FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y11 {
            get {
                return this.y11Field;
            }
            set {
                this.y11Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y11Specified {
            get {
                return this.y11FieldSpecified;
            }
            set {
                this.y11FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y210 {
            get {
                return this.y210Field;
            }
            set {
                this.y210Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y211 {
            get {
                return this.y211Field;
            }
            set {
                this.y211Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y220 {
            get {
                return this.y220Field;
            }
            set {
                this.y220Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y221 {
            get {
                return this.y221Field;
            }
            set {
                this.y221Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y30 {
            get {
                return this.y30Field;
            }
            set {
                this.y30Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y31 {
            get {
                return this.y31Field;
            }
            set {
                this.y31Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y40 {
            get {
                return this.y40Field;
            }
            set {
                this.y40Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y40Specified {
            get {
                return this.y40FieldSpecified;
            }
            set {
                this.y40FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y41 {
            get {
                return this.y41Field;
            }
            set {
                this.y41Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y41Specified {
            get {
                return this.y41FieldSpecified;
            }
            set {
                this.y41FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y4A0 {
            get {
                return this.y4A0Field;
            }
            set {
                this.y4A0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y4A0Specified {
            get {
                return this.y4A0FieldSpecified;
            }
            set {
                this.y4A0FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y4A1 {
            get {
                return this.y4A1Field;
            }
            set {
                this.y4A1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y4A1Specified {
            get {
                return this.y4A1FieldSpecified;
            }
            set {
                this.y4A1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y4B0 {
            get {
                return this.y4B0Field;
            }
            set {
                this.y4B0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y4B1 {
            get {
                return this.y4B1Field;
            }
            set {
                this.y4B1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y50 {
            get {
                return this.y50Field;
            }
            set {
                this.y50Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y50Specified {
            get {
                return this.y50FieldSpecified;
            }
            set {
                this.y50FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y51 {
            get {
                return this.y51Field;
            }
            set {
                this.y51Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y51Specified {
            get {
                return this.y51FieldSpecified;
            }
            set {
                this.y51FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5A0 {
            get {
                return this.y5A0Field;
            }
            set {
                this.y5A0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5A0Specified {
            get {
                return this.y5A0FieldSpecified;
            }
            set {
                this.y5A0FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5A1 {
            get {
                return this.y5A1Field;
            }
            set {
                this.y5A1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5A1Specified {
            get {
                return this.y5A1FieldSpecified;
            }
            set {
                this.y5A1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong Y5B0 {
            get {
                return this.y5B0Field;
            }
            set {
                this.y5B0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5B0Specified {
            get {
                return this.y5B0FieldSpecified;
            }
            set {
                this.y5B0FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong Y5B1 {
            get {
                return this.y5B1Field;
            }
            set {
                this.y5B1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5B1Specified {
            get {
                return this.y5B1FieldSpecified;
            }
            set {
                this.y5B1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5C0 {
            get {
                return this.y5C0Field;
            }
            set {
                this.y5C0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5C0Specified {
            get {
                return this.y5C0FieldSpecified;
            }
            set {
                this.y5C0FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5C1 {
            get {
                return this.y5C1Field;
            }
            set {
                this.y5C1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5C1Specified {
            get {
                return this.y5C1FieldSpecified;
            }
            set {
                this.y5C1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5D0 {
            get {
                return this.y5D0Field;
            }
            set {
                this.y5D0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5D0Specified {
            get {
                return this.y5D0FieldSpecified;
            }
            set {
                this.y5D0FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5D1 {
            get {
                return this.y5D1Field;
            }
            set {
                this.y5D1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5D1Specified {
            get {
                return this.y5D1FieldSpecified;
            }
            set {
                this.y5D1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y5E0 {
            get {
                return this.y5E0Field;
            }
            set {
                this.y5E0Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y5E1 {
            get {
                return this.y5E1Field;
            }
            set {
                this.y5E1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y60 {
            get {
                return this.y60Field;
            }
            set {
                this.y60Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y60Specified {
            get {
                return this.y60FieldSpecified;
            }
            set {
                this.y60FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y61 {
            get {
                return this.y61Field;
            }
            set {
                this.y61Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y61Specified {
            get {
                return this.y61FieldSpecified;
            }
            set {
                this.y61FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A10 {
            get {
                return this.y6A10Field;
            }
            set {
                this.y6A10Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A10Specified {
            get {
                return this.y6A10FieldSpecified;
            }
            set {
                this.y6A10FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A11 {
            get {
                return this.y6A11Field;
            }
            set {
                this.y6A11Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A11Specified {
            get {
                return this.y6A11FieldSpecified;
            }
            set {
                this.y6A11FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A20 {
            get {
                return this.y6A20Field;
            }
            set {
                this.y6A20Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A20Specified {
            get {
                return this.y6A20FieldSpecified;
            }
            set {
                this.y6A20FieldSpecified = value;
            }
        }
    }
}
