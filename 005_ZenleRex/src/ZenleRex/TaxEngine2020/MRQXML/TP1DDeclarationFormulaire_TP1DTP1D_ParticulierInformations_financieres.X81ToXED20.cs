/*
 * Holds one block of financial values for XmlSerializer. Each property reads and writes a single
 * backing field with no checks. Most values come in pairs: a string or ulong property that becomes
 * a child element named after the property, written in unqualified form, and a bool XxxSpecified
 * property, hidden by XmlIgnore, that the serializer looks up by name to decide whether that
 * element is written. When reading, the serializer stores the element's value and sets the
 * matching flag to true when the element is present. Setting a value never sets its flag, so code
 * that builds a document must set both before serializing. The normalizedString members and the
 * plain X260 and X261 strings have no flag and are written whenever they are not null.
 */
namespace ZenleRex.TaxEngine2020.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X81Specified {
            // The serializer finds X81Specified by its name, the member name X81 followed by
            // Specified. When it holds false, no X81 element is written, whatever value is stored.
            get {
                return this.x81FieldSpecified;
            }
            // XmlIgnore keeps this flag from appearing as an element of its own. It changes the
            // output only by deciding whether X81 is written.
            set {
                // Stores any bool with no side effect. Setting false after loading a document
                // drops X81 from the next write while its value stays in memory.
                this.x81FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X90 {
            // Returns the exact text last stored, null included. Nothing is parsed into a number,
            // so the text reaches the XML as set, with only XML escaping applied.
            get {
                return this.x90Field;
            }
            // Setting X90 leaves X90Specified unchanged. With X90 = "12" and the flag still false,
            // no X90 element is produced, so builders must set both properties.
            set {
                this.x90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X90Specified {
            // When this is true and X90 holds "12", the serializer writes <X90>12</X90> in no
            // namespace, because the Unqualified form keeps the child out of the parent's target
            // namespace.
            get {
                return this.x90FieldSpecified;
            }
            // While reading, the serializer sets this to true when it meets an X90 element. If the
            // element is absent, the flag keeps whatever value it held before.
            set {
                this.x90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X91 {
            // Because of the Unqualified form, an incoming X91 element that carries the target
            // namespace does not match this property. The serializer treats it as unknown, and X91
            // is not set.
            get {
                return this.x91Field;
            }
            set {
                // Null is accepted. With X91 null and X91Specified true the element is still left
                // out, because the serializer writes no element for a null string when IsNullable
                // is not set.
                this.x91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X91Specified {
            // The only link between X91 and this flag is the naming pattern. Renaming either one
            // without the other makes X91 appear in the output whenever it is not null.
            get {
                return this.x91FieldSpecified;
            }
            set {
                // Stored directly into the backing field, with no check that X91 holds text. A
                // true flag over a null value is allowed and simply writes nothing.
                this.x91FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X100 {
            // X100 = "" with X100Specified true is written as the empty element <X100 />. With the
            // flag false, no element exists at all.
            get {
                return this.x100Field;
            }
            set {
                // The setter takes any string, including whitespace and characters such as & and
                // <. The serializer escapes those on output as &amp; and &lt;.
                this.x100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X100Specified {
            // Deserializing <X100 /> sets X100 to an empty string and this flag to true. A round
            // trip therefore keeps the empty element instead of dropping it.
            get {
                return this.x100FieldSpecified;
            }
            set {
                // Clearing the flag is enough to suppress the element. X100 keeps its text, and
                // the element returns in output once the flag is set back to true.
                this.x100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X101 {
            // Returns the stored reference. Strings are immutable, so a caller cannot change X101
            // through the returned value, only through the setter.
            get {
                return this.x101Field;
            }
            set {
                // Assigning X101 does not change XML that was already written. The serializer
                // reads the property only during each Serialize call.
                this.x101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X101Specified {
            // Only the flag's value at the moment Serialize runs decides whether X101 is emitted.
            // Earlier values of the flag have no effect.
            get {
                return this.x101FieldSpecified;
            }
            set {
                // Both callers and the deserializer write this flag. After loading a document, it
                // records whether X101 was present in that input.
                this.x101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X1010 {
            // X1010 has no Specified partner, so only null decides its presence. Null writes
            // nothing, while any other string, even "", writes an X1010 element.
            get {
                return this.x1010Field;
            }
            // DataType normalizedString only labels the element's schema type. The setter keeps
            // tabs and line breaks as given and does not replace them with spaces.
            set {
                // X1010 has no flag, so storing null here is the only way to leave it out of the
                // output.
                this.x1010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X1011 {
            // X1011 follows the same rule as X1010: it is written whenever it holds a non-null
            // string. The serializer calls its setter only when the element appears in the input.
            get {
                return this.x1011Field;
            }
            // The normalizedString schema type excludes carriage return, line feed and tab.
            // Nothing here removes them, so text such as "A\tB" is stored and returned with the
            // tab intact.
            set {
                this.x1011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X110 {
            // X110 is a paired member: the string holds the text, and X110Specified decides at
            // write time whether the element appears.
            get {
                return this.x110Field;
            }
            // A value set here while X110Specified is false stays only in memory and is absent
            // from the XML. It is not lost, only left out of the output.
            set {
                this.x110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X110Specified {
            // XmlIgnore keeps the flag out of the output document. A reader of the XML sees only
            // whether an X110 element exists.
            get {
                return this.x110FieldSpecified;
            }
            // Setting this to true while X110 is null still writes no element. An empty X110
            // element needs the value "" as well as the flag.
            set {
                this.x110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X111 {
            // X111 keeps its text until it is replaced, and nothing resets it when X111Specified
            // changes. Turning the flag off and on again restores the old value in the output.
            get {
                return this.x111Field;
            }
            // Setting X111 to null while X111Specified stays true gives the same output as a false
            // flag: no X111 element.
            set {
                this.x111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X111Specified {
            // Pairs with X111 by name. Serializing an instance where only this flag changed adds
            // or removes exactly one element, X111.
            get {
                return this.x111FieldSpecified;
            }
            set {
                this.x111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X1110 {
            // X1110 is a normalizedString element with no flag. Writing "" produces <X1110 />,
            // while null produces nothing, so null and empty give different output.
            get {
                return this.x1110Field;
            }
            // The deserializer calls this setter only when an X1110 element is present. When the
            // element is absent, X1110 is left untouched.
            set {
                this.x1110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X1111 {
            // X1111 follows the same rules as X1110: it has no Specified partner, its schema type
            // is normalizedString, and only null keeps it out of the output.
            get {
                return this.x1111Field;
            }
            set {
                this.x1111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X120 {
            // Returns the text as stored. The property type is string rather than a number, so any
            // numeric meaning is up to the code that reads it.
            get {
                return this.x120Field;
            }
            // Setting X120 never turns on X120Specified. Code that only assigns X120 emits a
            // document without that element.
            set {
                this.x120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X120Specified {
            // With the flag true and X120 = "7", the output is <X120>7</X120>. With the flag
            // false, nothing is written for X120, whatever text is stored.
            get {
                return this.x120FieldSpecified;
            }
            set {
                this.x120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X121 {
            // X121 is written unqualified, like every element in this class, so its name appears
            // bare, without a prefix, even inside a parent that has a namespace.
            get {
                return this.x121Field;
            }
            // The setter stores the reference as given and runs no format check. Text like "abc"
            // is written unchanged when flagged.
            set {
                this.x121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X121Specified {
            // After Deserialize, this flag shows whether the input carried X121, without the
            // caller having to inspect the text.
            get {
                return this.x121FieldSpecified;
            }
            set {
                this.x121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X130 {
            // Returns the stored X130 text. Reading it here has no effect on X130Specified or on
            // any other member.
            get {
                return this.x130Field;
            }
            // X130 = "0" is text, not a number, so when flagged it is written as <X130>0</X130>.
            // In the ulong members, by contrast, 0 is also the type's default.
            set {
                this.x130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X130Specified {
            // When the serializer finds X130 in the input, it stores the text and sets this flag,
            // so both describe that element.
            get {
                return this.x130FieldSpecified;
            }
            // Setting true here without assigning X130 makes the output depend on the current
            // text: null gives no element, and any string gives one.
            set {
                this.x130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X131 {
            // X131 has the same shape as X130. Each pair is independent, so flagging one does not
            // flag the other.
            get {
                return this.x131Field;
            }
            // The setter keeps leading and trailing spaces, so " X131 " is written with those
            // spaces inside the element.
            set {
                this.x131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X131Specified {
            // Hidden from the XML by XmlIgnore. This flag is the only thing that turns X131's
            // stored text into an element on output.
            get {
                return this.x131FieldSpecified;
            }
            set {
                this.x131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X140 {
            // Nothing here links X140 to X141 or checks one against the other. Each is stored,
            // flagged and written on its own.
            get {
                return this.x140Field;
            }
            // Replacing X140 swaps the stored reference. The earlier value is not kept, and no
            // event or validation runs.
            set {
                this.x140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X140Specified {
            // When this is false at write time, the receiver sees no X140 element, not an empty
            // one.
            get {
                return this.x140FieldSpecified;
            }
            set {
                this.x140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X141 {
            // X141 returns whatever was last stored, null included. Callers reading it after a
            // load should check X141Specified to know whether the input had the element.
            get {
                return this.x141Field;
            }
            // Assigning X141 alone leaves the output unchanged until X141Specified is also true.
            set {
                this.x141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X141Specified {
            // Connected to X141 only by its name. The serializer pairs them by matching the
            // property name plus Specified.
            get {
                return this.x141FieldSpecified;
            }
            set {
                this.x141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X160 {
            // With X160 = "250" and X160Specified true, the output holds <X160>250</X160>.
            get {
                return this.x160Field;
            }
            // An empty string set here, flagged, gives <X160 />, and reading that back gives ""
            // rather than null.
            set {
                this.x160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X160Specified {
            // Deserialization sets this to true when the element is present. A caller can also set
            // it directly to include X160 in the next write.
            get {
                return this.x160FieldSpecified;
            }
            set {
                this.x160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X161 {
            // X161 is written under its own name, so <X161> in the input binds here and never to
            // X160.
            get {
                return this.x161Field;
            }
            // No length limit or character check applies here. The stored string is escaped and
            // written as is.
            set {
                this.x161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X161Specified {
            // When false at serialization, X161 is omitted even if it holds text from an earlier
            // load.
            get {
                return this.x161FieldSpecified;
            }
            set {
                this.x161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X250 {
            // X250 has no flag. Any non-null string is written, so null is the only way to keep
            // X250 out of the document.
            get {
                return this.x250Field;
            }
            // normalizedString applies to the schema only. "line1\nline2" stored here is written
            // with the line break intact.
            set {
                this.x250Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X251 {
            // X251 follows the same rules as X250: it is written when not null and left out when
            // null.
            get {
                return this.x251Field;
            }
            // Setting X251 to "" still writes an empty X251 element, because no flag can suppress
            // it.
            set {
                this.x251Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X260 {
            // X260 is a plain string with no DataType and no flag. The serializer maps it to the
            // default string type and writes it whenever it is not null.
            get {
                return this.x260Field;
            }
            // Storing null is the only way to omit X260. Any other value, even whitespace, appears
            // as an element.
            set {
                this.x260Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X261 {
            // X261 matches X260: no DataType, no flag, and its presence depends only on whether
            // the value is null.
            get {
                return this.x261Field;
            }
            // The deserializer calls this setter only when an X261 element is present, with that
            // element's text.
            set {
                this.x261Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong X270 {
            // X270 is an unsigned 64-bit value, so it holds 0 through 18446744073709551615 and
            // never a negative number.
            get {
                return this.x270Field;
            }
            // Assigning X270 = 0 cannot mark it absent, because 0 is also the type's default. Only
            // X270Specified tells a real zero from no value.
            set {
                this.x270Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X270Specified {
            // With X270 = 1500 and this flag true, the serializer writes <X270>1500</X270> in
            // invariant format, with no group separators or decimals.
            get {
                return this.x270FieldSpecified;
            }
            // When reading, text such as "-5" or "12.50" cannot convert to ulong, and Deserialize
            // fails with an InvalidOperationException.
            set {
                this.x270FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong X271 {
            // X271 has the same range and default as X270. Reading a value larger than
            // 18446744073709551615 overflows the conversion and stops deserialization.
            get {
                return this.x271Field;
            }
            // The setter accepts any ulong, including 0 and ulong.MaxValue, with no range check
            // beyond the type itself.
            set {
                this.x271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X271Specified {
            // While this is false, a stored X271 of 0 and one of 99 give the same output: no
            // element.
            get {
                return this.x271FieldSpecified;
            }
            set {
                this.x271FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong X280 {
            // X280 is numeric, so unlike the string members it cannot use null to mean absent. The
            // flag is its only presence marker.
            get {
                return this.x280Field;
            }
            // Assigning a value here never changes X280Specified. Writing X280 = 42 alone still
            // leaves the element out.
            set {
                this.x280Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X280Specified {
            // After reading <X280>0</X280>, X280 is 0 and this flag is true. For a document
            // without X280, the deserializer leaves both untouched.
            get {
                return this.x280FieldSpecified;
            }
            set {
                this.x280FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong X281 {
            // X281 returns the stored number. An unset X281 reads as 0, the same as a real zero,
            // so check X281Specified first.
            get {
                return this.x281Field;
            }
            // Any ulong is stored as given. Values from signed sources must be non-negative before
            // conversion, or the cast fails or wraps at the call site.
            set {
                this.x281Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X281Specified {
            // Setting true writes X281 even when it is 0, giving <X281>0</X281>.
            get {
                return this.x281FieldSpecified;
            }
            set {
                this.x281FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X290 {
            // X290 is a string again, so even with its flag set, a null value keeps it out of the
            // output.
            get {
                return this.x290Field;
            }
            // The setter keeps the exact text, so "1 000" and "1000" are different values and both
            // are written as given.
            set {
                this.x290Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X290Specified {
            // X290Specified controls output only together with a non-null X290. The flag alone
            // never creates an element.
            get {
                return this.x290FieldSpecified;
            }
            set {
                this.x290FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X291 {
            // X291 returns its stored text unchanged. Nothing checks whether the text is numeric.
            get {
                return this.x291Field;
            }
            // Assigning X291 has no effect on X290 or its flag. Each pair is handled separately.
            set {
                this.x291Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X291Specified {
            // Cleared to omit X291 on the next write, while its text stays in memory.
            get {
                return this.x291FieldSpecified;
            }
            set {
                this.x291FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X300 {
            // X300 is written as <X300> in no namespace when flagged and not null.
            get {
                return this.x300Field;
            }
            // Null, "" and other strings are all stored. Only a non-null value with a true flag
            // reaches the output.
            set {
                this.x300Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X300Specified {
            // Set to true by the deserializer when X300 is present in the input. A caller must set
            // it when X300 is built in code.
            get {
                return this.x300FieldSpecified;
            }
            set {
                this.x300FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X301 {
            // X301 holds text exactly as received from the input or as set in code, with no
            // conversion either way.
            get {
                return this.x301Field;
            }
            // Changing X301 after a load keeps X301Specified as it was. A value read with the flag
            // true stays flagged after an edit.
            set {
                this.x301Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X301Specified {
            // If X301 is set in code, this flag must be true before Serialize for the element to
            // appear.
            get {
                return this.x301FieldSpecified;
            }
            set {
                this.x301FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X310 {
            // X310 follows the paired layout: stored text plus a hidden flag that decides whether
            // it is written.
            get {
                return this.x310Field;
            }
            // The reference is stored directly. Assigning the same string twice has no further
            // effect.
            set {
                this.x310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X310Specified {
            // A false value here means X310 is left out of the output, even if it holds text read
            // earlier.
            get {
                return this.x310FieldSpecified;
            }
            set {
                this.x310FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X311 {
            // X311 is written under its bare name because of the Unqualified form, even when the
            // parent uses a target namespace.
            get {
                return this.x311Field;
            }
            // Characters such as < or & in X311 are escaped by the serializer, so the stored text
            // itself needs no escaping.
            set {
                this.x311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X311Specified {
            // Pairs with X311 by name. Renaming X311 without renaming this flag makes the
            // serializer stop using the flag.
            get {
                return this.x311FieldSpecified;
            }
            set {
                this.x311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X320 {
            // X320 returns null until text is set or read from input.
            get {
                return this.x320Field;
            }
            // Setting X320 to "" and flagging it produces <X320 />, which a reader sees as present
            // but empty.
            set {
                this.x320Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X320Specified {
            // Flag for X320. When false at write time, the element is omitted whatever X320 holds.
            get {
                return this.x320FieldSpecified;
            }
            set {
                this.x320FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X321 {
            // X321 keeps the last text assigned. Nothing ties it to X320 or checks one against the
            // other.
            get {
                return this.x321Field;
            }
            // Whitespace-only text such as "   " is stored as is and, when flagged, written inside
            // the element.
            set {
                this.x321Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X321Specified {
            // After Deserialize, true means X321 was present in the input. A true value tells you
            // nothing about the text itself.
            get {
                return this.x321FieldSpecified;
            }
            set {
                this.x321FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X330 {
            // X330 returns its text directly. Callers that need a number must parse it themselves,
            // since the type is string.
            get {
                return this.x330Field;
            }
            // Assigning X330 never sets X330Specified, so the two must be updated together to
            // produce the element.
            set {
                this.x330Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X330Specified {
            // With X330 = "5" and this flag true, the output is <X330>5</X330>. With the flag
            // false, nothing is written for X330.
            get {
                return this.x330FieldSpecified;
            }
            set {
                this.x330FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X331 {
            // X331 is a paired string member. A null X331 writes nothing even when flagged.
            get {
                return this.x331Field;
            }
            // The stored value is replaced outright. No history, event or validation accompanies
            // the change.
            set {
                this.x331Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X331Specified {
            // Hidden by XmlIgnore. This flag influences only whether X331 is written, never the
            // text itself.
            get {
                return this.x331FieldSpecified;
            }
            set {
                this.x331FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X340 {
            // X340 returns the exact stored reference, which may be null when the input had no
            // X340 element.
            get {
                return this.x340Field;
            }
            // Any string is accepted. Text that breaks the schema is still written unchanged,
            // because the serializer does no schema validation.
            set {
                this.x340Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X340Specified {
            // Set by the deserializer when X340 appears. Set by callers to include a value
            // assigned in code.
            get {
                return this.x340FieldSpecified;
            }
            set {
                this.x340FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X341 {
            // X341 is written only when it is non-null and X341Specified is true. Both conditions
            // are checked during serialization.
            get {
                return this.x341Field;
            }
            // Assigning X341 after loading keeps its flag as the load left it. An input without
            // X341 leaves the flag untouched, so a new value still needs the flag set.
            set {
                this.x341Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X341Specified {
            // Clearing this omits X341 from output but leaves its text available to other code.
            get {
                return this.x341FieldSpecified;
            }
            set {
                this.x341FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X350 {
            // X350 returns text as stored. Trailing spaces or odd characters come back unchanged.
            get {
                return this.x350Field;
            }
            // Setting X350 alone does not make it appear in output. X350Specified must also be
            // true.
            set {
                this.x350Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X350Specified {
            // When the input holds <X350>10</X350>, X350 becomes "10" and this flag becomes true.
            get {
                return this.x350FieldSpecified;
            }
            set {
                this.x350FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X351 {
            // X351 matches only an element named exactly X351, in no namespace.
            get {
                return this.x351Field;
            }
            // Replacing X351 with null is one way to omit it. Setting X351Specified to false is
            // the other.
            set {
                this.x351Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X351Specified {
            // The flag is stored as given. Nothing derives it from whether X351 holds text.
            get {
                return this.x351FieldSpecified;
            }
            set {
                this.x351FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X360 {
            // X360 returns its stored text, which after a load reflects the input element's
            // content.
            get {
                return this.x360Field;
            }
            // No trimming occurs, so " 3" and "3" remain different values and are written as
            // given.
            set {
                this.x360Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X360Specified {
            // This flag must be true at serialization for X360 to appear. XmlIgnore keeps it out
            // of the XML itself.
            get {
                return this.x360FieldSpecified;
            }
            set {
                this.x360FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X361 {
            // X361 is a paired string member, independent of X360.
            get {
                return this.x361Field;
            }
            // Stores null, empty or any text. Only a flagged non-null value produces an element.
            set {
                this.x361Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X361Specified {
            // Set to true when the input carries X361. Otherwise the deserializer leaves it
            // untouched.
            get {
                return this.x361FieldSpecified;
            }
            set {
                this.x361FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X370 {
            // X370 returns the stored text unchanged, whether it was set in code or read from
            // input.
            get {
                return this.x370Field;
            }
            // Assigning X370 never flips X370Specified, so a value set in code stays out of the
            // XML until the flag is true.
            set {
                this.x370Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X370Specified {
            // With X370 = "20" and this flag true, the output is <X370>20</X370>.
            get {
                return this.x370FieldSpecified;
            }
            set {
                this.x370FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X371 {
            // X371 is matched by its full name, so <X3710> and <X3711> in the input bind to their
            // own properties, not to this one.
            get {
                return this.x371Field;
            }
            // The text is stored as is. No parsing or range check applies.
            set {
                this.x371Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X371Specified {
            // False at write time leaves X371 out entirely. There is no placeholder element.
            get {
                return this.x371FieldSpecified;
            }
            set {
                this.x371FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X3710 {
            // X3710 is a normalizedString element with no flag. It is written whenever its value
            // is not null.
            get {
                return this.x3710Field;
            }
            // Tabs and line breaks in the value are kept. The schema type label does not change
            // what the setter stores.
            set {
                this.x3710Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X3711 {
            // X3711 follows the same rules as X3710: no Specified partner, so only null omits it.
            get {
                return this.x3711Field;
            }
            // Storing "" writes <X3711 />, and reading that back gives "" rather than null.
            set {
                this.x3711Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X380 {
            // X380 returns the stored text. An absent input element leaves it untouched.
            get {
                return this.x380Field;
            }
            // Assigning X380 leaves X380Specified unchanged. Both must be set for the element to
            // be written.
            set {
                this.x380Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X380Specified {
            // XmlIgnore hides this flag. It affects the output only by deciding whether X380 is
            // written.
            get {
                return this.x380FieldSpecified;
            }
            set {
                this.x380FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X381 {
            // X381 is written in no namespace under its own name when flagged and not null.
            get {
                return this.x381Field;
            }
            // The serializer escapes special characters in X381 on output, so the raw string is
            // stored here.
            set {
                this.x381Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X381Specified {
            // After a load, true means X381 was present in the input, and false means it was
            // absent if the flag started false.
            get {
                return this.x381FieldSpecified;
            }
            set {
                this.x381FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X390 {
            // X390 returns its text with no conversion. The value remains whatever was last
            // assigned.
            get {
                return this.x390Field;
            }
            // A null X390 writes nothing even when X390Specified is true.
            set {
                this.x390Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X390Specified {
            // Must be true when Serialize runs for X390 to appear. Changing it later affects only
            // later writes.
            get {
                return this.x390FieldSpecified;
            }
            set {
                this.x390FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X391 {
            // X391 pairs with X391Specified through the name pattern alone.
            get {
                return this.x391Field;
            }
            // Overwriting X391 discards the previous text. No validation runs.
            set {
                this.x391Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X391Specified {
            // When cleared, X391 is omitted while its text stays available in memory.
            get {
                return this.x391FieldSpecified;
            }
            set {
                this.x391FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X400 {
            // X400 returns the stored string, null included.
            get {
                return this.x400Field;
            }
            // Setting X400 to "" and flagging it produces <X400 />, an element that is present but
            // empty.
            set {
                this.x400Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X400Specified {
            // Set by the deserializer when X400 is found in the input, and set by callers for
            // values built in code.
            get {
                return this.x400FieldSpecified;
            }
            set {
                this.x400FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X401 {
            // X401 is independent of X400. Each has its own text and flag.
            get {
                return this.x401Field;
            }
            // Any string is stored as given, including leading zeros such as "007", which are
            // written unchanged.
            set {
                this.x401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X401Specified {
            // False at write time keeps X401 out of the output regardless of its text.
            get {
                return this.x401FieldSpecified;
            }
            set {
                this.x401FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X410 {
            // X410 returns its text unchanged. Nothing here interprets it as a number.
            get {
                return this.x410Field;
            }
            // Assigning X410 does not set X410Specified. Code that builds a document has to set
            // both.
            set {
                this.x410Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X410Specified {
            // With X410 = "1" and this flag true, the output is <X410>1</X410>.
            get {
                return this.x410FieldSpecified;
            }
            set {
                this.x410FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X411 {
            // X411 is the last member in the X4 range here. It is matched by exact name like every
            // other member.
            get {
                return this.x411Field;
            }
            // Stored directly. Null means X411 will not be written, whatever its flag says.
            set {
                this.x411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X411Specified {
            // Hidden from the XML. It decides whether X411's stored text is written.
            get {
                return this.x411FieldSpecified;
            }
            set {
                this.x411FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA20 {
            // XEA20 is a paired string member. It is written as <XEA20> in no namespace when
            // flagged and not null.
            get {
                return this.xEA20Field;
            }
            // Assigning XEA20 leaves XEA20Specified unchanged, so both must be set for output.
            set {
                this.xEA20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA20Specified {
            // Set to true by the deserializer when XEA20 appears in the input.
            get {
                return this.xEA20FieldSpecified;
            }
            set {
                this.xEA20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA21 {
            // XEA21 returns its stored text without conversion.
            get {
                return this.xEA21Field;
            }
            // Any string, null included, is stored. Only a flagged non-null value is written.
            set {
                this.xEA21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA21Specified {
            // False at write time omits XEA21 but keeps its text in memory.
            get {
                return this.xEA21FieldSpecified;
            }
            set {
                this.xEA21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA30 {
            // XEA30 is matched by its exact name, separate from XEA31 and XEA310.
            get {
                return this.xEA30Field;
            }
            // No check or trimming applies. The text is escaped and written as given when flagged.
            set {
                this.xEA30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA30Specified {
            // Must be true during Serialize for XEA30 to appear in the document.
            get {
                return this.xEA30FieldSpecified;
            }
            set {
                this.xEA30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA31 {
            // Element names are matched whole, so an incoming <XEA310> never binds to XEA31, and
            // XEA31 stays unset unless <XEA31> itself is present.
            get {
                return this.xEA31Field;
            }
            // Setting XEA31 alone leaves the output unchanged until XEA31Specified is also true.
            set {
                this.xEA31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA31Specified {
            // Paired with XEA31 by name. XmlIgnore keeps the flag out of the XML.
            get {
                return this.xEA31FieldSpecified;
            }
            set {
                this.xEA31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA310 {
            // XEA310 has its own element and flag. Writing it does not depend on XEA31's flag.
            get {
                return this.xEA310Field;
            }
            // Stores the text as given. "" with a true flag gives <XEA310 />.
            set {
                this.xEA310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA310Specified {
            // True after a load that contained XEA310. It decides whether XEA310 is written again.
            get {
                return this.xEA310FieldSpecified;
            }
            set {
                this.xEA310FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA311 {
            // XEA311 returns the text last set or read, null when neither happened.
            get {
                return this.xEA311Field;
            }
            // Assigning a value here does not touch XEA311Specified or any neighbouring member.
            set {
                this.xEA311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA311Specified {
            // Cleared to drop XEA311 from output, while its stored text stays unchanged.
            get {
                return this.xEA311FieldSpecified;
            }
            set {
                this.xEA311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA40 {
            // XEA40 is a paired string member, written unqualified under its own name.
            get {
                return this.xEA40Field;
            }
            // Null stored here omits XEA40 even when its flag is true.
            set {
                this.xEA40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA40Specified {
            // Set by the deserializer when XEA40 is present. Otherwise the deserializer leaves it
            // untouched.
            get {
                return this.xEA40FieldSpecified;
            }
            set {
                this.xEA40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA41 {
            // XEA41 returns stored text with no interpretation.
            get {
                return this.xEA41Field;
            }
            // The setter keeps spaces and special characters. The serializer escapes them on
            // output.
            set {
                this.xEA41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA41Specified {
            // Must be true at serialization for XEA41 to be written.
            get {
                return this.xEA41FieldSpecified;
            }
            set {
                this.xEA41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB20 {
            // XEB20 follows the same pairing as XEA20, with its own element name and flag.
            get {
                return this.xEB20Field;
            }
            // Setting XEB20 does not flag it. Without XEB20Specified true, the element is omitted.
            set {
                this.xEB20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB20Specified {
            // Hidden by XmlIgnore. After a load, true means XEB20 was in the input.
            get {
                return this.xEB20FieldSpecified;
            }
            set {
                this.xEB20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB21 {
            // XEB21 returns its text unchanged, possibly null after a load that lacked it.
            get {
                return this.xEB21Field;
            }
            // Overwrites the stored text directly, with no validation.
            set {
                this.xEB21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB21Specified {
            // False at write time leaves XEB21 out of the document.
            get {
                return this.xEB21FieldSpecified;
            }
            set {
                this.xEB21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB30 {
            // XEB30 is matched by exact name only, so XEB31 and XEB310 never fill it.
            get {
                return this.xEB30Field;
            }
            // "" flagged here produces <XEB30 />, which reads back as an empty string.
            set {
                this.xEB30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB30Specified {
            // Must be set alongside XEB30 for the element to appear.
            get {
                return this.xEB30FieldSpecified;
            }
            set {
                this.xEB30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB31 {
            // XEB31 holds text independent of XEB310 and XEB311, which have their own properties.
            get {
                return this.xEB31Field;
            }
            // Assigning null here suppresses XEB31 regardless of its flag.
            set {
                this.xEB31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB31Specified {
            // Set to true by the deserializer when XEB31 is present in the input.
            get {
                return this.xEB31FieldSpecified;
            }
            set {
                this.xEB31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB310 {
            // XEB310 is written as <XEB310> when flagged and not null.
            get {
                return this.xEB310Field;
            }
            // The stored text is not trimmed or checked, so it is written exactly as set.
            set {
                this.xEB310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB310Specified {
            // Clearing this flag omits XEB310 while keeping its text.
            get {
                return this.xEB310FieldSpecified;
            }
            set {
                this.xEB310FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB311 {
            // XEB311 returns the last stored text.
            get {
                return this.xEB311Field;
            }
            // Changing XEB311 leaves XEB311Specified unchanged, whatever state a load left it in.
            set {
                this.xEB311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB311Specified {
            // Decides at write time whether XEB311 is emitted.
            get {
                return this.xEB311FieldSpecified;
            }
            set {
                this.xEB311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB40 {
            // XEB40 is a paired string member, written without a namespace prefix.
            get {
                return this.xEB40Field;
            }
            // Storing text here has no effect on output until XEB40Specified is true.
            set {
                this.xEB40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB40Specified {
            // True after reading a document that contained XEB40.
            get {
                return this.xEB40FieldSpecified;
            }
            set {
                this.xEB40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB41 {
            // XEB41 returns its text unchanged.
            get {
                return this.xEB41Field;
            }
            // Any string is accepted, and the serializer escapes special characters when writing
            // it.
            set {
                this.xEB41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB41Specified {
            // False at write time omits XEB41 entirely.
            get {
                return this.xEB41FieldSpecified;
            }
            set {
                this.xEB41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC20 {
            // XEC20 follows the same text-plus-flag pairing as the XEA and XEB members.
            get {
                return this.xEC20Field;
            }
            // Setting XEC20 does not set XEC20Specified. Both are needed for output.
            set {
                this.xEC20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC20Specified {
            // Set by the deserializer when XEC20 appears, and set by callers for values built in
            // code.
            get {
                return this.xEC20FieldSpecified;
            }
            set {
                this.xEC20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC21 {
            // XEC21 returns stored text, null if never set or read.
            get {
                return this.xEC21Field;
            }
            // Replaces the text directly. No event or check runs.
            set {
                this.xEC21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC21Specified {
            // Must be true during Serialize for XEC21 to appear.
            get {
                return this.xEC21FieldSpecified;
            }
            set {
                this.xEC21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC30 {
            // XEC30 is matched by its full name, separate from XEC31, XEC310 and XEC311.
            get {
                return this.xEC30Field;
            }
            // "" with a true flag writes <XEC30 />. Null writes nothing.
            set {
                this.xEC30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC30Specified {
            // Hidden from the XML. It decides whether XEC30 is written.
            get {
                return this.xEC30FieldSpecified;
            }
            set {
                this.xEC30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC31 {
            // XEC31 returns the text last stored, with no conversion.
            get {
                return this.xEC31Field;
            }
            // Assigning XEC31 alone leaves it out of output until its flag is true.
            set {
                this.xEC31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC31Specified {
            // After a load, true shows that XEC31 was present in the input.
            get {
                return this.xEC31FieldSpecified;
            }
            set {
                this.xEC31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC310 {
            // XEC310 is written under its own name, independent of XEC31's flag.
            get {
                return this.xEC310Field;
            }
            // Text is stored as given, including spaces, and written unchanged apart from
            // escaping.
            set {
                this.xEC310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC310Specified {
            // Clearing this omits XEC310 from output while its text remains.
            get {
                return this.xEC310FieldSpecified;
            }
            set {
                this.xEC310FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC311 {
            // XEC311 returns its stored text unchanged.
            get {
                return this.xEC311Field;
            }
            // Setting null here omits XEC311 even when flagged.
            set {
                this.xEC311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC311Specified {
            // Set to true by the deserializer when XEC311 is found in the input.
            get {
                return this.xEC311FieldSpecified;
            }
            set {
                this.xEC311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC40 {
            // XEC40 is a paired string member, written unqualified.
            get {
                return this.xEC40Field;
            }
            // Assigning XEC40 leaves XEC40Specified unchanged, so both must be updated to produce
            // the element.
            set {
                this.xEC40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC40Specified {
            // False at write time keeps XEC40 out of the output.
            get {
                return this.xEC40FieldSpecified;
            }
            set {
                this.xEC40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC41 {
            // XEC41 returns the text last assigned or read.
            get {
                return this.xEC41Field;
            }
            // Any string is stored. Only a flagged non-null value reaches the XML.
            set {
                this.xEC41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC41Specified {
            // Must be true during Serialize for XEC41 to be written.
            get {
                return this.xEC41FieldSpecified;
            }
            set {
                this.xEC41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED20 {
            // XED20 is the last paired member here. It is written as <XED20> when flagged and not
            // null.
            get {
                return this.xED20Field;
            }
            // Setting XED20 does not flag it. With XED20Specified false, the element is omitted.
            set {
                this.xED20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED20Specified {
            // Set to true by the deserializer when XED20 is present. Hidden from the XML by
            // XmlIgnore.
            get {
                return this.xED20FieldSpecified;
            }
            // Storing false removes XED20 from the next write while its stored text stays in
            // memory.
            set {
                this.xED20FieldSpecified = value;
            }
        }
    }
}
