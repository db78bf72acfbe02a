#pragma warning disable 1591

namespace ZenleRex.TaxEngine2020.MRQXML {
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J106Specified {
            get {
                return this.j106FieldSpecified;
            }
            set {
                this.j106FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J107 {
            get {
                return this.j107Field;
            }
            set {
                this.j107Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J107Specified {
            get {
                return this.j107FieldSpecified;
            }
            set {
                this.j107FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J11 {
            get {
                return this.j11Field;
            }
            set {
                this.j11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J11Specified {
            get {
                return this.j11FieldSpecified;
            }
            set {
                this.j11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J111 {
            get {
                return this.j111Field;
            }
            set {
                this.j111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J111Specified {
            get {
                return this.j111FieldSpecified;
            }
            set {
                this.j111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J112 {
            get {
                return this.j112Field;
            }
            set {
                this.j112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J112Specified {
            get {
                return this.j112FieldSpecified;
            }
            set {
                this.j112FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J113 {
            get {
                return this.j113Field;
            }
            set {
                this.j113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J113Specified {
            get {
                return this.j113FieldSpecified;
            }
            set {
                this.j113FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J114 {
            get {
                return this.j114Field;
            }
            set {
                this.j114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J114Specified {
            get {
                return this.j114FieldSpecified;
            }
            set {
                this.j114FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J115 {
            get {
                return this.j115Field;
            }
            set {
                this.j115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J115Specified {
            get {
                return this.j115FieldSpecified;
            }
            set {
                this.j115FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J116 {
            get {
                return this.j116Field;
            }
            set {
                this.j116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J116Specified {
            get {
                return this.j116FieldSpecified;
            }
            set {
                this.j116FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J117 {
            get {
                return this.j117Field;
            }
            set {
                this.j117Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J117Specified {
            get {
                return this.j117FieldSpecified;
            }
            set {
                this.j117FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J12 {
            get {
                return this.j12Field;
            }
            set {
                this.j12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J12Specified {
            get {
                return this.j12FieldSpecified;
            }
            set {
                this.j12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J121 {
            get {
                return this.j121Field;
            }
            set {
                this.j121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J121Specified {
            get {
                return this.j121FieldSpecified;
            }
            set {
                this.j121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J122 {
            get {
                return this.j122Field;
            }
            set {
                this.j122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J122Specified {
            get {
                return this.j122FieldSpecified;
            }
            set {
                this.j122FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J123 {
            get {
                return this.j123Field;
            }
            set {
                this.j123Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J123Specified {
            get {
                return this.j123FieldSpecified;
            }
            set {
                this.j123FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J124 {
            get {
                return this.j124Field;
            }
            set {
                this.j124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J124Specified {
            get {
                return this.j124FieldSpecified;
            }
            set {
                this.j124FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J125 {
            get {
                return this.j125Field;
            }
            set {
                this.j125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J125Specified {
            get {
                return this.j125FieldSpecified;
            }
            set {
                this.j125FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J126 {
            get {
                return this.j126Field;
            }
            set {
                this.j126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J126Specified {
            get {
                return this.j126FieldSpecified;
            }
            set {
                this.j126FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J127 {
            get {
                return this.j127Field;
            }
            set {
                this.j127Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J127Specified {
            get {
                return this.j127FieldSpecified;
            }
            set {
                this.j127FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J13 {
            get {
                return this.j13Field;
            }
            set {
                this.j13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J13Specified {
            get {
                return this.j13FieldSpecified;
            }
            set {
                this.j13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J131 {
            get {
                return this.j131Field;
            }
            set {
                this.j131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J131Specified {
            get {
                return this.j131FieldSpecified;
            }
            set {
                this.j131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J132 {
            get {
                return this.j132Field;
            }
            set {
                this.j132Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J132Specified {
            get {
                return this.j132FieldSpecified;
            }
            set {
                this.j132FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J133 {
            get {
                return this.j133Field;
            }
            set {
                this.j133Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J133Specified {
            get {
                return this.j133FieldSpecified;
            }
            set {
                this.j133FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J134 {
            get {
                return this.j134Field;
            }
            set {
                this.j134Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J134Specified {
            get {
                return this.j134FieldSpecified;
            }
            set {
                this.j134FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J135 {
            get {
                return this.j135Field;
            }
            set {
                this.j135Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J135Specified {
            get {
                return this.j135FieldSpecified;
            }
            set {
                this.j135FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J136 {
            get {
                return this.j136Field;
            }
            set {
                this.j136Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J136Specified {
            get {
                return this.j136FieldSpecified;
            }
            set {
                this.j136FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J137 {
            get {
                return this.j137Field;
            }
            set {
                this.j137Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J137Specified {
            get {
                return this.j137FieldSpecified;
            }
            set {
                this.j137FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J14 {
            get {
                return this.j14Field;
            }
            set {
                this.j14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J14Specified {
            get {
                return this.j14FieldSpecified;
            }
            set {
                this.j14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J141 {
            get {
                return this.j141Field;
            }
            set {
                this.j141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J141Specified {
            get {
                return this.j141FieldSpecified;
            }
            set {
                this.j141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J142 {
            get {
                return this.j142Field;
            }
            set {
                this.j142Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J142Specified {
            get {
                return this.j142FieldSpecified;
            }
            set {
                this.j142FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J143 {
            get {
                return this.j143Field;
            }
            set {
                this.j143Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J143Specified {
            get {
                return this.j143FieldSpecified;
            }
            set {
                this.j143FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J144 {
            get {
                return this.j144Field;
            }
            set {
                this.j144Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J144Specified {
            get {
                return this.j144FieldSpecified;
            }
            set {
                this.j144FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J145 {
            get {
                return this.j145Field;
            }
            set {
                this.j145Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J145Specified {
            get {
                return this.j145FieldSpecified;
            }
            set {
                this.j145FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J146 {
            get {
                return this.j146Field;
            }
            set {
                this.j146Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J146Specified {
            get {
                return this.j146FieldSpecified;
            }
            set {
                this.j146FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J147 {
            get {
                return this.j147Field;
            }
            set {
                this.j147Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J147Specified {
            get {
                return this.j147FieldSpecified;
            }
            set {
                this.j147FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J15 {
            get {
                return this.j15Field;
            }
            set {
                this.j15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J15Specified {
            get {
                return this.j15FieldSpecified;
            }
            set {
                this.j15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J151 {
            get {
                return this.j151Field;
            }
            set {
                this.j151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J151Specified {
            get {
                return this.j151FieldSpecified;
            }
            set {
                this.j151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J152 {
            get {
                return this.j152Field;
            }
            set {
                this.j152Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J152Specified {
            get {
                return this.j152FieldSpecified;
            }
            set {
                this.j152FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J153 {
            get {
                return this.j153Field;
            }
            set {
                this.j153Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J153Specified {
            get {
                return this.j153FieldSpecified;
            }
            set {
                this.j153FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J154 {
            get {
                return this.j154Field;
            }
            set {
                this.j154Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J154Specified {
            get {
                return this.j154FieldSpecified;
            }
            set {
                this.j154FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J155 {
            get {
                return this.j155Field;
            }
            set {
                this.j155Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J155Specified {
            get {
                return this.j155FieldSpecified;
            }
            set {
                this.j155FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J156 {
            get {
                return this.j156Field;
            }
            set {
                this.j156Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J156Specified {
            get {
                return this.j156FieldSpecified;
            }
            set {
                this.j156FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J157 {
            get {
                return this.j157Field;
            }
            set {
                this.j157Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J157Specified {
            get {
                return this.j157FieldSpecified;
            }
            set {
                this.j157FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J16 {
            get {
                return this.j16Field;
            }
            set {
                this.j16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J16Specified {
            get {
                return this.j16FieldSpecified;
            }
            set {
                this.j16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J161 {
            get {
                return this.j161Field;
            }
            set {
                this.j161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J161Specified {
            get {
                return this.j161FieldSpecified;
            }
            set {
                this.j161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J162 {
            get {
                return this.j162Field;
            }
            set {
                this.j162Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J162Specified {
            get {
                return this.j162FieldSpecified;
            }
            set {
                this.j162FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J163 {
            get {
                return this.j163Field;
            }
            set {
                this.j163Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J163Specified {
            get {
                return this.j163FieldSpecified;
            }
            set {
                this.j163FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J164 {
            get {
                return this.j164Field;
            }
            set {
                this.j164Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J164Specified {
            get {
                return this.j164FieldSpecified;
            }
            set {
                this.j164FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J165 {
            get {
                return this.j165Field;
            }
            set {
                this.j165Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J165Specified {
            get {
                return this.j165FieldSpecified;
            }
            set {
                this.j165FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J166 {
            get {
                return this.j166Field;
            }
            set {
                this.j166Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J166Specified {
            get {
                return this.j166FieldSpecified;
            }
            set {
                this.j166FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J167 {
            get {
                return this.j167Field;
            }
            set {
                this.j167Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J167Specified {
            get {
                return this.j167FieldSpecified;
            }
            set {
                this.j167FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J17 {
            get {
                return this.j17Field;
            }
            set {
                this.j17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J17Specified {
            get {
                return this.j17FieldSpecified;
            }
            set {
                this.j17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J171 {
            get {
                return this.j171Field;
            }
            set {
                this.j171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J171Specified {
            get {
                return this.j171FieldSpecified;
            }
            set {
                this.j171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J172 {
            get {
                return this.j172Field;
            }
            set {
                this.j172Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J172Specified {
            get {
                return this.j172FieldSpecified;
            }
            set {
                this.j172FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J173 {
            get {
                return this.j173Field;
            }
            set {
                this.j173Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J173Specified {
            get {
                return this.j173FieldSpecified;
            }
            set {
                this.j173FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J174 {
            get {
                return this.j174Field;
            }
            set {
                this.j174Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J174Specified {
            get {
                return this.j174FieldSpecified;
            }
            set {
                this.j174FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J175 {
            get {
                return this.j175Field;
            }
            set {
                this.j175Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J175Specified {
            get {
                return this.j175FieldSpecified;
            }
            set {
                this.j175FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J176 {
            get {
                return this.j176Field;
            }
            set {
                this.j176Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J176Specified {
            get {
                return this.j176FieldSpecified;
            }
            set {
                this.j176FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J177 {
            get {
                return this.j177Field;
            }
            set {
                this.j177Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J177Specified {
            get {
                return this.j177FieldSpecified;
            }
            set {
                this.j177FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J18 {
            get {
                return this.j18Field;
            }
            set {
                this.j18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J18Specified {
            get {
                return this.j18FieldSpecified;
            }
            set {
                this.j18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J181 {
            get {
                return this.j181Field;
            }
            set {
                this.j181Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J181Specified {
            get {
                return this.j181FieldSpecified;
            }
            set {
                this.j181FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J182 {
            get {
                return this.j182Field;
            }
            set {
                this.j182Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J182Specified {
            get {
                return this.j182FieldSpecified;
            }
            set {
                this.j182FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J183 {
            get {
                return this.j183Field;
            }
            set {
                this.j183Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J183Specified {
            get {
                return this.j183FieldSpecified;
            }
            set {
                this.j183FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J184 {
            get {
                return this.j184Field;
            }
            set {
                this.j184Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J184Specified {
            get {
                return this.j184FieldSpecified;
            }
            set {
                this.j184FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J185 {
            get {
                return this.j185Field;
            }
            set {
                this.j185Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J185Specified {
            get {
                return this.j185FieldSpecified;
            }
            set {
                this.j185FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J186 {
            get {
                return this.j186Field;
            }
            set {
                this.j186Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J186Specified {
            get {
                return this.j186FieldSpecified;
            }
            set {
                this.j186FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J187 {
            get {
                return this.j187Field;
            }
            set {
                this.j187Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J187Specified {
            get {
                return this.j187FieldSpecified;
            }
            set {
                this.j187FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J19 {
            get {
                return this.j19Field;
            }
            set {
                this.j19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J19Specified {
            get {
                return this.j19FieldSpecified;
            }
            set {
                this.j19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J191 {
            get {
                return this.j191Field;
            }
            set {
                this.j191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J191Specified {
            get {
                return this.j191FieldSpecified;
            }
            set {
                this.j191FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J192 {
            get {
                return this.j192Field;
            }
            set {
                this.j192Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J192Specified {
            get {
                return this.j192FieldSpecified;
            }
            set {
                this.j192FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J193 {
            get {
                return this.j193Field;
            }
            set {
                this.j193Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J193Specified {
            get {
                return this.j193FieldSpecified;
            }
            set {
                this.j193FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J194 {
            get {
                return this.j194Field;
            }
            set {
                this.j194Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J194Specified {
            get {
                return this.j194FieldSpecified;
            }
            set {
                this.j194FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J195 {
            get {
                return this.j195Field;
            }
            set {
                this.j195Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J195Specified {
            get {
                return this.j195FieldSpecified;
            }
            set {
                this.j195FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J196 {
            get {
                return this.j196Field;
            }
            set {
                this.j196Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J196Specified {
            get {
                return this.j196FieldSpecified;
            }
            set {
                this.j196FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J197 {
            get {
                return this.j197Field;
            }
            set {
                this.j197Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J197Specified {
            get {
                return this.j197FieldSpecified;
            }
            set {
                this.j197FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J20 {
            get {
                return this.j20Field;
            }
            set {
                this.j20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J20Specified {
            get {
                return this.j20FieldSpecified;
            }
            set {
                this.j20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J201 {
            get {
                return this.j201Field;
            }
            set {
                this.j201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J201Specified {
            get {
                return this.j201FieldSpecified;
            }
            set {
                this.j201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J202 {
            get {
                return this.j202Field;
            }
            set {
                this.j202Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J202Specified {
            get {
                return this.j202FieldSpecified;
            }
            set {
                this.j202FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J203 {
            get {
                return this.j203Field;
            }
            set {
                this.j203Field = value;
            }
        }
    }
}
#pragma warning restore 1591
