/*
 * Creates and parses CTLineChart XML objects by handing every request to POIXMLTypeLoader together
 * with the SchemaType in CTLineChart.type. The object the loader returns is then cast back to
 * CTLineChart. Each input form comes as a pair of overloads. The overload without options passes a
 * null XmlOptions, and the other forwards the caller's xo unchanged, so both end in the same
 * loader call. The nested __Fields class copies that SchemaType into a static readonly field the
 * first time it is touched. Apart from that field, nothing here keeps state between calls.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTLineChart : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Static-only entry point. Every method is static and names the target type through
		// CTLineChart.type, so what gets built depends on the loader and that schema type rather
		// than on code in this class.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds an empty CTLineChart with no caller options. If the loader handed back an
			/// object that does not implement CTLineChart, the cast would throw
			/// InvalidCastException instead of returning a mismatched object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, null);
			}

			/// <summary>
			/// Same call as the no-argument newInstance except that xo is forwarded. Passing null
			/// for xo reproduces newInstance() exactly, since both then send (type, null) to the
			/// loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Parses XML text held in str. The Throws attribute records that the Java signature
			/// declares XmlException, which C# does not make callers catch, so text the loader
			/// cannot read surfaces as an exception at run time.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// String parse with caller options. xo is passed straight through and not stored, so
			/// its settings affect only this call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Reads the document from a file. IOException is declared alongside XmlException
			/// because opening or reading f can fail before any XML is seen.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("java.io.IOException", "org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Differs from the one-argument file parse only in sending xo where that overload
			/// sends null.
			/// </summary>
			[global::IKVM.Attributes.Throws("java.io.IOException", "org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Parses the content reached through url. As with the file form, both I/O and XML
			/// failures are declared, since fetching the resource can fail on its own.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// URL parse that forwards the caller's xo as given.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("java.io.IOException", "org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Parses from a character Reader r. As with the stream forms, this method does not
			/// close r.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Reader parse that forwards xo instead of null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("java.io.IOException", "org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared here, unlike the
			/// file, URL, stream and reader forms, which also declare IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// StAX-reader parse with the caller's options forwarded.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Builds the object from an existing DOM node n rather than raw text. Like the StAX
			/// form, it declares no IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// DOM node parse with xo forwarded unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Parses from the deprecated XmlBeans XMLInputStream type. The Obsolete attribute
			/// makes the C# compiler warn at each call site, and XMLStreamException is declared
			/// next to XmlException.
			/// </summary>
			[global::System.Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Options form of the obsolete XMLInputStream parse. With a null xo it performs the
			/// same loader call as the one-argument version.
			/// </summary>
			[global::System.Obsolete]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}

			/// <summary>
			/// Returns an XMLInputStream rather than a CTLineChart, so unlike every other Factory
			/// method no cast is applied. The input stream is wrapped so that it is checked against
			/// CTLineChart.type as it is read.
			/// </summary>
			[global::System.Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Options form of the validating-stream wrapper. Passing null for xo gives the same
			/// result as the single-argument call.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type, xo);
			}
		}

		// Exposes the schema type as an ordinary static class field for C# callers. HideFromJava
		// keeps this class out of the Java view of the interface.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same SchemaType that the Factory methods pass to the loader. Being
			/// readonly, it can be set only by the static constructor below.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The runtime runs this before the first access to __Fields.type, so callers never
			/// read the field before the assignment has happened.
			/// </summary>
			static __Fields()
			{
				// Assigns the reference held in CTLineChart.type, so both names refer to the same
				// SchemaType object.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.__Fields.type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart.type;
			}
		}
	}
}
