/*
 * Declares an XML-bean interface for one schema type and gives it static entry points for creating
 * and reading instances. The nested Factory accepts a blank request, a string, a file, a URL, a
 * byte or character stream, a StAX reader, a DOM node or a legacy XMLInputStream. Every Factory
 * method passes that source, plus this interface's SchemaType, to POIXMLTypeLoader and casts what
 * comes back. Methods come in pairs: one passes null options, the other forwards caller-supplied
 * XmlOptions. __Fields republishes the same SchemaType as a readonly static.
 */
#nullable disable
namespace com.microsoft.schemas.office.x2006.encryption {
    
    
    /// <summary>
    /// ImplementsAttribute names XmlObject as the Java interface this type stands for, matching the
    /// C# base list, so the two should be kept in step if the base list changes.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute("")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "org.apache.xmlbeans.XmlObject"})]
    public interface CTKeyData : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Holds only static members, each a thin forwarder to POIXMLTypeLoader, so callers never
        // need a Factory instance.
        [global::IKVM.Attributes.SourceFileAttribute("")]
        public sealed class Factory : global::java.lang.Object {
            
            /// <summary>
            /// NoInlining keeps this method as its own stack frame instead of letting the JIT fold
            /// it into the caller; every Factory method here carries the same attribute.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData newInstance() {
                // Creates an empty instance: the loader gets the SchemaType and null options, and
                // its XmlObject result is cast, so a result of another type raises
                // InvalidCastException here rather than later at use.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// <summary>
            /// Same as the parameterless overload but forwards xo; passing null behaves exactly
            /// like newInstance(), since that overload passes null itself.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                // The options travel unchanged to the loader; nothing here inspects or copies
                // them.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }

            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(string str) {
                // Parses XML held in a string, with the type argument telling the loader which
                // schema type the document must bind to; malformed input surfaces as XmlException,
                // which the ThrowsAttribute records but C# does not enforce at compile time, so
                // callers must catch it deliberately.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                // String overload with options; the options shape how the loader reads str, and
                // null matches the one-argument form.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.File f) {
                // Reads from a file, so an IOException can escape besides XmlException, as the
                // ThrowsAttribute lists.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                // File overload with options; the same two exception kinds apply.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.net.URL url) {
                // Reads the document from a URL; failure to open or read it comes back as
                // IOException rather than XmlException.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                // URL overload with options, forwarded as given.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.InputStream @is) {
                // Reads a byte stream that is handed straight to the loader; this method does not
                // close or rewind it, so the caller keeps ownership.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                // Byte-stream overload with options; the stream is again passed through without
                // being closed here.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.Reader r) {
                // Reads characters from a Reader, so character decoding is already the Reader's
                // job rather than being worked out from raw bytes.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                // Reader overload with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                // Binds from a StAX XMLStreamReader; only XmlException is declared, because
                // reading goes through the stream reader rather than java.io.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                // StAX overload with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::org.w3c.dom.Node n) {
                // Binds from an existing DOM node instead of raw text; n is passed as is and
                // nothing here detaches or copies it.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                // DOM overload with options.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Legacy XMLBeans stream input; the Obsolete attribute makes C# callers get a
                // compiler warning, and XMLStreamException may escape besides XmlException.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null)));
            }
            
            /// Parses the XML text
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyData parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Legacy-stream overload with options, also marked obsolete.
                return ((com.microsoft.schemas.office.x2006.encryption.CTKeyData)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo)));
            }
            
            /// @deprecated {@link org.apache.xmlbeans.xml.stream.XMLInputStream}
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Unlike parse, this returns an XMLInputStream rather than a CTKeyData, so there
                // is no cast; the loader receives the input stream and this SchemaType and builds
                // the returned stream.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, null);
            }
            
            /// @deprecated {@link org.apache.xmlbeans.xml.stream.XMLInputStream}
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Options variant of the stream wrapper; xo goes to the loader unchanged.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type, xo);
            }
        }
        
        // HideFromJava keeps this holder out of the Java-side view, so C# code reads the schema
        // type from here.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            
            /// <summary>
            /// The SchemaType that every Factory call passes along; readonly, so it is fixed once
            /// the static constructor has run.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            static __Fields() {
                // Copies the interface's type reference the first time __Fields is used; no new
                // SchemaType is made, so both names refer to the same object.
                type = global::com.microsoft.schemas.office.x2006.encryption.CTKeyData.type;
            }
        }
    }
}
