/*
 * Supplies typed construction and parsing entry points for two XML schema-bound interfaces,
 * ResponderIDType and RevocationValuesType. Each interface nests a Factory whose static methods
 * forward to POIXMLTypeLoader, passing the interface's own SchemaType descriptor, and cast the
 * untyped result back to the interface. The two Factory classes follow the same pattern and differ
 * only in that descriptor and the cast target. A __Fields class exposes the same descriptor as a
 * static readonly field. No state is kept between calls, so the methods can be called in any
 * order.
 */
namespace org.etsi.uri.x01903.v13
{
    using System.Runtime.CompilerServices;



    [global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public partial interface ResponderIDType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Holds only static methods and inherits from java.lang.Object, so the type is never
        // instantiated for its own use. Each method pairs an input source with
        // ResponderIDType.type and lets POIXMLTypeLoader do the building or parsing, so every
        // result is bound to this one schema type.
        [global::IKVM.Attributes.SourceFile((string)null)]
        public sealed class Factory : global::java.lang.Object
        {
            /// <summary>
            /// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
            /// stack traces. The same attribute sits on every factory method in this document.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType newInstance()
            {

                // Null is passed as the options argument, so which options apply is left to the
                // loader. The cast to ResponderIDType throws InvalidCastException if the loader
                // returns an object that does not implement the interface, and a null result
                // passes through the cast unchanged.
                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.newInstance(ResponderIDType.type, null);
            }

            /// <summary>
            /// Same as the parameterless overload, except that the caller's XmlOptions are
            /// forwarded as given; a null xo gives the same call as the parameterless form.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {

                // ResponderIDType.type is passed first and xo second, the same argument order that
                // the parameterless overload uses with null.
                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.newInstance(ResponderIDType.type, xo);
            }

            /// <summary>
            /// The Throws attribute lists XmlException as the exception callers should expect when
            /// the text cannot be turned into this type. Unlike the File, URL, stream and reader
            /// overloads, it does not list IOException, because the input is already in memory.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(string str)
            {

                // The string is parsed as XML document text against ResponderIDType.type, and the
                // loader's result is cast to the interface. If the text has the wrong shape for
                // this type, XmlException from the loader reaches the caller directly.
                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(str, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(str, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Reads the document from a java.io.File, so IOException is listed as well as
            /// XmlException. Opening and reading the file happen inside the loader, not in this
            /// method.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.File f)
            {

                // Null options again; the option-taking overload directly below differs only in
                // forwarding xo.
                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(f, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(f, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Takes a java.net.URL, so fetching the content, and any IOException that fetching
            /// raises, happens inside the loader call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.net.URL url)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(url, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(url, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Takes a byte stream. This method neither opens nor closes it, so the caller still
            /// owns the stream and must dispose of it after the call returns or throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.InputStream @is)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Character-based counterpart of the InputStream overload. The same ownership rule
            /// applies: the caller creates the Reader and remains responsible for closing it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.Reader r)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(r, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(r, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Takes a javax.xml.stream.XMLStreamReader. Only XmlException is listed, because
            /// reading the underlying source is the caller's pull parser's concern.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Parses from a DOM Node that already exists in memory, so only XmlException is
            /// declared for nodes that do not fit ResponderIDType.type.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::org.w3c.dom.Node n)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(n, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(n, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Marked Obsolete, so any C# caller gets a compiler warning. The listed exceptions add
            /// the XMLBeans XMLStreamException alongside XmlException for errors raised while
            /// reading the stream.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                // Follows the same forward-and-cast pattern as the other overloads; only the
                // source type differs.
                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, ResponderIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.ResponderIDType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.ResponderIDType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, ResponderIDType.type, xo);
            }

            /// <summary>
            /// Unlike every other member of Factory, the result is not cast to ResponderIDType. The
            /// method returns a new XMLInputStream that the loader builds from xmlis for this
            /// schema type, so validation happens as the caller reads from it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                // Null options, as with the other single-argument overloads; the next overload
                // forwards xo instead.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, ResponderIDType.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, ResponderIDType.type, xo);
            }
        }

        // Nested static class that exposes the schema type descriptor as an ordinary static field,
        // reachable as ResponderIDType.__Fields.type.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Assigned once, when __Fields is initialised, from ResponderIDType.type. It refers to
            /// the same SchemaType object that every Factory method passes to the loader.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type = ResponderIDType.type;
        }
    }



    [global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public partial interface RevocationValuesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Mirrors the ResponderIDType Factory member for member. The only differences are that
        // RevocationValuesType.type is passed to POIXMLTypeLoader and that results are cast to
        // RevocationValuesType, so any change made to one Factory usually belongs in both.
        [global::IKVM.Attributes.SourceFile((string)null)]
        public sealed class Factory : global::java.lang.Object
        {
            /// <summary>
            /// Creates an empty instance bound to RevocationValuesType.type with no options;
            /// NoInlining keeps it as its own stack frame.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType newInstance()
            {

                // If the loader returns an object that does not implement RevocationValuesType,
                // this cast throws InvalidCastException; a null result passes through as null.
                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(RevocationValuesType.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Parses document text held in a string. Only XmlException is listed, because no I/O
            /// takes place.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(string str)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// The file is read inside the loader, so both IOException and XmlException can reach
            /// the caller.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.File f)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// The URL content is fetched inside the loader call, so network or access failures
            /// surface as IOException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.net.URL url)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// The caller keeps ownership of the stream; nothing here closes it, whether the parse
            /// succeeds or fails.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.InputStream @is)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Character-stream form; the same ownership and exception rules apply as in the
            /// InputStream overloads above.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.Reader r)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Pull-parser form; the caller creates and manages the XMLStreamReader, so only
            /// XmlException is declared.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Builds the typed object from an existing DOM Node; nodes that do not fit the schema
            /// type raise XmlException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::org.w3c.dom.Node n)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Obsolete XMLBeans stream form; using it gives a compiler warning. It can throw
            /// XMLStreamException as well as XmlException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, RevocationValuesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.etsi.uri.x01903.v13.RevocationValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.etsi.uri.x01903.v13.RevocationValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, RevocationValuesType.type, xo);
            }

            /// <summary>
            /// Returns the loader's validating XMLInputStream built from xmlis and tied to
            /// RevocationValuesType.type, rather than a parsed RevocationValuesType.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                // Null options; the overload below forwards the caller's xo in the same position.
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, RevocationValuesType.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, RevocationValuesType.type, xo);
            }
        }

        // Exposes RevocationValuesType's schema descriptor as RevocationValuesType.__Fields.type,
        // in the same way as the ResponderIDType counterpart.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Set once, when __Fields is initialised, to the same SchemaType reference that this
            /// interface's Factory passes to the loader.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type = RevocationValuesType.type;
        }
    }
}
