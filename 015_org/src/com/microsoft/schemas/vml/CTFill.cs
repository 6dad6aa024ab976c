/*
 * Creates empty CTFill objects and parses them from text, files, URLs, streams, readers, StAX
 * readers, DOM nodes and XMLInputStreams. Each Factory overload passes its source, the schema type
 * CTFill.type and an XmlOptions value to the static method of org.apache.poi.POIXMLTypeLoader with
 * the same name, then casts what comes back to CTFill. Forms without options pass null for them,
 * so a one-argument call equals its two-argument partner called with null. __Fields repeats the
 * schema type in a readonly static field set once in a static constructor. Nothing is cached or
 * shared between calls, so no call order is required.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.microsoft.schemas.vml
{
	
	
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public partial interface CTFill : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		
		// Sealed class of static methods only; it holds no state of its own and every result comes
		// from the loader.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Returns a new, empty CTFill built by the loader with default options, since null is
			/// passed for them. NoInlining stops the JIT from inlining the method into its callers.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTFill newInstance()
			{
				// Casting via object lets the loader's result be converted to the interface; if it
				// does not implement CTFill, InvalidCastException is thrown here.
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTFill.type, null);
			}
			
			/// <summary>
			/// Passes xo through unchanged, so newInstance(null) gives the same result as the
			/// parameterless overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTFill newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTFill.type, xo);
			}
			
			/// <summary>
			/// Parses the XML held in the string str; the Throws attribute lists XmlException for
			/// Java-style callers, but C# callers are not made to catch it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(string str)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Two-argument form of the string parse; all later overload pairs keep this shape,
			/// with xo in the loader's third argument.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTFill.type, xo);
			}
			
			/// <summary>
			/// Opens and reads the file f, which is why IOException is declared in addition to
			/// XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Equal to parse(f) when xo is null; otherwise the options travel to the loader
			/// untouched.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTFill.type, xo);
			}
			
			/// <summary>
			/// Fetches the document from url; failures to open or read the resource are declared as
			/// IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTFill.type, xo);
			}
			
			/// <summary>
			/// Takes a byte stream from the caller and passes it on directly; this method itself
			/// neither rewinds nor closes it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTFill.type, xo);
			}
			
			/// <summary>
			/// Same as the byte-stream form but for a Reader, whose input is already characters
			/// rather than bytes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTFill.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader; since the source is already open only
			/// XmlException is declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTFill.type, xo);
			}
			
			/// <summary>
			/// Turns an existing DOM node into a CTFill instead of reading serialized XML.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTFill.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so any call produces a compiler warning; these XMLInputStream forms
			/// declare the xmlbeans XMLStreamException in place of IOException.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTFill.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::com.microsoft.schemas.vml.CTFill parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTFill) (object) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTFill.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream without casting it, passing CTFill.type as the
			/// schema type and null options.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTFill.type, null);
			}
			
			/// <summary>
			/// Options variant: xo is forwarded where the overload above passes null.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTFill.type, xo);
			}
		}
		
		// Static class that repeats the schema type as a field; HideFromJava keeps it out of the
		// Java-facing view of the interface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly static field, assignable only in the static constructor below.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Runs once, before __Fields is first used, copying the value CTFill.type yields at
			/// that time into type.
			/// </summary>
			static __Fields()
			{
				type = CTFill.type;
			}
		}
	}
	
}
