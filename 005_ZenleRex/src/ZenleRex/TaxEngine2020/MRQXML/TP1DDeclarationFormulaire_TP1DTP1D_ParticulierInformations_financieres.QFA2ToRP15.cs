namespace ZenleRex.TaxEngine2020.MRQXML {
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA2 {
            get {
                return this.qFA2Field;
            }
            set {
                this.qFA2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA2Specified {
            get {
                return this.qFA2FieldSpecified;
            }
            set {
                this.qFA2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA3 {
            get {
                return this.qFA3Field;
            }
            set {
                this.qFA3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA3Specified {
            get {
                return this.qFA3FieldSpecified;
            }
            set {
                this.qFA3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA31 {
            get {
                return this.qFA31Field;
            }
            set {
                this.qFA31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA31Specified {
            get {
                return this.qFA31FieldSpecified;
            }
            set {
                this.qFA31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA4 {
            get {
                return this.qFA4Field;
            }
            set {
                this.qFA4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA4Specified {
            get {
                return this.qFA4FieldSpecified;
            }
            set {
                this.qFA4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB2 {
            get {
                return this.qFB2Field;
            }
            set {
                this.qFB2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB2Specified {
            get {
                return this.qFB2FieldSpecified;
            }
            set {
                this.qFB2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB3 {
            get {
                return this.qFB3Field;
            }
            set {
                this.qFB3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB3Specified {
            get {
                return this.qFB3FieldSpecified;
            }
            set {
                this.qFB3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB31 {
            get {
                return this.qFB31Field;
            }
            set {
                this.qFB31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB31Specified {
            get {
                return this.qFB31FieldSpecified;
            }
            set {
                this.qFB31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB4 {
            get {
                return this.qFB4Field;
            }
            set {
                this.qFB4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB4Specified {
            get {
                return this.qFB4FieldSpecified;
            }
            set {
                this.qFB4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC2 {
            get {
                return this.qFC2Field;
            }
            set {
                this.qFC2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC2Specified {
            get {
                return this.qFC2FieldSpecified;
            }
            set {
                this.qFC2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC3 {
            get {
                return this.qFC3Field;
            }
            set {
                this.qFC3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC3Specified {
            get {
                return this.qFC3FieldSpecified;
            }
            set {
                this.qFC3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC31 {
            get {
                return this.qFC31Field;
            }
            set {
                this.qFC31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC31Specified {
            get {
                return this.qFC31FieldSpecified;
            }
            set {
                this.qFC31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC4 {
            get {
                return this.qFC4Field;
            }
            set {
                this.qFC4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC4Specified {
            get {
                return this.qFC4FieldSpecified;
            }
            set {
                this.qFC4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD20 {
            get {
                return this.qFD20Field;
            }
            set {
                this.qFD20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD20Specified {
            get {
                return this.qFD20FieldSpecified;
            }
            set {
                this.qFD20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD30 {
            get {
                return this.qFD30Field;
            }
            set {
                this.qFD30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD30Specified {
            get {
                return this.qFD30FieldSpecified;
            }
            set {
                this.qFD30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD310 {
            get {
                return this.qFD310Field;
            }
            set {
                this.qFD310Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD310Specified {
            get {
                return this.qFD310FieldSpecified;
            }
            set {
                this.qFD310FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD40 {
            get {
                return this.qFD40Field;
            }
            set {
                this.qFD40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD40Specified {
            get {
                return this.qFD40FieldSpecified;
            }
            set {
                this.qFD40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD1 {
            get {
                return this.qFD1Field;
            }
            set {
                this.qFD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QFD2 {
            get {
                return this.qFD2Field;
            }
            set {
                this.qFD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD3 {
            get {
                return this.qFD3Field;
            }
            set {
                this.qFD3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD4 {
            get {
                return this.qFD4Field;
            }
            set {
                this.qFD4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QFD5 {
            get {
                return this.qFD5Field;
            }
            set {
                this.qFD5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFE1 {
            get {
                return this.qFE1Field;
            }
            set {
                this.qFE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFE1Specified {
            get {
                return this.qFE1FieldSpecified;
            }
            set {
                this.qFE1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFE21 {
            get {
                return this.qFE21Field;
            }
            set {
                this.qFE21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFE22 {
            get {
                return this.qFE22Field;
            }
            set {
                this.qFE22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF3 {
            get {
                return this.qFF3Field;
            }
            set {
                this.qFF3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF3Specified {
            get {
                return this.qFF3FieldSpecified;
            }
            set {
                this.qFF3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF4 {
            get {
                return this.qFF4Field;
            }
            set {
                this.qFF4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF4Specified {
            get {
                return this.qFF4FieldSpecified;
            }
            set {
                this.qFF4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF5 {
            get {
                return this.qFF5Field;
            }
            set {
                this.qFF5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF5Specified {
            get {
                return this.qFF5FieldSpecified;
            }
            set {
                this.qFF5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF6 {
            get {
                return this.qFF6Field;
            }
            set {
                this.qFF6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF6Specified {
            get {
                return this.qFF6FieldSpecified;
            }
            set {
                this.qFF6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF7 {
            get {
                return this.qFF7Field;
            }
            set {
                this.qFF7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF7Specified {
            get {
                return this.qFF7FieldSpecified;
            }
            set {
                this.qFF7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF8 {
            get {
                return this.qFF8Field;
            }
            set {
                this.qFF8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF8Specified {
            get {
                return this.qFF8FieldSpecified;
            }
            set {
                this.qFF8FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF9 {
            get {
                return this.qFF9Field;
            }
            set {
                this.qFF9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF9Specified {
            get {
                return this.qFF9FieldSpecified;
            }
            set {
                this.qFF9FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte QFF91 {
            get {
                return this.qFF91Field;
            }
            set {
                this.qFF91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF91Specified {
            get {
                return this.qFF91FieldSpecified;
            }
            set {
                this.qFF91FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF10 {
            get {
                return this.qFF10Field;
            }
            set {
                this.qFF10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF10Specified {
            get {
                return this.qFF10FieldSpecified;
            }
            set {
                this.qFF10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1A {
            get {
                return this.qFF1AField;
            }
            set {
                this.qFF1AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1ASpecified {
            get {
                return this.qFF1AFieldSpecified;
            }
            set {
                this.qFF1AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong QFF1B {
            get {
                return this.qFF1BField;
            }
            set {
                this.qFF1BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1BSpecified {
            get {
                return this.qFF1BFieldSpecified;
            }
            set {
                this.qFF1BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1C {
            get {
                return this.qFF1CField;
            }
            set {
                this.qFF1CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1CSpecified {
            get {
                return this.qFF1CFieldSpecified;
            }
            set {
                this.qFF1CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1D {
            get {
                return this.qFF1DField;
            }
            set {
                this.qFF1DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1DSpecified {
            get {
                return this.qFF1DFieldSpecified;
            }
            set {
                this.qFF1DFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFF1E {
            get {
                return this.qFF1EField;
            }
            set {
                this.qFF1EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF11 {
            get {
                return this.qFF11Field;
            }
            set {
                this.qFF11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF11Specified {
            get {
                return this.qFF11FieldSpecified;
            }
            set {
                this.qFF11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11A {
            get {
                return this.qF11AField;
            }
            set {
                this.qF11AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11ASpecified {
            get {
                return this.qF11AFieldSpecified;
            }
            set {
                this.qF11AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12A {
            get {
                return this.qF12AField;
            }
            set {
                this.qF12AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12ASpecified {
            get {
                return this.qF12AFieldSpecified;
            }
            set {
                this.qF12AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13A {
            get {
                return this.qF13AField;
            }
            set {
                this.qF13AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13ASpecified {
            get {
                return this.qF13AFieldSpecified;
            }
            set {
                this.qF13AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11B {
            get {
                return this.qF11BField;
            }
            set {
                this.qF11BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11BSpecified {
            get {
                return this.qF11BFieldSpecified;
            }
            set {
                this.qF11BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12B {
            get {
                return this.qF12BField;
            }
            set {
                this.qF12BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12BSpecified {
            get {
                return this.qF12BFieldSpecified;
            }
            set {
                this.qF12BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13B {
            get {
                return this.qF13BField;
            }
            set {
                this.qF13BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13BSpecified {
            get {
                return this.qF13BFieldSpecified;
            }
            set {
                this.qF13BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFF12 {
            get {
                return this.qFF12Field;
            }
            set {
                this.qFF12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11C {
            get {
                return this.qF11CField;
            }
            set {
                this.qF11CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11CSpecified {
            get {
                return this.qF11CFieldSpecified;
            }
            set {
                this.qF11CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12C {
            get {
                return this.qF12CField;
            }
            set {
                this.qF12CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12CSpecified {
            get {
                return this.qF12CFieldSpecified;
            }
            set {
                this.qF12CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13C {
            get {
                return this.qF13CField;
            }
            set {
                this.qF13CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13CSpecified {
            get {
                return this.qF13CFieldSpecified;
            }
            set {
                this.qF13CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QF23 {
            get {
                return this.qF23Field;
            }
            set {
                this.qF23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF23Specified {
            get {
                return this.qF23FieldSpecified;
            }
            set {
                this.qF23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM1 {
            get {
                return this.qM1Field;
            }
            set {
                this.qM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM1Specified {
            get {
                return this.qM1FieldSpecified;
            }
            set {
                this.qM1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM2 {
            get {
                return this.qM2Field;
            }
            set {
                this.qM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM2Specified {
            get {
                return this.qM2FieldSpecified;
            }
            set {
                this.qM2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM4 {
            get {
                return this.qM4Field;
            }
            set {
                this.qM4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM4Specified {
            get {
                return this.qM4FieldSpecified;
            }
            set {
                this.qM4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM5 {
            get {
                return this.qM5Field;
            }
            set {
                this.qM5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM5Specified {
            get {
                return this.qM5FieldSpecified;
            }
            set {
                this.qM5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM6 {
            get {
                return this.qM6Field;
            }
            set {
                this.qM6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM6Specified {
            get {
                return this.qM6FieldSpecified;
            }
            set {
                this.qM6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM7 {
            get {
                return this.qM7Field;
            }
            set {
                this.qM7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM7Specified {
            get {
                return this.qM7FieldSpecified;
            }
            set {
                this.qM7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM8 {
            get {
                return this.qM8Field;
            }
            set {
                this.qM8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM8Specified {
            get {
                return this.qM8FieldSpecified;
            }
            set {
                this.qM8FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM9 {
            get {
                return this.qM9Field;
            }
            set {
                this.qM9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM9Specified {
            get {
                return this.qM9FieldSpecified;
            }
            set {
                this.qM9FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM10 {
            get {
                return this.qM10Field;
            }
            set {
                this.qM10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM10Specified {
            get {
                return this.qM10FieldSpecified;
            }
            set {
                this.qM10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM11 {
            get {
                return this.qM11Field;
            }
            set {
                this.qM11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM11Specified {
            get {
                return this.qM11FieldSpecified;
            }
            set {
                this.qM11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM12 {
            get {
                return this.qM12Field;
            }
            set {
                this.qM12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM12Specified {
            get {
                return this.qM12FieldSpecified;
            }
            set {
                this.qM12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP1 {
            get {
                return this.rP1Field;
            }
            set {
                this.rP1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP1Specified {
            get {
                return this.rP1FieldSpecified;
            }
            set {
                this.rP1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP2 {
            get {
                return this.rP2Field;
            }
            set {
                this.rP2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP3 {
            get {
                return this.rP3Field;
            }
            set {
                this.rP3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP401 {
            get {
                return this.rP401Field;
            }
            set {
                this.rP401Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP402 {
            get {
                return this.rP402Field;
            }
            set {
                this.rP402Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP403 {
            get {
                return this.rP403Field;
            }
            set {
                this.rP403Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP501 {
            get {
                return this.rP501Field;
            }
            set {
                this.rP501Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RP502 {
            get {
                return this.rP502Field;
            }
            set {
                this.rP502Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP502Specified {
            get {
                return this.rP502FieldSpecified;
            }
            set {
                this.rP502FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP6 {
            get {
                return this.rP6Field;
            }
            set {
                this.rP6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP7 {
            get {
                return this.rP7Field;
            }
            set {
                this.rP7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP801 {
            get {
                return this.rP801Field;
            }
            set {
                this.rP801Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP802 {
            get {
                return this.rP802Field;
            }
            set {
                this.rP802Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP803 {
            get {
                return this.rP803Field;
            }
            set {
                this.rP803Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP901 {
            get {
                return this.rP901Field;
            }
            set {
                this.rP901Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RP902 {
            get {
                return this.rP902Field;
            }
            set {
                this.rP902Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP902Specified {
            get {
                return this.rP902FieldSpecified;
            }
            set {
                this.rP902FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP10 {
            get {
                return this.rP10Field;
            }
            set {
                this.rP10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP11 {
            get {
                return this.rP11Field;
            }
            set {
                this.rP11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP12 {
            get {
                return this.rP12Field;
            }
            set {
                this.rP12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP12Specified {
            get {
                return this.rP12FieldSpecified;
            }
            set {
                this.rP12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP13 {
            get {
                return this.rP13Field;
            }
            set {
                this.rP13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP13Specified {
            get {
                return this.rP13FieldSpecified;
            }
            set {
                this.rP13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP14 {
            get {
                return this.rP14Field;
            }
            set {
                this.rP14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP14Specified {
            get {
                return this.rP14FieldSpecified;
            }
            set {
                this.rP14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP15 {
            get {
                return this.rP15Field;
            }
            set {
                this.rP15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP15Specified {
            get {
                return this.rP15FieldSpecified;
            }
            set {
                this.rP15FieldSpecified = value;
            }
        }
    }
}
