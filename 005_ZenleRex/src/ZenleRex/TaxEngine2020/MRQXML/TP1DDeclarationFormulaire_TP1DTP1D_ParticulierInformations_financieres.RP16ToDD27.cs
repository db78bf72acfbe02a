/*
 * Holds a flat block of numbered items (RP16 to RP109, RPIND1 and DD5 to DD27) that XmlSerializer
 * maps to child elements named exactly like the properties, in no namespace. Each value property
 * has a companion ...Specified flag that follows the serializer's naming convention. On writing,
 * an element is emitted only when its flag is true. On reading, the flag becomes true when the
 * element is present. Every accessor only copies to or from a backing field, with no validation
 * and no link between a value and its flag, so callers must set both for a value to be written.
 * Items typed ushort or byte reject out-of-range text at deserialization rather than clamping it.
 */
namespace ZenleRex.TaxEngine2020.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// No ElementName is given, so the element takes the property's own name; Form Unqualified
        /// keeps it out of any namespace even when the parent element has one. A value of 1250 is
        /// written as the text 1250.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP16 {
            // Returns the stored number whether or not RP16Specified is true, so after reading a
            // document with no RP16 element this yields whatever the field held, not a sign of
            // absence.
            get {
                return this.rP16Field;
            }
            // Only the value changes here; RP16Specified is left alone. Setting RP16 = 500 while
            // the flag stays false writes no RP16 element, and the 500 is lost on a round trip.
            set {
                this.rP16Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, while XmlSerializer still pairs it with
        /// RP16 by the name-plus-Specified convention to decide whether RP16 is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP16Specified {
            get {
                return this.rP16FieldSpecified;
            }
            // The public setter lets the deserializer raise this flag when it meets an RP16
            // element; a flag without a setter could not report presence after a read.
            set {
                this.rP16FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same ushort rules as RP16: element text must be a whole number from 0 to 65535, so text
        /// such as 70000 or -1 makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP17 {
            get {
                return this.rP17Field;
            }
            set {
                this.rP17Field = value;
            }
        }
        
        /// <summary>
        /// Reading a document that lacks RP17 leaves this flag false, which is the only way to tell
        /// a missing element from one that holds 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP17Specified {
            get {
                return this.rP17FieldSpecified;
            }
            set {
                this.rP17FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The setter performs no range or business check; the 0 to 65535 bounds come from the
        /// ushort type alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP18 {
            get {
                return this.rP18Field;
            }
            set {
                this.rP18Field = value;
            }
        }
        
        /// <summary>
        /// Value and flag live in separate fields, so clearing RP18Specified suppresses output
        /// without resetting RP18 to zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP18Specified {
            get {
                return this.rP18FieldSpecified;
            }
            set {
                this.rP18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP16 through RP31 are all ushort and all written as plain decimal text when their flags
        /// are true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP19 {
            get {
                return this.rP19Field;
            }
            set {
                this.rP19Field = value;
            }
        }
        
        /// <summary>
        /// Neither accessor reads the other, so RP19 and RP19Specified may be assigned in either
        /// order before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP19Specified {
            get {
                return this.rP19FieldSpecified;
            }
            set {
                this.rP19FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// There is no DefaultValue attribute, so a stored 0 is still written whenever
        /// RP20Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP20 {
            get {
                return this.rP20Field;
            }
            set {
                this.rP20Field = value;
            }
        }
        
        /// <summary>
        /// With this flag true and RP20 never assigned, the output carries an RP20 element whose
        /// text is the field's current value, which a reader cannot tell from a deliberate entry.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP20Specified {
            get {
                return this.rP20FieldSpecified;
            }
            set {
                this.rP20FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Nothing in this class derives RP21 from other items; each value is set on its own by the
        /// caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP21 {
            get {
                return this.rP21Field;
            }
            set {
                this.rP21Field = value;
            }
        }
        
        /// <summary>
        /// Code that copies items between instances must copy RP21Specified as well, or the copy
        /// drops RP21 when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP21Specified {
            get {
                return this.rP21FieldSpecified;
            }
            set {
                this.rP21FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ushort element; a read of text 400 stores 400 here and sets RP22Specified to true in the
        /// same pass.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP22 {
            get {
                return this.rP22Field;
            }
            set {
                this.rP22Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP22; defaults to false as a bool field unless the caller or the deserializer
        /// sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP22Specified {
            get {
                return this.rP22FieldSpecified;
            }
            set {
                this.rP22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Leading or trailing non-numeric text in the RP23 element fails ushort parsing during
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP23 {
            get {
                return this.rP23Field;
            }
            set {
                this.rP23Field = value;
            }
        }
        
        /// <summary>
        /// Setting RP23Specified true is what makes RP23 appear in output; the value alone is not
        /// enough.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP23Specified {
            get {
                return this.rP23FieldSpecified;
            }
            set {
                this.rP23FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP24 holds one unsigned 16-bit number; 65535 is the largest value that survives a round
        /// trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP24 {
            get {
                return this.rP24Field;
            }
            set {
                this.rP24Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag before serializing is how a caller omits RP24 while keeping its value
        /// in memory.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP24Specified {
            get {
                return this.rP24FieldSpecified;
            }
            set {
                this.rP24FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain ushort item with the same element naming and parsing rules as its neighbours.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP25 {
            get {
                return this.rP25Field;
            }
            set {
                this.rP25Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP25; true after deserialization exactly when an RP25 element was
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP25Specified {
            get {
                return this.rP25FieldSpecified;
            }
            set {
                this.rP25FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP26 is stored and returned unchanged; no rounding or scaling happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP26 {
            get {
                return this.rP26Field;
            }
            set {
                this.rP26Field = value;
            }
        }
        
        /// <summary>
        /// Toggling RP26Specified changes only what is written, never the stored RP26.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP26Specified {
            get {
                return this.rP26FieldSpecified;
            }
            set {
                this.rP26FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ushort item; a value assigned here is only emitted once RP27Specified is also true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP27 {
            get {
                return this.rP27Field;
            }
            set {
                this.rP27Field = value;
            }
        }
        
        /// <summary>
        /// Controls emission of RP27 through the Specified convention; the flag never appears as an
        /// element itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP27Specified {
            get {
                return this.rP27FieldSpecified;
            }
            set {
                this.rP27FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP28 follows the ushort rules above: text outside 0 to 65535 fails to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP28 {
            get {
                return this.rP28Field;
            }
            set {
                this.rP28Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP28; after a read it is true only if the element appeared in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP28Specified {
            get {
                return this.rP28FieldSpecified;
            }
            set {
                this.rP28FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Another ushort item read and written as decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP29 {
            get {
                return this.rP29Field;
            }
            set {
                this.rP29Field = value;
            }
        }
        
        /// <summary>
        /// Must be set alongside RP29 for the value to be emitted, since the setter of RP29 does
        /// not touch it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP29Specified {
            get {
                return this.rP29FieldSpecified;
            }
            set {
                this.rP29FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP30 holds a ushort; no check limits it below the type's maximum.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP30 {
            get {
                return this.rP30Field;
            }
            set {
                this.rP30Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP30, independent of the RP30 value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP30Specified {
            get {
                return this.rP30FieldSpecified;
            }
            set {
                this.rP30FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last of the ushort run; items after it switch to byte and string types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP31 {
            get {
                return this.rP31Field;
            }
            set {
                this.rP31Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP31; false leaves RP31 out of the output whatever its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP31Specified {
            get {
                return this.rP31FieldSpecified;
            }
            set {
                this.rP31FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RP40 is a byte, so element text must be a whole number from 0 to 255; 256 or any
        /// negative value makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP40 {
            get {
                return this.rP40Field;
            }
            // The byte type bounds what can be stored: a caller holding a larger number has to
            // convert it before assigning, and an unchecked cast of 300 would store 44.
            set {
                this.rP40Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP40; with it false, RP40 is left out even when it holds a nonzero byte.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP40Specified {
            get {
                return this.rP40FieldSpecified;
            }
            set {
                this.rP40FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item written as decimal text, e.g. 7 becomes the element text 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP41 {
            get {
                return this.rP41Field;
            }
            set {
                this.rP41Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP41, set by the deserializer when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP41Specified {
            get {
                return this.rP41FieldSpecified;
            }
            set {
                this.rP41FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item with the same 0 to 255 limit as RP40.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP42 {
            get {
                return this.rP42Field;
            }
            set {
                this.rP42Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag omits RP42 without changing the stored byte.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP42Specified {
            get {
                return this.rP42FieldSpecified;
            }
            set {
                this.rP42FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item; a stored 0 is still written when RP43Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP43 {
            get {
                return this.rP43Field;
            }
            set {
                this.rP43Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP43; the only signal of whether RP43 came from the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP43Specified {
            get {
                return this.rP43FieldSpecified;
            }
            set {
                this.rP43FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item; the setter accepts any byte and does no checking.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP44 {
            get {
                return this.rP44Field;
            }
            set {
                this.rP44Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP44; must be set by callers building output by hand.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP44Specified {
            get {
                return this.rP44FieldSpecified;
            }
            set {
                this.rP44FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last byte item of this run; string items follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP45 {
            get {
                return this.rP45Field;
            }
            set {
                this.rP45Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP45, independent of the RP45 value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP45Specified {
            get {
                return this.rP45FieldSpecified;
            }
            set {
                this.rP45FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// First string item; its text is stored exactly as read, with no parsing, so any content
        /// valid in XML text is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP46 {
            get {
                return this.rP46Field;
            }
            set {
                this.rP46Field = value;
            }
        }
        
        /// <summary>
        /// For strings this flag is not the only gate: with RP46Specified true but RP46 null, no
        /// element is written, since the attribute leaves IsNullable false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP46Specified {
            get {
                return this.rP46FieldSpecified;
            }
            set {
                this.rP46FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An empty element for RP47 reads as an empty string and sets RP47Specified true, which
        /// differs from the null left when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP47 {
            get {
                return this.rP47Field;
            }
            set {
                this.rP47Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP47; true with a non-null RP47 is needed for the element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP47Specified {
            get {
                return this.rP47FieldSpecified;
            }
            set {
                this.rP47FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; no length or format limit is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP48 {
            get {
                return this.rP48Field;
            }
            set {
                this.rP48Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP48; clearing it drops the element even when RP48 holds text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP48Specified {
            get {
                return this.rP48FieldSpecified;
            }
            set {
                this.rP48FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through unchanged between XML and the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP49 {
            get {
                return this.rP49Field;
            }
            set {
                this.rP49Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP49; set it together with a non-null RP49 to emit the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP49Specified {
            get {
                return this.rP49FieldSpecified;
            }
            set {
                this.rP49FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; characters that need escaping in XML are escaped by the serializer on
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP50 {
            get {
                return this.rP50Field;
            }
            set {
                this.rP50Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP50.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP50Specified {
            get {
                return this.rP50FieldSpecified;
            }
            set {
                this.rP50FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; last of the RP46 to RP51 run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP51 {
            get {
                return this.rP51Field;
            }
            set {
                this.rP51Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP51; false after a read means the element was not present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP51Specified {
            get {
                return this.rP51FieldSpecified;
            }
            set {
                this.rP51FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item starting the RP60 run, where string items alternate with a few byte items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP60 {
            get {
                return this.rP60Field;
            }
            set {
                this.rP60Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP60; a null RP60 is not written even when this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP60Specified {
            get {
                return this.rP60FieldSpecified;
            }
            set {
                this.rP60FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP61 {
            get {
                return this.rP61Field;
            }
            set {
                this.rP61Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP61, independent of its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP61Specified {
            get {
                return this.rP61FieldSpecified;
            }
            set {
                this.rP61FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; no trimming or normalisation is applied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP62 {
            get {
                return this.rP62Field;
            }
            set {
                this.rP62Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP62.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP62Specified {
            get {
                return this.rP62FieldSpecified;
            }
            set {
                this.rP62FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item, unqualified element named RP63.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP63 {
            get {
                return this.rP63Field;
            }
            set {
                this.rP63Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP63; must be set by callers for the value to be emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP63Specified {
            get {
                return this.rP63FieldSpecified;
            }
            set {
                this.rP63FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; any text is accepted by the setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP64 {
            get {
                return this.rP64Field;
            }
            set {
                this.rP64Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP64.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP64Specified {
            get {
                return this.rP64FieldSpecified;
            }
            set {
                this.rP64FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; last before the byte item RP66.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP65 {
            get {
                return this.rP65Field;
            }
            set {
                this.rP65Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP65; after a read, true only when RP65 was in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP65Specified {
            get {
                return this.rP65FieldSpecified;
            }
            set {
                this.rP65FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item inside the string run; text outside 0 to 255 fails to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP66 {
            get {
                return this.rP66Field;
            }
            set {
                this.rP66Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP66; needed because a byte of 0 cannot itself mark absence.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP66Specified {
            get {
                return this.rP66FieldSpecified;
            }
            set {
                this.rP66FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item between the byte items RP66 and RP68.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP67 {
            get {
                return this.rP67Field;
            }
            set {
                this.rP67Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP67.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP67Specified {
            get {
                return this.rP67FieldSpecified;
            }
            set {
                this.rP67FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item with the usual 0 to 255 limit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP68 {
            get {
                return this.rP68Field;
            }
            set {
                this.rP68Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP68; clearing it omits the byte without resetting it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP68Specified {
            get {
                return this.rP68FieldSpecified;
            }
            set {
                this.rP68FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP69 {
            get {
                return this.rP69Field;
            }
            set {
                this.rP69Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP69.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP69Specified {
            get {
                return this.rP69FieldSpecified;
            }
            set {
                this.rP69FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; last of the RP60 run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP70 {
            get {
                return this.rP70Field;
            }
            set {
                this.rP70Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP70; a null value is still omitted when this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP70Specified {
            get {
                return this.rP70FieldSpecified;
            }
            set {
                this.rP70FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item starting the RP80 run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP80 {
            get {
                return this.rP80Field;
            }
            set {
                this.rP80Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP80.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP80Specified {
            get {
                return this.rP80FieldSpecified;
            }
            set {
                this.rP80FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; the setter does not validate content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP81 {
            get {
                return this.rP81Field;
            }
            set {
                this.rP81Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP81, independent of its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP81Specified {
            get {
                return this.rP81FieldSpecified;
            }
            set {
                this.rP81FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP82 {
            get {
                return this.rP82Field;
            }
            set {
                this.rP82Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP82.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP82Specified {
            get {
                return this.rP82FieldSpecified;
            }
            set {
                this.rP82FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; last before the byte item RP84.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP83 {
            get {
                return this.rP83Field;
            }
            set {
                this.rP83Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP83; false after a read means no RP83 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP83Specified {
            get {
                return this.rP83FieldSpecified;
            }
            set {
                this.rP83FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item inside the string run; 0 to 255 only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP84 {
            get {
                return this.rP84Field;
            }
            set {
                this.rP84Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP84; the stored byte is written only while this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP84Specified {
            get {
                return this.rP84FieldSpecified;
            }
            set {
                this.rP84FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item between the byte items RP84 and RP86.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP85 {
            get {
                return this.rP85Field;
            }
            set {
                this.rP85Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP85.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP85Specified {
            get {
                return this.rP85FieldSpecified;
            }
            set {
                this.rP85FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item; text such as 255 parses, 256 does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP86 {
            get {
                return this.rP86Field;
            }
            set {
                this.rP86Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP86; must be set alongside RP86 when building output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP86Specified {
            get {
                return this.rP86FieldSpecified;
            }
            set {
                this.rP86FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item starting a run of string items up to RP95.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP87 {
            get {
                return this.rP87Field;
            }
            set {
                this.rP87Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP87.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP87Specified {
            get {
                return this.rP87FieldSpecified;
            }
            set {
                this.rP87FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP88 {
            get {
                return this.rP88Field;
            }
            set {
                this.rP88Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP88.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP88Specified {
            get {
                return this.rP88FieldSpecified;
            }
            set {
                this.rP88FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; no length limit is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP89 {
            get {
                return this.rP89Field;
            }
            set {
                this.rP89Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP89; a null RP89 produces no element regardless.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP89Specified {
            get {
                return this.rP89FieldSpecified;
            }
            set {
                this.rP89FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP90 {
            get {
                return this.rP90Field;
            }
            set {
                this.rP90Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP90, independent of its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP90Specified {
            get {
                return this.rP90FieldSpecified;
            }
            set {
                this.rP90FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; the setter accepts null, which suppresses the element on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP91 {
            get {
                return this.rP91Field;
            }
            set {
                this.rP91Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP91.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP91Specified {
            get {
                return this.rP91FieldSpecified;
            }
            set {
                this.rP91FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item with unqualified element name RP92.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP92 {
            get {
                return this.rP92Field;
            }
            set {
                this.rP92Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP92; after a read it reports whether RP92 appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP92Specified {
            get {
                return this.rP92FieldSpecified;
            }
            set {
                this.rP92FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP93 {
            get {
                return this.rP93Field;
            }
            set {
                this.rP93Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP93.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP93Specified {
            get {
                return this.rP93FieldSpecified;
            }
            set {
                this.rP93FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; no trimming is applied on read or write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP94 {
            get {
                return this.rP94Field;
            }
            set {
                this.rP94Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP94.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP94Specified {
            get {
                return this.rP94FieldSpecified;
            }
            set {
                this.rP94FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; last before the byte item RP96.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP95 {
            get {
                return this.rP95Field;
            }
            set {
                this.rP95Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP95.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP95Specified {
            get {
                return this.rP95FieldSpecified;
            }
            set {
                this.rP95FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item; element text must be 0 to 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP96 {
            get {
                return this.rP96Field;
            }
            set {
                this.rP96Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP96; needed to tell an absent RP96 from a stored 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP96Specified {
            get {
                return this.rP96FieldSpecified;
            }
            set {
                this.rP96FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item between the byte items RP96 and RP98.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP97 {
            get {
                return this.rP97Field;
            }
            set {
                this.rP97Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP97.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP97Specified {
            get {
                return this.rP97FieldSpecified;
            }
            set {
                this.rP97FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// byte item with the same limit as the other byte items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP98 {
            get {
                return this.rP98Field;
            }
            set {
                this.rP98Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP98; clearing it omits the byte without resetting it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP98Specified {
            get {
                return this.rP98FieldSpecified;
            }
            set {
                this.rP98FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item starting the run RP99 to RP109, all typed string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP99 {
            get {
                return this.rP99Field;
            }
            set {
                this.rP99Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP99.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP99Specified {
            get {
                return this.rP99FieldSpecified;
            }
            set {
                this.rP99FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP100 {
            get {
                return this.rP100Field;
            }
            set {
                this.rP100Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP100, independent of its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP100Specified {
            get {
                return this.rP100FieldSpecified;
            }
            set {
                this.rP100FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; the setter accepts any text or null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP101 {
            get {
                return this.rP101Field;
            }
            set {
                this.rP101Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP101.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP101Specified {
            get {
                return this.rP101FieldSpecified;
            }
            set {
                this.rP101FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through as read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP102 {
            get {
                return this.rP102Field;
            }
            set {
                this.rP102Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP102; must be set by callers for RP102 to appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP102Specified {
            get {
                return this.rP102FieldSpecified;
            }
            set {
                this.rP102FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item with unqualified element name RP103.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP103 {
            get {
                return this.rP103Field;
            }
            set {
                this.rP103Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP103.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP103Specified {
            get {
                return this.rP103FieldSpecified;
            }
            set {
                this.rP103FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; no validation happens here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP104 {
            get {
                return this.rP104Field;
            }
            set {
                this.rP104Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP104.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP104Specified {
            get {
                return this.rP104FieldSpecified;
            }
            set {
                this.rP104FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP105 {
            get {
                return this.rP105Field;
            }
            set {
                this.rP105Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP105.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP105Specified {
            get {
                return this.rP105FieldSpecified;
            }
            set {
                this.rP105FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; null suppresses the element even with RP106Specified true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP106 {
            get {
                return this.rP106Field;
            }
            set {
                this.rP106Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP106.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP106Specified {
            get {
                return this.rP106FieldSpecified;
            }
            set {
                this.rP106FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP107 {
            get {
                return this.rP107Field;
            }
            set {
                this.rP107Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP107.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP107Specified {
            get {
                return this.rP107FieldSpecified;
            }
            set {
                this.rP107FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item; the setter does not trim or check it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP108 {
            get {
                return this.rP108Field;
            }
            set {
                this.rP108Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RP108.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP108Specified {
            get {
                return this.rP108FieldSpecified;
            }
            set {
                this.rP108FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last numbered string item of the RP run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP109 {
            get {
                return this.rP109Field;
            }
            set {
                this.rP109Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for RP109; false after a read means the element was missing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP109Specified {
            get {
                return this.rP109FieldSpecified;
            }
            set {
                this.rP109FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The only item typed indicateur; its element text follows that type's own XML mapping,
        /// and text that does not fit it makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RPIND1 {
            get {
                return this.rPIND1Field;
            }
            set {
                this.rPIND1Field = value;
            }
        }
        
        /// <summary>
        /// Flag for RPIND1; only with it true is RPIND1 written, so a value left at its default is
        /// not emitted by accident.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPIND1Specified {
            get {
                return this.rPIND1FieldSpecified;
            }
            set {
                this.rPIND1FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// First of the DD string items; same unqualified element naming as the RP items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DD5 {
            get {
                return this.dD5Field;
            }
            set {
                this.dD5Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for DD5; a null DD5 is omitted even when this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DD5Specified {
            get {
                return this.dD5FieldSpecified;
            }
            set {
                this.dD5FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item stored as read; no format is enforced on it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DD25 {
            get {
                return this.dD25Field;
            }
            set {
                this.dD25Field = value;
            }
        }
        
        /// <summary>
        /// Flag for DD25, independent of its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DD25Specified {
            get {
                return this.dD25FieldSpecified;
            }
            set {
                this.dD25FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// string item carried through unchanged between XML and the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DD26 {
            get {
                return this.dD26Field;
            }
            set {
                this.dD26Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for DD26; set by the deserializer when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DD26Specified {
            get {
                return this.dD26FieldSpecified;
            }
            set {
                this.dD26FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last item in this block; a string with the same rules as the other DD items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DD27 {
            get {
                return this.dD27Field;
            }
            set {
                this.dD27Field = value;
            }
        }
        
        /// <summary>
        /// Flag for DD27; callers building output must set it along with a non-null DD27 for the
        /// element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DD27Specified {
            get {
                return this.dD27FieldSpecified;
            }
            set {
                this.dD27FieldSpecified = value;
            }
        }
    }
}
