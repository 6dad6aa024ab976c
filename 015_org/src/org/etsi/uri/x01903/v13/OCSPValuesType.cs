/*
 * Gives typed access to the OCSPValuesType XML element through a nested Factory. Every Factory
 * method passes its input and the schema type from OCSPValuesType.type to POIXMLTypeLoader and,
 * for creation and parsing, casts what comes back to OCSPValuesType. Overloads come in pairs per
 * source: one sends null as the XmlOptions argument, its partner forwards the caller's XmlOptions.
 * The sources are text, file, URL, byte stream, reader, StAX reader, DOM node and the older
 * XMLInputStream. No Factory method reads or writes shared state of its own, and the __Fields
 * class repeats the schema type as a static readonly field initialised by a static constructor.
 */
using org.apache.poi;
using org.apache.xmlbeans;

namespace org.etsi.uri.x01903.v13
{
    /// <summary>
    /// These IKVM attributes declare for the Java view that the interface implements XmlObject, and
    /// the C# base list adds XmlTokenSource. Objects of this type come from the Factory methods
    /// rather than from a constructor.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public interface OCSPValuesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Factory sits inside the interface, so code calls OCSPValuesType.Factory.parse and so on.
        // It is sealed, has no fields and has only static methods.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : global::java.lang.Object
        {

            /// <summary>
            /// NoInlining keeps this method out of inlining by the JIT, and each Factory method
            /// repeats it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType newInstance()
            {
                // Builds a new, empty OCSPValuesType for OCSPValuesType.type with null options.
                // The cast throws InvalidCastException if the loader ever hands back an object of
                // another type.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.newInstance(OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Same creation, but xo is passed through. With a null xo the loader receives
                // exactly what newInstance() sends.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.newInstance(OCSPValuesType.type, xo);
            }

            /// <summary>
            /// The Throws attribute lists XmlException for Java callers only; the C# compiler does
            /// not require callers to handle it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(string str)
            {
                // Treats str as the XML markup to parse, not as a file name or address, which the
                // File and URL overloads handle.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(str, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Text parse with xo passed through. A null xo matches the single-argument
                // version.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(str, OCSPValuesType.type, xo);
            }

            /// <summary>
            /// File input also declares java.io.IOException, since opening or reading the file may
            /// fail before parsing starts.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.File f)
            {
                // Parses file f as an OCSPValuesType, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(f, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // File parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(f, OCSPValuesType.type, xo);
            }

            /// <summary>
            /// URL input declares IOException too, as the resource must be fetched before it can be
            /// parsed.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.net.URL url)
            {
                // Parses the resource at url, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(url, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // URL parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(url, OCSPValuesType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.InputStream @is)
            {
                // Parses the bytes read from @is, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(@is, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Byte-stream parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(@is, OCSPValuesType.type, xo);
            }

            /// <summary>
            /// A java.io.Reader supplies characters, so the text is already decoded when it reaches
            /// the loader.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.Reader r)
            {
                // Parses from reader r, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(r, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Reader parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(r, OCSPValuesType.type, xo);
            }

            /// <summary>
            /// A StAX XMLStreamReader source declares XmlException but no IOException, unlike the
            /// file, URL, stream and reader overloads.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                // Parses from StAX reader xmlsr, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(xmlsr, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // StAX parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(xmlsr, OCSPValuesType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::org.w3c.dom.Node n)
            {
                // Turns the DOM node n into an OCSPValuesType, with null options.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(n, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // DOM parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(n, OCSPValuesType.type, xo);
            }

            /// <summary>
            /// Marked Obsolete, so each use draws a compiler warning. This overload and the next
            /// three take the xmlbeans XMLInputStream and add XMLStreamException to the declared
            /// exceptions.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Parses xmlis with null options and casts the result to OCSPValuesType.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(xmlis, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.OCSPValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // XMLInputStream parse with xo passed through.
                return (global::org.etsi.uri.x01903.v13.OCSPValuesType)POIXMLTypeLoader.parse(xmlis, OCSPValuesType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Hands xmlis and OCSPValuesType.type to the loader and returns the XMLInputStream
                // it gives back, uncast, since this result is a stream and not an OCSPValuesType.
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, OCSPValuesType.type, null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                // Same stream call, with xo passed through.
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, OCSPValuesType.type, xo);
            }
        }

        // HideFromJava hides __Fields from the Java-facing side, leaving this static copy of the
        // schema type visible to .NET code.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {

            /// <summary>
            /// Declared readonly, so nothing can reassign it after the static constructor sets it.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;

            static __Fields()
            {
                // Takes the same OCSPValuesType.type reference that every Factory method passes to
                // the loader. The static constructor runs a single time, before __Fields is first
                // accessed.
                type = global::org.etsi.uri.x01903.v13.OCSPValuesType.type;
            }
        }
    }
}
