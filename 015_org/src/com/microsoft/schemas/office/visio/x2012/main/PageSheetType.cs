/*
 * Supplies creation and parsing entry points for PageSheetType, an XML object type that extends
 * SheetType. Each Factory method forwards straight to POIXMLTypeLoader with PageSheetType.type as
 * the target schema type, then casts the loader's result to PageSheetType. Overloads pair up by
 * input source, one passing null for options and one passing the caller's XmlOptions. __Fields
 * republishes that schema type as a static readonly field.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// Lists SheetType as the Java super-interface, so a PageSheetType can be used wherever a
	/// SheetType or a plain XmlObject is expected.
	/// </summary>
	[global::IKVM.Attributes.Implements("com.microsoft.schemas.office.visio.x2012.main.SheetType")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface PageSheetType : SheetType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// A sealed holder of static methods; none keeps state, and all of them rely on
		/// PageSheetType.type being available when called.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates a fresh, empty object of the page sheet schema type without reading any
			/// input.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType newInstance()
			{
				// The cast narrows the loader's result to PageSheetType; an object of any other
				// type would make it throw InvalidCastException.
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.newInstance(PageSheetType.type, null);
			}

			/// <summary>
			/// Passes the caller's options through untouched, with no defaults merged in here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.newInstance(PageSheetType.type, xo);
			}

			/// <summary>
			/// The string holds the XML document itself; parse errors surface as XmlException,
			/// which the Throws attribute records for Java callers while C# leaves catching
			/// optional.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static PageSheetType parse(string str)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(str, PageSheetType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static PageSheetType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(str, PageSheetType.type, xo);
			}

			/// <summary>
			/// File input adds IOException to the declared exceptions because opening or reading
			/// the file can fail before any parsing.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::java.io.File f)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(f, PageSheetType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static PageSheetType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(f, PageSheetType.type, xo);
			}

			/// <summary>
			/// Retrieves the resource behind the URL and parses it, declaring the same two
			/// exception kinds as the file pair.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static PageSheetType parse(global::java.net.URL url)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(url, PageSheetType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static PageSheetType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(url, PageSheetType.type, xo);
			}

			/// <summary>
			/// The stream object is handed over as is; this method reads nothing from it itself.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static PageSheetType parse(global::java.io.InputStream @is)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, PageSheetType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, PageSheetType.type, xo);
			}

			/// <summary>
			/// Parses from characters already decoded by the Reader, so no byte encoding is handled
			/// here.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::java.io.Reader r)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(r, PageSheetType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(r, PageSheetType.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader; no IOException is declared for this pair.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageSheetType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageSheetType.type, xo);
			}

			/// <summary>
			/// Builds the object from an existing DOM node instead of from serialized text.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::org.w3c.dom.Node n)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(n, PageSheetType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static PageSheetType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(n, PageSheetType.type, xo);
			}

			/// <summary>
			/// Obsolete, so each call site gets a compiler warning; it also declares
			/// XMLStreamException from the XmlBeans stream API.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			public static PageSheetType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageSheetType.type, null);
			}

			[Obsolete]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageSheetType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageSheetType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageSheetType.type, xo);
			}

			/// <summary>
			/// Hands back an XMLInputStream obtained from the loader for this schema type rather
			/// than a parsed object.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageSheetType.type, null);
			}

			[Obsolete]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageSheetType.type, xo);
			}
		}

		/// <summary>
		/// Hides any inherited __Fields through the new modifier, and HideFromJava keeps the class
		/// out of the Java-facing view.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public new static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Static constructor runs once, on first use of __Fields, assigning the interface's
			/// schema type reference to the readonly field.
			/// </summary>
			static __Fields()
			{
				type = PageSheetType.type;
			}
		}
	}
}
