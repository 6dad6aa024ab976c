/*
 * Creates and parses CTTickLblPos chart elements as XmlBeans objects. Every Factory overload hands
 * its input and the interface's static SchemaType to POIXMLTypeLoader, then casts the XmlObject it
 * returns back to CTTickLblPos. Overloads come in pairs: one passes null for options and the other
 * forwards the caller's XmlOptions, so both follow the same loading path. The only shared state is
 * that static type, which ties each call to this schema and is also exposed through __Fields.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using java.io;
using java.lang;
using java.net;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[Implements(new[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile((string)null)]
	public partial interface CTTickLblPos : XmlObject, XmlTokenSource
	{
		// Factory holds only static entry points and has no fields of its own, so each call stands
		// alone and no call order is required.
		[SourceFile((string)null)]
		public sealed class Factory : Object
		{
			/// <summary>
			/// Creates an empty instance of the schema type. The cast succeeds only if the loader
			/// returns an object implementing CTTickLblPos; otherwise an InvalidCastException is
			/// raised.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTTickLblPos newInstance() => (CTTickLblPos)POIXMLTypeLoader.newInstance(CTTickLblPos.type, null);

			/// <summary>
			/// Works like the parameterless form but forwards xo, so the caller's options reach the
			/// loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTTickLblPos newInstance(XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.newInstance(CTTickLblPos.type, xo);

			/// <summary>
			/// Parses XML text held in str. Content that cannot be read as this type surfaces as
			/// the XmlException declared in Throws.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(string str) => (CTTickLblPos)POIXMLTypeLoader.parse(str, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(string str, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(str, CTTickLblPos.type, xo);

			/// <summary>
			/// Reading from a file can also fail with IOException, which the Throws list records
			/// for Java callers alongside XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(File f) => (CTTickLblPos)POIXMLTypeLoader.parse(f, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(File f, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(f, CTTickLblPos.type, xo);

			/// <summary>
			/// Loads the document from a URL and declares the same two exceptions as the File
			/// overloads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(URL url) => (CTTickLblPos)POIXMLTypeLoader.parse(url, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(URL url, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(url, CTTickLblPos.type, xo);

			/// <summary>
			/// Parses bytes from an InputStream, so the loader, not this method, handles the
			/// character encoding.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(InputStream @is) => (CTTickLblPos)POIXMLTypeLoader.parse(@is, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(InputStream @is, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(@is, CTTickLblPos.type, xo);

			/// <summary>
			/// Takes already-decoded characters from a Reader, unlike the InputStream form.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(Reader r) => (CTTickLblPos)POIXMLTypeLoader.parse(r, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickLblPos parse(Reader r, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(r, CTTickLblPos.type, xo);

			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared here, unlike the
			/// byte and character sources.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(XMLStreamReader xmlsr) => (CTTickLblPos)POIXMLTypeLoader.parse(xmlsr, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(XMLStreamReader xmlsr, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(xmlsr, CTTickLblPos.type, xo);

			/// <summary>
			/// Builds the object from an existing DOM node rather than from serialized text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(Node n) => (CTTickLblPos)POIXMLTypeLoader.parse(n, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickLblPos parse(Node n, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(n, CTTickLblPos.type, xo);

			/// <summary>
			/// Reads from the older XmlBeans XMLInputStream. It is marked Obsolete, so C# callers
			/// get a warning, and it can also throw XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static CTTickLblPos parse(XMLInputStream xmlis) => (CTTickLblPos)POIXMLTypeLoader.parse(xmlis, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static CTTickLblPos parse(XMLInputStream xmlis, XmlOptions xo) => (CTTickLblPos)POIXMLTypeLoader.parse(xmlis, CTTickLblPos.type, xo);

			/// <summary>
			/// Wraps the input stream so that reading it validates against this schema type; it
			/// returns a stream rather than a parsed object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis) => POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTTickLblPos.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo) => POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTTickLblPos.type, xo);
		}

		// Re-exposes the schema type as a plain static field for .NET callers. HideFromJava keeps
		// it out of the Java-facing view.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Set from CTTickLblPos.type when the class is initialized, so it holds the same
			/// SchemaType reference that every Factory call passes to the loader.
			/// </summary>
			public static readonly SchemaType type = CTTickLblPos.type;
		}
	}
}
