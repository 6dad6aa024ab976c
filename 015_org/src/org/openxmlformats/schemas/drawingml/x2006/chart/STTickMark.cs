/*
 * Defines a schema-bound string type for chart tick marks and the four tokens it names: cross, in,
 * none and out. Callers create or load instances through the nested Factory. Each Factory method
 * hands the interface's schema type to the XmlBeans SchemaType or to POI's type loader, then casts
 * the result back to STTickMark. The nested Enum keeps a lookup table, built once by its static
 * constructor, that maps each token to a fixed integer and back. __Fields copies the interface's
 * static type and enum members into a plain static class.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// An XmlString subtype, so its value is read and written through inherited XmlString methods;
	/// the nested Enum lists the four tokens it names.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
	[SourceFile(null)]
	public interface STTickMark : org.apache.xmlbeans.XmlString
	{
		// Static entry points that create or parse STTickMark values. Each overload without an
		// XmlOptions argument passes null options to the loader. Every typed result comes from a
		// cast that throws InvalidCastException if the loader returns another type.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark newValue(object obj)
			{
				// Converts an arbitrary object through the schema type's own newValue rather than
				// the POI loader, so no XmlOptions apply here.
				return (STTickMark)STTickMark.type.newValue(obj);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark newInstance()
			{
				// Creates an empty instance with null options; the overload below forwards caller
				// settings instead.
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.newInstance(STTickMark.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.newInstance(STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(string str)
			{
				// The string is XML text to parse, not a bare token such as "in"; malformed text
				// surfaces as XmlException.
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(str, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(str, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.File f)
			{
				// The file, URL, stream and reader overloads can also throw IOException when
				// reading the source fails.
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(f, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(f, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.net.URL url)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(url, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(url, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.InputStream @is)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(@is, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(@is, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.Reader r)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(r, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(r, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// The pull-parser and DOM overloads declare only XmlException, not IOException.
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(org.w3c.dom.Node n)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(n, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(n, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete: reads from the XmlBeans XMLInputStream API and can also throw its
				// XMLStreamException.
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(xmlis, STTickMark.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STTickMark)org.apache.poi.POIXMLTypeLoader.parse(xmlis, STTickMark.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Wraps the stream rather than parsing it, so the stream type is returned with no
				// cast; validation uses STTickMark's schema type.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STTickMark.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STTickMark.type, xo);
			}
		}

		// Canonical instances for the four tokens. Each pairs a string with the integer that the
		// matching INT_ constant names, and forInt and forString only return instances held in
		// table.
		[SourceFile(null)]
		[System.Serializable]
		public sealed class Enum : org.apache.xmlbeans.StringEnumAbstractBase, System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Set once by the static constructor before any forInt or forString call can read it.
			/// </summary>
			internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;

			/// <summary>
			/// Must equal the integer given to "cross" in the static constructor, or
			/// forInt(INT_CROSS) would return a different token.
			/// </summary>
			internal const int INT_CROSS = 1;

			internal const int INT_IN = 2;

			internal const int INT_NONE = 3;

			internal const int INT_OUT = 4;

			/// <summary>
			/// Serialization version tag; readResolve below restores the shared instances after
			/// deserialization.
			/// </summary>
			private const long serialVersionUID = 1L;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Enum forInt(int i)
			{
				// Example: forInt(4) returns the instance built as ("out", 4).
				return (Enum)Enum.table.forInt(i);
			}

			/// <summary>
			/// Private, so only the static constructor creates instances, which keeps one instance
			/// per token.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Enum(string a, int b) : base(a, b)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Enum forString(string str)
			{
				// Example: forString("in") yields the instance created with ("in", 2), whose
				// intValue() equals INT_IN.
				return (Enum)Enum.table.forString(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				// Swaps a deserialized copy for the table entry with the same integer, so
				// reference comparisons against the shared instances still hold.
				return Enum.forInt(this.intValue());
			}

			static Enum()
			{
				// The strings and integers here define the whole mapping; a new token needs an
				// entry here and a matching INT_ constant.
				Enum.table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new Enum[] { new Enum("cross", 1), new Enum("in", 2), new Enum("none", 3), new Enum("out", 4) });
			}
		}

		// Exposes the interface's static members as ordinary static fields, copied when this class
		// initializes.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly org.apache.xmlbeans.SchemaType type;

			public static readonly STTickMark.Enum CROSS;

			public static readonly STTickMark.Enum IN;

			public static readonly STTickMark.Enum NONE;

			public static readonly STTickMark.Enum OUT;

			/// <summary>
			/// Same numbers as the Enum's INT_ constants; the two sets must stay equal.
			/// </summary>
			public const int INT_CROSS = 1;

			public const int INT_IN = 2;

			public const int INT_NONE = 3;

			public const int INT_OUT = 4;

			static __Fields()
			{
				// Each assignment reads the interface's static member, so these fields hold the
				// same SchemaType and Enum references rather than new objects.
				STTickMark.__Fields.type = org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark.type;
				STTickMark.__Fields.CROSS = org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark.CROSS;
				STTickMark.__Fields.IN = org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark.IN;
				STTickMark.__Fields.NONE = org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark.NONE;
				STTickMark.__Fields.OUT = org.openxmlformats.schemas.drawingml.x2006.chart.STTickMark.OUT;
			}
		}
	}
}
