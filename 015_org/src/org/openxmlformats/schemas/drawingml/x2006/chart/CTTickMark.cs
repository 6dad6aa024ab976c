/*
 * Creates and parses CTTickMark chart elements through XmlBeans. Each Factory method forwards its
 * source (text, file, URL, stream, reader, StAX reader, DOM node or legacy stream) together with
 * the interface's static SchemaType to POIXMLTypeLoader. It then casts the result to CTTickMark.
 * Every source has an overload without options, which passes null, and one that forwards
 * XmlOptions unchanged. Beyond the static type, also published through __Fields, no state is
 * shared and calls need no particular order.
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
	public partial interface CTTickMark : XmlObject, XmlTokenSource
	{
		// Static-only helper with no fields. Its methods differ only in the input source and
		// whether options are supplied.
		[SourceFile((string)null)]
		public sealed class Factory : Object
		{
			/// <summary>
			/// Creates a new, empty CTTickMark. If the loader returns an object of another type,
			/// the cast throws InvalidCastException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTTickMark newInstance() => (CTTickMark)POIXMLTypeLoader.newInstance(CTTickMark.type, null);

			/// <summary>
			/// Same as the parameterless form, except the given options are forwarded to the
			/// loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTTickMark newInstance(XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.newInstance(CTTickMark.type, xo);

			/// <summary>
			/// Parses a whole XML document held in a string. Text that does not match the schema
			/// type is reported as XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(string str) => (CTTickMark)POIXMLTypeLoader.parse(str, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(string str, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(str, CTTickMark.type, xo);

			/// <summary>
			/// Also declares IOException for Java callers, since reading the file itself can fail
			/// before any parsing happens.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(File f) => (CTTickMark)POIXMLTypeLoader.parse(f, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(File f, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(f, CTTickMark.type, xo);

			/// <summary>
			/// URL-based loading shares the File overloads' exception list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(URL url) => (CTTickMark)POIXMLTypeLoader.parse(url, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(URL url, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(url, CTTickMark.type, xo);

			/// <summary>
			/// Reads raw bytes from the stream, leaving encoding detection to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(InputStream @is) => (CTTickMark)POIXMLTypeLoader.parse(@is, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(InputStream @is, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(@is, CTTickMark.type, xo);

			/// <summary>
			/// Accepts a Reader when the characters are already decoded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(Reader r) => (CTTickMark)POIXMLTypeLoader.parse(r, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTTickMark parse(Reader r, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(r, CTTickMark.type, xo);

			/// <summary>
			/// Takes its input from a StAX XMLStreamReader and, like the string and node forms,
			/// declares only XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(XMLStreamReader xmlsr) => (CTTickMark)POIXMLTypeLoader.parse(xmlsr, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(XMLStreamReader xmlsr, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(xmlsr, CTTickMark.type, xo);

			/// <summary>
			/// Converts an existing DOM node into a CTTickMark.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(Node n) => (CTTickMark)POIXMLTypeLoader.parse(n, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] { "org.apache.xmlbeans.XmlException" })]
			public static CTTickMark parse(Node n, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(n, CTTickMark.type, xo);

			/// <summary>
			/// Uses the older XmlBeans XMLInputStream API. Obsolete flags it for C# callers, and
			/// XMLStreamException may be thrown in addition to XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static CTTickMark parse(XMLInputStream xmlis) => (CTTickMark)POIXMLTypeLoader.parse(xmlis, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static CTTickMark parse(XMLInputStream xmlis, XmlOptions xo) => (CTTickMark)POIXMLTypeLoader.parse(xmlis, CTTickMark.type, xo);

			/// <summary>
			/// Returns a wrapped stream that checks content against CTTickMark's schema type while
			/// it is read, instead of returning a parsed object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis) => POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTTickMark.type, null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo) => POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTTickMark.type, xo);
		}

		// Publishes the schema type as an ordinary static field for .NET code. HideFromJava
		// removes it from the Java-facing surface.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Copied from CTTickMark.type during class initialization, so it refers to the same
			/// SchemaType that Factory passes on every call.
			/// </summary>
			public static readonly SchemaType type = CTTickMark.type;
		}
	}
}
