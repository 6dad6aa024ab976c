/*
 * Makes empty CTAxPos objects and turns XML from strings, files, URLs, InputStreams, Readers,
 * XMLStreamReaders or DOM nodes into CTAxPos objects through the nested Factory. Each Factory
 * method forwards its input to POIXMLTypeLoader along with CTAxPos.type. The newInstance and parse
 * methods downcast the returned object to CTAxPos. Each input kind has two overloads, one taking
 * XmlOptions and one passing null instead. Factory holds no fields, so calls share no state and
 * need no set order.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
    using System;
    using javax.xml.stream;
    using org.apache.poi;
    using org.apache.xmlbeans;
    using org.apache.xmlbeans.xml.stream;

    /// <summary>
    /// The type CTAxPos.
    /// </summary>
    public partial interface CTAxPos : XmlObject, XmlTokenSource
    {
        /// <summary>
        /// Creates and parses instances of <see cref="CTAxPos"/>.
        /// </summary>
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Creates an instance without reading any input; it differs from the overload below
            /// only in passing null options.
            /// </summary>
            public static CTAxPos newInstance()
            {
                // A non-null result that does not implement CTAxPos makes this cast throw
                // InvalidCastException.
                return (CTAxPos)POIXMLTypeLoader.newInstance(CTAxPos.type, null);
            }

            public static CTAxPos newInstance(XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.newInstance(CTAxPos.type, xo);
            }

            public static CTAxPos parse(string str)
            {
                // The (XmlOptions)null cast fixes the null argument's type for overload resolution
                // on the loader.
                return (CTAxPos)POIXMLTypeLoader.parse(str, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(string str, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(str, CTAxPos.type, xo);
            }

            /// <summary>
            /// From here the overloads change only the kind of source handed on, not the type or
            /// the cast.
            /// </summary>
            public static CTAxPos parse(java.io.File f)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(f, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(java.io.File f, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(f, CTAxPos.type, xo);
            }

            public static CTAxPos parse(java.net.URL url)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(url, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(java.net.URL url, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(url, CTAxPos.type, xo);
            }

            public static CTAxPos parse(java.io.InputStream @is)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(@is, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(@is, CTAxPos.type, xo);
            }

            public static CTAxPos parse(java.io.Reader r)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(r, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(java.io.Reader r, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(r, CTAxPos.type, xo);
            }

            /// <summary>
            /// A StAX XMLStreamReader is forwarded as it is, with CTAxPos.type as for every other
            /// source.
            /// </summary>
            public static CTAxPos parse(XMLStreamReader xmlsr)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(xmlsr, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(xmlsr, CTAxPos.type, xo);
            }

            /// <summary>
            /// Lets an already built DOM node become a CTAxPos without going through serialized
            /// text.
            /// </summary>
            public static CTAxPos parse(org.w3c.dom.Node n)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(n, CTAxPos.type, (XmlOptions)null);
            }

            public static CTAxPos parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(n, CTAxPos.type, xo);
            }

            /// <summary>
            /// Obsolete members still work; the attribute only flags calls to them.
            /// </summary>
            [Obsolete]
            public static CTAxPos parse(XMLInputStream xmlis)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(xmlis, CTAxPos.type, (XmlOptions)null);
            }

            [Obsolete]
            public static CTAxPos parse(XMLInputStream xmlis, XmlOptions xo)
            {
                return (CTAxPos)POIXMLTypeLoader.parse(xmlis, CTAxPos.type, xo);
            }

            /// <summary>
            /// Hands back a stream, not a CTAxPos, so this method and its partner skip the cast the
            /// parse methods apply.
            /// </summary>
            [Obsolete]
            public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTAxPos.type, null);
            }

            [Obsolete]
            public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTAxPos.type, xo);
            }
        }
    }
}
