/*
 * Binds the schema simple type for a cipher chaining mode to two fixed token values,
 * ChainingModeCBC and ChainingModeCFB, each paired with an integer code. The nested Enum builds
 * one canonical instance per value in its static constructor and stores them in a lookup table
 * that forInt and forString consult, and readResolve sends deserialized copies back through that
 * same table. __Fields copies the interface's static type descriptor and enum constants into
 * ordinary class fields. Factory turns strings, files, URLs, streams, readers, DOM nodes and
 * stream readers into typed values by passing each source, with that descriptor, to
 * POIXMLTypeLoader and casting the result.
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
    /// The attributes record for the Java runtime that this type implements XmlToken, and the base
    /// list lets a value be handled through any of the XmlBeans string and object interfaces.
    /// </summary>
    [Implements(new string[] { "org.apache.xmlbeans.XmlToken" }), SourceFile((string) null)]
    public interface STCipherChaining : XmlToken, XmlNormalizedString, XmlString, XmlAnySimpleType, XmlObject, XmlTokenSource
    {
        // Each instance carries its token text and integer code through the StringEnumAbstractBase
        // constructor; because that constructor is private, the two instances made in the static
        // constructor are the only ones created here apart from deserialized copies.
        [Serializable]
        [SourceFile((string) null)]
        public sealed class Enum : StringEnumAbstractBase, IObjectReference
        {
            /// <summary>
            /// Each code must equal the second argument given for the same value in the static
            /// constructor: CBC is 1 and CFB is 2, counting from 1 rather than 0.
            /// </summary>
            internal const int INT_CHAINING_MODE_CBC = 1;
            internal const int INT_CHAINING_MODE_CFB = 2;
            /// <summary>
            /// Java serialization version tag; changing it makes previously serialized instances
            /// incompatible with this class.
            /// </summary>
            private const long serialVersionUID = 1L;
            /// <summary>
            /// Assigned once by the static constructor and read by forInt, forString and
            /// readResolve.
            /// </summary>
            internal static StringEnumAbstractBase.Table table;

            /// <summary>
            /// Looks up the canonical instance by code; for example, forInt(2) returns the
            /// ChainingModeCFB instance stored at array index 1, and the cast holds because the
            /// table is built only from Enum instances.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STCipherChaining.Enum forInt(int i)
            {
                return (STCipherChaining.Enum) table.forInt(i);
            }

            /// <summary>
            /// a is the token text and b the integer code, both handed unchanged to the base class.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Enum(string a, int b) : base(a, b)
            {
            }

            /// <summary>
            /// Matches against the token text given in the static constructor, so
            /// forString("ChainingModeCBC") returns the instance whose code is 1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining.Enum forString(string str)
            {
                return (STCipherChaining.Enum) table.forString(str);
            }

            /// <summary>
            /// Java serialization calls this after reading an instance back; it swaps the fresh
            /// copy for the table's instance with the same intValue, so reference comparisons
            /// against CHAINING_MODE_CBC or CHAINING_MODE_CFB keep working.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private object readResolve()
            {
                return forInt(intValue());
            }

            /// <summary>
            /// Array position and code go together: position 0 holds code 1 and position 1 holds
            /// code 2. Adding a value needs a larger array, a new entry and matching INT_ constants
            /// in both Enum and __Fields.
            /// </summary>
            static Enum()
            {
                Enum[] enumArray = new Enum[2];
                Enum @enum = new Enum("ChainingModeCBC", 1);
                enumArray[0] = @enum;
                Enum enum2 = new Enum("ChainingModeCFB", 2);
                enumArray[1] = enum2;
                // The table is built only after both entries are in place, so every lookup sees
                // the complete set.
                table = new StringEnumAbstractBase.Table(enumArray);
            }
        }

        // The static constructor reads the values from STCipherChaining on first use, so both
        // types refer to the same Enum instances and the same SchemaType.
        [HideFromJava]
        public static class __Fields
        {
            public static readonly STCipherChaining.Enum CHAINING_MODE_CBC;
            public static readonly STCipherChaining.Enum CHAINING_MODE_CFB;
            public static readonly SchemaType type;
            /// <summary>
            /// Public copies of Enum's internal codes; both sets must stay equal to the codes
            /// passed in Enum's static constructor.
            /// </summary>
            public const int INT_CHAINING_MODE_CBC = 1;
            public const int INT_CHAINING_MODE_CFB = 2;

            static __Fields()
            {
                type = STCipherChaining.type;
                CHAINING_MODE_CBC = STCipherChaining.CHAINING_MODE_CBC;
                CHAINING_MODE_CFB = STCipherChaining.CHAINING_MODE_CFB;
            }
        }

        // Holds no state; every method passes STCipherChaining.type so the loader builds a value
        // of this schema type, and each overload without XmlOptions passes null in its place.
        [SourceFile((string) null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Unlike the other methods, this one goes straight to the SchemaType rather than
            /// through POIXMLTypeLoader, converting obj into a value of this type.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining newValue(object obj)
            {
                return (STCipherChaining) STCipherChaining.type.newValue(obj);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining newInstance()
            {
                return (STCipherChaining) POIXMLTypeLoader.newInstance(STCipherChaining.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining newInstance(XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.newInstance(STCipherChaining.type, xo);
            }

            /// <summary>
            /// The Throws attributes list the Java checked exceptions each source declares:
            /// XmlException for every parse, plus IOException for the file, URL, stream and reader
            /// overloads.
            /// </summary>
            [ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(string str)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(str, STCipherChaining.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STCipherChaining parse(File f)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(f, STCipherChaining.type, null);
            }

            [ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(string str, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(str, STCipherChaining.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(File f, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(f, STCipherChaining.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(URL url)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(url, STCipherChaining.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(URL url, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(url, STCipherChaining.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STCipherChaining parse(global::java.io.InputStream @is)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(@is, STCipherChaining.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STCipherChaining parse(global::java.io.InputStream @is, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(@is, STCipherChaining.type, xo);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static  STCipherChaining parse(Reader r)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(r, STCipherChaining.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(Reader r, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(r, STCipherChaining.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(global::org.w3c.dom.Node n)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(n, STCipherChaining.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(global::org.w3c.dom.Node n, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(n, STCipherChaining.type, xo);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" }), MethodImpl(MethodImplOptions.NoInlining)]
            public static  STCipherChaining parse(XMLStreamReader xmlsr)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(xmlsr, STCipherChaining.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static  STCipherChaining parse(XMLStreamReader xmlsr, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(xmlsr, STCipherChaining.type, xo);
            }

            /// <summary>
            /// These Obsolete overloads accept the older XmlBeans XMLInputStream and also declare
            /// that package's XMLStreamException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), Obsolete]
            public static  STCipherChaining parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(xmlis, STCipherChaining.type, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), Obsolete]
            public static  STCipherChaining parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return (STCipherChaining) POIXMLTypeLoader.parse(xmlis, STCipherChaining.type, xo);
            }

            /// <summary>
            /// Returns a stream rather than a parsed value: the loader wraps xmlis with validation
            /// against this schema type.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), Obsolete]
            public static  global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(
                global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STCipherChaining.type, null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), MethodImpl(MethodImplOptions.NoInlining), Obsolete]
            public static  global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(
                global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
            {
                return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STCipherChaining.type, xo);
            }
        }
    }
}
