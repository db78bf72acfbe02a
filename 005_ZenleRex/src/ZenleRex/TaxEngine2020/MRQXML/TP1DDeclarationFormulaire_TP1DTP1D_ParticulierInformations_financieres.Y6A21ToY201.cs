namespace ZenleRex.TaxEngine2020.MRQXML {
    
    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A21 {
            get {
                return this.y6A21Field;
            }
            set {
                this.y6A21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A21Specified {
            get {
                return this.y6A21FieldSpecified;
            }
            set {
                this.y6A21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A30 {
            get {
                return this.y6A30Field;
            }
            set {
                this.y6A30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A30Specified {
            get {
                return this.y6A30FieldSpecified;
            }
            set {
                this.y6A30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A31 {
            get {
                return this.y6A31Field;
            }
            set {
                this.y6A31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A31Specified {
            get {
                return this.y6A31FieldSpecified;
            }
            set {
                this.y6A31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B10 {
            get {
                return this.y6B10Field;
            }
            set {
                this.y6B10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B10Specified {
            get {
                return this.y6B10FieldSpecified;
            }
            set {
                this.y6B10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B11 {
            get {
                return this.y6B11Field;
            }
            set {
                this.y6B11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B11Specified {
            get {
                return this.y6B11FieldSpecified;
            }
            set {
                this.y6B11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B20 {
            get {
                return this.y6B20Field;
            }
            set {
                this.y6B20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B20Specified {
            get {
                return this.y6B20FieldSpecified;
            }
            set {
                this.y6B20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B21 {
            get {
                return this.y6B21Field;
            }
            set {
                this.y6B21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B21Specified {
            get {
                return this.y6B21FieldSpecified;
            }
            set {
                this.y6B21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B30 {
            get {
                return this.y6B30Field;
            }
            set {
                this.y6B30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B30Specified {
            get {
                return this.y6B30FieldSpecified;
            }
            set {
                this.y6B30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B31 {
            get {
                return this.y6B31Field;
            }
            set {
                this.y6B31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B31Specified {
            get {
                return this.y6B31FieldSpecified;
            }
            set {
                this.y6B31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C10 {
            get {
                return this.y6C10Field;
            }
            set {
                this.y6C10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C10Specified {
            get {
                return this.y6C10FieldSpecified;
            }
            set {
                this.y6C10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C11 {
            get {
                return this.y6C11Field;
            }
            set {
                this.y6C11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C11Specified {
            get {
                return this.y6C11FieldSpecified;
            }
            set {
                this.y6C11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C20 {
            get {
                return this.y6C20Field;
            }
            set {
                this.y6C20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C20Specified {
            get {
                return this.y6C20FieldSpecified;
            }
            set {
                this.y6C20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C21 {
            get {
                return this.y6C21Field;
            }
            set {
                this.y6C21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C21Specified {
            get {
                return this.y6C21FieldSpecified;
            }
            set {
                this.y6C21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C30 {
            get {
                return this.y6C30Field;
            }
            set {
                this.y6C30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C30Specified {
            get {
                return this.y6C30FieldSpecified;
            }
            set {
                this.y6C30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C31 {
            get {
                return this.y6C31Field;
            }
            set {
                this.y6C31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C31Specified {
            get {
                return this.y6C31FieldSpecified;
            }
            set {
                this.y6C31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C1A0 {
            get {
                return this.y6C1A0Field;
            }
            set {
                this.y6C1A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C1A1 {
            get {
                return this.y6C1A1Field;
            }
            set {
                this.y6C1A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C2A0 {
            get {
                return this.y6C2A0Field;
            }
            set {
                this.y6C2A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C2A1 {
            get {
                return this.y6C2A1Field;
            }
            set {
                this.y6C2A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C130 {
            get {
                return this.y6C130Field;
            }
            set {
                this.y6C130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C130Specified {
            get {
                return this.y6C130FieldSpecified;
            }
            set {
                this.y6C130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C131 {
            get {
                return this.y6C131Field;
            }
            set {
                this.y6C131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C131Specified {
            get {
                return this.y6C131FieldSpecified;
            }
            set {
                this.y6C131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C230 {
            get {
                return this.y6C230Field;
            }
            set {
                this.y6C230Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C230Specified {
            get {
                return this.y6C230FieldSpecified;
            }
            set {
                this.y6C230FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C231 {
            get {
                return this.y6C231Field;
            }
            set {
                this.y6C231Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C231Specified {
            get {
                return this.y6C231FieldSpecified;
            }
            set {
                this.y6C231FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C330 {
            get {
                return this.y6C330Field;
            }
            set {
                this.y6C330Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C330Specified {
            get {
                return this.y6C330FieldSpecified;
            }
            set {
                this.y6C330FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C331 {
            get {
                return this.y6C331Field;
            }
            set {
                this.y6C331Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C331Specified {
            get {
                return this.y6C331FieldSpecified;
            }
            set {
                this.y6C331FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y70 {
            get {
                return this.y70Field;
            }
            set {
                this.y70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y70Specified {
            get {
                return this.y70FieldSpecified;
            }
            set {
                this.y70FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y71 {
            get {
                return this.y71Field;
            }
            set {
                this.y71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y71Specified {
            get {
                return this.y71FieldSpecified;
            }
            set {
                this.y71FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y7A0 {
            get {
                return this.y7A0Field;
            }
            set {
                this.y7A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y7A1 {
            get {
                return this.y7A1Field;
            }
            set {
                this.y7A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7B0 {
            get {
                return this.y7B0Field;
            }
            set {
                this.y7B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7B0Specified {
            get {
                return this.y7B0FieldSpecified;
            }
            set {
                this.y7B0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7B1 {
            get {
                return this.y7B1Field;
            }
            set {
                this.y7B1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7B1Specified {
            get {
                return this.y7B1FieldSpecified;
            }
            set {
                this.y7B1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7C0 {
            get {
                return this.y7C0Field;
            }
            set {
                this.y7C0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7C0Specified {
            get {
                return this.y7C0FieldSpecified;
            }
            set {
                this.y7C0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7C1 {
            get {
                return this.y7C1Field;
            }
            set {
                this.y7C1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7C1Specified {
            get {
                return this.y7C1FieldSpecified;
            }
            set {
                this.y7C1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y80 {
            get {
                return this.y80Field;
            }
            set {
                this.y80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y80Specified {
            get {
                return this.y80FieldSpecified;
            }
            set {
                this.y80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y81 {
            get {
                return this.y81Field;
            }
            set {
                this.y81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y81Specified {
            get {
                return this.y81FieldSpecified;
            }
            set {
                this.y81FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8A0 {
            get {
                return this.y8A0Field;
            }
            set {
                this.y8A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8A0Specified {
            get {
                return this.y8A0FieldSpecified;
            }
            set {
                this.y8A0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8A1 {
            get {
                return this.y8A1Field;
            }
            set {
                this.y8A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8A1Specified {
            get {
                return this.y8A1FieldSpecified;
            }
            set {
                this.y8A1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8B0 {
            get {
                return this.y8B0Field;
            }
            set {
                this.y8B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8B0Specified {
            get {
                return this.y8B0FieldSpecified;
            }
            set {
                this.y8B0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8B1 {
            get {
                return this.y8B1Field;
            }
            set {
                this.y8B1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8B1Specified {
            get {
                return this.y8B1FieldSpecified;
            }
            set {
                this.y8B1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8C0 {
            get {
                return this.y8C0Field;
            }
            set {
                this.y8C0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8C0Specified {
            get {
                return this.y8C0FieldSpecified;
            }
            set {
                this.y8C0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8C1 {
            get {
                return this.y8C1Field;
            }
            set {
                this.y8C1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8C1Specified {
            get {
                return this.y8C1FieldSpecified;
            }
            set {
                this.y8C1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y90 {
            get {
                return this.y90Field;
            }
            set {
                this.y90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y90Specified {
            get {
                return this.y90FieldSpecified;
            }
            set {
                this.y90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y91 {
            get {
                return this.y91Field;
            }
            set {
                this.y91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y91Specified {
            get {
                return this.y91FieldSpecified;
            }
            set {
                this.y91FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y910 {
            get {
                return this.y910Field;
            }
            set {
                this.y910Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y911 {
            get {
                return this.y911Field;
            }
            set {
                this.y911Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y100 {
            get {
                return this.y100Field;
            }
            set {
                this.y100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y100Specified {
            get {
                return this.y100FieldSpecified;
            }
            set {
                this.y100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y101 {
            get {
                return this.y101Field;
            }
            set {
                this.y101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y101Specified {
            get {
                return this.y101FieldSpecified;
            }
            set {
                this.y101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y110 {
            get {
                return this.y110Field;
            }
            set {
                this.y110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y110Specified {
            get {
                return this.y110FieldSpecified;
            }
            set {
                this.y110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y111 {
            get {
                return this.y111Field;
            }
            set {
                this.y111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y111Specified {
            get {
                return this.y111FieldSpecified;
            }
            set {
                this.y111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1110 {
            get {
                return this.y1110Field;
            }
            set {
                this.y1110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1111 {
            get {
                return this.y1111Field;
            }
            set {
                this.y1111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y120 {
            get {
                return this.y120Field;
            }
            set {
                this.y120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y120Specified {
            get {
                return this.y120FieldSpecified;
            }
            set {
                this.y120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y121 {
            get {
                return this.y121Field;
            }
            set {
                this.y121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y121Specified {
            get {
                return this.y121FieldSpecified;
            }
            set {
                this.y121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1210 {
            get {
                return this.y1210Field;
            }
            set {
                this.y1210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1211 {
            get {
                return this.y1211Field;
            }
            set {
                this.y1211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y130 {
            get {
                return this.y130Field;
            }
            set {
                this.y130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y130Specified {
            get {
                return this.y130FieldSpecified;
            }
            set {
                this.y130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y131 {
            get {
                return this.y131Field;
            }
            set {
                this.y131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y131Specified {
            get {
                return this.y131FieldSpecified;
            }
            set {
                this.y131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y140 {
            get {
                return this.y140Field;
            }
            set {
                this.y140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y140Specified {
            get {
                return this.y140FieldSpecified;
            }
            set {
                this.y140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y141 {
            get {
                return this.y141Field;
            }
            set {
                this.y141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y141Specified {
            get {
                return this.y141FieldSpecified;
            }
            set {
                this.y141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y150 {
            get {
                return this.y150Field;
            }
            set {
                this.y150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y150Specified {
            get {
                return this.y150FieldSpecified;
            }
            set {
                this.y150FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y151 {
            get {
                return this.y151Field;
            }
            set {
                this.y151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y151Specified {
            get {
                return this.y151FieldSpecified;
            }
            set {
                this.y151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1510 {
            get {
                return this.y1510Field;
            }
            set {
                this.y1510Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1510Specified {
            get {
                return this.y1510FieldSpecified;
            }
            set {
                this.y1510FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1511 {
            get {
                return this.y1511Field;
            }
            set {
                this.y1511Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1511Specified {
            get {
                return this.y1511FieldSpecified;
            }
            set {
                this.y1511FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1520 {
            get {
                return this.y1520Field;
            }
            set {
                this.y1520Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1520Specified {
            get {
                return this.y1520FieldSpecified;
            }
            set {
                this.y1520FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1521 {
            get {
                return this.y1521Field;
            }
            set {
                this.y1521Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1521Specified {
            get {
                return this.y1521FieldSpecified;
            }
            set {
                this.y1521FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y160 {
            get {
                return this.y160Field;
            }
            set {
                this.y160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y160Specified {
            get {
                return this.y160FieldSpecified;
            }
            set {
                this.y160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y161 {
            get {
                return this.y161Field;
            }
            set {
                this.y161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y161Specified {
            get {
                return this.y161FieldSpecified;
            }
            set {
                this.y161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1610 {
            get {
                return this.y1610Field;
            }
            set {
                this.y1610Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1611 {
            get {
                return this.y1611Field;
            }
            set {
                this.y1611Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y170 {
            get {
                return this.y170Field;
            }
            set {
                this.y170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y170Specified {
            get {
                return this.y170FieldSpecified;
            }
            set {
                this.y170FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y171 {
            get {
                return this.y171Field;
            }
            set {
                this.y171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y171Specified {
            get {
                return this.y171FieldSpecified;
            }
            set {
                this.y171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1710 {
            get {
                return this.y1710Field;
            }
            set {
                this.y1710Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1711 {
            get {
                return this.y1711Field;
            }
            set {
                this.y1711Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y180 {
            get {
                return this.y180Field;
            }
            set {
                this.y180Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y180Specified {
            get {
                return this.y180FieldSpecified;
            }
            set {
                this.y180FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y181 {
            get {
                return this.y181Field;
            }
            set {
                this.y181Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y181Specified {
            get {
                return this.y181FieldSpecified;
            }
            set {
                this.y181FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y190 {
            get {
                return this.y190Field;
            }
            set {
                this.y190Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y190Specified {
            get {
                return this.y190FieldSpecified;
            }
            set {
                this.y190FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y191 {
            get {
                return this.y191Field;
            }
            set {
                this.y191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y191Specified {
            get {
                return this.y191FieldSpecified;
            }
            set {
                this.y191FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y200 {
            get {
                return this.y200Field;
            }
            set {
                this.y200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y200Specified {
            get {
                return this.y200FieldSpecified;
            }
            set {
                this.y200FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y201 {
            get {
                return this.y201Field;
            }
            set {
                this.y201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y201Specified {
            get {
                return this.y201FieldSpecified;
            }
            set {
                this.y201FieldSpecified = value;
            }
        }
    }
}
