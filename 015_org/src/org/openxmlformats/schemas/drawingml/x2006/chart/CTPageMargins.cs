/*
 * Creates and reads page-margin chart elements. The nested Factory takes each supported XML source
 * (string, file, URL, byte stream, character reader, StAX reader, DOM node, or the older
 * XMLInputStream), hands it with this interface's schema type to POIXMLTypeLoader, and casts the
 * result to CTPageMargins. Each source has two overloads: one passes null for XmlOptions and the
 * other forwards the caller's options unchanged, so the pair differs only in the options the
 * loader receives. No state is kept between calls. The only shared value is the schema type, which
 * __Fields also exposes as a read-only static field.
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
	public partial interface CTPageMargins : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Every member of Factory is static and keeps no fields, so calls do not affect one
		// another. Each call works only from its arguments and CTPageMargins.type.
		[global::IKVM.Attributes.SourceFile((string) null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds an empty element of this schema type rather than reading one. The cast throws
			/// InvalidCastException if the loader returns an object that does not implement
			/// CTPageMargins, and the same holds for every cast below.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTPageMargins newInstance()
			{
				// Casting null to XmlOptions gives the argument a static type, which pins the call
				// to the loader overload that takes options.
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTPageMargins newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo as given, so any settings the caller put on it reach the loader, and
				// a null xo behaves like the overload above.
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.newInstance(CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// The Throws attribute records the checked exceptions of the Java signature. C# does
			/// not enforce it, so callers must catch XmlException themselves or it propagates.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(string str)
			{
				// The string is passed to the loader as it stands, together with the schema type
				// that the loader checks the content against.
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(str, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// Reading from a file adds IOException to the declared exceptions, because the read
			/// itself can fail before any XML is seen.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.File f)
			{
				// Same pattern as the string overload; only the source type changes, which selects
				// the loader's File overload.
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(f, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// A URL source declares the same two exceptions as a file, since fetching the content
			/// is an I/O step that can fail.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.net.URL url)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(url, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// A byte stream source. The loader does the reading, and the byte-to-character
			/// decoding happens inside the XML parse.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.InputStream @is)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(@is, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// A Reader already yields characters, so any decoding of bytes is the reader's job
			/// before the loader sees the text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.Reader r)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static CTPageMargins parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(r, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// A StAX reader is already positioned over parsed events, so only XmlException is
			/// declared here, with no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// A DOM node is an in-memory tree, so only XmlException is declared here as well.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(global::org.w3c.dom.Node n)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static CTPageMargins parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(n, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// The Obsolete attribute makes the compiler warn any C# caller. These overloads
			/// declare the XMLStreamException from the xmlbeans stream package, not the javax one.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static CTPageMargins parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Same delegation as the other parse overloads, with null options.
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static CTPageMargins parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTPageMargins) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPageMargins.type, xo);
			}
			
			/// <summary>
			/// Returns a stream, not an element, so no cast is applied. The loader is given xmlis
			/// and this schema type to build the validating stream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPageMargins.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options-taking variant of the validating stream; xo goes to the loader
				// unchanged.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPageMargins.type, xo);
			}
		}
		
		// __Fields is hidden from Java callers and holds a static copy of the schema type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so it can only be assigned in the static constructor below.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;
			
			static __Fields()
			{
				// The static constructor runs once, before the first access to __Fields. From then
				// on, type holds the same SchemaType reference as CTPageMargins.type.
				type = CTPageMargins.type;
			}
		}
	}
}
