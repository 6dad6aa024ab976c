/*
 * Builds and reads CTScatterStyle objects. The nested Factory takes XML from a string, File, URL,
 * InputStream, Reader, XMLStreamReader, DOM Node or XMLInputStream. It gives that source and
 * CTScatterStyle.type to POIXMLTypeLoader and casts what the loader returns to CTScatterStyle.
 * Every source has two overloads, one sending a null XmlOptions and one forwarding the caller's
 * options, so the forms of a pair differ only in the options reaching the loader. Nothing is
 * cached between calls. __Fields keeps a static copy of the schema type, assigned once in its
 * static constructor, and CS1591 stays disabled until the restore at the end.
 */
#pragma warning disable 1591

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// No members are declared besides the nested classes. The Factory casts require each object
	/// the loader returns to implement CTScatterStyle and therefore XmlObject and XmlTokenSource.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTScatterStyle : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// A sealed class whose methods are all static and which has no fields, so calls cannot
		// affect one another.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from folding this method into its caller, so it keeps its
			/// own stack frame; each Factory method is marked the same way.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle newInstance()
			{
				// Requests a fresh object of the CTScatterStyle schema type from the loader,
				// sending null options.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, null);
			}
			
			/// <summary>
			/// With xo set to null, this overload makes exactly the same loader call as
			/// newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// If the loader returns something that does not implement CTScatterStyle, the cast
				// throws InvalidCastException; a null result stays null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			/// <summary>
			/// Parsing from a string declares only XmlException, unlike the File, URL, InputStream
			/// and Reader forms, which also declare java.io.IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(string str)
			{
				// The null is typed as XmlOptions so that it binds to the options parameter of the
				// loader's parse method.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// xo goes straight to the loader and is not kept, so it affects this parse only.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			/// <summary>
			/// A File source adds IOException to the declared exceptions, since reading the file
			/// can fail apart from parsing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.File f)
			{
				// Only the File reference is forwarded; opening, reading and closing do not happen
				// in this method.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Matches parse(File) except that the caller's options replace null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.net.URL url)
			{
				// The URL is not opened here; the loader receives it as is.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// A null xo turns this into the same call as parse(URL).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.InputStream @is)
			{
				// The InputStream is passed along untouched: not read, buffered or closed in this
				// method.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Differs from parse(InputStream) only by forwarding xo in place of null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.Reader r)
			{
				// A Reader already supplies characters, so any byte decoding is done before the
				// Reader reaches this method.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards the caller's options with the Reader.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// A StAX XMLStreamReader source declares XmlException alone, as the string and
				// Node overloads do.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// With null xo this is the same call as parse(XMLStreamReader).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::org.w3c.dom.Node n)
			{
				// Takes a DOM Node that is already in memory, so only XmlException is declared.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The caller's options go to the loader together with the Node.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			/// <summary>
			/// The XMLInputStream overloads are marked Obsolete with a null message, so using them
			/// raises a warning, not an error; they list XMLStreamException instead of IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Sends the XMLInputStream with null options and casts the result to
				// CTScatterStyle, like the other parse overloads.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo; null makes it equal to the one-argument form.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
			
			/// <summary>
			/// Unlike every other Factory method, this returns an XMLInputStream instead of a
			/// CTScatterStyle; the loader builds it from xmlis and the schema type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Single-argument overloads in this class always send null options, and this one
				// does too.
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete(null)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The result must be an XMLInputStream, or the cast throws InvalidCastException.
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream)global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type, xo);
			}
		}
		
		// HideFromJava hides __Fields from the Java-facing view of the interface, so only .NET
		// code reads the schema type through it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly: assigned only in the static constructor and fixed afterwards.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before any member of __Fields is first accessed, so type is never read
			/// unset.
			/// </summary>
			static __Fields()
			{
				// Copies the reference from CTScatterStyle.type, so __Fields.type names the same
				// schema type that each Factory method hands to the loader.
				type = (global::org.apache.xmlbeans.SchemaType)global::org.openxmlformats.schemas.drawingml.x2006.chart.CTScatterStyle.type;
			}
		}
	}
}
#pragma warning restore 1591
