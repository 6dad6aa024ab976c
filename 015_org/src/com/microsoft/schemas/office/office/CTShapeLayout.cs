/*
 * Wraps POIXMLTypeLoader in typed factory calls for CTShapeLayout. Each Factory method sends its
 * input, the schema type CTShapeLayout.type and an XmlOptions value to the loader; the parse and
 * newInstance methods then cast the result to CTShapeLayout. Inputs may be XML text, a File, a
 * URL, a byte stream, a character Reader, a StAX reader, a DOM Node or an xmlbeans XMLInputStream,
 * and each input kind has a form with options and a form without. The newValidatingXMLInputStream
 * pair returns a stream rather than a CTShapeLayout. __Fields republishes the schema type as a
 * static readonly field that is filled on first use.
 */
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTShapeLayout : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// The class has only static methods and no fields, so no Factory object holds data between
		// calls.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// This options-taking string parser comes first in the class, but it pairs with
			/// parse(string) below, which passes null in place of xo. Throws lists XmlException for
			/// Java callers only; C# callers get no compile-time reminder to catch it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The string must hold the XML markup itself. The loader builds an object of
				// CTShapeLayout.type from it, and the cast throws InvalidCastException if the
				// object has another type.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// NoInlining, which appears on each Factory method, stops the JIT from merging this
			/// small forwarding body into its callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.CTShapeLayout newInstance()
			{
				// Produces a new, empty CTShapeLayout. No input is read, which is why, unlike the
				// parse methods, neither newInstance form carries a Throws list.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.CTShapeLayout.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.CTShapeLayout newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The options object is forwarded untouched; this method reads none of its
				// settings.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// Both string parsers declare only XmlException, because no file or network reading is
			/// involved in their signatures.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(string str)
			{
				// The null options are cast to XmlOptions so the argument has a definite type when
				// the loader overload is chosen.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File-based parsing declares IOException next to XmlException, which separates an
			/// unreadable file from malformed content for the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.File f)
			{
				// A File object, not a path string, is handed on; the loader opens and reads it.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the File form above, except that the caller's options replace null.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// The loader, not this method, reads from the URL; IOException and XmlException are
			/// the declared failures.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.net.URL url)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options travel with the URL unchanged, and the result is cast exactly as in the
				// null-options form.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// This method does not close the byte stream, so callers that need it closed must do
			/// so after the call returns.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.InputStream @is)
			{
				// The stream is forwarded with CTShapeLayout.type; the loader decides how the
				// bytes are decoded.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// Character input: the Reader supplies decoded text, but IOException is still declared
			/// for read failures.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.Reader r)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The Reader and options are forwarded together; there is no local buffering or
				// checking.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// The StAX cursor overloads declare only XmlException, with no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// This method does not move the XMLStreamReader before the loader receives it.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// DOM input: the Node is handed on with the schema type, and XmlException is the only
			/// declared failure.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::org.w3c.dom.Node n)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the Node form above, with xo forwarded instead of null.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// Obsolete makes every C# call site produce a compiler warning, but the body still
			/// forwards to the loader. The Throws list adds the xmlbeans XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The XMLInputStream goes to the loader with null options cast to XmlOptions, and
				// the result is cast to CTShapeLayout.
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.CTShapeLayout.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static com.microsoft.schemas.office.office.CTShapeLayout parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTShapeLayout)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
			
			/// <summary>
			/// This method returns the loader's XMLInputStream, built from xmlis and
			/// CTShapeLayout.type, so no cast to CTShapeLayout is applied. It is also marked
			/// Obsolete.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Null is passed here without a type cast, in the same way as the newInstance
				// call.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.CTShapeLayout.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the form above, with the caller's options passed through.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.CTShapeLayout.type, xo);
			}
		}
		
		// HideFromJava makes __Fields visible only to C# code, which gets the schema type through
		// an ordinary static field.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields
		{
			/// <summary>
			/// Refers to the same SchemaType object as CTShapeLayout.type. Because it is readonly,
			/// it cannot change once the static constructor has set it.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// C# guarantees this runs before any code reads __Fields.type, so the field is
			/// assigned before its first use.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.office.CTShapeLayout.type;
			}
		}
	}
}
