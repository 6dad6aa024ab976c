/*
 * Builds and parses XmlBeans objects of the CTLogBase chart element type, typed to the CTLogBase
 * interface. Every factory method hands the interface's schema type, CTLogBase.type, to
 * POIXMLTypeLoader together with the input and an XmlOptions value, then casts the loader's result
 * back to CTLogBase. Each input kind has a pair of overloads: one takes the caller's options and
 * one passes an explicit null, leaving option handling to the loader. The factory holds no state
 * of its own and needs no call order, and __Fields publishes the same schema type as a plain
 * static field.
 */
using System;
using System.Runtime.CompilerServices;
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	// The Implements attribute records the Java interface name org.apache.xmlbeans.XmlObject for
	// IKVM; the C# base list below states the same relationship for .NET callers.
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	#nullable disable
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTLogBase : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
		#nullable restore
	{
		// Static entry point for new CTLogBase values, since an interface cannot be constructed
		// directly; all members are static and each one delegates to POIXMLTypeLoader.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : object
		{
			/// <summary>
			/// NoInlining keeps each factory call as a separate method frame instead of folding it
			/// into the caller.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase newInstance()
			{
				// Creates an empty CTLogBase and passes null options. The explicit cast throws
				// InvalidCastException if the loader returns an object that does not implement
				// CTLogBase.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, null);
			}

			/// <summary>
			/// Same as the parameterless newInstance, but the caller's options go to the loader
			/// unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// The Throws attribute lists the Java checked exception XmlException. .NET does not
			/// enforce it, so callers are not made to catch it, but malformed input can still
			/// surface as that exception.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(string str)
			{
				// Parses the XML text in str itself, not a path or URL, against CTLogBase.type.
				// The cast to (XmlOptions)null picks the loader overload that takes options rather
				// than an ambiguous null.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// Text overload that takes options; xo goes through as given, so a null xo behaves
				// like the overload without options.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Reads from a file, so IOException is declared alongside XmlException for unreadable
			/// or missing files.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.File f)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Loads from a URL; fetch errors are declared as IOException and content errors as
			/// XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.net.URL url)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Reads from a byte stream. The @ prefix lets the Java-style name "is", a C# keyword,
			/// be used as a parameter.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.InputStream @is)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Reads characters from a Reader, so the text has already been decoded before the
			/// loader sees it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.Reader r)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Parses from an existing StAX XMLStreamReader. Only XmlException is declared here,
			/// because the reader is already open.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Builds a CTLogBase from a W3C DOM node that is already in memory.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(org.w3c.dom.Node n)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Obsolete overload for the older XmlBeans XMLInputStream. Callers get a compiler
			/// warning, and stream errors are declared as XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Same delegation as the other parse overloads, with null options and the same
				// cast to CTLogBase.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}

			/// <summary>
			/// Returns a stream rather than a CTLogBase: the loader wraps xmlis in a stream that is
			/// tied to CTLogBase.type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// No cast is needed, because the loader's return type already matches the declared
				// XMLInputStream.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type, xo);
			}
		}

		// HideFromJava keeps this holder out of the Java-facing view; it exists for .NET code that
		// wants the schema type as a field.
		[global::IKVM.Attributes.HideFromJava]
		#nullable disable
		public static class __Fields
			#nullable restore
		{
			#nullable disable
			/// <summary>
			/// readonly, so the value is fixed once the static constructor has run and cannot be
			/// reassigned later.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			#nullable restore

			/// <summary>
			/// The runtime runs this static constructor before the first access to __Fields, so
			/// reading type never sees the default null because of ordering.
			/// </summary>
			static __Fields()
			{
				#nullable disable
				// Copies the interface's own type member, so both names refer to the same
				// SchemaType object.
				org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.__Fields.type = org.openxmlformats.schemas.drawingml.x2006.chart.CTLogBase.type;
				#nullable restore
			}
		}
	}
}
