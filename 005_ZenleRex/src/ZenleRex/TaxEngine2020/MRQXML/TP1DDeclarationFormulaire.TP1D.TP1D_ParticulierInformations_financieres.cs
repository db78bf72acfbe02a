namespace ZenleRex.TaxEngine2020.MRQXML {
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G40 {
            get {
                return this.g40Field;
            }
            set {
                this.g40Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G40Specified {
            get {
                return this.g40FieldSpecified;
            }
            set {
                this.g40FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G44 {
            get {
                return this.g44Field;
            }
            set {
                this.g44Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G44Specified {
            get {
                return this.g44FieldSpecified;
            }
            set {
                this.g44FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G46 {
            get {
                return this.g46Field;
            }
            set {
                this.g46Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G46Specified {
            get {
                return this.g46FieldSpecified;
            }
            set {
                this.g46FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G47 {
            get {
                return this.g47Field;
            }
            set {
                this.g47Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G47Specified {
            get {
                return this.g47FieldSpecified;
            }
            set {
                this.g47FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G48 {
            get {
                return this.g48Field;
            }
            set {
                this.g48Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G48Specified {
            get {
                return this.g48FieldSpecified;
            }
            set {
                this.g48FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G50 {
            get {
                return this.g50Field;
            }
            set {
                this.g50Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G50Specified {
            get {
                return this.g50FieldSpecified;
            }
            set {
                this.g50FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G51 {
            get {
                return this.g51Field;
            }
            set {
                this.g51Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G51Specified {
            get {
                return this.g51FieldSpecified;
            }
            set {
                this.g51FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GC02 {
            get {
                return this.gC02Field;
            }
            set {
                this.gC02Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GC02Specified {
            get {
                return this.gC02FieldSpecified;
            }
            set {
                this.gC02FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G53 {
            get {
                return this.g53Field;
            }
            set {
                this.g53Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G53Specified {
            get {
                return this.g53FieldSpecified;
            }
            set {
                this.g53FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GC06 {
            get {
                return this.gC06Field;
            }
            set {
                this.gC06Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GC06Specified {
            get {
                return this.gC06FieldSpecified;
            }
            set {
                this.gC06FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G55 {
            get {
                return this.g55Field;
            }
            set {
                this.g55Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G55Specified {
            get {
                return this.g55FieldSpecified;
            }
            set {
                this.g55FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G551 {
            get {
                return this.g551Field;
            }
            set {
                this.g551Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G551Specified {
            get {
                return this.g551FieldSpecified;
            }
            set {
                this.g551FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G54 {
            get {
                return this.g54Field;
            }
            set {
                this.g54Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G54Specified {
            get {
                return this.g54FieldSpecified;
            }
            set {
                this.g54FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G56 {
            get {
                return this.g56Field;
            }
            set {
                this.g56Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G56Specified {
            get {
                return this.g56FieldSpecified;
            }
            set {
                this.g56FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G58 {
            get {
                return this.g58Field;
            }
            set {
                this.g58Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G58Specified {
            get {
                return this.g58FieldSpecified;
            }
            set {
                this.g58FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G60 {
            get {
                return this.g60Field;
            }
            set {
                this.g60Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G60Specified {
            get {
                return this.g60FieldSpecified;
            }
            set {
                this.g60FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G63 {
            get {
                return this.g63Field;
            }
            set {
                this.g63Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G63Specified {
            get {
                return this.g63FieldSpecified;
            }
            set {
                this.g63FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G68 {
            get {
                return this.g68Field;
            }
            set {
                this.g68Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G68Specified {
            get {
                return this.g68FieldSpecified;
            }
            set {
                this.g68FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G75 {
            get {
                return this.g75Field;
            }
            set {
                this.g75Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G74 {
            get {
                return this.g74Field;
            }
            set {
                this.g74Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G74Specified {
            get {
                return this.g74FieldSpecified;
            }
            set {
                this.g74FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G77 {
            get {
                return this.g77Field;
            }
            set {
                this.g77Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G77Specified {
            get {
                return this.g77FieldSpecified;
            }
            set {
                this.g77FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G80 {
            get {
                return this.g80Field;
            }
            set {
                this.g80Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G80Specified {
            get {
                return this.g80FieldSpecified;
            }
            set {
                this.g80FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G84 {
            get {
                return this.g84Field;
            }
            set {
                this.g84Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G84Specified {
            get {
                return this.g84FieldSpecified;
            }
            set {
                this.g84FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G88 {
            get {
                return this.g88Field;
            }
            set {
                this.g88Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G88Specified {
            get {
                return this.g88FieldSpecified;
            }
            set {
                this.g88FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G94 {
            get {
                return this.g94Field;
            }
            set {
                this.g94Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G94Specified {
            get {
                return this.g94FieldSpecified;
            }
            set {
                this.g94FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G96 {
            get {
                return this.g96Field;
            }
            set {
                this.g96Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G96Specified {
            get {
                return this.g96FieldSpecified;
            }
            set {
                this.g96FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G961 {
            get {
                return this.g961Field;
            }
            set {
                this.g961Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G961Specified {
            get {
                return this.g961FieldSpecified;
            }
            set {
                this.g961FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G962 {
            get {
                return this.g962Field;
            }
            set {
                this.g962Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G962Specified {
            get {
                return this.g962FieldSpecified;
            }
            set {
                this.g962FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G98 {
            get {
                return this.g98Field;
            }
            set {
                this.g98Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G98Specified {
            get {
                return this.g98FieldSpecified;
            }
            set {
                this.g98FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G98100 {
            get {
                return this.g98100Field;
            }
            set {
                this.g98100Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G98100Specified {
            get {
                return this.g98100FieldSpecified;
            }
            set {
                this.g98100FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G981 {
            get {
                return this.g981Field;
            }
            set {
                this.g981Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G981Specified {
            get {
                return this.g981FieldSpecified;
            }
            set {
                this.g981FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20010 {
            get {
                return this.h20010Field;
            }
            set {
                this.h20010Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20010Specified {
            get {
                return this.h20010FieldSpecified;
            }
            set {
                this.h20010FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20020 {
            get {
                return this.h20020Field;
            }
            set {
                this.h20020Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20020Specified {
            get {
                return this.h20020FieldSpecified;
            }
            set {
                this.h20020FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20030 {
            get {
                return this.h20030Field;
            }
            set {
                this.h20030Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20030Specified {
            get {
                return this.h20030FieldSpecified;
            }
            set {
                this.h20030FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20040 {
            get {
                return this.h20040Field;
            }
            set {
                this.h20040Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20040Specified {
            get {
                return this.h20040FieldSpecified;
            }
            set {
                this.h20040FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20050 {
            get {
                return this.h20050Field;
            }
            set {
                this.h20050Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20050Specified {
            get {
                return this.h20050FieldSpecified;
            }
            set {
                this.h20050FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2010 {
            get {
                return this.h2010Field;
            }
            set {
                this.h2010Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2650 {
            get {
                return this.h2650Field;
            }
            set {
                this.h2650Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2650Specified {
            get {
                return this.h2650FieldSpecified;
            }
            set {
                this.h2650FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2660 {
            get {
                return this.h2660Field;
            }
            set {
                this.h2660Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2660Specified {
            get {
                return this.h2660FieldSpecified;
            }
            set {
                this.h2660FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2680 {
            get {
                return this.h2680Field;
            }
            set {
                this.h2680Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2680Specified {
            get {
                return this.h2680FieldSpecified;
            }
            set {
                this.h2680FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H3010 {
            get {
                return this.h3010Field;
            }
            set {
                this.h3010Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H3650 {
            get {
                return this.h3650Field;
            }
            set {
                this.h3650Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H3650Specified {
            get {
                return this.h3650FieldSpecified;
            }
            set {
                this.h3650FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H4010 {
            get {
                return this.h4010Field;
            }
            set {
                this.h4010Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H4540 {
            get {
                return this.h4540Field;
            }
            set {
                this.h4540Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H4540Specified {
            get {
                return this.h4540FieldSpecified;
            }
            set {
                this.h4540FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20011 {
            get {
                return this.h20011Field;
            }
            set {
                this.h20011Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20011Specified {
            get {
                return this.h20011FieldSpecified;
            }
            set {
                this.h20011FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20021 {
            get {
                return this.h20021Field;
            }
            set {
                this.h20021Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20021Specified {
            get {
                return this.h20021FieldSpecified;
            }
            set {
                this.h20021FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20031 {
            get {
                return this.h20031Field;
            }
            set {
                this.h20031Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20031Specified {
            get {
                return this.h20031FieldSpecified;
            }
            set {
                this.h20031FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20041 {
            get {
                return this.h20041Field;
            }
            set {
                this.h20041Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20041Specified {
            get {
                return this.h20041FieldSpecified;
            }
            set {
                this.h20041FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H20051 {
            get {
                return this.h20051Field;
            }
            set {
                this.h20051Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H20051Specified {
            get {
                return this.h20051FieldSpecified;
            }
            set {
                this.h20051FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2011 {
            get {
                return this.h2011Field;
            }
            set {
                this.h2011Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2651 {
            get {
                return this.h2651Field;
            }
            set {
                this.h2651Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2651Specified {
            get {
                return this.h2651FieldSpecified;
            }
            set {
                this.h2651FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2661 {
            get {
                return this.h2661Field;
            }
            set {
                this.h2661Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2661Specified {
            get {
                return this.h2661FieldSpecified;
            }
            set {
                this.h2661FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H2681 {
            get {
                return this.h2681Field;
            }
            set {
                this.h2681Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2681Specified {
            get {
                return this.h2681FieldSpecified;
            }
            set {
                this.h2681FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H3011 {
            get {
                return this.h3011Field;
            }
            set {
                this.h3011Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H3651 {
            get {
                return this.h3651Field;
            }
            set {
                this.h3651Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H3651Specified {
            get {
                return this.h3651FieldSpecified;
            }
            set {
                this.h3651FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H4011 {
            get {
                return this.h4011Field;
            }
            set {
                this.h4011Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H4541 {
            get {
                return this.h4541Field;
            }
            set {
                this.h4541Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H4541Specified {
            get {
                return this.h4541FieldSpecified;
            }
            set {
                this.h4541FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J4 {
            get {
                return this.j4Field;
            }
            set {
                this.j4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J4Specified {
            get {
                return this.j4FieldSpecified;
            }
            set {
                this.j4FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J5 {
            get {
                return this.j5Field;
            }
            set {
                this.j5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J5Specified {
            get {
                return this.j5FieldSpecified;
            }
            set {
                this.j5FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1A {
            get {
                return this.j1AField;
            }
            set {
                this.j1AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1ASpecified {
            get {
                return this.j1AFieldSpecified;
            }
            set {
                this.j1AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1B {
            get {
                return this.j1BField;
            }
            set {
                this.j1BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1BSpecified {
            get {
                return this.j1BFieldSpecified;
            }
            set {
                this.j1BFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1C {
            get {
                return this.j1CField;
            }
            set {
                this.j1CField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1CSpecified {
            get {
                return this.j1CFieldSpecified;
            }
            set {
                this.j1CFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2 {
            get {
                return this.j2Field;
            }
            set {
                this.j2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2Specified {
            get {
                return this.j2FieldSpecified;
            }
            set {
                this.j2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2A1 {
            get {
                return this.j2A1Field;
            }
            set {
                this.j2A1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2A2 {
            get {
                return this.j2A2Field;
            }
            set {
                this.j2A2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2A2Specified {
            get {
                return this.j2A2FieldSpecified;
            }
            set {
                this.j2A2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2B1 {
            get {
                return this.j2B1Field;
            }
            set {
                this.j2B1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2B2 {
            get {
                return this.j2B2Field;
            }
            set {
                this.j2B2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2B2Specified {
            get {
                return this.j2B2FieldSpecified;
            }
            set {
                this.j2B2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2C1 {
            get {
                return this.j2C1Field;
            }
            set {
                this.j2C1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2C2 {
            get {
                return this.j2C2Field;
            }
            set {
                this.j2C2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2C2Specified {
            get {
                return this.j2C2FieldSpecified;
            }
            set {
                this.j2C2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J6 {
            get {
                return this.j6Field;
            }
            set {
                this.j6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J6Specified {
            get {
                return this.j6FieldSpecified;
            }
            set {
                this.j6FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J701 {
            get {
                return this.j701Field;
            }
            set {
                this.j701Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J702 {
            get {
                return this.j702Field;
            }
            set {
                this.j702Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J8 {
            get {
                return this.j8Field;
            }
            set {
                this.j8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J9 {
            get {
                return this.j9Field;
            }
            set {
                this.j9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J901 {
            get {
                return this.j901Field;
            }
            set {
                this.j901Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J10 {
            get {
                return this.j10Field;
            }
            set {
                this.j10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J10Specified {
            get {
                return this.j10FieldSpecified;
            }
            set {
                this.j10FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J101 {
            get {
                return this.j101Field;
            }
            set {
                this.j101Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J101Specified {
            get {
                return this.j101FieldSpecified;
            }
            set {
                this.j101FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J102 {
            get {
                return this.j102Field;
            }
            set {
                this.j102Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J102Specified {
            get {
                return this.j102FieldSpecified;
            }
            set {
                this.j102FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J103 {
            get {
                return this.j103Field;
            }
            set {
                this.j103Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J103Specified {
            get {
                return this.j103FieldSpecified;
            }
            set {
                this.j103FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J104 {
            get {
                return this.j104Field;
            }
            set {
                this.j104Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J104Specified {
            get {
                return this.j104FieldSpecified;
            }
            set {
                this.j104FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J105 {
            get {
                return this.j105Field;
            }
            set {
                this.j105Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J105Specified {
            get {
                return this.j105FieldSpecified;
            }
            set {
                this.j105FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J106 {
            get {
                return this.j106Field;
            }
            set {
                this.j106Field = value;
            }
        }
    }
}
