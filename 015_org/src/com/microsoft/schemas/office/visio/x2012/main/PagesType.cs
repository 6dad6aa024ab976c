/*
 * Gives the PagesType interface a nested Factory that creates a blank PagesType or parses one from
 * a string, file, URL, InputStream, Reader, XMLStreamReader, DOM node or legacy XMLInputStream.
 * The flow is the same in each method: the input and PagesType.type go to POIXMLTypeLoader, and
 * the returned object is cast to PagesType. Methods without an XmlOptions parameter pass null in
 * its place, and the others pass the caller's options through. Nothing is stored between calls.
 */
using System;
using org.apache.xmlbeans;

namespace com.microsoft.schemas.office.visio.x2012.main
{
    public partial interface PagesType : XmlObject, XmlTokenSource
    {
        /// <summary>
        /// The class is sealed and has only static members, so it holds no state and every method
        /// can be called on its own.
        /// </summary>
        public sealed class Factory
        {
            public static PagesType newInstance()
            {
                // PagesType.type selects the schema type the loader creates. The cast back to
                // PagesType throws an InvalidCastException if the returned object is of a
                // different type.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.newInstance(PagesType.type, null);
            }

            public static PagesType newInstance(XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.newInstance(PagesType.type, xo);
            }

            public static PagesType parse(string str)
            {
                // Null is cast to XmlOptions so the compiler binds this call to the loader's parse
                // overload that has an options parameter, the one the two-argument string form
                // also reaches.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(str, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(string str, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(str, PagesType.type, xo);
            }

            public static PagesType parse(java.io.File f)
            {
                // Parses a java.io.File with null options. Exceptions from the loader pass
                // straight to the caller, since nothing here catches them.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(f, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(java.io.File f, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(f, PagesType.type, xo);
            }

            public static PagesType parse(java.net.URL url)
            {
                // The URL goes to the loader untouched, and this method itself does no reading
                // from it.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(url, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(java.net.URL url, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(url, PagesType.type, xo);
            }

            public static PagesType parse(java.io.InputStream @is)
            {
                // The caller keeps ownership of the stream: this method neither opens nor closes
                // it, and it does not reset its position.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(@is, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(@is, PagesType.type, xo);
            }

            public static PagesType parse(java.io.Reader r)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(r, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(java.io.Reader r, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(r, PagesType.type, xo);
            }

            public static PagesType parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                // The StAX reader is handed over at its current position, so the caller must
                // position it before the call.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PagesType.type, xo);
            }

            public static PagesType parse(org.w3c.dom.Node n)
            {
                // Takes a DOM node directly, so the loader receives the existing node object
                // rather than text produced from it here.
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(n, PagesType.type, (XmlOptions)null);
            }

            public static PagesType parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(n, PagesType.type, xo);
            }

            /// <summary>
            /// Marked Obsolete, so callers see a compile-time warning. It still delegates to the
            /// loader with PagesType.type like the non-obsolete overloads.
            /// </summary>
            [Obsolete]
            public static PagesType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PagesType.type, (XmlOptions)null);
            }

            [Obsolete]
            public static PagesType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (PagesType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, PagesType.type, xo);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Unlike parse, this returns the loader's XMLInputStream as it is and builds no
                // PagesType. PagesType.type and null options travel with the input.
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PagesType.type, null);
            }

            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PagesType.type, xo);
            }
        }
    }
}
