/*
 * Binds the OCSPRefsType XML element to a typed object. The nested Factory's static methods each
 * hand their source to POIXMLTypeLoader together with the SchemaType read from OCSPRefsType.type.
 * Each parse path has the same shape: the source goes to the loader with that schema type and an
 * XmlOptions slot, and the returned object is cast to OCSPRefsType. The sources are a string,
 * file, URL, byte stream, reader, StAX reader, DOM node or the older XMLInputStream. One-argument
 * overloads put null in the options slot, two-argument overloads forward the caller's XmlOptions
 * unchanged, and Factory itself holds no fields. The __Fields class keeps a second static
 * reference to the same schema type, set once by its static constructor.
 */
using org.apache.poi;
using org.apache.xmlbeans;

namespace org.etsi.uri.x01903.v13
{
    /// <summary>
    /// The IKVM attributes tell the Java side that this interface implements XmlObject, while the
    /// C# base list also names XmlTokenSource. An interface has no constructor, so callers get
    /// instances through the Factory methods below.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public interface OCSPRefsType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Factory is nested inside the interface, so callers reach it as OCSPRefsType.Factory. It
        // is sealed and declares only static methods, so it is never subclassed and serves purely
        // as a holder for these entry points.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : global::java.lang.Object
        {

            /// <summary>
            /// NoInlining stops the JIT from folding this call into its caller, so it keeps its own
            /// stack frame. Every Factory method carries the same attribute.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType newInstance()
            {
                // Creates an empty instance bound to OCSPRefsType.type and passes null in the
                // options slot. The cast assumes the loader returns an object of this schema type;
                // any other object would make the cast throw InvalidCastException.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.newInstance(OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Differs from the parameterless overload only in forwarding xo, so whatever
                // settings the caller put into xo reach the loader. A null xo produces exactly the
                // same loader call as newInstance().
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.newInstance(OCSPRefsType.type, xo);
            }

            /// <summary>
            /// The Throws attribute declares XmlException for Java callers. C# does not enforce
            /// checked exceptions, so a C# caller is not forced to catch it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(string str)
            {
                // Parses str as XML document text against OCSPRefsType.type; it is the markup
                // itself, and files and URLs have their own overloads below.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(str, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Forwards xo along with the text. Calling it with a null xo is the same as the
                // one-argument parse above.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(str, OCSPRefsType.type, xo);
            }

            /// <summary>
            /// Sources read from outside memory also declare java.io.IOException, because reading
            /// the file can fail separately from parsing its contents.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.File f)
            {
                // Parses the contents of file f as an OCSPRefsType document, with no options.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(f, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Same file parse, with the caller's xo handed to the loader.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(f, OCSPRefsType.type, xo);
            }

            /// <summary>
            /// URL sources declare IOException as well, since the loader has to open and read the
            /// resource before it can parse it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.net.URL url)
            {
                // Parses the document found at url, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(url, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Parses the document at url, forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(url, OCSPRefsType.type, xo);
            }

            /// <summary>
            /// The @ prefix is needed because is is a C# keyword; it names the byte stream to
            /// parse.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.InputStream @is)
            {
                // Reads the document from the byte stream @is, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(@is, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Same byte-stream parse, forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(@is, OCSPRefsType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.Reader r)
            {
                // Takes a character Reader, so the input reaches the loader already as characters
                // rather than bytes.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(r, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Reader parse forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(r, OCSPRefsType.type, xo);
            }

            /// <summary>
            /// A StAX XMLStreamReader source declares only XmlException, not IOException, unlike
            /// the file, URL, stream and reader overloads.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                // Parses from the current StAX reader xmlsr, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(xmlsr, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // StAX parse forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(xmlsr, OCSPRefsType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::org.w3c.dom.Node n)
            {
                // Parses an existing DOM node n into an OCSPRefsType, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(n, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // DOM parse forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(n, OCSPRefsType.type, xo);
            }

            /// <summary>
            /// Obsolete makes the C# compiler warn at every call site. This overload and the three
            /// after it take the xmlbeans XMLInputStream type and also declare XMLStreamException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Parses from xmlis with null options and casts the result like the other parse
                // methods.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(xmlis, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.OCSPRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // XMLInputStream parse forwarding xo.
                return (global::org.etsi.uri.x01903.v13.OCSPRefsType)POIXMLTypeLoader.parse(xmlis, OCSPRefsType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Returns the loader's XMLInputStream for xmlis and this schema type as is. Unlike
                // the parse methods there is no cast, because the result is a stream and not an
                // OCSPRefsType.
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, OCSPRefsType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Same as the overload above, with xo forwarded.
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, OCSPRefsType.type, xo);
            }
        }

        // HideFromJava keeps __Fields out of the Java-facing view, so only .NET code sees this
        // static holder for the schema type.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {

            /// <summary>
            /// Readonly, so once the static constructor has assigned it the reference cannot be
            /// replaced.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;

            static __Fields()
            {
                // Copies OCSPRefsType.type, the same reference every Factory method passes to the
                // loader, so both routes see one schema type. The runtime runs this constructor
                // once, before __Fields is first used.
                type = global::org.etsi.uri.x01903.v13.OCSPRefsType.type;
            }
        }
    }
}
