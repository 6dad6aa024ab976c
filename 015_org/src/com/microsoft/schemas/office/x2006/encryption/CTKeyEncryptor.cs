/*
 * Declares an XML-bean interface for another schema type, using the same Factory pattern: each
 * outer Factory method passes its source and this interface's SchemaType to POIXMLTypeLoader and
 * casts the result. A nested Uri token type adds a closed two-value enumeration. Uri.Enum keeps a
 * static table of two instances, each pairing a URI string with an int code, and forInt, forString
 * and deserialization all resolve through that table. Uri.Factory builds Uri values: one method
 * goes through the SchemaType's own newValue, and two go through the loader. Each __Fields class
 * mirrors its type's statics; the Uri one also republishes both enum constants and their int
 * codes.
 */
#nullable disable
namespace com.microsoft.schemas.office.x2006.encryption {
    
    
    /// <summary>
    /// Records XmlObject as the Java interface this type stands for, in line with the C# base list.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute("")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "org.apache.xmlbeans.XmlObject"})]
    public interface CTKeyEncryptor : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Static forwarders only; each method differs from its neighbours just in the kind of
        // input or in whether options are passed.
        [global::IKVM.Attributes.SourceFileAttribute("")]
        public sealed class Factory : global::java.lang.Object {
            
            /// <summary>
            /// NoInlining keeps each of these forwarders as a separate stack frame, which every
            /// member of this class shares.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor newInstance() {
                // Returns an empty bean: the loader is given the schema type and null options, and
                // its XmlObject result is cast, which throws InvalidCastException if it is not a
                // CTKeyEncryptor.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// <summary>
            /// Options-taking form; null xo gives the same call as the parameterless overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                // xo reaches the loader unchanged.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }

            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(string str) {
                // Parses a string document against this schema type; bad XML arrives as
                // XmlException, which C# callers are not forced to catch despite the
                // ThrowsAttribute.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                // String input with options forwarded.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.File f) {
                // File input, so the loader can also fail with IOException when the file cannot be
                // read.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                // File input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.net.URL url) {
                // URL input; problems fetching the resource come back as IOException.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                // URL input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.InputStream @is) {
                // Byte-stream input; the stream is neither closed nor reset here, so its position
                // and lifetime stay with the caller.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                // Byte-stream input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.Reader r) {
                // Character input from a Reader, whose own decoding decides the characters the
                // parser sees.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                // Reader input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                // StAX input; only XmlException is declared for this path.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                // StAX input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::org.w3c.dom.Node n) {
                // Binds from a DOM node already in memory rather than from serialized text.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                // DOM input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Obsolete legacy-stream input; callers get a compiler warning, and
                // XMLStreamException may escape alongside XmlException.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Obsolete legacy-stream input with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo)));
            }
            
            /// @deprecated {@link org.apache.xmlbeans.xml.stream.XMLInputStream}
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Returns a wrapped stream, not a bean, so the loader's result is returned without
                // a cast.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, null);
            }
            
