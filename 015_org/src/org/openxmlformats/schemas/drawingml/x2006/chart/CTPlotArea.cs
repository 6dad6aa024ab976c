/*
 * Creates and parses XmlBeans objects whose schema type is CTPlotArea.type. The static Factory can
 * start an empty instance, or read one from a string, file, URL, byte stream, character stream,
 * StAX reader, DOM node or the older XMLInputStream. Every Factory method hands CTPlotArea.type
 * and an XmlOptions value to POIXMLTypeLoader. The parse and newInstance methods then cast the
 * returned XmlObject to CTPlotArea. Overloads come in pairs: the one without options passes null,
 * and the other passes its XmlOptions through untouched. __Fields keeps a copy of the same
 * SchemaType, which its static constructor sets once.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[SourceFile("org/openxmlformats/schemas/drawingml/x2006/chart/CTPlotArea.java")]
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTPlotArea : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Has only static methods and no shown state, so calls need no set-up and can come in any
		// order. Results are cast from the loader's XmlObject: an object that is not a CTPlotArea
		// raises InvalidCastException, while a null result passes through as null.
		[SourceFile("org/openxmlformats/schemas/drawingml/x2006/chart/CTPlotArea.java")]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds a new, empty instance of the type. NoInlining stops the JIT from inlining
			/// this method, so each call keeps its own stack frame.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTPlotArea newInstance()
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.newInstance(CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			/// <summary>
			/// Works like the parameterless overload, except that xo goes to the loader unchanged,
			/// so its settings apply to the new instance.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTPlotArea newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.newInstance(CTPlotArea.type, xo);
			}

			/// <summary>
			/// Treats str as XML text, not as a path. Malformed content, or content that does not
			/// match the type, surfaces as XmlException from the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(string str)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(str, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(str, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Reads the XML from the file. A file that cannot be read raises IOException, and bad
			/// content raises XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.File f)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(f, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(f, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Fetches the document from the URL and parses it by the same rules as the file
			/// overloads, so both IOException and XmlException can arise.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.net.URL url)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(url, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(url, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Parses raw bytes from the stream. The parameter needs the @ prefix because "is" is a
			/// C# keyword.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.InputStream @is)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(@is, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(@is, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Character-based counterpart of the stream overloads, for XML that has already been
			/// decoded into text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.Reader r)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(r, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPlotArea parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(r, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Reads from a StAX reader. Only XmlException is declared, because no file or stream
			/// is opened here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Builds the object from an existing DOM node rather than from serialized text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(org.w3c.dom.Node n)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(n, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPlotArea parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(n, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so callers are warned when they use it. It still forwards to the
			/// loader in the same way as the other parse overloads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTPlotArea parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPlotArea.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTPlotArea parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPlotArea)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPlotArea.type, xo);
			}

			/// <summary>
			/// Unlike the parse methods, returns the loader's stream as is, with no cast. The
			/// loader builds that validating stream from xmlis and CTPlotArea.type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPlotArea.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Options variant of the validating-stream method; xo reaches the loader exactly as
			/// given.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPlotArea.type, xo);
			}
		}

		// Exposes the schema type through a static class. HideFromJava keeps this class out of the
		// Java-side view of the interface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same SchemaType reference as CTPlotArea.type; it is readonly once
			/// assigned.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first use of __Fields, so type is already set by the time any
			/// caller reads it.
			/// </summary>
			static __Fields()
			{
    type = CTPlotArea.type;
			}
		}
	}
}
