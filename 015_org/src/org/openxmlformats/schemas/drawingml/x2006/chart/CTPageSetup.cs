/*
 * Creates and reads page-setup chart elements. The nested Factory takes a source of XML (string,
 * file, URL, InputStream, Reader, XMLStreamReader, DOM node, or the obsolete XMLInputStream),
 * passes it with CTPageSetup.type to POIXMLTypeLoader, and casts the returned object to
 * CTPageSetup. Overloads come in pairs: one passes null for XmlOptions, the other passes the
 * caller's options through, so both reach the same loader method. No state is kept between calls.
 * The schema type is the only shared value, and __Fields also exposes it as a read-only static
 * field.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.math;
using java.net;
using java.text;
using java.util;
using javax.xml.datatype;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.Implements(new string[]{"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile((string) null)]
	public partial interface CTPageSetup : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// All members of Factory are static and it keeps no fields. Results depend only on the
		// arguments and on CTPageSetup.type.
		[global::IKVM.Attributes.SourceFile((string) null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Produces a new, empty element of this schema type without reading any input. If the
			/// loader's result does not implement CTPageSetup, the cast throws
			/// InvalidCastException; this holds for every casting method here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTPageSetup newInstance()
			{
				// The typed null selects the loader overload that accepts options, and it does so
				// for every no-options overload below.
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTPageSetup newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Passes xo through as is, so the caller's settings reach the loader. Passing null
				// here matches the no-options overload.
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// Throws lists the Java-declared checked exceptions for Java callers. C# does not
			/// check it, so an XmlException from a parse failure reaches the caller unless caught.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(string str)
			{
				// The string is given to the loader unchanged, along with the schema type used to
				// bind the content.
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A file source also declares IOException, since the read can fail independently of
			/// the XML content.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.File f)
			{
				// Only the argument type differs from the string overload; it picks the loader's
				// File overload.
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A URL source declares the same pair of exceptions as a file, since retrieving the
			/// content is I/O that can fail.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.net.URL url)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A byte stream source. The loader reads it and decodes characters during the parse.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.InputStream @is)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A Reader already supplies characters, so decoding is done by the reader before the
			/// loader sees the text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.Reader r)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageSetup parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A StAX reader already yields parsed events, so no IOException is declared here, only
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// A DOM node source needs no I/O, so XmlException is the only declared exception.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(global::org.w3c.dom.Node n)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageSetup parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so C# callers get a compiler warning. The declared
			/// XMLStreamException is the xmlbeans one, not javax.xml.stream's.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static CTPageSetup parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Delegates with null options, like the other parse overloads.
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static CTPageSetup parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageSetup) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPageSetup.type, xo);
			}
			
			/// <summary>
			/// Hands back a stream rather than an element, so no cast is used. The loader gets
			/// xmlis and the schema type to build it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPageSetup.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as above but forwards xo to the loader unchanged.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPageSetup.type, xo);
			}
		}
		
		// __Fields is hidden from Java callers and exposes the schema type as a static field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so the only assignment possible is in the static constructor.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;
			
			static __Fields()
			{
				// Runs once, before __Fields is first used. After that, type refers to the same
				// SchemaType object as CTPageSetup.type.
				type = CTPageSetup.type;
			}
		}
	}
}
