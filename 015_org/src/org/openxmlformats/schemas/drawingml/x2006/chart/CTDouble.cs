/*
 * Declares CTDouble as an interface over XmlObject and XmlTokenSource, with a nested Factory of
 * static creation and parsing methods. Each method sends CTDouble.type plus an options value to
 * POIXMLTypeLoader and casts the result to CTDouble. Overloads without an options parameter supply
 * null, and their partners forward the caller's XmlOptions unchanged. A nested __Fields class
 * holds the schema type in a readonly static field, filled once by its static constructor. Nothing
 * here keeps per-object state, and the factory methods can be called in any order.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// No members are declared directly on this interface. Objects of it come from the Factory
	/// below, whose casts throw InvalidCastException if the loader returns something that does not
	/// implement CTDouble.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute("CTDouble.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public interface CTDouble : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Static container for one readonly field, assigned only inside the static constructor and
		// fixed from then on.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// The CTDouble schema type as seen through __Fields. It is the same value every
			/// Factory method hands to the loader.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Runs once, before the first use of any static member of __Fields, so code reading
			/// type never finds it unset.
			/// </summary>
			static __Fields()
			{
				type = org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type;
			}
		}
		
		// A sealed class of static methods only. Each method forwards to POIXMLTypeLoader, so how
		// input is read, checked and reported is decided there and not in this class.
		[global::IKVM.Attributes.SourceFileAttribute("CTDouble.java")]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Creates a new CTDouble through the loader with null options. NoInlining keeps this
			/// method as a separate frame on the call stack.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble newInstance()
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, null);
			}
			
			/// <summary>
			/// Forwards the caller's options when creating the object. With xo set to null this
			/// makes the same loader call as the parameterless overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses XML text from a string. XmlException is declared as the parse failure, though
			/// C# does not require callers to handle it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(string str)
			{
				// Typing the null as XmlOptions binds the call to the loader's parse overload that
				// ends in an options parameter.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses the content of a file. IOException is declared next to XmlException because
			/// accessing the file can fail on its own.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.File f)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// The file form with explicit options. A null xo matches the one-argument version.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses what a URL points to. Fetching it can raise IOException before XmlException
			/// becomes possible.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.net.URL url)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses from a byte stream that the caller supplies. The stream is not closed here,
			/// so the caller keeps it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.InputStream @is)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses from a character Reader, whose text arrives already decoded instead of as raw
			/// bytes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.Reader r)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX reader at its current position. No IOException is declared for
			/// this source, only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Builds a CTDouble from a DOM node instead of from serialized text. Only XmlException
			/// is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(org.w3c.dom.Node n)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Parses from an XmlBeans XMLInputStream. This overload is marked Obsolete, so using
			/// it raises a compiler warning, and it also declares XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble) org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
			
			/// <summary>
			/// Hands the stream, CTDouble.type and null options to the loader and returns the
			/// stream it produces. The result is not cast, because it is an XMLInputStream rather
			/// than a CTDouble.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, null);
			}
			
			/// <summary>
			/// The obsolete stream wrapper with caller options. Passing null for xo reproduces the
			/// single-argument overload above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTDouble.type, xo);
			}
		}
	}
}