            /// @deprecated {@link org.apache.xmlbeans.xml.stream.XMLInputStream}
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Wrapped-stream form with options.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type, xo);
            }
        }
        
        // Token-valued schema type nested in CTKeyEncryptor; its enumerated values are the two
        // Uri.Enum instances below.
        [global::IKVM.Attributes.SourceFileAttribute("")]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] {
                "org.apache.xmlbeans.XmlToken"})]
        public interface Uri : global::org.apache.xmlbeans.XmlToken {
            
            // Serializable, with readResolve below swapping a deserialized copy for the table
            // instance that has the same int code, so comparing enum values by reference keeps
            // working after a round trip.
            [global::System.Serializable()]
            [global::IKVM.Attributes.SourceFileAttribute("")]
            public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference {
                
                /// <summary>
                /// Int code of the first table entry; it must equal the 1 given to that entry's
                /// constructor in the static initializer, because forInt looks entries up by this
                /// number.
                /// </summary>
                internal const int INT_HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_PASSWORD = 1;
                
                /// <summary>
                /// Int code of the second table entry; it must match the 2 used in the static
                /// initializer for the certificate URI.
                /// </summary>
                internal const int INT_HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_CERTIFICATE = 2;
                
                /// <summary>
                /// Lookup table filled by the static constructor; forInt, forString and readResolve
                /// all resolve through it.
                /// </summary>
                internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
                
                /// <summary>
                /// Java serialization version tag; changing it makes streams serialized under the
                /// old value fail the version check on reading.
                /// </summary>
                private const long serialVersionUID = 1L;
                
                /// <summary>
                /// Maps an int code to its instance through the table; for example, 1 yields the
                /// password-URI entry and 2 the certificate-URI entry.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum forInt(int i) {
                    // The table returns the base type, so the cast assumes every entry is a
                    // Uri.Enum, which holds for the two entries built in the static constructor.
                    return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum)(table.forInt(i)));
                }
                
                /// <summary>
                /// Private constructor, and the class is sealed, so the only instances are the ones
                /// created inside this class; the base keeps the string a and the code b.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                private Enum(string a, int b) : 
                        base(a, b) {
                }
                
                /// <summary>
                /// Looks up by exact URI string; for example, the certificate URI string yields the
                /// instance whose intValue() is 2.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum forString(string str) {
                    // Cast for the same reason as in forInt, since the table stores base-type
                    // entries.
                    return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum)(table.forString(str)));
                }
                
                /// <summary>
                /// Deserialization hook that returns the canonical table instance in place of the
                /// freshly built copy.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                private object readResolve() {
                    // intValue() reads the code stored by the base constructor, and forInt turns
                    // it back into the shared instance; a deserialized password value, code 1,
                    // becomes the table's code-1 entry.
                    return forInt(this.intValue());
                }
                /// <summary>
                /// Runs once before first use of Enum, so table is ready before forInt or forString
                /// can read it.
                /// </summary>
                static Enum() {
                    // Builds the table from exactly two instances, each pairing a URI string with
                    // a code that matches the INT_ constants above; adding a value means adding an
                    // entry here and matching constants, each with its own code.
                    table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum[] {
                                new com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum("http://schemas.microsoft.com/office/2006/keyEncryptor/password", 1),
                                new com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum("http://schemas.microsoft.com/office/2006/keyEncryptor/certificate", 2)});
                }
            }
            
            // Creation helpers for the Uri token type; all of its members are static.
            [global::IKVM.Attributes.SourceFileAttribute("")]
            public sealed class Factory : global::java.lang.Object {
                
                /// <summary>
                /// Converts an arbitrary object to a Uri through the SchemaType's own newValue
                /// rather than POIXMLTypeLoader; the cast throws InvalidCastException if something
                /// other than a Uri comes back.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri newValue(object obj) {
                    // Uses Uri.type, the token's own SchemaType, not the outer CTKeyEncryptor
                    // type.
                    return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri)(com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.type.newValue(obj)));
                }
                
                /// <summary>
                /// Empty Uri via the loader with null options, cast to the token interface.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri newInstance() {
                    // The loader is given Uri.type, so the new value belongs to the nested token
                    // type.
                    return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.type, null)));
                }
                
                /// <summary>
                /// Options-taking form of newInstance; null xo matches the parameterless call.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                    // xo is forwarded without inspection.
                    return ((com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.type, xo)));
                }
            }
            
            // Hidden from the Java view; gives C# code static access to the token's schema type,
            // its two enum constants and their codes.
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            public static class __Fields {
                
                /// <summary>
                /// SchemaType of the Uri token, copied from the interface in the static constructor
                /// below.
                /// </summary>
                public static readonly global::org.apache.xmlbeans.SchemaType type;
                
                /// <summary>
                /// Enum constant for the password URI; it is a copy of the interface's reference,
                /// not a new instance.
                /// </summary>
                public static readonly global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_PASSWORD;
                
                /// <summary>
                /// Enum constant for the certificate URI, copied the same way.
                /// </summary>
                public static readonly global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_CERTIFICATE;
                
                /// <summary>
                /// Public mirror of the internal code 1; it must stay equal to Enum's own constant
                /// and to the table entry, or forInt lookups using it would return a different
                /// value.
                /// </summary>
                public const int INT_HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_PASSWORD = 1;
                
                /// <summary>
                /// Public mirror of the internal code 2, under the same rule as code 1.
                /// </summary>
                public const int INT_HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_CERTIFICATE = 2;
                /// <summary>
                /// Runs on first use of this holder and assigns every readonly field exactly once.
                /// </summary>
                static __Fields() {
                    // Copies the reference to Uri.type, so both names share one SchemaType object.
                    type = global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.type;
                    // Picks up the interface's password constant, so reference comparison against
                    // it works the same from either place.
                    HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_PASSWORD = global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_PASSWORD;
                    // Picks up the interface's certificate constant in the same way.
                    HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_CERTIFICATE = global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.HTTP_SCHEMAS_MICROSOFT_COM_OFFICE_2006_KEY_ENCRYPTOR_CERTIFICATE;
                }
            }
        }
        
        // Hidden from the Java view; gives C# code the outer type's SchemaType.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            
            /// <summary>
            /// SchemaType of CTKeyEncryptor itself, distinct from the nested Uri.type.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            static __Fields() {
                // Reference copy made once, on first access to this holder.
                type = global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.type;
            }
        }
    }
}
