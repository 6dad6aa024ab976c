/*
 * Gives the VML text-path XML element a typed interface and a static Factory that creates or reads
 * instances of it. Each Factory method passes the schema type CTTextPath.type, the caller's input
 * and an optional XmlOptions to POIXMLTypeLoader, then casts the returned object to CTTextPath.
 * Methods come in pairs: the one-argument form passes null options, and the two-argument form
 * forwards the caller's options unchanged. Apart from the schema type read once into __Fields, no
 * state is kept, so Factory methods can be called in any order.
 */
using System;

namespace com.microsoft.schemas.vml
{
	/// <summary>
	/// Anything typed CTTextPath is also an XmlObject and an XmlTokenSource, so it can be passed to
	/// code that accepts either base type.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
	"org.apache.xmlbeans.XmlObject"})]
	public interface CTTextPath : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Marked HideFromJava; it holds a static copy of the schema type that C# code can reach as
		// a plain field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so once the static constructor has assigned it, the reference cannot be
			/// replaced for the life of the program.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first access to any static member of __Fields, so type is
			/// already assigned by the time anyone reads it.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.CTTextPath.type;
			}
		}


		// Sealed and made only of static methods, so it works as a namespace for creating and
		// parsing CTTextPath values. Each method supplies CTTextPath.type, so the loader builds
		// objects of this element's schema type. The C# cast on each result throws
		// InvalidCastException if the object returned is not a CTTextPath, while a null result
		// passes through as null.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps each Factory method as its own frame on the call stack instead of
			/// folding it into its caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath newInstance()
			{
				// Passes null for the options, so none of the caller's settings reach the loader;
				// use the XmlOptions overload to supply them.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Works the same as the parameterless form but forwards xo, which lets the caller
				// control how the new instance is created.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// XmlException is listed as this method's checked exception, but C# does not enforce
			/// it, so callers must catch it themselves when the input may be malformed.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(string str)
			{
				// The whole string is the XML source, read against this element's schema type; the
				// cast then fixes the result type to CTTextPath.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// xo is forwarded untouched, so every option the caller set applies to this parse.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// The File, URL, InputStream and Reader forms also declare IOException, because
			/// reading the source can fail before any XML is seen.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.File f)
			{
				// A failure to open or read f surfaces as IOException, while content that is not
				// valid XML for this type surfaces as XmlException.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the file form above, with the caller's options passed through.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.net.URL url)
			{
				// The document is fetched from url by the loader, so network or access failures
				// arrive as IOException.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// Nothing in this method closes is, and the stream is handed to the loader as is.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.InputStream @is)
			{
				// Null options are passed, as in every one-argument overload here.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.Reader r)
			{
				// A Reader supplies characters, not bytes, so text decoding has already taken
				// place in the Reader before the loader sees the XML.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// Only XmlException is declared for the XMLStreamReader form, as for the string and
			/// Node forms.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::org.w3c.dom.Node n)
			{
				// Builds the typed object from an existing DOM node instead of from text or a
				// stream.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// Obsolete, so any call produces a compiler warning; this form also declares
			/// XMLStreamException from the older XMLInputStream API it accepts.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextPath parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options are forwarded, in the same way as the other two-argument overloads.
				return (global::com.microsoft.schemas.vml.CTTextPath)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}


			/// <summary>
			/// Unlike the parse methods, this returns a stream rather than a CTTextPath, so there
			/// is no cast on the result.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The loader receives xmlis together with this element's schema type, and whatever
				// stream it builds is returned directly to the caller.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTTextPath.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the form above, with xo forwarded to the loader.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTTextPath.type, xo);
			}
		}
	}
}
