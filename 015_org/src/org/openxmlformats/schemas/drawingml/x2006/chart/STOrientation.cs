/*
 * Models the chart schema's axis-orientation string type as an XmlBeans simple type over
 * XmlString, with exactly two tokens, "maxMin" and "minMax". The nested Enum creates one shared
 * instance per token in its static constructor and keeps them in a table used for lookups by text
 * or by integer code. Factory parses the various input kinds by handing each one, with this
 * interface's schema type, to POIXMLTypeLoader and casting the result back. __Fields repeats the
 * schema type, both instances and both codes for .NET callers.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
	[SourceFile(null)]
	public partial interface STOrientation : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Two instances exist in total, one per token. Because no other code can construct one,
		// equal tokens always mean the same object.
		[Serializable]
		[SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Table built in the static constructor and read by forInt and forString. It is
			/// populated before the first lookup because the static constructor runs on first use
			/// of the class.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			/// <summary>
			/// Code 1 stands for "maxMin" and code 2 for "minMax". These numbers must match the
			/// ones passed in the static constructor, otherwise a code and its token text will
			/// point at different instances.
			/// </summary>
			internal const global::System.Int32 INT_MAX_MIN = 1;
			internal const global::System.Int32 INT_MIN_MAX = 2;
			/// <summary>
			/// Serialization version number. Canonical identity after deserialization comes from
			/// readResolve, not from this value.
			/// </summary>
			private const global::System.Int64 serialVersionUID = 1L;

			/// <summary>
			/// Returns the shared instance for code i. For example, forInt(2) gives the "minMax"
			/// instance. Only 1 and 2 have instances, so other codes should not be passed.
			/// </summary>
			public static STOrientation.Enum forInt(int i)
			{
				return (STOrientation.Enum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum.table.forInt(i);
			}

			/// <summary>
			/// Private, so the two instances made in the static constructor stay the only ones. The
			/// base class keeps the text and code that intValue and the lookups return.
			/// </summary>
			private Enum(string str, int i) : base(str, i)
			{
			}

			/// <summary>
			/// Maps token text to its instance. For example, "maxMin" returns the instance with
			/// code 1. Only the exact schema spelling matches; "MaxMin" or "max_min" do not.
			/// </summary>
			public static STOrientation.Enum forString(string str)
			{
				return (STOrientation.Enum)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum.table.forString(str);
			}

			/// <summary>
			/// After deserialization, replaces the copy with the shared instance that has the same
			/// code. A copy whose intValue is 1 becomes forInt(1), the "maxMin" instance, so
			/// comparisons by reference still work. The class declares IObjectReference, the .NET
			/// interface for such substitutions.
			/// </summary>
			private global::System.Object readResolve()
			{
				return org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum.forInt(intValue());
			}

			/// <summary>
			/// Creates both instances and the table together. A new token would need an entry here
			/// and a matching INT_ constant both in Enum and in __Fields.
			/// </summary>
			static Enum()
			{
				table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum[] { new global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum("maxMin", 1), new global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum("minMax", 2) });
			}
		}

		// Creates or parses STOrientation values. Each overload that lacks an options argument
		// passes null options to the loader; the other forwards the caller's options.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Converts an existing object through the schema type's newValue, not through
			/// POIXMLTypeLoader, and casts the result to STOrientation.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type.newValue(obj);
			}

			/// <summary>
			/// Creates a new value of this type through POIXMLTypeLoader, with no options.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, null);
			}

			/// <summary>
			/// Creates a new value like the overload above, but the loader receives the given
			/// options.
			/// </summary>
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation newInstance(global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Parses XML text as this type. An XmlException means the loader could not parse the
			/// text as this type.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(string str, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Parses a file. Reading it may also fail with IOException, which this overload and
			/// the URL, stream and reader ones all declare.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.File file)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(file, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.File file, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(file, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Loads the content behind a URL and parses it against this interface's schema type.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Parses bytes from an input stream. The result is cast through object to
			/// STOrientation, so a loader result of another type would fail the cast.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.InputStream inputStream)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(inputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.InputStream inputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(inputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Parses characters supplied by a reader; decoding from bytes has already been done by
			/// the reader.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.Reader reader)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(reader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(java.io.Reader reader, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(reader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Parses from a StAX stream reader. Only XmlException is declared, as with the DOM
			/// overloads that follow.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(javax.xml.stream.XMLStreamReader xmlStreamReader)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlStreamReader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(javax.xml.stream.XMLStreamReader xmlStreamReader, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlStreamReader, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Builds a typed value from an existing DOM node rather than from text.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(global::org.w3c.dom.Node node)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(node, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(global::org.w3c.dom.Node node, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(node, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// These overloads are marked Obsolete, take the XmlBeans XMLInputStream and can also
			/// raise XMLStreamException.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}

			/// <summary>
			/// Returns a wrapper around the given XMLInputStream that checks what is read against
			/// this schema type; the second overload also forwards options.
			/// </summary>
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, global::org.apache.xmlbeans.XmlOptions xmlOptions)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type, xmlOptions);
			}
		}

		// Holds the interface's static members as class fields for .NET code. It is marked
		// HideFromJava, so the Java side does not see it.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// The same schema type object that the Factory methods pass to the loader, read from
			/// STOrientation.type.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.type;

			/// <summary>
			/// Both fields copy the interface constants of the same names, so they refer to the
			/// same objects as those constants.
			/// </summary>
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum MAX_MIN = global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.MAX_MIN;

			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.Enum MIN_MAX = global::org.openxmlformats.schemas.drawingml.x2006.chart.STOrientation.MIN_MAX;

			/// <summary>
			/// These codes are declared apart from the Enum's INT_ values and must stay equal to
			/// them: 1 for "maxMin" and 2 for "minMax".
			/// </summary>
			public const global::System.Int32 INT_MAX_MIN = 1;

			public const global::System.Int32 INT_MIN_MAX = 2;
		}
	}
}
