/*
 * Typed entry points for creating and parsing XML objects of the schema type held in CTF.type.
 * Each Factory method forwards its input, that schema type and an options value to the matching
 * static method of org.apache.poi.POIXMLTypeLoader, and casts the result back to CTF. Overloads
 * without an options argument pass null in that slot. The nested __Fields class keeps a second
 * readonly copy of the same schema type, filled once by its static constructor. No state is kept
 * between calls, so the methods may be called in any order and from any caller without setup.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.microsoft.schemas.vml
{
	
	
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public partial interface CTF : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		
		// Static-only holder of the creation and parsing overloads; it has no fields, so each call
		// depends only on its arguments and on CTF.type.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own call frame instead of letting the JIT merge
			/// it into the caller. This overload builds an empty instance with default options by
			/// passing null to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTF newInstance()
			{
				// The cast goes through object so the loader's return value can be converted to
				// the interface; a result that does not implement CTF throws InvalidCastException
				// at this line.
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTF.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless overload, except that xo reaches the loader unchanged, so
			/// newInstance(null) behaves exactly like newInstance().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTF newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTF.type, xo);
			}
			
			/// <summary>
			/// Parses XML text held in str. The Throws attribute records XmlException only as
			/// metadata; C# does not force callers to catch it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(string str)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Options variant of the string parse. Every pair of parse overloads below follows
			/// this pattern: the one-argument form equals the two-argument form called with null
			/// options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTF.type, xo);
			}
			
			/// <summary>
			/// Reads the document from a file; IOException joins the declared failures because the
			/// file must be opened and read before parsing.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Same as the one-argument file overload; parse(f) is equivalent to parse(f, null).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTF.type, xo);
			}
			
			/// <summary>
			/// Loads the document from a URL, so a failure to reach or read the resource is
			/// declared as IOException alongside XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTF.type, xo);
			}
			
			/// <summary>
			/// Reads from a byte stream owned by the caller; the stream is handed straight to the
			/// loader, and this method does not close it itself.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTF.type, xo);
			}
			
			/// <summary>
			/// Character-based counterpart of the stream overload, for sources whose bytes are
			/// already decoded to text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTF.type, xo);
			}
			
			/// <summary>
			/// Builds the object from a StAX reader; only XmlException is declared here because the
			/// reader is already open.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTF.type, xo);
			}
			
			/// <summary>
			/// Builds the object from an existing DOM node instead of raw text or a stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTF.type, xo);
			}
			
			/// <summary>
			/// Obsolete makes callers of the XMLInputStream overloads get a compiler warning; these
			/// declare the xmlbeans XMLStreamException instead of IOException.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTF.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTF parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTF) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTF.type, xo);
			}
			
			/// <summary>
			/// Unlike the parse overloads, the loader's XMLInputStream is returned as is, without a
			/// cast, with CTF.type passed as the schema type.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTF.type, null);
			}
			
			/// <summary>
			/// xo goes in the third argument, where the one-argument form passes null.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTF.type, xo);
			}
		}
		
		// Exposes the schema type as a static readonly field of a class; the HideFromJava
		// attribute keeps this class out of the Java-facing view of the interface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so it can be assigned only in the static constructor below and never
			/// afterwards.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// The runtime runs this once, before the first access to __Fields, so type holds
			/// whatever CTF.type yields at that moment.
			/// </summary>
			static __Fields()
			{
				type = CTF.type;
			}
		}
	}
	
}
