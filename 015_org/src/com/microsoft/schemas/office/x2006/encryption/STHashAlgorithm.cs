/*
 * Binds the schema simple type for a hash algorithm name to ten fixed token values, from SHA1 to
 * WHIRLPOOL, each paired with an integer code from 1 to 10. The nested Enum builds one canonical
 * instance per value in its static constructor and keeps them in a lookup table. forInt, forString
 * and readResolve all resolve through that table, so a given name or code always maps to one
 * shared instance. __Fields exposes the interface's static type descriptor and the ten enum
 * constants as class fields. Factory creates typed values from text, files, URLs, streams,
 * readers, DOM nodes and stream readers by handing each source, with the type descriptor, to
 * POIXMLTypeLoader and casting what comes back.
 */
namespace com.microsoft.schemas.office.x2006.encryption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using ikvm.@internal;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.io;
    using java.lang;
    using java.net;
    using javax.xml.stream;
    using org.apache.poi;
    using org.apache.xmlbeans;

    /// <summary>
    /// The attributes mark this type for the Java runtime as implementing XmlToken, and the base
    /// list lets a value be used wherever the XmlBeans string and object interfaces are expected.
    /// </summary>
    [Implements(new string[] { "org.apache.xmlbeans.XmlToken" }), SourceFile((string) null)]
    public interface STHashAlgorithm : XmlToken, XmlNormalizedString, XmlString, XmlAnySimpleType, XmlObject, XmlTokenSource
    {
        // The constructor is private, so the ten instances made in the static constructor are the
        // only ones created here; others appear only through deserialization, which readResolve
        // maps back onto them.
        [Serializable]
        [SourceFile((string) null)]
        public sealed class Enum : StringEnumAbstractBase, IObjectReference
        {
            /// <summary>
            /// SHA1 through SHA512 take codes 1 to 4, then MD5 is 5, MD4 is 6 and MD2 is 7, so
            /// within the MD names the code falls as the number rises; RIPEMD-128 and RIPEMD-160
            /// are 8 and 9, and WHIRLPOOL is 10.
            /// </summary>
            internal const int INT_SHA_1 = 1;
            internal const int INT_SHA_256 = 2;
            internal const int INT_SHA_384 = 3;
            internal const int INT_SHA_512 = 4;
            internal const int INT_MD_5 = 5;
            internal const int INT_MD_4 = 6;
            internal const int INT_MD_2 = 7;
            internal const int INT_RIPEMD_128 = 8;
            internal const int INT_RIPEMD_160 = 9;
            internal const int INT_WHIRLPOOL = 10;
            /// <summary>
            /// Java serialization version tag; changing it breaks reading instances serialized with
            /// the current value.
            /// </summary>
            private const long serialVersionUID = 1L;
            /// <summary>
            /// Set once by the static constructor; every lookup method in Enum reads it.
            /// </summary>
            internal static StringEnumAbstractBase.Table table;

            /// <summary>
            /// Matching uses the token text from the static constructor, not the C# names: the
            /// RIPEMD values are found by "RIPEMD-128" and "RIPEMD-160" with a hyphen, and SHA1
            /// without the underscore that its field SHA_1 has.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm.Enum forString(string str)
            {
                return (STHashAlgorithm.Enum) table.forString(str);
            }

            /// <summary>
            /// For example, forInt(6) returns the MD4 instance, which the static constructor placed
            /// at array index 5.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm.Enum forInt(int i)
            {
                return (STHashAlgorithm.Enum) table.forInt(i);
            }

            /// <summary>
            /// a becomes the token text and b the integer code; both go to the base class
            /// unchanged.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Enum(string a, int b) : base(a, b)
            {
            }

            /// <summary>
            /// After Java deserialization this replaces the new copy with the table's instance for
            /// the same intValue, so code that compares references, such as against SHA_256, still
            /// matches.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private object readResolve()
            {
                return forInt(intValue());
            }

            /// <summary>
            /// Each entry sits at index code minus one, from SHA1 at index 0 to WHIRLPOOL at index
            /// 9. The array length of 10 must match the number of entries, because a longer array
            /// would hand the table unfilled null elements.
            /// </summary>
            static Enum()
            {
                Enum[] enumArray = new Enum[10];
                Enum @enum = new Enum("SHA1", 1);
                enumArray[0] = @enum;
                Enum enum2 = new Enum("SHA256", 2);
                enumArray[1] = enum2;
                Enum enum3 = new Enum("SHA384", 3);
                enumArray[2] = enum3;
                Enum enum4 = new Enum("SHA512", 4);
                enumArray[3] = enum4;
                Enum enum5 = new Enum("MD5", 5);
                enumArray[4] = enum5;
                Enum enum6 = new Enum("MD4", 6);
                enumArray[5] = enum6;
                Enum enum7 = new Enum("MD2", 7);
                enumArray[6] = enum7;
                Enum enum8 = new Enum("RIPEMD-128", 8);
                enumArray[7] = enum8;
                Enum enum9 = new Enum("RIPEMD-160", 9);
                enumArray[8] = enum9;
                Enum enum10 = new Enum("WHIRLPOOL", 10);
                enumArray[9] = enum10;
                // The table is assigned only after all ten entries are filled, so no lookup can
                // see a partial set.
                table = new StringEnumAbstractBase.Table(enumArray);
            }
        }

        // Its static constructor copies STHashAlgorithm's static members on first access, so both
        // types share the same SchemaType and the same Enum instances.
        [HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// The fields are declared alphabetically but assigned in code order below; each
            /// assignment is independent, so the order has no effect on the values.
            /// </summary>
            public static readonly STHashAlgorithm.Enum MD_2;
            public static readonly STHashAlgorithm.Enum MD_4;
            public static readonly STHashAlgorithm.Enum MD_5;
            public static readonly STHashAlgorithm.Enum RIPEMD_128;
            public static readonly STHashAlgorithm.Enum RIPEMD_160;
            public static readonly STHashAlgorithm.Enum SHA_1;
            public static readonly STHashAlgorithm.Enum SHA_256;
            public static readonly STHashAlgorithm.Enum SHA_384;
            public static readonly STHashAlgorithm.Enum SHA_512;
            public static readonly STHashAlgorithm.Enum WHIRLPOOL;
            /// <summary>
            /// The schema type descriptor that every Factory method also reads from
            /// STHashAlgorithm.type.
            /// </summary>
            public static readonly SchemaType type;
            /// <summary>
            /// Public copies of Enum's internal codes, which must stay equal to them and to the
            /// numbers passed in Enum's static constructor.
            /// </summary>
            public const int INT_SHA_1 = 1;
            public const int INT_SHA_256 = 2;
            public const int INT_SHA_384 = 3;
            public const int INT_SHA_512 = 4;
            public const int INT_MD_5 = 5;
            public const int INT_MD_4 = 6;
            public const int INT_MD_2 = 7;
            public const int INT_RIPEMD_128 = 8;
            public const int INT_RIPEMD_160 = 9;
            public const int INT_WHIRLPOOL = 10;

            /// <summary>
            /// The type descriptor is copied before the ten values; each value comes from the
            /// matching static member of STHashAlgorithm.
            /// </summary>
            static __Fields()
            {
                type = STHashAlgorithm.type;
                SHA_1 = STHashAlgorithm.SHA_1;
                SHA_256 = STHashAlgorithm.SHA_256;
                SHA_384 = STHashAlgorithm.SHA_384;
                SHA_512 = STHashAlgorithm.SHA_512;
                MD_5 = STHashAlgorithm.MD_5;
                MD_4 = STHashAlgorithm.MD_4;
                MD_2 = STHashAlgorithm.MD_2;
                RIPEMD_128 = STHashAlgorithm.RIPEMD_128;
                RIPEMD_160 = STHashAlgorithm.RIPEMD_160;
                WHIRLPOOL = STHashAlgorithm.WHIRLPOOL;
            }
        }

        // Holds no state; each method supplies STHashAlgorithm.type so the loader produces this
        // schema type, and each overload without XmlOptions passes null.
        [SourceFile((string) null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Converts obj by calling newValue on the SchemaType itself, without going through
            /// POIXMLTypeLoader as the other methods do.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm newValue(object obj)
            {
                return (STHashAlgorithm) STHashAlgorithm.type.newValue(obj);
            }

            /// <summary>
            /// Creates a new instance without reading any source; the overload below passes its
            /// options through instead of null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm newInstance()
            {
                return (STHashAlgorithm) POIXMLTypeLoader.newInstance(STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm newInstance(XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.newInstance(STHashAlgorithm.type, xo);
            }

            /// <summary>
            /// str holds XML text to parse, not a path; the File, URL, stream and Reader overloads
            /// read from those sources and also declare IOException.
            /// </summary>
            [ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(string str)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(str, STHashAlgorithm.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(File f)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(f, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static  STHashAlgorithm parse(string str, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(str, STHashAlgorithm.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(File f, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(f, STHashAlgorithm.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(URL url)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(url, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STHashAlgorithm parse(URL url, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(url, STHashAlgorithm.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STHashAlgorithm parse(global::java.io.InputStream @is)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(@is, STHashAlgorithm.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(global::java.io.InputStream @is, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(@is, STHashAlgorithm.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STHashAlgorithm parse(Reader r)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(r, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STHashAlgorithm parse(Reader r, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(r, STHashAlgorithm.type, xo);
            }

            /// <summary>
            /// The XMLStreamReader and DOM Node overloads declare only XmlException, because no I/O
            /// exception is attributed to them.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static  STHashAlgorithm parse(XMLStreamReader xmlsr)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(xmlsr, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static  STHashAlgorithm parse(XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(xmlsr, STHashAlgorithm.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STHashAlgorithm parse(global::org.w3c.dom.Node n)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(n, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static  STHashAlgorithm parse(global::org.w3c.dom.Node n, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(n, STHashAlgorithm.type, xo);
            }

            /// <summary>
            /// These Obsolete overloads read the older XmlBeans XMLInputStream and also declare
            /// that package's XMLStreamException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), MethodImpl(MethodImplOptions.NoInlining), Obsolete]
            public static  STHashAlgorithm parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(xmlis, STHashAlgorithm.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), Obsolete]
            public static  STHashAlgorithm parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (STHashAlgorithm) POIXMLTypeLoader.parse(xmlis, STHashAlgorithm.type, xo);
            }

            /// <summary>
            /// Returns a wrapped stream rather than a parsed value, with validation against this
            /// schema type added by the loader.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), Obsolete, MethodImpl(MethodImplOptions.NoInlining)]
            public static  global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(
                global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STHashAlgorithm.type, null);
            }

            /// <summary>
            /// Same as the overload above, except that xo is passed through instead of null.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), MethodImpl(MethodImplOptions.NoInlining), Obsolete]
            public static  global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(
                global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STHashAlgorithm.type, xo);
            }
        }
    }
}
