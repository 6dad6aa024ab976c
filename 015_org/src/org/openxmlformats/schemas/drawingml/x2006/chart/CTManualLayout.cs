/*
 * Creates and parses XmlBeans objects of the CTManualLayout chart element type and returns them
 * typed as CTManualLayout. Each factory method forwards its input source to POIXMLTypeLoader along
 * with CTManualLayout.type and either the caller's XmlOptions or a null, then casts the result.
 * Sources are handled in pairs of overloads, with and without options: text, file, URL, byte
 * stream, reader, StAX reader, DOM node and the obsolete XMLInputStream. The methods share only
 * the schema type, need no ordering between calls, and __Fields exposes that schema type as a
 * static readonly field.
 */
using System;
using System.Runtime.CompilerServices;
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	// Records for IKVM that this interface stands for the Java type org.apache.xmlbeans.XmlObject;
	// the base list declares the .NET side of that relationship.
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	#nullable disable
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTManualLayout : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
		#nullable restore
	{
		// Holds the static constructors and parsers for CTManualLayout. Each method is a one-line
		// call into POIXMLTypeLoader with the type fixed to CTManualLayout.type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : object
		{
			/// <summary>
			/// NoInlining leaves each of these small wrappers as its own call rather than letting
			/// it be inlined into callers.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout newInstance()
			{
				// Returns a fresh CTManualLayout with no options. A result that does not implement
				// the interface fails at the cast with InvalidCastException.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, null);
			}

			/// <summary>
			/// Options variant of newInstance, passing xo through to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// XmlException appears only as Java metadata. C# code does not have to catch it,
			/// though parsing bad XML can still throw it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(string str)
			{
				// The string is the XML document content. The cast on null selects the loader
				// overload that has an options parameter.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// Identical to the single-argument text parse except that xo is passed through in
				// place of null.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// File input adds IOException to the declared exceptions, covering read failures
			/// before any XML is seen.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.File f)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Reads the document at a URL; network or access errors are declared as IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.net.URL url)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Byte-stream input; "is" is escaped with @ because it is a reserved C# word.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.InputStream @is)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Reader input, where characters have already been decoded by the Reader before
			/// parsing.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.Reader r)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Continues from a StAX reader the caller already holds, so no IOException is
			/// declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Converts an in-memory DOM node into a CTManualLayout.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(org.w3c.dom.Node n)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so the compiler warns any caller. XMLStreamException is declared
			/// for failures in the older XMLInputStream API.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Delegates with null options and casts, in the same way as the other parse
				// methods.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}

			/// <summary>
			/// Produces a wrapped XMLInputStream tied to CTManualLayout.type instead of a parsed
			/// object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The loader already returns XMLInputStream, so the value is returned without a
				// cast.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type, xo);
			}
		}

		// Hidden from the Java view by HideFromJava; it gives .NET code field access to the schema
		// type.
		[global::IKVM.Attributes.HideFromJava]
		#nullable disable
		public static class __Fields
			#nullable restore
		{
			#nullable disable
			/// <summary>
			/// Assigned once in the static constructor below; readonly stops any later
			/// reassignment.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			#nullable restore

			/// <summary>
			/// Runs automatically before __Fields is first used, so type is set before any caller
			/// can read it.
			/// </summary>
			static __Fields()
			{
				#nullable disable
				// Takes the value from CTManualLayout.type, so the field and the interface member
				// hold the same SchemaType instance.
				org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.__Fields.type = org.openxmlformats.schemas.drawingml.x2006.chart.CTManualLayout.type;
				#nullable restore
			}
		}
	}
}
