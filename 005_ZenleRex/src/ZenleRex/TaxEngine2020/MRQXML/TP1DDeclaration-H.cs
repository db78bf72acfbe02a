namespace ZenleRex.TaxEngine2020.MRQXML {
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA402 {
            get {
                return this.hA402Field;
            }
            set {
                this.hA402Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string HA403 {
            get {
                return this.hA403Field;
            }
            set {
                this.hA403Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string HA5 {
            get {
                return this.hA5Field;
            }
            set {
                this.hA5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince HA5A {
            get {
                return this.hA5AField;
            }
            set {
                this.hA5AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA5ASpecified {
            get {
                return this.hA5AFieldSpecified;
            }
            set {
                this.hA5AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA6 {
            get {
                return this.hA6Field;
            }
            set {
                this.hA6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string HA7 {
            get {
                return this.hA7Field;
            }
            set {
                this.hA7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA8 {
            get {
                return this.hA8Field;
            }
            set {
                this.hA8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA9 {
            get {
                return this.hA9Field;
            }
            set {
                this.hA9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA10 {
            get {
                return this.hA10Field;
            }
            set {
                this.hA10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA11 {
            get {
                return this.hA11Field;
            }
            set {
                this.hA11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA12 {
            get {
                return this.hA12Field;
            }
            set {
                this.hA12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA13 {
            get {
                return this.hA13Field;
            }
            set {
                this.hA13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA14 {
            get {
                return this.hA14Field;
            }
            set {
                this.hA14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA15 {
            get {
                return this.hA15Field;
            }
            set {
                this.hA15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA16 {
            get {
                return this.hA16Field;
            }
            set {
                this.hA16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur HA17 {
            get {
                return this.hA17Field;
            }
            set {
                this.hA17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA17Specified {
            get {
                return this.hA17FieldSpecified;
            }
            set {
                this.hA17FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA18 {
            get {
                return this.hA18Field;
            }
            set {
                this.hA18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA19 {
            get {
                return this.hA19Field;
            }
            set {
                this.hA19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string HA20 {
            get {
                return this.hA20Field;
            }
            set {
                this.hA20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA25 {
            get {
                return this.hA25Field;
            }
            set {
                this.hA25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA25Specified {
            get {
                return this.hA25FieldSpecified;
            }
            set {
                this.hA25FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA26 {
            get {
                return this.hA26Field;
            }
            set {
                this.hA26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA26Specified {
            get {
                return this.hA26FieldSpecified;
            }
            set {
                this.hA26FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA27 {
            get {
                return this.hA27Field;
            }
            set {
                this.hA27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA27Specified {
            get {
                return this.hA27FieldSpecified;
            }
            set {
                this.hA27FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA28 {
            get {
                return this.hA28Field;
            }
            set {
                this.hA28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA28Specified {
            get {
                return this.hA28FieldSpecified;
            }
            set {
                this.hA28FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA29 {
            get {
                return this.hA29Field;
            }
            set {
                this.hA29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA29Specified {
            get {
                return this.hA29FieldSpecified;
            }
            set {
                this.hA29FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA30 {
            get {
                return this.hA30Field;
            }
            set {
                this.hA30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA30Specified {
            get {
                return this.hA30FieldSpecified;
            }
            set {
                this.hA30FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA36 {
            get {
                return this.hA36Field;
            }
            set {
                this.hA36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA36Specified {
            get {
                return this.hA36FieldSpecified;
            }
            set {
                this.hA36FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA37 {
            get {
                return this.hA37Field;
            }
            set {
                this.hA37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA37Specified {
            get {
                return this.hA37FieldSpecified;
            }
            set {
                this.hA37FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HA38 {
            get {
                return this.hA38Field;
            }
            set {
                this.hA38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HA38Specified {
            get {
                return this.hA38FieldSpecified;
            }
            set {
                this.hA38FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string INF1A {
            get {
                return this.iNF1AField;
            }
            set {
                this.iNF1AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF01 {
            get {
                return this.iNF01Field;
            }
            set {
                this.iNF01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF01Specified {
            get {
                return this.iNF01FieldSpecified;
            }
            set {
                this.iNF01FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF02 {
            get {
                return this.iNF02Field;
            }
            set {
                this.iNF02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF02Specified {
            get {
                return this.iNF02FieldSpecified;
            }
            set {
                this.iNF02FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF03 {
            get {
                return this.iNF03Field;
            }
            set {
                this.iNF03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF03Specified {
            get {
                return this.iNF03FieldSpecified;
            }
            set {
                this.iNF03FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF04 {
            get {
                return this.iNF04Field;
            }
            set {
                this.iNF04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF04Specified {
            get {
                return this.iNF04FieldSpecified;
            }
            set {
                this.iNF04FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF05 {
            get {
                return this.iNF05Field;
            }
            set {
                this.iNF05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF05Specified {
            get {
                return this.iNF05FieldSpecified;
            }
            set {
                this.iNF05FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF06 {
            get {
                return this.iNF06Field;
            }
            set {
                this.iNF06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF06Specified {
            get {
                return this.iNF06FieldSpecified;
            }
            set {
                this.iNF06FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF07 {
            get {
                return this.iNF07Field;
            }
            set {
                this.iNF07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF07Specified {
            get {
                return this.iNF07FieldSpecified;
            }
            set {
                this.iNF07FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF08 {
            get {
                return this.iNF08Field;
            }
            set {
                this.iNF08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF08Specified {
            get {
                return this.iNF08FieldSpecified;
            }
            set {
                this.iNF08FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF09 {
            get {
                return this.iNF09Field;
            }
            set {
                this.iNF09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF09Specified {
            get {
                return this.iNF09FieldSpecified;
            }
            set {
                this.iNF09FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF15 {
            get {
                return this.iNF15Field;
            }
            set {
                this.iNF15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF15Specified {
            get {
                return this.iNF15FieldSpecified;
            }
            set {
                this.iNF15FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF16 {
            get {
                return this.iNF16Field;
            }
            set {
                this.iNF16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF16Specified {
            get {
                return this.iNF16FieldSpecified;
            }
            set {
                this.iNF16FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF19 {
            get {
                return this.iNF19Field;
            }
            set {
                this.iNF19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF19Specified {
            get {
                return this.iNF19FieldSpecified;
            }
            set {
                this.iNF19FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INF20 {
            get {
                return this.iNF20Field;
            }
            set {
                this.iNF20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INF20Specified {
            get {
                return this.iNF20FieldSpecified;
            }
            set {
                this.iNF20FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TP59S01 {
            get {
                return this.tP59S01Field;
            }
            set {
                this.tP59S01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S01Specified {
            get {
                return this.tP59S01FieldSpecified;
            }
            set {
                this.tP59S01FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S03 {
            get {
                return this.tP59S03Field;
            }
            set {
                this.tP59S03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S03Specified {
            get {
                return this.tP59S03FieldSpecified;
            }
            set {
                this.tP59S03FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S04 {
            get {
                return this.tP59S04Field;
            }
            set {
                this.tP59S04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S04Specified {
            get {
                return this.tP59S04FieldSpecified;
            }
            set {
                this.tP59S04FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TP59S4A {
            get {
                return this.tP59S4AField;
            }
            set {
                this.tP59S4AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S08 {
            get {
                return this.tP59S08Field;
            }
            set {
                this.tP59S08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S08Specified {
            get {
                return this.tP59S08FieldSpecified;
            }
            set {
                this.tP59S08FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S09 {
            get {
                return this.tP59S09Field;
            }
            set {
                this.tP59S09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S09Specified {
            get {
                return this.tP59S09FieldSpecified;
            }
            set {
                this.tP59S09FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S10 {
            get {
                return this.tP59S10Field;
            }
            set {
                this.tP59S10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S10Specified {
            get {
                return this.tP59S10FieldSpecified;
            }
            set {
                this.tP59S10FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S11 {
            get {
                return this.tP59S11Field;
            }
            set {
                this.tP59S11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S11Specified {
            get {
                return this.tP59S11FieldSpecified;
            }
            set {
                this.tP59S11FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S12 {
            get {
                return this.tP59S12Field;
            }
            set {
                this.tP59S12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S12Specified {
            get {
                return this.tP59S12FieldSpecified;
            }
            set {
                this.tP59S12FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TP59S12A {
            get {
                return this.tP59S12AField;
            }
            set {
                this.tP59S12AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S14 {
            get {
                return this.tP59S14Field;
            }
            set {
                this.tP59S14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S14Specified {
            get {
                return this.tP59S14FieldSpecified;
            }
            set {
                this.tP59S14FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TP59S18 {
            get {
                return this.tP59S18Field;
            }
            set {
                this.tP59S18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP59S18Specified {
            get {
                return this.tP59S18FieldSpecified;
            }
            set {
                this.tP59S18FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Releve1", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Releve15", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve15), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Releve2", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve2), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Releve22", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve22), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Releve3", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve3), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public object[] Releves {
            get {
                return this.relevesField;
            }
            set {
                this.relevesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresFeuillets Feuillets {
            get {
                return this.feuilletsField;
            }
            set {
                this.feuilletsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1 {
        
        private object[] itemsField;
        
        private string releveField;
        
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1() {
            this.releveField = A.WMQ.K(431614);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CaseA", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseA), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseB", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseB), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseD", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseD), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseE", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseE), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseG", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseG), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseH", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseH), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseK", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseK), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseL2", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseL2), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseO", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseO), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseP", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseP), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CaseR", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseR), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Employeur", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1Employeur), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("IndAmende", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1IndAmende), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("InfoCentre", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1InfoCentre), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string releve {
            get {
                return this.releveField;
            }
            set {
                this.releveField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseA {
        
        private object[] itemsField;
        
        private string caseField;
        
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseA() {
            this.caseField = A.WMQ.K(431627);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TP101A", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101A), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TP101B", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101B), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TP101C", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101C), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TP101D", typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101D), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @case {
            get {
                return this.caseField;
            }
            set {
                this.caseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101A {
        
        private string ligneField;
        
        private string valueField;
        
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101A() {
            this.ligneField = A.WMQ.K(21421);
        }
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ligne {
            get {
                return this.ligneField;
            }
            set {
                this.ligneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101B {
        
        private string ligneField;
        
        private string valueField;
        
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101B() {
            this.ligneField = A.WMQ.K(21421);
        }
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ligne {
            get {
                return this.ligneField;
            }
            set {
                this.ligneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101C {
        
        private string ligneField;
        
        private string valueField;
        
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101C() {
            this.ligneField = A.WMQ.K(21421);
        }
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ligne {
            get {
                return this.ligneField;
            }
            set {
                this.ligneField = value;
            }
        }
    }
}
