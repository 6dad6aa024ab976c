#pragma warning disable 1591

namespace org.etsi.uri.x01903.v13 {
    
    
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"org.apache.xmlbeans.XmlObject"})]
    public partial interface CRLIdentifierType : org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        
        // Factory holds no state and has only static members. It derives from java.lang.Object so
        // that it fits the Java class hierarchy IKVM exposes, and its SourceFileAttribute carries
        // a null file name.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Factory : java.lang.Object {
            
            /// <summary>
            /// NoInlining stops the JIT from inlining this method, so it keeps its own stack frame.
            /// Every Factory method in this file carries the same attribute.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType newInstance() {
                // Asks the loader for a new instance of this schema type with null options. The
                // cast throws InvalidCastException if the loader returns an object that does not
                // implement CRLIdentifierType.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, null);
            }
            
            /// <summary>
            /// Options-taking form of newInstance. Calling it with xo set to null makes exactly the
            /// same loader call as the parameterless overload above.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
                // Forwards xo untouched, so the caller alone decides how the loader builds the
                // instance.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(string str) {
                // Parses XML text held in a string. The null is cast to XmlOptions so that the
                // argument has a definite compile-time type when the compiler binds the loader's
                // parse overload. The ThrowsAttribute only records XmlException as a Java checked
                // exception for IKVM; C# does not force callers to catch it.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
                // Twin of parse(string) that differs only in passing xo to the loader, so parsing
                // can be tuned per call without changing this code.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.File f) {
                // Reads from a java.io.File, not a .NET path string. IOException is declared
                // alongside XmlException here because the input must be read from a file, unlike
                // the string and DOM overloads.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
                // File overload with caller options. Apart from xo it matches the overload above,
                // so a change to one should be mirrored in the other.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.net.URL url) {
                // Takes a java.net.URL and leaves opening and reading it to the loader. This
                // method adds nothing but the schema type, the null options and the cast.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
                // URL overload that forwards xo unchanged to the loader.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.InputStream @is) {
                // Passes the java.io.InputStream straight to the loader. This method neither opens
                // nor closes the stream itself.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
                // InputStream overload with options. It handles the stream exactly as the overload
                // above does.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.Reader r) {
                // Character-based counterpart of the InputStream overload, for text that is
                // already decoded. Like that overload, it declares IOException and does not close
                // the reader itself.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="java.io.IOException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
                // Reader overload forwarding xo.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
                // Parses from a StAX XMLStreamReader. It declares only XmlException, while the
                // File, URL, InputStream and Reader overloads also declare IOException.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
                // XMLStreamReader overload with options. It declares the same single exception as
                // its twin.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::org.w3c.dom.Node n) {
                // Builds an instance from an existing W3C DOM Node rather than from serialized
                // text. Like the StAX overload, it declares only XmlException.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException"})]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
                // DOM Node overload forwarding xo.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Marked Obsolete, so any call to it compiles with a warning. It reads XmlBeans'
                // own XMLInputStream and declares that API's XMLStreamException in place of
                // IOException.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.CRLIdentifierType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Obsolete XMLInputStream overload with options. Apart from xo it is identical to
                // the overload above.
                return (global::org.etsi.uri.x01903.v13.CRLIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Unlike the other Factory methods, this returns no CRLIdentifierType, so no cast
                // is needed. It returns the XMLInputStream the loader builds from xmlis and this
                // schema type, and, like newInstance(), it passes null options without a cast.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, null);
            }
            
            /// <exception cref="org.apache.xmlbeans.XmlException"></exception>
            /// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
                // Options-taking form of the validating stream. It is also Obsolete and passes xo
                // through unchanged.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLIdentifierType.type, xo);
            }
        }
        
        // HideFromJava keeps __Fields out of the Java-facing view IKVM presents, so only .NET
        // callers reach it.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            
            /// <summary>
            /// Holds a SchemaType reference. Because the field is static readonly, it can be
            /// assigned only in the static constructor below.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            
            /// <summary>
            /// Runs once, before the first use of __Fields, and is the field's only assignment.
            /// </summary>
            static __Fields() {
                // Copies the reference, so __Fields.type and CRLIdentifierType.type name the same
                // SchemaType object.
                type = global::org.etsi.uri.x01903.v13.CRLIdentifierType.type;
            }
        }
    }
}

#pragma warning restore 1591
