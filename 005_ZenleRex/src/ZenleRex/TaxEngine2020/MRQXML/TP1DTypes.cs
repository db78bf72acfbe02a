// Types that the generated class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres
// names but that were not in the source, written in the same xsd.exe style. No code in the repo sets or
// reads a member of the classes below, so they have none yet. XmlSerializer needs at least one value
// in each enum. The schema's values are not in the source: indicateur follows the "1" = yes, "2" = no
// indicators the engine writes for the CRA (TaxFormProcessor.ProvincialNetfile.cs:550), codeProvince holds the
// two-letter province and territory codes. Check both against the Revenu Quebec schema.
namespace ZenleRex.TaxEngine2020.MRQXML {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.revenuquebec.ca/T3")]
    public enum indicateur {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.revenuquebec.ca/T3")]
    public enum codeProvince {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresFeuillets {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve15 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve22 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve3 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseATP101D {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseB {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseD {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseE {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseG {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseH {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseK {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseL2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseP {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1CaseR {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1Employeur {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1IndAmende {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieresReleve1InfoCentre {
    }

    // The TP-1 declaration element (TP1D) and the records of ProvincialProcessor.QC.cs: ex-spouses,
    // child care, eligible, minor and adult children and other dependants, with the members that
    // code sets by name. Amounts it sets through AddNode under hidden names (A.OB.Z) are not here:
    // those element names are not in the source, except A10 ... A21 of Enfant_mineur, whose
    // ...Specified flags the code sets.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D {
        private TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres particulierInformations_financieresField;
        private TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] exConjointField;
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] enfant_frais_gardeField;
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] enfant_admissibleField;
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] enfant_mineurField;
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] enfant_majeurField;
        private TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] autres_personnes_chargeField;

