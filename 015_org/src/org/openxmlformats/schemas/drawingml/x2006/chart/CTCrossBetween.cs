/*
 * Creates and parses CTCrossBetween objects by handing each input to POIXMLTypeLoader together
 * with the SchemaType held in CTCrossBetween.type. Each Factory method casts the loader's result
 * back to CTCrossBetween. Methods come in pairs: the one-argument form passes a null XmlOptions,
 * so it behaves exactly like the two-argument form called with xo set to null. The two
 * newValidatingXMLInputStream methods do not cast their result, because the loader hands back an
 * XMLInputStream and not a parsed object. __Fields holds a second copy of the same SchemaType,
 * assigned once when its static constructor runs.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
public partial interface CTCrossBetween : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
{
    // Factory is sealed and has only static members, so callers use it through its type name and
    // never subclass it. Every method passes the same CTCrossBetween.type, and that shared schema
    // type is what makes the general loader produce this particular XML type.
    [global::IKVM.Attributes.SourceFile(null)]
    public sealed class Factory : global::java.lang.Object
    {
        /// <summary>
        /// Creates an empty instance with no options. The null is cast to XmlOptions so the call
        /// binds to the loader overload that takes options. The cast of the result throws
        /// InvalidCastException if the loader returns an object that does not implement
        /// CTCrossBetween.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween newInstance()
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Same as newInstance(), except that xo is passed to the loader unchanged, so whatever
        /// options the caller sets on it take effect. Passing null gives the same result as the
        /// parameterless overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween newInstance(global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// str is the XML text itself, not a file name or URL, and it is parsed against this type's
        /// schema type with no options. When the loader cannot parse the text it raises
        /// XmlException, which the Throws attribute lists as this method's checked exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(string str)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(string). The text, the schema type and xo go straight to
        /// the loader, and this method does nothing else.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Reads the XML from file f. IOException is listed alongside XmlException because opening
        /// or reading the file can fail before any parsing begins.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.File f)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Like parse(File), but forwards the caller's options. Any file or content error comes
        /// from the loader and passes through here unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Loads the XML from the resource the URL names. IOException covers a failure to open or
        /// read that resource, and XmlException covers content the loader rejects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.net.URL url)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(URL). Apart from forwarding xo it behaves the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Parses the bytes read from is. The @ prefix is needed only because is is a C# keyword.
        /// Reading the stream can raise IOException as well as XmlException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.InputStream @is)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(InputStream). The stream is passed to the loader as it is,
        /// together with this type's schema type and xo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Parses characters from r, so the reader has already decoded the text before the loader
        /// sees it. IOException is listed for failures while reading.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.Reader r)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(Reader). A null xo makes it identical to the one-argument
        /// overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Parses from a StAX XMLStreamReader. Only XmlException is declared here, unlike the File,
        /// URL, InputStream and Reader overloads, which also declare IOException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::javax.xml.stream.XMLStreamReader xmlsr)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(XMLStreamReader). It forwards xmlsr, the schema type and
        /// xo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Builds the object from an existing DOM node n rather than from raw text, so no
        /// IOException is declared. XmlException is still raised when the loader rejects the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::org.w3c.dom.Node n)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of parse(Node). The node and options reach the loader without
        /// changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Parses from the XMLInputStream type in the xmlbeans stream package. The Obsolete
        /// attribute makes C# callers get a compiler warning. This method declares
        /// XMLStreamException from that package, not IOException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Obsolete options-taking form of parse(XMLInputStream). It has the same checked
        /// exceptions as the one-argument form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }

        /// <summary>
        /// Returns the XMLInputStream the loader builds from xmlis and this type's schema type. It
        /// is the only kind of method here whose result is not cast to CTCrossBetween.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
        {
            return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
        }

        /// <summary>
        /// Options-taking form of newValidatingXMLInputStream. The loader's stream is returned as
        /// is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
        [global::System.Obsolete]
        public static new global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
        {
            return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type, xo);
        }
    }
    
    // Static holder that exposes the schema type as a field. The HideFromJava attribute keeps this
    // class out of the Java-facing view of the interface.
    [global::IKVM.Attributes.HideFromJava]
    public static class __Fields
    {
        /// <summary>
        /// Readonly, so only the static constructor below can assign it, and it keeps that value
        /// from then on.
        /// </summary>
        public readonly static global::org.apache.xmlbeans.SchemaType type;
        
        /// <summary>
        /// Runs once, before the first use of __Fields.type, and copies the value from
        /// CTCrossBetween.type. Because the field is readonly, that first copy is the value every
        /// later read sees.
        /// </summary>
        static __Fields()
        {
            type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCrossBetween.type;
        }
    }
}
}
