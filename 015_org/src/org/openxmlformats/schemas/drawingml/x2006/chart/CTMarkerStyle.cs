/*
 * Lets code obtain CTMarkerStyle XML beans, either new and empty or read from text, files, URLs,
 * streams, readers or DOM nodes. Each Factory method forwards its input to POIXMLTypeLoader
 * together with CTMarkerStyle.type and an options value, null in the single-argument forms, and
 * casts what comes back to CTMarkerStyle. Aside from the two stream-wrapping methods, which return
 * the loader's stream directly, all results pass through that cast. The factory holds no state;
 * __Fields re-exposes the same schema type as a static readonly field for C# callers.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTMarkerStyle : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// A sealed holder of static entry points with no fields of its own, so concurrent calls
		// share only the schema type passed to the loader.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates a fresh CTMarkerStyle with no options given; should the loader return
			/// another type, the cast raises InvalidCastException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle newInstance() => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, null);

			/// <summary>
			/// Creation with caller options; xo is passed on without being read or changed here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle newInstance(global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Parses the XML string str; the explicit (XmlOptions)null cast gives the null a
			/// definite type so it binds to a single overload of the loader's parse, which is
			/// overloaded on its first argument.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(string str) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// Options form of the string parse; it declares only XmlException, as no I/O is
			/// involved.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(string str, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Parses the contents of a java.io.File; IOException is declared for failures in
			/// reading the file, separate from XmlException for content that does not parse.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(java.io.File f) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// File parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Reads from a java.net.URL, where opening or reading the resource can raise
			/// IOException before parsing starts.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.net.URL url) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// URL parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.io.InputStream @is) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// InputStream parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Takes already-decoded characters from a java.io.Reader rather than raw bytes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.io.Reader r) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// Reader parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Parses through a StAX XMLStreamReader; only XmlException appears in the declared
			/// exceptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::javax.xml.stream.XMLStreamReader xmlsr) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// XMLStreamReader parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Reads from an in-memory DOM Node, so no IOException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::org.w3c.dom.Node n) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// DOM Node parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Obsolete parse from the xmlbeans XMLInputStream type; it declares XMLStreamException
			/// as well as XmlException, and C# callers receive a compiler warning.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), global::System.Obsolete()]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);

			/// <summary>
			/// Obsolete XMLInputStream parse passing the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), global::System.Obsolete()]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) => (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);

			/// <summary>
			/// Returns the XMLInputStream produced by the loader's newValidatingXMLInputStream for
			/// xmlis and CTMarkerStyle.type, unchanged and uncast, with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) => global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, null);

			/// <summary>
			/// Same stream wrapper with caller options; like its pair it carries the Obsolete mark.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" }), global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) => global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type, xo);
		}

		// Nested static class, hidden from the Java-facing side of the type, whose only member
		// repeats the schema type so C# code can read it as a field.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Filled once by the static initializer from CTMarkerStyle.type; the field cannot be
			/// reassigned afterwards, though readonly does not freeze the SchemaType object itself.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = (global::org.apache.xmlbeans.SchemaType)org.openxmlformats.schemas.drawingml.x2006.chart.CTMarkerStyle.type;
		}
	}
}
