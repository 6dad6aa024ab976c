/*
 * Declares an XML object type for a generic time stamp, derived directly from XmlObject and not
 * from a simple-valued type. It also declares a static factory that builds or parses instances of
 * that type. Each factory method sends the interface's static schema type, the source and optional
 * XmlOptions to POIXMLTypeLoader, then casts the result to this interface. A nested holder copies
 * the schema type into a readonly field in its static constructor. Unlike the parse methods, both
 * newInstance overloads here carry the Obsolete attribute.
 */
namespace org.etsi.uri.x01903.v13
{
	/// <summary>A Java interface.</summary>
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	public interface GenericTimeStampType : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Static holder that exposes the interface's schema type as a plain readonly class field.
		[IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Written only by the static constructor, so after type initialization it holds the
			/// same SchemaType reference that the factory methods pass to the loader.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType @type;
			
			/// <summary>
			/// Runs once, triggered by the first use of this class. An exception while reading the
			/// interface's type member becomes a TypeInitializationException, and later accesses to
			/// this class fail the same way.
			/// </summary>
			static __Fields()
			{
				@type = org.etsi.uri.x01903.v13.@GenericTimeStampType.@type;
			}
		}
		
		/// <summary>A Java class.</summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Obsolete here, so creating an empty instance through the factory raises a compiler
			/// warning at every call site. The method still works, calling the loader with the
			/// schema type and no options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @newInstance()
			{
				// The null is cast to XmlOptions to select the loader overload with an options
				// parameter. The cast of the result throws InvalidCastException if the loader
				// returns an object that does not implement this interface.
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of the obsolete constructor helper; a null xo results in the same
			/// loader call as the parameterless overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Parses a whole XML document given as a string. XmlException is declared but not
			/// enforced by C#, so callers decide how to handle rejected input.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(string str)
			{
				// Every parse overload pairs the source with this interface's schema type.
				// Swapping in another type's schema would make the loader build a different
				// object, and the cast on this line would then fail.
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Forwards the caller's options untouched; the factory supplies nothing extra.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// File input can fail in two ways: IOException when reading and XmlException when the
			/// content is rejected.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.File f)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same as the single-argument file overload, plus caller options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Reads from a URL. Access failures come out as IOException, and content the loader
			/// cannot accept as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.net.URL url)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Parses from a byte stream. This method neither closes nor rewinds it, so the
			/// stream's lifetime stays with the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.InputStream @is)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Byte-stream parse with options, which reach the loader exactly as given.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Reader-based input. Decoding from bytes has already happened in the Reader the
			/// caller built, so no encoding choice is made here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.Reader r)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX reader positioned by the caller. No I/O is opened here, so only
			/// XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// StAX parse with caller options forwarded as is.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Creates the instance from an existing DOM node instead of re-reading serialized
			/// text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::org.w3c.dom.Node n)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM-node parse with caller options passed straight to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Obsolete, so it causes a compiler warning at each use. It reads the xmlbeans
			/// XMLInputStream and can also throw XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLInputStream parse with options; obsolete like its single-argument form.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.GenericTimeStampType @parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.GenericTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
			
			/// <summary>
			/// Returns the XMLInputStream that the loader derives from xmlis for this schema type,
			/// not a parsed instance, so the caller still reads events from it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options form of the method above. The loader's return type already matches, so no
			/// cast is needed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.etsi.uri.x01903.v13.@GenericTimeStampType.@type, xo);
			}
		}
	}
}
