/*
 * Gives the PageType interface a nested Factory that either builds an empty PageType or reads one
 * from a string, file, URL, byte stream, character reader, StAX reader, DOM node or legacy
 * XMLInputStream. Each method passes its input and PageType.type to POIXMLTypeLoader and casts the
 * result back to PageType. Overloads come in pairs: one passes null for the options, and the other
 * forwards the caller's XmlOptions unchanged. The factory keeps no state, so no call depends on an
 * earlier one.
 */
using System;
using org.apache.xmlbeans;

namespace com.microsoft.schemas.office.visio.x2012.main
{
    public partial interface PageType : XmlObject, XmlTokenSource
    {
        /// <summary>
        /// Every member is static and the class is sealed, so the factory is used only through its
        /// type name and carries nothing from one call to the next.
        /// </summary>
        public sealed class Factory
        {
            public static PageType newInstance()
            {
                // PageType.type tells the loader which schema type to build. If the loader returns
                // an object of some other type, the cast throws an InvalidCastException here
                // rather than at a later use.
                return (PageType)org.apache.poi.POIXMLTypeLoader.newInstance(PageType.type, null);
            }

            public static PageType newInstance(XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.newInstance(PageType.type, xo);
            }

            public static PageType parse(string str)
            {
                // Casting null to XmlOptions gives the argument a static type. The compiler then
                // binds this call to the loader's parse overload that takes options, the same one
                // the two-argument form uses.
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(str, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(string str, XmlOptions xo)
            {
                // The caller's options go to the loader untouched, and this method neither reads
                // nor changes them.
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(str, PageType.type, xo);
            }

            public static PageType parse(java.io.File f)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(f, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(java.io.File f, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(f, PageType.type, xo);
            }

            public static PageType parse(java.net.URL url)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(url, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(java.net.URL url, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(url, PageType.type, xo);
            }

            public static PageType parse(java.io.InputStream @is)
            {
                // The stream is handed over as given. Nothing here opens, rewinds or closes it,
                // and no exception from the loader is caught.
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(@is, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(@is, PageType.type, xo);
            }

            public static PageType parse(java.io.Reader r)
            {
                // A Reader supplies characters that are already decoded, while the InputStream
                // overloads take raw bytes.
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(r, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(java.io.Reader r, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(r, PageType.type, xo);
            }

            public static PageType parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageType.type, xo);
            }

            public static PageType parse(org.w3c.dom.Node n)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(n, PageType.type, (XmlOptions)null);
            }

            public static PageType parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(n, PageType.type, xo);
            }

            /// <summary>
            /// Obsolete affects only compilation: callers get a warning, but the call still passes
            /// the legacy XMLInputStream to the loader like the other parse overloads.
            /// </summary>
            [Obsolete]
            public static PageType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageType.type, (XmlOptions)null);
            }

            [Obsolete]
            public static PageType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (PageType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageType.type, xo);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // There is no cast and no PageType result here. The loader's stream is returned as
                // it is, and PageType.type and null options are passed along with the input.
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageType.type, null);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageType.type, xo);
            }
        }
    }
}
