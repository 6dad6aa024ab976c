/*
 * Declares an XmlString subtype for chart strings and the static Factory through which callers
 * create, convert or parse instances. Every Factory method hands the interface's schema type to
 * that SchemaType's newValue or to POI's type loader. The loader does the work, and the method
 * casts the returned object to STXstring. Overloads come in pairs per input source: one passes
 * null XmlOptions and one forwards the caller's options. __Fields exposes the same schema type as
 * a plain static field, copied when that class initializes.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Its value is read and written through the XmlString methods it inherits, within whatever
	/// limits its schema type sets.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlString" })]
	[SourceFile(null)]
	public interface STXstring : org.apache.xmlbeans.XmlString
	{
		// All members are static. Each typed result comes from a cast that throws
		// InvalidCastException if the loader returns a type other than STXstring.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring newValue(object obj)
			{
				// Goes through the schema type directly, so no XmlOptions are involved; obj must
				// be a value that type's newValue accepts.
				return (STXstring)STXstring.type.newValue(obj);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring newInstance()
			{
				// Creates an empty instance, passing null options.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.newInstance(STXstring.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the overload above, but forwards the caller's options to the loader.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.newInstance(STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(string str)
			{
				// Parses XML text, not a bare string value; badly formed input raises
				// XmlException.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(str, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(str, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.File f)
			{
				// Reading from a file, URL, stream or reader can raise IOException as well as
				// XmlException.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(f, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(f, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.net.URL url)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(url, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(url, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.InputStream @is)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(@is, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(@is, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.Reader r)
			{
				// A Reader supplies characters, so decoding bytes to text has already happened
				// before the loader sees the input.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(r, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(r, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// The pull-parser and DOM overloads declare only XmlException, not IOException.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(org.w3c.dom.Node n)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(n, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(n, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete overloads over the XmlBeans XMLInputStream API; they can also throw
				// XMLStreamException.
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(xmlis, STXstring.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.STXstring parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (STXstring)org.apache.poi.POIXMLTypeLoader.parse(xmlis, STXstring.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns a stream wrapper that validates against STXstring's schema type instead
				// of a parsed value, so no cast is needed.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STXstring.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo; the single-argument form above passes null instead.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STXstring.type, xo);
			}
		}

		// Exposes the interface's static schema type as an ordinary static field.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly org.apache.xmlbeans.SchemaType type;

			static __Fields()
			{
				// Copies the reference held by the interface, so both names point to the same
				// SchemaType once __Fields has initialized.
				STXstring.__Fields.type = org.openxmlformats.schemas.drawingml.x2006.chart.STXstring.type;
			}
		}
	}
}
