/*
 * Creates and parses CTLayout XML objects by passing the input, the CTLayout schema type and
 * optional XmlOptions to POIXMLTypeLoader, then casting what it returns to CTLayout. Factory holds
 * only stateless static methods, paired so that each source has one overload without options,
 * which sends null, and one that forwards XmlOptions. The sources are XML text, File, URL,
 * InputStream, Reader, XMLStreamReader, DOM Node and the Obsolete XMLInputStream. The nested
 * __Fields class repeats the schema type as a readonly static field, assigned once in its static
 * constructor.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"
	})]
	public partial interface CTLayout : global::org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>A static utility class for Factoring CTLayout instances </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Returns a new, empty CTLayout with no XmlOptions applied. NoInlining keeps the
			/// method out of inlining, so it stays a separate frame in stack traces.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout newInstance()
			{
				// The loader receives CTLayout.type so it knows what to build. The cast turns its
				// XmlObject result into CTLayout and would throw InvalidCastException for an
				// object of any other type.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, null);
			}

			/// <summary>
			/// Takes XmlOptions and forwards them unchanged. A null xo results in exactly the call
			/// made by the parameterless overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Treats str as XML markup, not as a file name, and parses it into a CTLayout.
			/// XmlException is listed in the Throws attribute for Java callers only; C# does not
			/// enforce it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(string str)
			{
				// Casting null to XmlOptions settles which loader overload is called. That makes
				// this identical to parse(str, null).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This string overload forwards the caller's options. Each two-argument parse in this
			/// class forwards xo in the same way.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Parses the XML stored in a file. IOException is declared as well, for errors while
			/// opening or reading it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Same as the File overload above, with XmlOptions passed through.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Fetches the document at the URL and parses it as a CTLayout. Failures to open or
			/// read the URL surface as IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the URL overload carrying the caller's XmlOptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Parses from a byte InputStream. The stream is handed to the loader as is, and the
			/// Reader overloads below cover input that is already characters.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the InputStream overload with options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Parses from a character Reader. Like the other I/O sources, it declares IOException
			/// besides XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader. XmlException is the only exception declared
			/// here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the XMLStreamReader overload with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Converts an existing DOM Node into a CTLayout rather than reading text. Only
			/// XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the DOM Node overload with XmlOptions forwarded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <summary>
			/// Parses from the XmlBeans XMLInputStream. It is marked Obsolete and also declares
			/// XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the Obsolete XMLInputStream parse with options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}

			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns an XMLInputStream from the loader for the given stream and the CTLayout
				// type, cast to XMLInputStream. No CTLayout instance comes out of this method.
				return (org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same loader call as above, but with the caller's XmlOptions in place of null.
				return (org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type, xo);
			}
		}

		// Nested holder for the schema type, marked HideFromJava so it does not show in the Java
		// view of CTLayout.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Refers to the same SchemaType object as CTLayout.type. Being readonly, it is fixed
			/// once the static constructor has run.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The runtime runs this constructor before __Fields is first used, which guarantees
			/// type is assigned before any read.
			/// </summary>
			static __Fields()
			{
				type = org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout.type;
			}
		}
	}
}
