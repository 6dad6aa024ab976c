/*
 * Declares an XML value type whose content is base64 binary, plus a static factory that creates
 * and parses instances of it. Every factory method hands POIXMLTypeLoader the same schema type,
 * read from the interface's static type member, together with caller-supplied XmlOptions or null.
 * It then casts the loader's result back to this interface. A nested holder copies that schema
 * type into a readonly field once, in its static constructor. The factory keeps no state of its
 * own between calls, so its methods can be called in any order and independently of one another.
 */
namespace org.etsi.uri.x01903.v13
{
	/// <summary>A Java interface.</summary>
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"org.apache.xmlbeans.XmlBase64Binary"})]
	public interface EncapsulatedPKIDataType : global::org.apache.xmlbeans.XmlBase64Binary, org.apache.xmlbeans.XmlAnySimpleType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Holder class whose only member mirrors the interface's schema type, so code can reach
		// that value through an ordinary static class field.
		[IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Assigned once, in the static constructor below, and readonly afterwards, so every
			/// reader through this class sees the same SchemaType reference.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType @type;
			
			static __Fields()
			{
				@type = org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type;
			}
		}
		
		/// <summary>A Java class.</summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from inlining this method, so it keeps its own stack frame.
			/// This overload creates a new, empty instance bound to the schema type, using default
			/// options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @newInstance()
			{
				// The literal null is cast to XmlOptions so that the compiler binds to the loader
				// overload taking options. The returned object is cast to the interface, and that
				// cast throws InvalidCastException if the object does not implement it.
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same as the parameterless form, but xo is forwarded unchanged. Passing null here
			/// makes exactly the same loader call as the overload above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Parses XML text held in str against the schema type. The attribute lists
			/// XmlException, but C# does not make callers catch it, so text the loader rejects must
			/// be handled at the call site.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(string str)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// xo is passed through as is; the factory adds or changes no options of its own
				// before the loader sees them.
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Reading from a file adds IOException to the possible failures, alongside
			/// XmlException for content the loader cannot accept.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.File f)
			{
				// Each parse overload follows one pattern: pass the source, this type's schema
				// type and the options, then cast the result. Changing the schema type argument
				// here would make the loader build a different type, and the cast would then fail.
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Parses from a URL; problems reaching or reading the resource come out as
			/// IOException, and content problems as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.net.URL url)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Parses from a byte stream. This method does not close or reset the stream itself, so
			/// the caller still holds it afterwards and decides when to close it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.InputStream @is)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Character-based counterpart of the InputStream overload. The Reader has already
			/// decoded the text, so the character encoding depends on how the caller built it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.Reader r)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Takes the same Reader path as above, with caller options forwarded to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is listed, since this method
			/// opens no file, URL or stream itself.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Builds the instance from an existing DOM node rather than from raw text or bytes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::org.w3c.dom.Node n)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so every call site gets a compiler warning. It reads from the
			/// xmlbeans XMLInputStream rather than the StAX reader, and can also raise
			/// XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType @parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.EncapsulatedPKIDataType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
			
			/// <summary>
			/// Returns the XMLInputStream that the loader produces from xmlis for this schema type,
			/// rather than a parsed instance. It is obsolete, like the XMLInputStream parse
			/// overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The options form of the method above, with no cast, because the loader's return
				// type already matches.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.etsi.uri.x01903.v13.@EncapsulatedPKIDataType.@type, xo);
			}
		}
	}
}
