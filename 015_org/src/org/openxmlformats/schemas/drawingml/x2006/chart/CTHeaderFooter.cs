/*
 * Builds and parses CTHeaderFooter XML objects by handing each request to POIXMLTypeLoader
 * together with the interface's schema type, then casting the loader's result back to
 * CTHeaderFooter. Each Factory method is a one-line delegation. The overloads differ only in the
 * input source (string, file, URL, byte stream, character reader, StAX reader, DOM node or
 * XMLInputStream) and in whether the caller's XmlOptions or a null is passed on. No Factory method
 * keeps state of its own. The one shared value is the schema type, which __Fields also exposes as
 * a static readonly field set in its static constructor.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"
	})]
	public partial interface CTHeaderFooter : global::org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// A static utility class for Factoring CTHeaderFooter instances.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTHeaderFooter with no XmlOptions, which is why null is passed as
			/// the second argument. NoInlining keeps each of these methods as its own stack frame
			/// rather than letting it be folded into the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter newInstance()
			{
				// The type argument tells the loader which schema type to instantiate. The result
				// is a C# cast, so an object that does not implement CTHeaderFooter would throw
				// InvalidCastException here instead of reaching the caller.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, null);
			}

			/// <summary>
			/// Works like the parameterless newInstance but forwards the caller's XmlOptions
			/// unchanged. Calling it with xo set to null makes exactly the same loader call as the
			/// overload above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Parses a CTHeaderFooter from XML text held in the string itself; the string is not
			/// treated as a path. The Throws attribute lists XmlException for Java callers, while
			/// C# callers are not forced to catch it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(string str)
			{
				// The explicit (XmlOptions) cast on null fixes which loader overload is chosen. As
				// a result, this call and the two-argument parse with xo set to null do the same
				// work.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the options-taking form of string parsing. Every two-argument parse below
			/// follows the same pattern and forwards xo exactly as given.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Reads and parses the XML content of a file. Besides XmlException it can raise
			/// IOException when the file cannot be read.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the file variant with options. Only the options argument differs from the
			/// overload above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Loads the document from a URL and parses it against the same schema type.
			/// IOException covers failures to open or read the URL.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the URL variant that forwards the caller's options instead of null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Parses XML from a byte stream, whereas the Reader overloads below take characters
			/// that are already decoded. The stream object is passed straight to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the byte-stream variant with the caller's XmlOptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Parses XML from a character Reader. Both XmlException and IOException are declared
			/// because reading from the Reader can fail.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared for this source,
			/// unlike the File, URL and stream overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the StAX variant with options, with the same single declared exception.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Builds a CTHeaderFooter from an existing DOM Node instead of from raw text. Only
			/// XmlException is declared for this source.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}

			/// <summary>
			/// Parses from the XmlBeans XMLInputStream type. This overload is marked Obsolete and
			/// declares XMLStreamException in addition to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// This is the Obsolete XMLInputStream parse that forwards the caller's options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete, ]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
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
				// Hands the stream and the schema type to the loader's newValidatingXMLInputStream
				// and casts the result back to XMLInputStream, not to CTHeaderFooter. No
				// CTHeaderFooter object is produced by this call.
				return (org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, (global::org.apache.xmlbeans.XmlOptions)null);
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
				// Same as the overload above, but the caller's XmlOptions are forwarded instead of
				// null.
				return (org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type, xo);
			}
		}

		// Exposes the schema type as a field of a nested static class. HideFromJava keeps this
		// class out of the Java-facing view of the interface.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same SchemaType reference as CTHeaderFooter.type. Because it is readonly,
			/// it can only be assigned in the static constructor below.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// C# runs this static constructor before the first access to a member of __Fields, so
			/// type is never read unassigned through this class.
			/// </summary>
			static __Fields()
			{
				type = org.openxmlformats.schemas.drawingml.x2006.chart.CTHeaderFooter.type;
			}
		}
	}
}
