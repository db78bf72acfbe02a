using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZenleRex.TDD_SOAP
{
    [Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", AnonymousType = true)]
    [XmlRoot(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable = false)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GivenName : GivenNameType
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class GivenNameType : NameType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(Name175CharacterType))]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [XmlInclude(typeof(Name50CharacterType))]
    [XmlInclude(typeof(Name60CharacterType))]
    [XmlInclude(typeof(Name150CharacterType))]
    [XmlInclude(typeof(Name35CharacterType))]
    [XmlInclude(typeof(GivenNameType))]
    [XmlInclude(typeof(FamilyNameType))]
    [XmlInclude(typeof(Name30CharacterType))]
    public class NameType
    {
        private string langField;

        private string valueField;

        [XmlAttribute(Form = XmlSchemaForm.Qualified, Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string lang
        {
            get
            {
                return this.langField;
            }
            set
            {
                this.langField = value;
            }
        }

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public class Name175CharacterType : NameType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Name150CharacterType : NameType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class Name60CharacterType : NameType
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Name50CharacterType : NameType
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class Name35CharacterType : NameType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Name30CharacterType : NameType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [DesignerCategory("code")]
    public class FamilyNameType : NameType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", AnonymousType = true)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable = false)]
    [DebuggerStepThrough]
    public class FamilyName : FamilyNameType
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [XmlRoot("FieldText", Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable = false)]
    [XmlInclude(typeof(Character175TextType))]
    [XmlInclude(typeof(Character35TextType))]
    [XmlInclude(typeof(Character150TextType))]
    [XmlInclude(typeof(Character50TextType))]
    [XmlInclude(typeof(Character60TextType))]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [XmlInclude(typeof(Character30TextType))]
    public class TextType
    {
        private string langField;

        private string valueField;

        [XmlAttribute(Form = XmlSchemaForm.Qualified, Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string lang
        {
            get
            {
                return this.langField;
            }
            set
            {
                this.langField = value;
            }
        }

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [DesignerCategory("code")]
    public class Character175TextType : TextType
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character150TextType : TextType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character50TextType : TextType
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public class Character35TextType : TextType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character30TextType : TextType
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character60TextType : TextType
    {
    }
}
