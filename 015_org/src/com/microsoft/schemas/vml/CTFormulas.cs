/*
 * Typed creation and parsing helpers for CTFormulas objects, all built by
 * org.apache.poi.POIXMLTypeLoader. Each Factory method passes its input, the schema type
 * CTFormulas.type and either the caller's XmlOptions or null to the loader method of the same
 * name, then converts the returned object to CTFormulas by casting through object. The
 * XMLInputStream overloads are obsolete, and the validating-stream pair returns the loader's
 * stream without a cast. __Fields copies the same schema type into a readonly static field when
 * the class is first used. The methods keep no state, so they can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.microsoft.schemas.vml
{
	
	
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public partial interface CTFormulas : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		
		// Groups only static methods; with no fields, every result depends on the arguments and on
		// CTFormulas.type alone.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTFormulas with default options by passing null to the loader;
			/// NoInlining keeps the method from being inlined into callers by the JIT.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTFormulas newInstance()
			{
				// The cast through object converts the loader's result to the interface; an object
				// that does not implement CTFormulas makes this line throw InvalidCastException.
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTFormulas.type, null);
			}
			
			/// <summary>
			/// Hands xo unchanged to the loader, so a null xo behaves like the parameterless
			/// overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTFormulas newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Parses the XML held in str; XmlException is recorded by the Throws attribute as
			/// metadata, and C# does not require callers to catch it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(string str)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Like the one-argument form but with caller options; each later parse pair has the
			/// same relation, e.g. parse(r) equals parse(r, null).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Reads the file f, so IOException is declared beside XmlException for failures to
			/// open or read it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// With a null xo this gives the same result as parse(f).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Reads the document from url; a resource that cannot be opened or read is declared to
			/// fail with IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Passes the caller's byte stream straight to the loader; this method itself does not
			/// close or reset it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Options variant of the byte-stream parse.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Reader form for input that is already character data instead of bytes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Builds the object from an open StAX reader; no IOException is declared for these
			/// overloads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Converts an existing DOM node into CTFormulas without first serializing it to text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Obsolete, so calls trigger a compiler warning; these overloads declare the xmlbeans
			/// XMLStreamException rather than IOException.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTFormulas.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTFormulas parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFormulas) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTFormulas.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream directly, with no cast, giving CTFormulas.type
			/// as the schema type and null options.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTFormulas.type, null);
			}
			
			/// <summary>
			/// Identical except that xo replaces the null options.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTFormulas.type, xo);
			}
		}
		
		// Holds the schema type in a class field; HideFromJava keeps this class out of the
		// Java-facing view of the interface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so only the static constructor below can set it.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Runs once before the first use of __Fields, storing the value CTFormulas.type has at
			/// that moment.
			/// </summary>
			static __Fields()
			{
				type = CTFormulas.type;
			}
		}
	}
	
}
