/*
 * Creates and parses CTKeyEncryptors XML objects by passing each request to POIXMLTypeLoader along
 * with one shared SchemaType. The nested Factory has only static methods, and it keeps no state of
 * its own. Each method forwards an input source and an optional XmlOptions to the loader, then
 * casts the returned object to CTKeyEncryptors. The SchemaType is held in __Fields, whose static
 * constructor copies it from CTKeyEncryptors.type, so the first Factory call that reads it causes
 * that copy. The overloads come in pairs: the short form passes null options, and the long form
 * passes the caller's options through unchanged.
 */
namespace com.microsoft.schemas.office.x2006.encryption
{
    [global::IKVM.Attributes.SourceFileAttribute((string)(null))]
    [global::IKVM.Attributes.Implements(new string[]{
        "org.apache.xmlbeans.XmlObject"})]
    public interface CTKeyEncryptors : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Static entry point for creating or reading CTKeyEncryptors values. Each result depends
        // only on the arguments and on __Fields.type.
        [global::IKVM.Attributes.SourceFileAttribute((string)(null))]
        public sealed class Factory : global::java.lang.Object {
            
            /// <summary>
            /// Creates an empty CTKeyEncryptors. The loader receives a literal null in place of
            /// XmlOptions, the same value the one-argument parse overloads pass.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors newInstance() {
                // The loader's result is cast through object to CTKeyEncryptors. A result that
                // does not implement that interface fails here with an InvalidCastException.
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, null))));
            }
            
            /// <summary>
            /// Works like the parameterless form, except that the caller's XmlOptions reach the
            /// loader. A null xo therefore behaves exactly like newInstance().
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses XML held in a string. The Throws attribute records XmlException as the
            /// checked exception this method declares to Java callers.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(string str) {
                // With no options given, the loader receives the string, the shared SchemaType and
                // a null XmlOptions cast to that type.
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Runs the same string parse with the caller's options passed through. Passing null
            /// for xo gives the same call as the one-argument overload, because that overload
            /// passes null as well.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Reads the XML from a java.io.File. Besides XmlException, this method also declares
            /// java.io.IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.File f) {
                // The File object is passed to the loader as it is; no file is opened or read in
                // this method itself.
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Options-taking counterpart of the File overload. Nothing here catches, so any
            /// exception from the loader reaches the caller unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Reads the XML from a java.net.URL. Like the File form, it declares IOException next
            /// to XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.net.URL url) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// URL overload with caller options. The result is whatever the loader builds, cast to
            /// CTKeyEncryptors.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Reads from a java.io.InputStream that the caller supplies. This method has no code
            /// that closes the stream, so any closing is left to the loader or the caller.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.InputStream @is) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Options form of the InputStream parse, paired with it the same way each null-options
            /// overload here is paired with a caller-options overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Reads characters from a java.io.Reader instead of bytes. The Reader is forwarded
            /// untouched with null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.Reader r) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Reader parse with the caller's options forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "java.io.IOException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses from a javax.xml.stream.XMLStreamReader. Only XmlException is declared here,
            /// not IOException, so Java callers need not handle I/O errors for this form.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// StAX reader overload with caller options. Like every parse here, it casts the
            /// loader's result to CTKeyEncryptors.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Builds the object from an existing W3C DOM Node rather than from serialized XML, and
            /// again declares only XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::org.w3c.dom.Node n) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// DOM Node overload that forwards the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException"})]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Parses from the older XMLInputStream type. ObsoleteAttribute makes C# callers get a
            /// compiler warning, and the declared exceptions add XMLStreamException from that
            /// stream API.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)(null)))));
            }
            
            /// <summary>
            /// Obsolete XMLInputStream parse that passes the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] {
                    "org.apache.xmlbeans.XmlException",
                    "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.ObsoleteAttribute()]
            public static global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                return ((global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors)((object)(global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, xo))));
            }
            
            /// <summary>
            /// Returns an XMLInputStream rather than a CTKeyEncryptors. The loader receives the
            /// given stream, the shared SchemaType and null options, and it supplies the stream to
            /// read from.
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
            /// Same stream wrapping with the caller's options, and marked obsolete like the other
            /// XMLInputStream members.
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
        
        // Holds the SchemaType that every Factory method passes to the loader. HideFromJava keeps
        // this helper class out of the Java-visible view of the interface.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields {
            /// <summary>
            /// Assigned once in the static constructor and readonly after that, so all Factory
            /// calls share the same SchemaType reference.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            
            /// <summary>
            /// Runs before type is first accessed, so Factory methods never read it before it is
            /// assigned.
            /// </summary>
            static __Fields() {
                // Copies the value from CTKeyEncryptors.type. Whatever that value is, including
                // null, every Factory call then hands it to the loader.
                type = com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors.type;
            }
        }
    }
}