        /// <remarks/>
        public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres ParticulierInformations_financieres {
            get {
                return this.particulierInformations_financieresField;
            }
            set {
                this.particulierInformations_financieresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExConjoint")]
        public TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] ExConjoint {
            get {
                return this.exConjointField;
            }
            set {
                this.exConjointField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Enfant_frais_garde")]
        public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] Enfant_frais_garde {
            get {
                return this.enfant_frais_gardeField;
            }
            set {
                this.enfant_frais_gardeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Enfant_admissible")]
        public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] Enfant_admissible {
            get {
                return this.enfant_admissibleField;
            }
            set {
                this.enfant_admissibleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Enfant_mineur")]
        public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] Enfant_mineur {
            get {
                return this.enfant_mineurField;
            }
            set {
                this.enfant_mineurField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Enfant_majeur")]
        public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] Enfant_majeur {
            get {
                return this.enfant_majeurField;
            }
            set {
                this.enfant_majeurField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Autres_personnes_charge")]
        public TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] Autres_personnes_charge {
            get {
                return this.autres_personnes_chargeField;
            }
            set {
                this.autres_personnes_chargeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint {
        private string tP241TField;
        private string tP2411TField;
        private string tP224Field;

        /// <remarks/>
        public string TP241T {
            get {
                return this.tP241TField;
            }
            set {
                this.tP241TField = value;
            }
        }

        /// <remarks/>
        public string TP2411T {
            get {
                return this.tP2411TField;
            }
            set {
                this.tP2411TField = value;
            }
        }

        /// <remarks/>
        public string TP224 {
            get {
                return this.tP224Field;
            }
            set {
                this.tP224Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde {
        private string c291Field;
        private System.DateTime c30Field;
        private ulong c302Field;
        private bool c302FieldSpecified;

        /// <remarks/>
        public string C291 {
            get {
                return this.c291Field;
            }
            set {
                this.c291Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime C30 {
            get {
                return this.c30Field;
            }
            set {
                this.c30Field = value;
            }
        }

        /// <remarks/>
        public ulong C302 {
            get {
                return this.c302Field;
            }
            set {
                this.c302Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C302Specified {
            get {
                return this.c302FieldSpecified;
            }
            set {
                this.c302FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible {
        private string c1AField;
        private string c300Field;
        private string c3001Field;

        /// <remarks/>
        public string C1A {
            get {
                return this.c1AField;
            }
            set {
                this.c1AField = value;
            }
        }

        /// <remarks/>
        public string C300 {
            get {
                return this.c300Field;
            }
            set {
                this.c300Field = value;
            }
        }

        /// <remarks/>
        public string C3001 {
            get {
                return this.c3001Field;
            }
            set {
                this.c3001Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur {
        private string a02Field;
        private string a03Field;
        private string a04Field;
        private System.DateTime a05Field;
        private string a06Field;
        private decimal a10Field;
        private bool a10FieldSpecified;
        private decimal a12Field;
        private bool a12FieldSpecified;
        private decimal a14Field;
        private bool a14FieldSpecified;
        private decimal a16Field;
        private bool a16FieldSpecified;
        private decimal a18Field;
        private bool a18FieldSpecified;
        private decimal a21Field;
        private bool a21FieldSpecified;

        /// <remarks/>
        public string A02 {
            get {
                return this.a02Field;
            }
            set {
                this.a02Field = value;
            }
        }

        /// <remarks/>
        public string A03 {
            get {
                return this.a03Field;
            }
            set {
                this.a03Field = value;
            }
        }

        /// <remarks/>
        public string A04 {
            get {
                return this.a04Field;
            }
            set {
                this.a04Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime A05 {
            get {
                return this.a05Field;
            }
            set {
                this.a05Field = value;
            }
        }

        /// <remarks/>
        public string A06 {
            get {
                return this.a06Field;
            }
            set {
                this.a06Field = value;
            }
        }

        /// <remarks/>
        public decimal A10 {
            get {
                return this.a10Field;
            }
            set {
                this.a10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A10Specified {
            get {
                return this.a10FieldSpecified;
            }
            set {
                this.a10FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal A12 {
            get {
                return this.a12Field;
            }
            set {
                this.a12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A12Specified {
            get {
                return this.a12FieldSpecified;
            }
            set {
                this.a12FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal A14 {
            get {
                return this.a14Field;
            }
            set {
                this.a14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A14Specified {
            get {
                return this.a14FieldSpecified;
            }
            set {
                this.a14FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal A16 {
            get {
                return this.a16Field;
            }
            set {
                this.a16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A16Specified {
            get {
                return this.a16FieldSpecified;
            }
            set {
                this.a16FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal A18 {
            get {
                return this.a18Field;
            }
            set {
                this.a18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A18Specified {
            get {
                return this.a18FieldSpecified;
            }
            set {
                this.a18FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal A21 {
            get {
                return this.a21Field;
            }
            set {
                this.a21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A21Specified {
            get {
                return this.a21FieldSpecified;
            }
            set {
                this.a21FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur {
        private string a23Field;
        private string a24Field;
        private string a25Field;
        private System.DateTime a26Field;
        private string a27Field;

        /// <remarks/>
        public string A23 {
            get {
                return this.a23Field;
            }
            set {
                this.a23Field = value;
            }
        }

        /// <remarks/>
        public string A24 {
            get {
                return this.a24Field;
            }
            set {
                this.a24Field = value;
            }
        }

        /// <remarks/>
        public string A25 {
            get {
                return this.a25Field;
            }
            set {
                this.a25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime A26 {
            get {
                return this.a26Field;
            }
            set {
                this.a26Field = value;
            }
        }

        /// <remarks/>
        public string A27 {
            get {
                return this.a27Field;
            }
            set {
                this.a27Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge {
        private string a31Field;
        private string a32Field;
        private string a33Field;
        private System.DateTime a34Field;
        private string a35Field;
        private object[] montant_autre_personne_chargeField;

        /// <remarks/>
        public string A31 {
            get {
                return this.a31Field;
            }
            set {
                this.a31Field = value;
            }
        }

        /// <remarks/>
        public string A32 {
            get {
                return this.a32Field;
            }
            set {
                this.a32Field = value;
            }
        }

        /// <remarks/>
        public string A33 {
            get {
                return this.a33Field;
            }
            set {
                this.a33Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime A34 {
            get {
                return this.a34Field;
            }
            set {
                this.a34Field = value;
            }
        }

        /// <remarks/>
        public string A35 {
            get {
                return this.a35Field;
            }
            set {
                this.a35Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A40", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40))]
        [System.Xml.Serialization.XmlElementAttribute("A41", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41))]
        [System.Xml.Serialization.XmlElementAttribute("A42", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42))]
        [System.Xml.Serialization.XmlElementAttribute("A44", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44))]
        [System.Xml.Serialization.XmlElementAttribute("A46", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46))]
        [System.Xml.Serialization.XmlElementAttribute("A48", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48))]
        [System.Xml.Serialization.XmlElementAttribute("A50", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50))]
        [System.Xml.Serialization.XmlElementAttribute("A54", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54))]
        public object[] Montant_autre_personne_charge {
            get {
                return this.montant_autre_personne_chargeField;
            }
            set {
                this.montant_autre_personne_chargeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50 {
        private string ligneField;
        private string valueField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54 {
        private string ligneField;
        private string valueField;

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
