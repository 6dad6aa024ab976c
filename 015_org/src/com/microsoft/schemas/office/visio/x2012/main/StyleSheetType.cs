/*
 * Declares StyleSheetType as a subtype of SheetType and gives it its own creation and parsing
 * helpers. The nested Factory mirrors the base Factory overload for overload: each method passes
 * its source and optional XmlOptions to POIXMLTypeLoader together with StyleSheetType's own
 * __Fields.type, then casts the result to StyleSheetType. Both nested classes are declared new and
 * hide the SheetType versions, so the two Factory classes load against separate SchemaType fields.
 * Unlike the base class, the two newInstance overloads here carry no Obsolete attribute.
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
    /// Because it extends SheetType, any StyleSheetType a Factory method returns can be used
    /// wherever a SheetType is expected.
    /// </summary>
    [SourceFile(null)]
    [Implements(new string[] { "com.microsoft.schemas.office.visio.x2012.main.SheetType" })]
    public interface StyleSheetType : SheetType, XmlObject, XmlTokenSource
    {
        // The new modifier hides SheetType.Factory. StyleSheetType.Factory.parse returns a
        // StyleSheetType loaded with this interface's SchemaType, while SheetType.Factory.parse
        // returns a SheetType loaded with the base one.
        [SourceFile(null)]
        public new sealed class Factory : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static StyleSheetType newInstance()
            {
                // Inside this Factory the simple name __Fields binds to the nearer
                // StyleSheetType.__Fields, so these calls pass the subtype's SchemaType. The
                // result is cast through object; a result that does not implement StyleSheetType
                // throws InvalidCastException, and null passes through.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static StyleSheetType newInstance(XmlOptions xo)
            {
                // Identical to the parameterless form except that xo is forwarded instead of null;
                // not marked Obsolete, unlike its SheetType counterpart.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(__Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(string str)
            {
                // str holds XML text, not a file path. XmlException is the declared checked
                // failure when the loader rejects it.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(string str, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.File f)
            {
                // The File, URL, stream and reader overloads add java.io.IOException to the
                // declared failures, because reading the source can fail on its own.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.File f, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.net.URL url)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.net.URL url, XmlOptions xo)
            {
                // The URL variants follow the same pattern: the one-argument form passes null
                // options, and this form forwards xo.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.InputStream @is)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.InputStream @is, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.Reader r)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static StyleSheetType parse(java.io.Reader r, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                // The StAX reader and DOM node overloads declare only XmlException.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(org.w3c.dom.Node n)
            {
                // The node overloads take an org.w3c.dom.Node, so an already built DOM tree can be
                // bound to StyleSheetType without reparsing text.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static StyleSheetType parse(org.w3c.dom.Node n, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static StyleSheetType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // The obsolete XMLInputStream overloads also declare XMLStreamException and keep
                // the same null-options and forwarded-options pairing.
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static StyleSheetType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (StyleSheetType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, __Fields.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                // Returns an XMLInputStream rather than a StyleSheetType, so there is no cast. It
                // passes this subtype's __Fields.type, not SheetType's.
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
        public new static partial class __Fields
        {
            /// <summary>
            /// Separate from SheetType.__Fields.type. The new modifier on the class hides the base
            /// field holder, and each Factory reads only the holder nearest to it.
            /// </summary>
            public static readonly SchemaType type;

            /// <summary>
            /// Runs once, before type is first read. A failure here surfaces as
            /// TypeInitializationException on that access and on every later one.
            /// </summary>
            static __Fields()
            {
                // Assigned exactly once; the readonly field then serves every Factory call for the
                // life of the process.
                type = TypeAttribute();
            }
        }
    }
}
