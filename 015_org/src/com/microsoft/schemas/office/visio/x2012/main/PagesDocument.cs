/*
 * Gives the PagesDocument interface a nested Factory whose static methods create an empty
 * PagesDocument or read one from a string, file, URL, byte stream, reader, StAX reader, DOM node
 * or legacy XMLInputStream. Every method passes its input and PagesDocument.type to
 * POIXMLTypeLoader and casts the returned object to PagesDocument. Each single-argument form sends
 * null in place of XmlOptions, and its twin forwards the caller's options. No fields exist, so
 * calls need no set order.
 */
using System;
using org.apache.xmlbeans;

namespace com.microsoft.schemas.office.visio.x2012.main
{
    public partial interface PagesDocument : XmlObject, XmlTokenSource
    {
        /// <summary>
        /// The class is sealed and all its members are static, so it works purely as a namespace
        /// for the creation and parse calls.
        /// </summary>
        public sealed class Factory
        {
            public static PagesDocument parse(java.io.InputStream @is)
            {
                // The byte stream goes to the loader as given, with null options. This method
                // neither closes the stream nor catches anything the loader throws.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(@is, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument newInstance()
            {
                // The new document's schema type comes from PagesDocument.type. The cast throws an
                // InvalidCastException if the loader hands back an object that does not implement
                // PagesDocument.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.newInstance(PagesDocument.type, null);
            }

            public static PagesDocument newInstance(XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.newInstance(PagesDocument.type, xo);
            }

            public static PagesDocument parse(string str)
            {
                // The explicit (XmlOptions) cast on null makes the compiler pick the loader's
                // overload that takes options, so this call goes down the same path as the string
                // overload with options.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(str, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(string str, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(str, PagesDocument.type, xo);
            }

            public static PagesDocument parse(java.io.File f)
            {
                // Reads from a java.io.File with null options. Any error from reading or parsing
                // reaches the caller unchanged, because no try block wraps the call.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(f, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(java.io.File f, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(f, PagesDocument.type, xo);
            }

            public static PagesDocument parse(java.net.URL url)
            {
                // The URL is passed through unchanged. Fetching its content is left to the loader,
                // and nothing is fetched in this method.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(url, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(java.net.URL url, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(url, PagesDocument.type, xo);
            }

            public static PagesDocument parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(@is, PagesDocument.type, xo);
            }

            public static PagesDocument parse(java.io.Reader r)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(r, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(java.io.Reader r, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(r, PagesDocument.type, xo);
            }

            public static PagesDocument parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                // The StAX reader is used from whatever position the caller left it at, because
                // this method does not move or inspect it before the handoff.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PagesDocument.type, xo);
            }

            public static PagesDocument parse(org.w3c.dom.Node n)
            {
                // Takes an existing DOM node instead of text. The node itself is what reaches the
                // loader, and it is not serialised here first.
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(n, PagesDocument.type, (XmlOptions)null);
            }

            public static PagesDocument parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(n, PagesDocument.type, xo);
            }

            /// <summary>
            /// Because of the Obsolete attribute, calls compile with a warning. At run time this
            /// overload still parses the legacy XMLInputStream the same way as the others.
            /// </summary>
            [Obsolete]
            public static PagesDocument parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PagesDocument.type, (XmlOptions)null);
            }

            [Obsolete]
            public static PagesDocument parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (PagesDocument)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PagesDocument.type, xo);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Differs from the parse overloads: the result is an XMLInputStream returned
                // without any cast, and no PagesDocument object is produced by this method.
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PagesDocument.type, null);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PagesDocument.type, xo);
            }
        }
    }
}
