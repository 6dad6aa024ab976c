/*
 * Declares CTDateAx as an interface over XmlObject and XmlTokenSource, with a nested Factory whose
 * static methods build or read instances. Each method hands CTDateAx.type and an XmlOptions value
 * to POIXMLTypeLoader, then casts what comes back to CTDateAx. Each overload without an options
 * parameter passes null in its place, and each overload with one forwards it unchanged, so the two
 * methods of a pair differ only in that argument. A nested __Fields class keeps a copy of the same
 * schema type, set once by its static constructor. There is no instance state, and the factory
 * calls need no particular order.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// The interface declares no members of its own. The nested Factory is the shown way to get
	/// instances, and every cast there expects the loader to return an object implementing
	/// CTDateAx; any other object makes the cast throw InvalidCastException.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute("CTDateAx.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public interface CTDateAx : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// A static holder whose single field is written only in the static constructor. Because
		// the field is readonly, nothing can reassign it after that first run.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// The schema type for CTDateAx that code reading __Fields sees. It is the same
			/// reference the Factory methods pass to the loader.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// The runtime runs this at most once per application domain, before any static member
			/// of __Fields is first used. Readers of the type field therefore never see it
			/// unassigned.
			/// </summary>
			static __Fields()
			{
				type = org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type;
			}
		}
		
		// Sealed and holding only static methods, so it is never subclassed and needs no instance.
		// Each method is a one-line delegation, and behaviour such as parsing rules, validation
		// and error reporting comes from POIXMLTypeLoader rather than from here.
		[global::IKVM.Attributes.SourceFileAttribute("CTDateAx.java")]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Asks the loader for a new object of the CTDateAx schema type with null options.
			/// NoInlining keeps this call as its own stack frame instead of folding it into the
			/// caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx newInstance()
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless overload, but the caller's options reach the loader.
			/// Passing null for xo gives exactly the call the parameterless overload makes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads XML held in a string. The declared XmlException marks the failure the caller
			/// should expect from parsing, and C# does not force callers to catch it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(string str)
			{
				// The null is typed as XmlOptions so the call binds to the loader's parse overload
				// that takes options as its last argument.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from a file. IOException is declared alongside XmlException because reading
			/// the file can fail before any XML is examined.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.File f)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Reads from a file with the given options. A null xo matches the single-argument file
			/// overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from a URL, with null options. The same two exceptions are declared as for the
			/// file form, since the content must be fetched before it is parsed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.net.URL url)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from a byte stream. This method neither opens nor closes the stream, so
			/// ownership stays with the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.InputStream @is)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from a character reader. The text is already decoded, unlike the InputStream
			/// form, which receives raw bytes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.Reader r)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader that the caller has positioned. Only XmlException
			/// is declared here, with no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Builds the result from an existing DOM node rather than from raw text. Only
			/// XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(org.w3c.dom.Node n)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Reads from the XmlBeans XMLInputStream type. System.Obsolete makes every caller of
			/// this overload get a compiler warning, and the extra declared exception is
			/// XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx) org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
			
			/// <summary>
			/// Passes the stream, CTDateAx.type and null options to the loader and returns the
			/// stream it gives back. There is no cast, because the result is an XMLInputStream and
			/// not a CTDateAx.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, null);
			}
			
			/// <summary>
			/// The options-taking form of the stream wrapper, also obsolete. A null xo matches the
			/// single-argument overload above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDateAx.type, xo);
			}
		}
	}
}
