/*
 * Defines an XML string simple type limited to four tokens, each tied to an integer from 1 to 4.
 * The nested Enum class creates a single shared object per token when it is first used and indexes
 * all of them in a table that serves both integer and string lookups. Factory turns raw objects,
 * text, files, URLs, streams, readers, StAX readers and DOM nodes into typed values by handing the
 * interface's schema type, plus XmlOptions or null, to POIXMLTypeLoader. __Fields exposes the
 * schema type, the four named values and their integer codes as static members.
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
    /// Instances are XmlString values, and the nested members create them or translate their text
    /// to and from the four tokens.
    /// </summary>
    [SourceFile(null)]
	[Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
    public interface STTickLblPos : XmlString, XmlAnySimpleType, XmlObject, XmlTokenSource
    {
        // Holds one immutable object per allowed token with its string and integer code; the
        // constructor is private, so only the four entries built in the static constructor are
        // created here.
        [Serializable]
		[SourceFile(null)]
		public sealed class Enum : StringEnumAbstractBase, IObjectReference
        {
            /// <summary>
            /// These codes have to match the integers passed to the constructors below, since
            /// forInt finds entries by number; INT_NEXT_TO is 3, matching new Enum("nextTo", 3).
            /// </summary>
            internal const int INT_HIGH = 1;

			internal const int INT_LOW = 2;

			internal const int INT_NEXT_TO = 3;

			/// <summary>
			/// The codes are specific to each type: "none" is 4 here but 1 in STScatterStyle, so
			/// integers from the two types must not be mixed.
			/// </summary>
			internal const int INT_NONE = 4;

			/// <summary>
			/// Built once in the static constructor and then only read by the lookup methods and
			/// readResolve.
			/// </summary>
			internal static StringEnumAbstractBase.Table table;

			private const long serialVersionUID = 1L;

			/// <summary>
			/// Returns the table entry for the code, cast to Enum; forInt(2) yields the object
			/// built as ("low", 2).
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
			/// Returns the table entry for a token, so forString("none") gives the object whose
			/// intValue() is 4, the same one forInt(4) returns.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Enum forString(string str)
			{
				return (Enum)(object)Enum.table.forString(str);
			}

			/// <summary>
			/// During Java-style deserialization this replaces the incoming copy with the shared
			/// instance for its integer, which keeps reference comparisons against the table
			/// entries valid.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return forInt(intValue());
			}

			/// <summary>
			/// Runs before any static member of Enum is accessed, which guarantees the table exists
			/// before the first lookup.
			/// </summary>
			static Enum()
            {
                table = new StringEnumAbstractBase.Table(new Enum[] { 
                    new Enum("high", 1), new Enum("low", 2), new Enum("nextTo", 3), new Enum("none", 4) 
                });
            }
        }

        // Each method names the schema type through the interface's type field and passes null
        // where no XmlOptions overload argument is given.
        [SourceFile(null)]
        public sealed class Factory : Object
        {
            /// <summary>
            /// Converts an arbitrary object through the schema type's own newValue rather than
            /// through POIXMLTypeLoader.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STTickLblPos newValue(object obj) { return (STTickLblPos)(object)type.newValue(obj); }

            /// <summary>
            /// Creates a new instance using default options.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STTickLblPos newInstance() { return (STTickLblPos)(object)POIXMLTypeLoader.newInstance(type, null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static STTickLblPos newInstance(XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.newInstance(type, xo); }

            /// <summary>
            /// Parses XML text, and failures from the loader surface as XmlException, as declared
            /// in the Throws list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(string str) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(str, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(string str, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(str, type, xo); }

            /// <summary>
            /// Overloads that read a file, URL, stream or reader also declare IOException, because
            /// opening or reading the source can fail.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(File f) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(f, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(File f, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(f, type, xo); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(URL url) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(url, type, (XmlOptions)null); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(URL url, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(url, type, xo); }



            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(InputStream @is) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(@is, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(InputStream @is, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(@is, type, xo); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(Reader r) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(r, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "java.io.IOException"
            })]
            public static STTickLblPos parse(Reader r, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(r, type, xo); }

            /// <summary>
            /// StAX reader and DOM node inputs declare only XmlException, since no raw byte or
            /// character source is opened here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(javax.xml.stream.XMLStreamReader xmlsr) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(xmlsr, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(xmlsr, type, xo); }




            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(org.w3c.dom.Node n) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(n, type, (XmlOptions)null); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException"
            })]
            public static STTickLblPos parse(org.w3c.dom.Node n, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(n, type, xo); }




            /// <summary>
            /// These obsolete overloads accept the XmlBeans XMLInputStream and additionally declare
            /// XMLStreamException.
            /// </summary>
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
                "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static STTickLblPos parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(xmlis, type, (XmlOptions)null); }


            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] {
               "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"
            })]
            public static STTickLblPos parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo) { return (STTickLblPos)(object)POIXMLTypeLoader.parse(xmlis, type, xo); }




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

        // Static holder marked HideFromJava that mirrors the interface's schema type and named
        // values as readonly fields.
        [HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Copied from STTickLblPos.type when __Fields is first initialized.
            /// </summary>
            public static readonly SchemaType type = STTickLblPos.type;

            public static readonly Enum HIGH = STTickLblPos.HIGH;

            public static readonly Enum LOW = STTickLblPos.LOW;

            public static readonly Enum NEXT_TO = STTickLblPos.NEXT_TO;

            public static readonly Enum NONE = STTickLblPos.NONE;

            /// <summary>
            /// Public copies of the Enum's internal codes, so both sets must be kept identical.
            /// </summary>
            public const int INT_HIGH = 1;

            public const int INT_LOW = 2;

            public const int INT_NEXT_TO = 3;

            public const int INT_NONE = 4;
        }
    }
}
