#pragma warning disable 1591

namespace org.etsi.uri.x01903.v13 {
    
    
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"org.apache.xmlbeans.XmlObject"})]
    public partial interface CRLRefType : org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Stateless holder of static factory methods. Its java.lang.Object base places it in the
        // Java class hierarchy IKVM exposes, and the SourceFileAttribute records a null file name.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Factory : java.lang.Object {
            
            /// <summary>
            /// NoInlining keeps the JIT from folding this call into its callers, so it stays a
            /// separate stack frame. All Factory methods here carry it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.CRLRefType newInstance() {
                // Requests a new instance of CRLRefType's schema type with null options. If the
                // loader's result does not implement CRLRefType, the cast throws
                // InvalidCastException.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLRefType.type, null);
            }
            
            /// <summary>
            /// Same as newInstance() but with caller options. Passing null for xo reproduces the
            /// parameterless call exactly.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.CRLRefType newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                // The options reach the loader untouched; this method neither reads nor changes
                // them.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(string str) {
                // Parses XML text from a string. Casting null to XmlOptions fixes the argument's
                // compile-time type for overload binding. ThrowsAttribute lists XmlException only
                // as IKVM's record of a Java checked exception; C# callers are not forced to
                // handle it.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                // String overload with options. Apart from forwarding xo, it is the same as the
                // overload above.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.File f) {
                // Reads from a java.io.File. Because input comes from a file, IOException is
                // declared as well as XmlException, which the string and DOM overloads do not do.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                // File overload with options. Keep it in step with the overload above when
                // changing either one.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.net.URL url) {
                // Opening and reading the java.net.URL is left to the loader. This method adds
                // only the schema type, null options and the cast.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                // URL overload that passes xo through unchanged.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.InputStream @is) {
                // Hands the java.io.InputStream directly to the loader. This method does not open
                // or close it itself.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                // InputStream overload with options and the same stream handling.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.Reader r) {
                // Counterpart of the InputStream overload for already-decoded character input. It
                // also declares IOException and does not close the reader itself.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                // Reader overload that forwards xo.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                // Parses from a StAX XMLStreamReader. Only XmlException is declared, unlike the
                // File, URL, InputStream and Reader overloads, which add IOException.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                // XMLStreamReader overload with options, declaring the same single exception.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::org.w3c.dom.Node n) {
                // Builds an instance from an existing W3C DOM Node instead of serialized text.
                // Like the StAX overload, it declares only XmlException.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                // DOM Node overload that forwards xo.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Obsolete, so callers get a compiler warning. It reads XmlBeans' XMLInputStream
                // and declares that API's XMLStreamException rather than IOException.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.CRLRefType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Obsolete XMLInputStream overload with options. It is otherwise identical to the
                // overload above.
                return (global::org.etsi.uri.x01903.v13.CRLRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Returns an XMLInputStream rather than a CRLRefType, so no cast is needed. The
                // loader builds this stream from xmlis and the schema type, and the null options
                // go in without a cast, as in newInstance().
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLRefType.type, null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Options-taking form of the validating stream. It is also Obsolete and passes xo
                // through unchanged.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLRefType.type, xo);
            }
        }
        
        // HideFromJava hides __Fields from the Java-facing view IKVM presents, leaving it for .NET
        // code.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            
            /// <summary>
            /// SchemaType reference that, being static readonly, can only be set by the static
            /// constructor below.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            
            /// <summary>
            /// Runs once, before the first use of __Fields, and is the field's only assignment.
            /// </summary>
            static __Fields() {
                // Copies the reference, so __Fields.type and CRLRefType.type refer to the same
                // SchemaType object.
                type = global::org.etsi.uri.x01903.v13.CRLRefType.type;
            }
        }
    }
}

#pragma warning restore 1591
