/*
 * Creates and parses EncryptionDocument XML objects through POIXMLTypeLoader, always passing the
 * SchemaType stored in __Fields.type. The nested Factory is stateless. Each static method hands
 * the loader an input source (string, file, URL, stream, reader, StAX reader, DOM node or
 * XMLInputStream) plus options, then casts the result back to EncryptionDocument. __Fields copies
 * its SchemaType from EncryptionDocument.type in a static constructor, which runs before any
 * Factory method first reads it. Methods without an XmlOptions parameter pass null, so each pair
 * of overloads differs only in whether caller options reach the loader.
 */
namespace com.microsoft.schemas.office.x2006.encryption
{
    [global::IKVM.Attributes.SourceFileAttribute((string)(null))]
    [global::IKVM.Attributes.Implements(new string[]{
        "org.apache.xmlbeans.XmlObject"})]
    public interface EncryptionDocument : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Static-only factory for EncryptionDocument. No instance fields exist, so results depend
        // only on the arguments and on __Fields.type.
        [global::IKVM.Attributes.SourceFileAttribute((string)(null))]
        public sealed class Factory : global::java.lang.Object {
            
            /// <summary>
            /// Parses XML text from a string with caller options. A null xo matches the
            /// one-argument string overload further down, which passes null itself.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                // The loader's return value is cast through object to EncryptionDocument. If it
                // does not implement that interface, an InvalidCastException is thrown here.
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Reads from a java.io.InputStream with caller options and declares IOException as
            /// well as XmlException. This method contains no close call for the stream.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Creates a new, empty EncryptionDocument, with the loader receiving null in place of
            /// XmlOptions.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument newInstance() {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, null))));
            }
            
            /// <summary>
            /// Creates an EncryptionDocument using the caller's XmlOptions. Calling it with null
            /// gives the same loader call as newInstance().
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses a string of XML with no options. Only XmlException is declared, because no
            /// external source is opened.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(string str) {
                // Passes the string, the shared SchemaType and a null cast to XmlOptions to the
                // loader.
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Reads the XML from a java.io.File. The method declares IOException alongside
            /// XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.File f) {
                // The File is forwarded untouched, and any opening or reading happens inside the
                // loader.
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// File overload with the caller's options. Nothing catches here, so loader exceptions
            /// reach the caller as they are.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Loads the XML from a java.net.URL with null options, declaring IOException for the
            /// fetch.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.net.URL url) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// URL overload that forwards the caller's options to the loader.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, xo))));
            }
            
            /// <summary>
            /// InputStream parse without options. It is the null-options partner of the overload
            /// near the top of Factory.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.InputStream @is) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Reads from a java.io.Reader, so the loader receives characters rather than raw
            /// bytes.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.Reader r) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Reader overload that forwards options unchanged; it returns the loader's result cast
            /// to EncryptionDocument.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses from a javax.xml.stream.XMLStreamReader. Only XmlException is declared, with
            /// no IOException, for this form.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// StAX reader overload with caller options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Builds the object from an existing W3C DOM Node instead of serialized text. Like the
            /// string and StAX forms, it declares only XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::org.w3c.dom.Node n) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// DOM Node overload that passes the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses from the older XMLInputStream type. ObsoleteAttribute produces compiler
            /// warnings for C# callers, and XMLStreamException is declared in addition to
            /// XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Obsolete XMLInputStream parse that forwards the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Returns an XMLInputStream, not an EncryptionDocument. The loader gets the stream,
            /// the shared SchemaType and null options, and returns the stream the caller reads
            /// from.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)(global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, __Fields.type, null));
            }
            
            /// <summary>
            /// Same stream wrapping with caller-supplied options, and also marked obsolete.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)(global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, __Fields.type, xo));
            }
        }
        
        // Holds the SchemaType that every Factory method in this interface hands to the loader.
        // HideFromJava keeps the class out of the Java-facing view.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields {
            /// <summary>
            /// Readonly and set only in the static constructor, so all Factory calls use one shared
            /// reference.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            
            /// <summary>
            /// Runs before type is first read, which guarantees Factory methods see the assigned
            /// value.
            /// </summary>
            static __Fields() {
                // Copies EncryptionDocument.type. If that value were null, each Factory call would
                // pass null to the loader as the SchemaType.
                type = com.microsoft.schemas.office.x2006.encryption.EncryptionDocument.type;
            }
        }
    }
}
