/*
 * Creates and parses SheetType objects through XmlBeans. The nested Factory turns a string, file,
 * URL, byte stream, character reader, StAX reader, DOM node or XMLInputStream into a SheetType, or
 * makes an empty one. Each Factory method passes its input to POIXMLTypeLoader along with the
 * shared SchemaType in __Fields.type, then casts the result back to SheetType. Every source has a
 * pair of overloads: the short form passes null for the XmlOptions and the long form forwards the
 * caller's options unchanged. __Fields.type is assigned once by the static constructor, which the
 * first Factory call triggers when it reads the field.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using org.apache.xmlbeans;

namespace com.microsoft.schemas.office.visio.x2012.main
{
    /// <summary>
    /// Extends XmlObject, so any SheetType a Factory method returns also offers the generic
    /// XmlBeans operations; the Implements attribute names that interface for the IKVM runtime.
    /// </summary>
    [SourceFile(null)]
    [Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public interface SheetType : XmlObject, XmlTokenSource
    {
        // Holds only static members and is sealed, so callers use it purely as a set of creation
        // and parsing helpers, never as an instance.
        [SourceFile(null)]
        public sealed class Factory : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Obsolete]
            public static SheetType newInstance()
            {
                // The loader's result is cast through object to SheetType. A result that does not
                // implement SheetType makes the cast throw InvalidCastException; a null result
                // passes through as null.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Obsolete]
            public static SheetType newInstance(XmlOptions xo)
            {
                // Same as the parameterless form except that xo is forwarded to the loader instead
                // of null.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(string str)
            {
                // Here str is XML text, not a path. The Throws attribute records XmlException as
                // the checked failure when the loader rejects the input.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(string str, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.File f)
            {
                // The File, URL, InputStream and Reader overloads also declare
                // java.io.IOException, because reading the source itself can fail.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.File f, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.net.URL url)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.net.URL url, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.InputStream @is)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.Reader r)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static SheetType parse(java.io.Reader r, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                // StAX reader and DOM node sources declare only XmlException, with no IOException.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(org.w3c.dom.Node n)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static SheetType parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static SheetType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // The obsolete XMLInputStream overloads also declare the XmlBeans
                // XMLStreamException alongside XmlException.
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static SheetType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (SheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Returns a stream rather than a SheetType, so no cast is applied; the loader
                // still receives __Fields.type, which ties the returned stream to this schema
                // type.
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, __Fields.type, xo);
            }
        }

        [HideFromJava]
        public static partial class __Fields
        {
            /// <summary>
            /// Every Factory method reads this field. Because it is readonly, the value cannot be
            /// replaced once the static constructor has assigned it.
            /// </summary>
            public static readonly SchemaType type;

            /// <summary>
            /// Runs once, before the first access to type, so Factory calls never read the field
            /// unassigned. If the initializer throws, that access and any later one raise
            /// TypeInitializationException.
            /// </summary>
            static __Fields()
            {
                type = TypeAttribute();
            }
        }
    }
}
