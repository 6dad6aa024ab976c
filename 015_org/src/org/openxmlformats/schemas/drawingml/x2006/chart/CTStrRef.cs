/*
 * Lets code create and read XML elements of the chart schema type behind CTStrRef and handle them
 * as typed objects. The nested Factory has only static methods. Each one passes the interface's
 * static type, together with the caller's XmlOptions or null, to POIXMLTypeLoader and casts the
 * result back to CTStrRef. Overloads come in pairs that differ only in whether options are
 * supplied, and they cover text, files, URLs, byte and character streams, StAX readers, DOM nodes
 * and the older XMLInputStream. No method keeps state between calls, so they can be called in any
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[SourceFile("CTStrRef.java")]
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTStrRef : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
// Holder class whose only member is the type field below, so it exposes exactly one value.
[HideFromJava]
static public class __Fields
{
/// <summary>
/// Readonly, so once the static constructor assigns it the field cannot be reassigned, and it
/// refers to the same SchemaType object as CTStrRef.type.
/// </summary>
public static readonly global::org.apache.xmlbeans.SchemaType type;
/// <summary>
/// A static constructor runs once, before the first access to any member of __Fields, so readers of
/// type see the copied value.
/// </summary>
static __Fields()
{
// Copies a reference and builds no new schema object, so both names point at one SchemaType
// instance.
type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type;
}
}
// Sealed and made up entirely of static methods, so callers write CTStrRef.Factory.parse(...) or
// CTStrRef.Factory.newInstance() and never create or extend a Factory.
[SourceFile("CTStrRef.java")]
public sealed class Factory : java.lang.Object
{
	/// <summary>
	/// NoInlining stops the JIT from folding this method into its callers, so it stays a separate
	/// stack frame. Every Factory method in this file carries the same attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef newInstance()
	{
		// Creates an empty instance with no options, which is what the null second argument means.
		// The cast throws InvalidCastException if the loader returns something that does not
		// implement CTStrRef.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, null);
	}

	/// <summary>
	/// Same as the parameterless form, except that xo is passed through unchanged, so its settings
	/// apply when the instance is created.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef newInstance(global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// XmlException is the only exception declared here. Text held in memory needs no I/O, so
	/// IOException is not listed, unlike the file, URL and stream overloads.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(string str)
	{
		// str is the XML text itself, not a path; it goes to the loader along with CTStrRef.type
		// and null options.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
	{
		// When xo is null this call does the same thing as the single-argument form above.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// Declares IOException as well, because opening and reading the file happens before any XML
	/// can be examined.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.File f)
	{
		// The source is a java.io.File, not a .NET path string; a plain string goes to the text
		// overload instead.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.net.URL url)
	{
		// Works like the file form, but reads from a java.net.URL; options are null.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// An InputStream supplies raw bytes. The Reader overloads further down supply characters that
	/// have already been decoded.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.InputStream @is)
	{
		// The stream is handed to the loader as it is, with no wrapping or buffering in this
		// method.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.Reader r)
	{
		// Character source; the loader receives r and CTStrRef.type with no options.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// StAX reader overloads declare only XmlException, with no IOException, because the caller
	/// supplies an already-created reader.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(javax.xml.stream.XMLStreamReader xmlsr)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// Builds the object from an existing DOM node rather than from serialized text.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(org.w3c.dom.Node n)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// Obsolete makes each call to this overload raise a compiler warning. It takes the older
	/// XmlBeans XMLInputStream type and declares XMLStreamException instead of IOException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	/// <summary>
	/// Obsolete twin of the overload above that also passes the caller's options.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

	/// <summary>
	/// Unlike every other Factory member, this returns an XMLInputStream rather than a CTStrRef. It
	/// returns whatever stream the loader builds from xmlis and CTStrRef.type, so no cast is
	/// needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
	{
		return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
	{
		// Same as the one-argument form, with xo passed through to the loader.
		return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrRef.type, xo);
	}

} /* Factory */

}
}
