/*
 * Creates and parses XmlBeans objects whose schema type is CTPrintSettings.type. The nested
 * Factory is the only entry point shown, and each of its methods forwards to POIXMLTypeLoader.
 * Every call supplies CTPrintSettings.type, so the loader knows which schema type to build or
 * check against. Input can be nothing (an empty instance), a string, a file, a URL, a byte or
 * character stream, a StAX reader, a DOM node or the deprecated XMLInputStream. Each input kind
 * has an overload without options, which passes null, and one that passes the caller's XmlOptions.
 * __Fields republishes the same SchemaType, copied once in its static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[SourceFile("org/openxmlformats/schemas/drawingml/x2006/chart/CTPrintSettings.java")]
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTPrintSettings : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Stateless holder of static methods, so any method can be called first and calls can
		// safely be repeated. Each parse or newInstance result is cast to CTPrintSettings: a
		// loader result of another type throws InvalidCastException, and a null result stays null.
		[SourceFile("org/openxmlformats/schemas/drawingml/x2006/chart/CTPrintSettings.java")]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Returns a fresh instance with no content loaded. The null options leave every choice
			/// to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTPrintSettings newInstance()
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.newInstance(CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			/// <summary>
			/// The caller's xo is forwarded without being copied or checked, so whatever the loader
			/// does with it applies here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTPrintSettings newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.newInstance(CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Parses str as the XML document itself. Text that is not well-formed, or that does
			/// not fit the type, makes the loader throw XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(string str)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(str, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			/// <summary>
			/// The same string parse, with xo passed through to control how the loader reads the
			/// text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(str, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Opens and reads f through the loader. I/O failures appear as IOException, and
			/// content failures as XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.File f)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(f, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			/// <summary>
			/// File overload with options; only the options argument differs from the overload
			/// above.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(f, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Loads the document from the given URL. Reading the resource can fail with
			/// IOException before any parsing begins.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.net.URL url)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(url, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(url, CTPrintSettings.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.InputStream @is)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(@is, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(@is, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Reads already-decoded characters from r, which suits XML held in memory as text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.Reader r)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(r, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTPrintSettings parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(r, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Parses from a positioned StAX reader. Only XmlException is declared, since no file
			/// or network access happens in this overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Turns an existing DOM node into a typed object without serializing it first.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(org.w3c.dom.Node n)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(n, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTPrintSettings parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(n, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Deprecated path for the legacy XMLInputStream. It still returns a cast
			/// CTPrintSettings like the other parse methods.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTPrintSettings parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPrintSettings.type, (org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTPrintSettings parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
    return (CTPrintSettings)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTPrintSettings.type, xo);
			}

			/// <summary>
			/// Returns a stream, not a parsed object, so no cast is applied. The loader builds it
			/// from xmlis and CTPrintSettings.type for validation while reading.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPrintSettings.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Validating-stream variant that forwards the caller's options unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTPrintSettings.type, xo);
			}
		}

		// Static class that gives callers a field-style route to the schema type. HideFromJava
		// keeps it out of the Java-side view of the interface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly copy of the CTPrintSettings.type reference, so both names lead to the same
			/// SchemaType object.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The static constructor runs once, before any access to __Fields, which guarantees
			/// that type is assigned before it is read.
			/// </summary>
			static __Fields()
			{
    type = CTPrintSettings.type;
			}
		}
	}
}
