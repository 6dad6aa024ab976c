/*
 * Gives the VML textbox XML element a typed interface and a static Factory that creates or parses
 * instances of it. Each Factory method calls POIXMLTypeLoader with the input, the schema type
 * CTTextbox.type and either null or the caller's XmlOptions. It then casts the result to
 * CTTextbox, except for the stream-returning methods. Overloads are paired, one without options
 * and one with. The only stored value is the schema type copied into __Fields, and the Factory
 * methods are independent of each other.
 */
using System;

namespace com.microsoft.schemas.vml
{
	/// <summary>
	/// A CTTextbox is usable wherever an XmlObject or an XmlTokenSource is expected.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
	"org.apache.xmlbeans.XmlObject"})]
	public interface CTTextbox : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Hidden from the Java view by its attribute; exposes the schema type as an ordinary
		// static field for C# callers.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// The schema type for this element, copied from CTTextbox.type; readonly, so it cannot
			/// be reassigned after static initialization.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The static constructor runs once, before the first static member access, so type is
			/// set before any reader sees it.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.CTTextbox.type;
			}
		}


		// A sealed holder of static methods only. Each one hands CTTextbox.type to the loader so
		// the object it builds has this element's schema type. Casting the result throws
		// InvalidCastException when the returned object is not a CTTextbox, and lets null through
		// unchanged.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining gives each method here its own stack frame, so it is never merged into
			/// the calling method.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox newInstance()
			{
				// Null options are passed, so nothing the caller configured reaches the loader.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo so the caller's settings govern how the empty instance is created.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// The declared XmlException is not checked by the C# compiler, so it can reach callers
			/// that do not catch it.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(string str)
			{
				// Treats str as the complete XML text for a textbox element.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Every option set in xo applies to this parse, since it is forwarded unchanged.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// Overloads that read files, URLs, byte streams or readers add IOException, because
			/// input can fail before parsing starts.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.File f)
			{
				// Problems opening or reading f come back as IOException, and content that does
				// not fit the type comes back as XmlException.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.net.URL url)
			{
				// The loader fetches the content at url, so connection or access problems show up
				// as IOException.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// The stream is passed to the loader as is, and this method never closes it.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.Reader r)
			{
				// Reader input is already decoded into characters, so the loader works on text
				// rather than raw bytes.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// Only XmlException is declared here; unlike the file and stream forms, no IOException
			/// is listed.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::org.w3c.dom.Node n)
			{
				// The typed object is built from the given DOM node rather than from serialized
				// text.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// Calls produce an Obsolete compiler warning, and this overload declares
			/// XMLStreamException in addition to XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTTextbox parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The caller's options are forwarded, like every other two-argument overload in
				// this class.
				return (global::com.microsoft.schemas.vml.CTTextbox)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}


			/// <summary>
			/// Returns an XMLInputStream rather than a CTTextbox, so the result is not cast.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The loader builds the returned stream from xmlis and this element's schema type,
				// using null options.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTTextbox.type, null);
			}


			[global::IKVM.Attributes.Throws(new string[] {
			"org.apache.xmlbeans.XmlException",
			"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the overload above, except that xo is passed through to the loader.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTTextbox.type, xo);
			}
		}
	}
}
