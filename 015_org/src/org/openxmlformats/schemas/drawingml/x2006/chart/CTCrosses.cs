/*
 * Creates and parses CTCrosses objects. Each call passes its input source and optional XmlOptions
 * to POIXMLTypeLoader along with CTCrosses.type, the SchemaType that tells the loader which XML
 * type to build. Every loader result except the XMLInputStream from newValidatingXMLInputStream is
 * cast to CTCrosses. In each pair of overloads, the shorter one supplies a null XmlOptions and
 * otherwise matches the longer one. __Fields mirrors CTCrosses.type in a readonly field set by its
 * static constructor.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
public partial interface CTCrosses : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
{
    // Static-only, sealed factory. All of its methods depend on the single schema type
    // CTCrosses.type, so they always produce or read this one XML type.
    [global::IKVM.Attributes.SourceFile(null)]
    public sealed class Factory : global::java.lang.Object
    {
        /// <summary>
        /// Returns a new, empty CTCrosses built with default options. The explicit XmlOptions cast
        /// on null selects the loader overload that takes options. An InvalidCastException would
        /// follow if the loader's object did not implement CTCrosses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses newInstance()
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Variant of newInstance() that forwards the caller's xo untouched. With xo null it
        /// matches the parameterless method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses newInstance(global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Parses str as XML content, not as a path. It uses no options, and XmlException is the
        /// only checked exception listed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(string str)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Two-argument form of parse(string). Text, schema type and options go to the loader
        /// directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Reads XML from the file f. IOException is declared in addition to XmlException because
        /// file access can fail independently of the XML content.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.File f)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(File). Errors from file access or parsing come from the
        /// loader and are not caught here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Fetches and parses the resource behind url. IOException covers an unreachable or
        /// unreadable resource, and XmlException covers content the loader rejects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.net.URL url)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Two-argument form of parse(URL). It forwards xo and nothing else changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.InputStream @is)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <returns>an instance of org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
        {
            // Forwards is, CTCrosses.type and xo. A null xo gives the same result as the
            // one-argument parse(InputStream).
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Parses from the character reader r, so decoding from bytes to text has already happened
        /// in the reader. IOException is listed for read failures.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.Reader r)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(Reader). The reader goes to the loader unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Builds the object from a StAX XMLStreamReader. As with the string and Node overloads,
        /// only XmlException is declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::javax.xml.stream.XMLStreamReader xmlsr)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Two-argument form of parse(XMLStreamReader). It forwards xmlsr, the schema type and xo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Converts an existing DOM node into a CTCrosses. No I/O is involved, so only XmlException
        /// is declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::org.w3c.dom.Node n)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(Node). A null xo behaves like the one-argument overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Parses from an xmlbeans XMLInputStream. It is marked Obsolete, so using it draws a
        /// compiler warning. It declares that package's XMLStreamException instead of IOException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Obsolete two-argument form of parse(XMLInputStream). It has the same declared exceptions
        /// as the one-argument form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }

        /// <summary>
        /// Passes xmlis and CTCrosses.type to the loader and returns its XMLInputStream directly,
        /// without a cast, since the result is a stream rather than a CTCrosses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
        {
            return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of newValidatingXMLInputStream. It is also Obsolete and returns the
        /// loader's stream unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type, xo);
        }
    }

    // Holds the schema type as a static field. HideFromJava keeps this class out of the Java-side
    // view of CTCrosses.
    [global::IKVM.Attributes.HideFromJava]
    public static class __Fields
    {
        /// <summary>
        /// Readonly, so it is written only by the static constructor and never changes afterwards.
        /// </summary>
        public readonly static global::org.apache.xmlbeans.SchemaType type;

        /// <summary>
        /// Runs once, before __Fields.type is first read, and copies CTCrosses.type into the field.
        /// Any later read returns that same value.
        /// </summary>
        static __Fields()
        {
            type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrosses.type;
        }
    }

}
}
