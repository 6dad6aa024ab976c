/*
 * Defines an XML string simple type whose values are limited to six tokens, each paired with a
 * fixed integer from 1 to 6. The nested Enum class creates one shared instance per token in its
 * static constructor and stores them in a lookup table. Because forString and forInt both return
 * objects from that table, callers can compare results by reference or switch on the integer code.
 * Factory builds typed values from objects, strings, files, URLs, streams, readers and DOM nodes
 * by passing the interface's schema type and optional XmlOptions to POIXMLTypeLoader. __Fields
 * republishes the type and the named values as static readonly fields next to the integer codes.
 */
using ikvm.lang;
using java.io;
using java.net;
using org.apache.poi;
using org.apache.xmlbeans;
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
    /// <summary>
    /// Values of this type are XmlString instances, and the nested members only create them or map
    /// their text to and from the six tokens.
    /// </summary>
    [SourceFile(null)]
    [Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
    public interface STScatterStyle : XmlString, XmlAnySimpleType, XmlObject, XmlTokenSource
    {
        // Holds one immutable object per allowed token, carrying both its string and its integer
        // code; the constructor is private, so the six made in the static constructor are the only
        // instances this code creates.
        [Serializable]
        [SourceFile(null)]
        public sealed class Enum : StringEnumAbstractBase, IObjectReference
        {
            /// <summary>
            /// Each INT_ code must equal the integer given to the matching constructor in the
            /// static block, because forInt looks values up by that number; for example
            /// INT_LINE_MARKER is 3 and matches new Enum("lineMarker", 3).
            /// </summary>
            internal const int INT_NONE = 1;

            internal const int INT_LINE = 2;

            internal const int INT_LINE_MARKER = 3;

            internal const int INT_MARKER = 4;

            internal const int INT_SMOOTH = 5;

            internal const int INT_SMOOTH_MARKER = 6;

            /// <summary>
            /// Filled once in the static constructor and then only read by forInt, forString and
            /// readResolve.
            /// </summary>
            internal static StringEnumAbstractBase.Table table;

            private const long serialVersionUID = 1L;

            /// <summary>
            /// Looks the code up in table and casts the result to Enum, which holds because the
            /// table is built only from Enum instances; for example forInt(5) gives the instance
            /// built as ("smooth", 5).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static Enum forInt(int i)
            {
                return (Enum)(object)Enum.table.forInt(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Enum(string a, int b) : base(a, b)
            {
            }

            /// <summary>
            /// Resolves a token through the same table, so forString("smoothMarker") returns the
            /// object whose intValue() is 6, the same object forInt(6) returns.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static Enum forString(string str)
            {
                return (Enum)(object)Enum.table.forString(str);
            }

            /// <summary>
            /// Called during Java-style deserialization; it swaps a deserialized copy for the
            /// shared instance with the same integer, so reference equality with the table entries
            /// survives a round trip.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private object readResolve()
            {
                return forInt(intValue());
            }

            /// <summary>
            /// Runs before any static member of Enum is used, so table is populated before the
            /// first forInt, forString or readResolve call.
            /// </summary>
            static Enum()
            {
                table = new StringEnumAbstractBase.Table(new Enum[] {
                    new Enum("none", 1), new Enum("line", 2), new Enum("lineMarker", 3), new Enum("marker", 4), new Enum("smooth", 5), new Enum("smoothMarker", 6)
                });
            }
        }

        // Every method here tells the loader which schema type to build through the interface's
        // type field, and each overload without XmlOptions passes null in its place.
        [SourceFile(null)]
        public sealed class Factory : Object
        {
            /// <summary>
            /// Converts an arbitrary object by calling newValue on the schema type itself rather
            /// than going through POIXMLTypeLoader.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STScatterStyle newValue(object obj)
            {
                return (STScatterStyle)(object)type.newValue(obj);
            }

            /// <summary>
            /// Creates a new instance using default options.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STScatterStyle newInstance()
            {
                return (STScatterStyle)(object)POIXMLTypeLoader.newInstance(type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STScatterStyle newInstance(XmlOptions xo)
            {
                return (STScatterStyle)(object)POIXMLTypeLoader.newInstance(type, xo);
            }

            /// <summary>
            /// Parses XML text, and errors raised by the loader surface as XmlException, as the
            /// Throws list declares.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(string str)
            {
                return (STScatterStyle)(object)POIXMLTypeLoader.parse(str, type, (XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(string str, XmlOptions xo)
            {
                return (STScatterStyle)(object)POIXMLTypeLoader.parse(str, type, xo);
            }

            /// <summary>
            /// The file, URL, stream and reader overloads also declare IOException, because reading
            /// the source itself can fail.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(File f)
            {
                return (STScatterStyle)(object)POIXMLTypeLoader.parse(f, type, (XmlOptions)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(File f, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(f, type, xo); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(URL url) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(url, type, (XmlOptions)null); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(URL url, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(url, type, xo); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(InputStream @is) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(@is, type, (XmlOptions)null); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(InputStream @is, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(@is, type, xo); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(Reader r) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(r, type, (XmlOptions)null); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STScatterStyle parse(Reader r, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(r, type, xo); }



            /// <summary>
            /// StAX reader and DOM node sources list only XmlException, since no raw byte or
            /// character source is opened here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(javax.xml.stream.XMLStreamReader xmlsr) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(xmlsr, type, (XmlOptions)null); }


            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(xmlsr, type, xo); }




            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(org.w3c.dom.Node n) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(n, type, (XmlOptions)null); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STScatterStyle parse(org.w3c.dom.Node n, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(n, type, xo); }




            /// <summary>
            /// These obsolete overloads take the XmlBeans XMLInputStream and also declare
            /// XMLStreamException.
            /// </summary>
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static STScatterStyle parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(xmlis, type, (XmlOptions)null); }


            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
               "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static STScatterStyle parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo) { return (STScatterStyle)(object)POIXMLTypeLoader.parse(xmlis, type, xo); }




            /// <summary>
            /// Returns a wrapper stream that validates against this schema type instead of a parsed
            /// value.
            /// </summary>
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, type, null); }


            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo) { return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, type, xo); }
        }

        // Static holder that mirrors the interface's schema type and named values as readonly
        // fields and is marked HideFromJava.
        [HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Copied from STScatterStyle.type when __Fields is first initialized.
            /// </summary>
            public static readonly SchemaType type = STScatterStyle.type;

            public static readonly Enum NONE = STScatterStyle.NONE;

            public static readonly Enum LINE = STScatterStyle.LINE;

            public static readonly Enum LINE_MARKER = STScatterStyle.LINE_MARKER;

            public static readonly Enum MARKER = STScatterStyle.MARKER;

            public static readonly Enum SMOOTH = STScatterStyle.SMOOTH;

            public static readonly Enum SMOOTH_MARKER = STScatterStyle.SMOOTH_MARKER;

            /// <summary>
            /// Repeats the Enum's internal codes as public constants, so both sets must stay equal.
            /// </summary>
            public const int INT_NONE = 1;

            public const int INT_LINE = 2;

            public const int INT_LINE_MARKER = 3;

            public const int INT_MARKER = 4;

            public const int INT_SMOOTH = 5;

            public const int INT_SMOOTH_MARKER = 6;
        }
    }
}
