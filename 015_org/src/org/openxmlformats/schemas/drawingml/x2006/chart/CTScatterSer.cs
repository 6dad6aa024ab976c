#pragma warning disable 1591

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Only the contract is declared here. Every Factory method casts to this interface, so
	/// whatever the loader builds must implement CTScatterSer, and with it XmlObject and
	/// XmlTokenSource.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTScatterSer : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Sealed and made only of static methods with no fields, so each result depends only on
		// the arguments and on CTScatterSer.type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own frame at run time instead of letting the JIT
			/// merge it into its caller; every method in Factory carries the same attribute.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer newInstance()
			{
				// Asks the loader for a new object of the schema type with null options, so no
				// caller settings take part.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, null);
			}
			
			/// <summary>
			/// Identical to the parameterless form except that xo reaches the loader as given;
			/// passing null here makes the same call as newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The cast throws InvalidCastException if the returned object does not implement
				// CTScatterSer, and lets a null result through as null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			/// <summary>
			/// Both string overloads declare only XmlException, while the File, URL, InputStream
			/// and Reader overloads add java.io.IOException; the Throws attribute carries that list
			/// for Java callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(string str)
			{
				// The null is cast to XmlOptions so that it binds to the loader's parameter of
				// that type.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options given here apply to this call alone, because Factory stores nothing
				// between calls.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			/// <summary>
			/// Reading a File can fail on I/O as well as on parsing, so IOException is declared
			/// beside XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.File f)
			{
				// The File object is only passed on; this method neither opens nor closes it.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as parse(File), with the caller's options forwarded in place of null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.net.URL url)
			{
				// The URL is passed on unopened, and fetching its content is left to the loader.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo unchanged, so a null xo makes this call match parse(URL).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.InputStream @is)
			{
				// The stream is handed over without being read, wrapped or closed here.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Pairs with parse(InputStream) and differs only in passing xo instead of null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.Reader r)
			{
				// Takes character input from a Reader, so turning bytes into text has already
				// happened before this point.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Reads from a StAX XMLStreamReader and, like the string and Node overloads,
				// declares only XmlException, with no IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::org.w3c.dom.Node n)
			{
				// Parses from a DOM Node already in memory, and no IOException is declared.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo; with a null xo this behaves as parse(Node).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			/// <summary>
			/// Obsolete(null) marks the XMLInputStream overloads as deprecated with no message, so
			/// calling them gives a warning rather than an error; they declare XMLStreamException
			/// where others declare IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Hands the XMLInputStream to the loader with null options and casts the result,
				// as the other parse methods do.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
			
			/// <summary>
			/// Returns an XMLInputStream rather than a CTScatterSer. The loader builds it from
			/// xmlis and the schema type, and the cast requires that result to be an
			/// XMLInputStream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Passes null options, like every single-argument overload in this class.
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the one-argument form, with xo forwarded.
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type, xo);
			}
		}
		
		// HideFromJava keeps this class out of the Java-facing view of the interface, leaving
		// __Fields.type for .NET code to read.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so once the static constructor has set it, the reference cannot be
			/// reassigned.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first access to any member of __Fields, so type is already set
			/// whenever it is read.
			/// </summary>
			static __Fields()
			{
				// Copies CTScatterSer.type, so __Fields.type and the value every Factory method
				// passes to the loader refer to the same schema type.
				type = (global::org.apache.xmlbeans.SchemaType)global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterSer.type;
			}
		}
	}
}
#pragma warning restore 1591
