/*
 * Gives callers one place to create empty CTAxDataSource objects and to read them from strings,
 * files, URLs, byte streams, character readers, StAX readers and DOM nodes. Each Factory method
 * hands its input to POIXMLTypeLoader together with CTAxDataSource.type, which tells the loader
 * which schema type to build. Each result is cast back to CTAxDataSource. Overloads come in pairs,
 * and the one without XmlOptions passes null where its partner passes the caller's options.
 * Factory has no fields, so calls share no state and can be made in any order.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
    using System;
    using javax.xml.stream;
    using org.apache.poi;
    using org.apache.xmlbeans;
    using org.apache.xmlbeans.xml.stream;

    /// <summary>
    /// The type CTAxDataSource.
    /// </summary>
    public partial interface CTAxDataSource : XmlObject, XmlTokenSource
    {
        /// <summary>
        /// Creates and parses instances of <see cref="CTAxDataSource"/>.
        /// </summary>
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Builds a new instance from no input; the null options argument is the only
            /// difference from the next overload.
            /// </summary>
            public static CTAxDataSource newInstance()
            {
                // The cast succeeds only if the loader's object implements CTAxDataSource and
                // throws InvalidCastException otherwise; a null result passes through unchanged.
                return (CTAxDataSource)POIXMLTypeLoader.newInstance(CTAxDataSource.type, null);
            }

            public static CTAxDataSource newInstance(XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.newInstance(CTAxDataSource.type, xo);
            }

            /// <summary>
            /// Casting null to XmlOptions gives the argument a static type, so the call binds to
            /// the loader overload whose last parameter is XmlOptions.
            /// </summary>
            public static CTAxDataSource parse(string str)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(str, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(string str, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(str, CTAxDataSource.type, xo);
            }

            /// <summary>
            /// The file, URL, stream and reader overloads differ from the string form only in the
            /// input they forward.
            /// </summary>
            public static CTAxDataSource parse(java.io.File f)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(f, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(java.io.File f, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(f, CTAxDataSource.type, xo);
            }

            public static CTAxDataSource parse(java.net.URL url)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(url, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(java.net.URL url, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(url, CTAxDataSource.type, xo);
            }

            public static CTAxDataSource parse(java.io.InputStream @is)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(@is, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(@is, CTAxDataSource.type, xo);
            }

            public static CTAxDataSource parse(java.io.Reader r)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(r, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(java.io.Reader r, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(r, CTAxDataSource.type, xo);
            }

            /// <summary>
            /// Takes a StAX pull reader as input rather than raw text, with the same type argument
            /// and cast.
            /// </summary>
            public static CTAxDataSource parse(XMLStreamReader xmlsr)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(xmlsr, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(xmlsr, CTAxDataSource.type, xo);
            }

            /// <summary>
            /// Builds the object from an existing DOM node instead of serialized XML.
            /// </summary>
            public static CTAxDataSource parse(org.w3c.dom.Node n)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(n, CTAxDataSource.type, (XmlOptions)null);
            }

            public static CTAxDataSource parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(n, CTAxDataSource.type, xo);
            }

            /// <summary>
            /// Marked Obsolete, so callers get an obsolete-member warning, yet this pair still
            /// delegates to the loader in the same way.
            /// </summary>
            [Obsolete]
            public static CTAxDataSource parse(XMLInputStream xmlis)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(xmlis, CTAxDataSource.type, (XmlOptions)null);
            }

            [Obsolete]
            public static CTAxDataSource parse(XMLInputStream xmlis, XmlOptions xo)
            {
                return (CTAxDataSource)POIXMLTypeLoader.parse(xmlis, CTAxDataSource.type, xo);
            }

            /// <summary>
            /// Returns a stream rather than a parsed object, so no cast is applied;
            /// CTAxDataSource.type is still passed, as in parse.
            /// </summary>
            [Obsolete]
            public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTAxDataSource.type, null);
            }

            [Obsolete]
            public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTAxDataSource.type, xo);
            }
        }
    }
}
