/*
 * Turns XML for the chart schema type behind CTStrVal into typed objects and creates new empty
 * ones. All of this is done through the static methods of the nested Factory. Each method forwards
 * CTStrVal.type and either the caller's options or null to POIXMLTypeLoader, then casts the
 * returned object to CTStrVal. Every source kind has two overloads, one with XmlOptions and one
 * without. The nested __Fields mirrors that one type value. There is no shared mutable state, so
 * no call order is required.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[SourceFile("CTStrVal.java")]
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTStrVal : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
// Nested static class whose only content is the type field, giving access to the interface's type
// through a class member.
[HideFromJava]
static public class __Fields
{
/// <summary>
/// Static readonly: it is set once in the static constructor and then stays fixed, pointing at the
/// same object as CTStrVal.type.
/// </summary>
public static readonly global::org.apache.xmlbeans.SchemaType type;
/// <summary>
/// Runs once per application domain, before __Fields.type is first read, so the copy is in place
/// before any use.
/// </summary>
static __Fields()
{
// Assigns a reference, so the field and CTStrVal.type share one SchemaType instance and no copy is
// made.
type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type;
}
}
// Sealed class derived from java.lang.Object; with only static members it is used by name and is
// never instantiated or subclassed.
[SourceFile("CTStrVal.java")]
public sealed class Factory : java.lang.Object
{
	/// <summary>
	/// NoInlining keeps this method, and each of its siblings, out of the JIT's inlining, so each
	/// one keeps its own frame.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal newInstance()
	{
		// Null options mean the empty instance is created with the loader's defaults. A result
		// that is not a CTStrVal would make the cast throw InvalidCastException.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal newInstance(global::org.apache.xmlbeans.XmlOptions xo)
	{
		// Passes the caller's xo on without change, so the options influence how the new instance
		// is created.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// Only XmlException is declared, because parsing an in-memory string involves no I/O.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(string str)
	{
		// str must contain XML markup. It is forwarded together with CTStrVal.type and null
		// options.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
	{
		// With xo set to null, this gives the same result as the overload just above.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// File sources add IOException to the declared exceptions, since reading the file can fail
	/// before parsing starts.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.File f)
	{
		// Takes a java.io.File object; a .NET path given as a plain string would go to the text
		// overload instead.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.net.URL url)
	{
		// Reads from a java.net.URL in the same way the File overload reads from a file; no
		// options are given.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// The byte-stream form; the Reader overloads below take characters that are already decoded.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.InputStream @is)
	{
		// Passes the stream straight to the loader without wrapping it, with CTStrVal.type and
		// null options.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.Reader r)
	{
		// Character reader source, forwarded along with CTStrVal.type and no options.
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// The XMLStreamReader is supplied ready-made by the caller, so only XmlException is declared
	/// and IOException is not.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(javax.xml.stream.XMLStreamReader xmlsr)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// Parses from an in-memory DOM node, which needs no text source.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(org.w3c.dom.Node n)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// Obsolete, so each call to it produces a compiler warning. It accepts the older
	/// XMLInputStream and declares XMLStreamException in place of IOException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	/// <summary>
	/// Obsolete counterpart of the previous method that also carries options.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
	{
		return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

	/// <summary>
	/// Returns an XMLInputStream that the loader builds from xmlis and CTStrVal.type, not a
	/// CTStrVal object, which is why there is no cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
	{
		return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, (global::org.apache.xmlbeans.XmlOptions)null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
	[Obsolete]
	public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
	{
		// Last overload, identical to the one above apart from passing xo through.
		return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrVal.type, xo);
	}

} /* Factory */

}
}
