/*
 * Supplies the static creation and parsing routines for the CTPieSer XML type. The nested Factory
 * sends every input, together with the schema type in CTPieSer.type, to POIXMLTypeLoader and casts
 * what comes back to CTPieSer. Overloads come in pairs: the shorter one passes null for the
 * options and the longer one forwards the caller's XmlOptions. Nothing is cached or shared between
 * calls apart from the schema type, which __Fields re-exposes as a static readonly field.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTPieSer : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Has no instance state; each member is a single call into POIXMLTypeLoader. Every call
		// passes CTPieSer.type, and each CTPieSer-returning method casts the result to CTPieSer.
		// An overload that passed another schema type would risk an InvalidCastException at that
		// cast.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Builds a fresh, empty CTPieSer rather than parsing anything. No caller options are
			/// supplied: null goes to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer newInstance()
			{
				// The cast narrows the loader's general return type. It throws
				// InvalidCastException if the object does not implement CTPieSer.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Identical to the parameterless form, except the caller's options reach the loader. A
			/// null xo reproduces the parameterless call exactly.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// The argument is XML content, not a file name. XmlException is recorded through
			/// ThrowsAttribute only as metadata; since C# has no checked exceptions, callers may
			/// ignore it and failures just propagate.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Passes xo straight through. With xo null this equals parse(string).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Loads from a java.io.File. IOException is declared because opening or reading the
			/// file can fail independently of the XML content.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// File overload with caller options. No checks are made here on either argument before
			/// they reach the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// The URL is handed to the loader without any validation of its form or scheme here.
			/// Fetching it is wholly the loader's job.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// URL overload that forwards xo. Null xo gives the same loader call as the
			/// single-argument version.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Passes the byte stream to the loader unchanged. No buffering, wrapping or closing
			/// happens in this method.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Byte-stream overload carrying the caller's options through to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Accepts already-decoded characters. Any byte-to-character conversion has been done
			/// by the Reader before this call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Reader overload that also forwards xo unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader supplied by the caller. Because nothing is opened
			/// here, only XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// StAX overload with caller options. The reader is passed to the loader as is.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Builds from an existing W3C DOM node, so the input is already a parsed tree rather
			/// than raw text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// DOM overload forwarding xo. With xo null it matches the one-argument form.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so the compiler warns wherever it is called. It takes the xmlbeans
			/// XMLInputStream type and can also report XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Obsolete pair of the overload above, differing only in forwarding xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// Returns a stream rather than a CTPieSer, so there is no cast. The loader gets xmlis
			/// with CTPieSer.type as the type to validate against, and null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, null);
			}
			
			/// <summary>
			/// Same validating-stream helper, with the caller's options forwarded. It is also
			/// Obsolete.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type, xo);
			}
			
			/// <summary>
			/// The private constructor prevents Factory from being instantiated, so its members are
			/// used only through the type name.
			/// </summary>
			private Factory()
			{ }
		}
		
		// HideFromJava limits this class to .NET callers. It gives them a plain static class
		// holding the schema type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{// static fields
			/// <summary>
			/// Read from CTPieSer.type once, when __Fields is initialized, and never reassigned. It
			/// refers to the same SchemaType object the Factory methods pass to POIXMLTypeLoader.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer.type;
		}
	}
}
