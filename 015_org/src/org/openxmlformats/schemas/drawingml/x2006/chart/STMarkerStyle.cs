/*
 * Models the chart schema's marker-style string type as an XmlBeans simple type over XmlString,
 * with eleven allowed tokens. The nested Enum keeps one shared instance per token, built once in
 * its static constructor and stored in a table that converts between the token text and a small
 * integer code in both directions. Factory turns strings, files, URLs, streams, readers and DOM
 * nodes into typed values by passing each input, together with the interface's schema type, to
 * POIXMLTypeLoader. __Fields republishes the schema type, the enum instances and the integer codes
 * for .NET callers.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
	[SourceFile(null)]
	public partial interface STMarkerStyle : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Each allowed token has one instance. The constructor is private and every instance is
		// created in the static constructor, so two values with the same token are the same
		// object. They can therefore be compared by reference, or switched on by their integer
		// code.
		[Serializable]
		[SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Shared lookup table filled by the static constructor. Both forInt and forString read
			/// it, and the static constructor runs before the first use of the class, so the table
			/// is ready before either lookup.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			/// <summary>
			/// Codes run from 1 to 11 in the same order as the tokens given to the table. Each
			/// constant must equal the number paired with its token in the static constructor, or
			/// switches on the code and the result of forInt will disagree with the token text.
			/// </summary>
			internal const global::System.Int32 INT_CIRCLE = 1;
			internal const global::System.Int32 INT_DASH = 2;
			internal const global::System.Int32 INT_DIAMOND = 3;
			internal const global::System.Int32 INT_DOT = 4;
			internal const global::System.Int32 INT_NONE = 5;
			internal const global::System.Int32 INT_PICTURE = 6;
			internal const global::System.Int32 INT_PLUS = 7;
			internal const global::System.Int32 INT_SQUARE = 8;
			internal const global::System.Int32 INT_STAR = 9;
			internal const global::System.Int32 INT_TRIANGLE = 10;
			internal const global::System.Int32 INT_X = 11;
			/// <summary>
			/// Serialization version number kept on the .NET type. It is readResolve, not this
			/// value, that keeps deserialized instances canonical.
			/// </summary>
			private const global::System.Int64 serialVersionUID = 1L;

			/// <summary>
			/// Returns the shared instance whose code is i by asking the table. For example,
			/// forInt(8) yields the instance built as ("square", 8). No instance exists for codes
			/// outside 1 to 11, so callers should pass one of the INT_ constants.
			/// </summary>
			public static STMarkerStyle.Enum forInt(int i)
			{
				return (STMarkerStyle.Enum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum.table.forInt(i);
			}

			/// <summary>
			/// Private, so the eleven instances built in the static constructor are the only ones.
			/// The base class stores the token text and its code, which intValue and the two
			/// lookups read back.
			/// </summary>
			private Enum(string str, int i) : base(str, i)
			{
			}

			/// <summary>
			/// Finds the instance whose token text equals str. For example, "triangle" yields the
			/// instance with code 10. The match uses the schema's exact spelling, so "Triangle"
			/// does not find it.
			/// </summary>
			public static STMarkerStyle.Enum forString(string str)
			{
				return (STMarkerStyle.Enum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum.table.forString(str);
			}

			/// <summary>
			/// Serialization hook that swaps a freshly deserialized copy for the shared instance
			/// with the same code. A copy holding 4 resolves to forInt(4), the "dot" instance, so
			/// reference comparisons still hold after a round trip. The class also implements
			/// IObjectReference, the .NET interface for this kind of substitution.
			/// </summary>
			private global::System.Object readResolve()
			{
				return org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum.forInt(intValue());
			}

			/// <summary>
			/// Builds every instance and the table in one step. Adding a token means adding an
			/// array entry here, plus an INT_ constant with the same number both in Enum and in
			/// __Fields.
			/// </summary>
			static Enum()
			{
				table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum[] { new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("circle", 1), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("dash", 2), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("diamond", 3), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("dot", 4), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("none", 5), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("picture", 6), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("plus", 7), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("square", 8), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("star", 9), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("triangle", 10), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum("x", 11) });
			}
		}

		// Static entry points that create or parse values of this type. Each pair of overloads
		// differs only in whether XmlOptions are supplied; the shorter form passes null for the
		// options.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Converts an existing object into this type through the schema type's own newValue,
			/// without going through POIXMLTypeLoader, and casts the result to STMarkerStyle.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type.newValue(obj);
			}

			/// <summary>
			/// Creates a new value of this type through POIXMLTypeLoader, with no options.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, null);
			}

			/// <summary>
			/// Same as the parameterless form, but hands the caller's options to the loader.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle newInstance(global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Parses XML text as this type. The declared XmlException reports text that the loader
			/// cannot parse as this type.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(string str, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Reads and parses a file. Besides XmlException, reading can fail with IOException;
			/// the File, URL, InputStream and Reader overloads all declare it.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.File file)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(file, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.File file, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(file, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Fetches the content behind a URL and parses it with the same schema type. When
			/// options are given, they are forwarded unchanged.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Parses bytes from a stream. As in every overload here, the result is cast through
			/// object to STMarkerStyle, so a loader result of any other type would fail the cast.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.InputStream inputStream)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(inputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.InputStream inputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(inputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Parses characters from a reader, so turning bytes into characters is left to the
			/// reader.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.Reader reader)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(reader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(java.io.Reader reader, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(reader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Parses from a StAX stream reader. Like the DOM overloads below, it declares only
			/// XmlException and no IOException.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(javax.xml.stream.XMLStreamReader xmlStreamReader)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlStreamReader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(javax.xml.stream.XMLStreamReader xmlStreamReader, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlStreamReader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Builds a typed value from an existing DOM node instead of from raw text.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(global::org.w3c.dom.Node node)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(node, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(global::org.w3c.dom.Node node, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(node, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// These overloads are marked Obsolete and take the XmlBeans XMLInputStream. They can
			/// also raise XMLStreamException.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}

			/// <summary>
			/// Wraps an XMLInputStream so that reading it is checked against this schema type. The
			/// second overload also forwards options.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type, xmlOptions);
			}
		}

		// Exposes the interface's static members as class fields that .NET code can reach. It is
		// marked HideFromJava, so the Java side does not see it.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// The schema type that every Factory method passes to the loader; it is read from
			/// STMarkerStyle.type.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.type;

			/// <summary>
			/// Each Enum field copies the interface constant of the same name, so CIRCLE and the
			/// rest refer to the same objects as those constants.
			/// </summary>
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum CIRCLE = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.CIRCLE;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum DASH = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.DASH;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum DIAMOND = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.DIAMOND;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum DOT = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.DOT;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum NONE = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.NONE;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum PICTURE = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.PICTURE;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum PLUS = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.PLUS;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum SQUARE = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.SQUARE;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum STAR = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.STAR;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum TRIANGLE = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.TRIANGLE;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.Enum X = global::org.openxmlformats.schemas.drawingml.x2006.chart.STMarkerStyle.X;

			/// <summary>
			/// Integer codes repeated for .NET callers, declared separately from the Enum's own
			/// INT_ values. They must stay equal to them: 1 for circle up to 11 for x.
			/// </summary>
			public const global::System.Int32 INT_CIRCLE = 1;

			public const global::System.Int32 INT_DASH = 2;

			public const global::System.Int32 INT_DIAMOND = 3;

			public const global::System.Int32 INT_DOT = 4;

			public const global::System.Int32 INT_NONE = 5;

			public const global::System.Int32 INT_PICTURE = 6;

			public const global::System.Int32 INT_PLUS = 7;

			public const global::System.Int32 INT_SQUARE = 8;

			public const global::System.Int32 INT_STAR = 9;

			public const global::System.Int32 INT_TRIANGLE = 10;

			public const global::System.Int32 INT_X = 11;
		}
	}
}
