/*
 * Gives two chart layout XML elements, CTLayoutMode and CTLayoutTarget, typed ways to be created
 * and read from XML. Each interface extends XmlObject and holds a nested Factory whose static
 * methods forward to POIXMLTypeLoader. Each call passes the input source, the interface's own
 * schema type and an XmlOptions value, which is null in the overloads without options, and then
 * casts the result to the interface. The two interfaces follow the same pattern and differ only in
 * the schema type they pass. A hidden __Fields class in each copies that schema type into a
 * readonly static field.
 */
using IKVM.Attributes;
using java.io;
using java.net;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.w3c.dom;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Element type for the layout mode. The Implements attribute records that Java callers see it
	/// as an org.apache.xmlbeans.XmlObject, so everything a bound XML object offers (cursor,
	/// validation, save) comes from that base contract.
	/// </summary>
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTLayoutMode : XmlObject, XmlTokenSource
	{
		// Every entry point here gives the same three things to POIXMLTypeLoader: the source,
		// CTLayoutMode.type and the options. That type argument is what ties the parsed tree to
		// this interface, so copying an overload for another element means changing both the type
		// argument and the cast together.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from folding these small forwarders into their callers, so
			/// each factory call keeps its own stack frame. Passing null options leaves every
			/// setting to the loader's defaults.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTLayoutMode newInstance()
			{
				return (CTLayoutMode)POIXMLTypeLoader.newInstance(CTLayoutMode.type, null);
			}

			/// <summary>
			/// Same as the no-argument form, but the caller's XmlOptions go through unchanged. This
			/// is the place to set things such as the document element or character encoding for
			/// the new empty instance.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTLayoutMode newInstance(XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.newInstance(CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Throws lists the checked Java exceptions; C# does not enforce it, so callers must
			/// still catch XmlException for malformed text. The cast after the call turns a loader
			/// result of another type into an InvalidCastException, not a null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(string xmlAsString)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(xmlAsString, CTLayoutMode.type, null);
			}

			/// <summary>
			/// Options given here reach the parser, so settings that change how the text is read,
			/// such as which document element to expect, apply to this call only.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(string xmlAsString, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(xmlAsString, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Reading from a file adds java.io.IOException to the possible failures, covering a
			/// missing or unreadable file before any XML is seen.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(File file)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(file, CTLayoutMode.type, null);
			}

			/// <summary>
			/// File form with caller options; the same two exception types apply as in the
			/// single-argument file overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(File file, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(file, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Fetches and parses the resource behind the URL, so failures can come from the
			/// connection (IOException) as well as from the XML itself (XmlException).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(URL url)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(url, CTLayoutMode.type, null);
			}

			/// <summary>
			/// URL form that forwards the caller's options to the loader along with
			/// CTLayoutMode.type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(URL url, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(url, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Reads the XML from an already open byte stream. This method does not close it; the
			/// caller keeps ownership of the stream before and after the call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(InputStream instream)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(instream, CTLayoutMode.type, null);
			}

			/// <summary>
			/// Byte-stream form with options, useful when the encoding cannot be detected from the
			/// bytes alone.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(InputStream instream, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(instream, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Character-based input: the Reader has already decoded the text, so any encoding
			/// declared in the XML does not change how the characters are read.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(Reader reader)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(reader, CTLayoutMode.type, null);
			}

			/// <summary>
			/// Reader form with caller options; behaves like the options-free Reader overload in
			/// every other way.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutMode parse(Reader reader, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(reader, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Builds the object from a StAX XMLStreamReader. Only XmlException is declared here,
			/// since reading errors from the stream arrive through the StAX API, not as
			/// IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(XMLStreamReader sr)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(sr, CTLayoutMode.type, null);
			}

			/// <summary>
			/// StAX form with options, passed through to the loader unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(XMLStreamReader sr, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(sr, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Binds an existing W3C DOM node to CTLayoutMode, so XML already held in memory as a
			/// DOM tree can be read without serialising it again.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(Node node)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(node, CTLayoutMode.type, null);
			}

			/// <summary>
			/// DOM form with options; XmlException is the only declared failure.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutMode parse(Node node, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(node, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Marked Obsolete, so the compiler warns at every call. It takes the older XmlBeans
			/// XMLInputStream and can fail with that package's XMLStreamException as well as
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CTLayoutMode parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(xmlInputStream, CTLayoutMode.type, null);
			}

			/// <summary>
			/// Options-taking variant of the obsolete XMLInputStream parse, with the same two
			/// declared exceptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CTLayoutMode parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return (CTLayoutMode)POIXMLTypeLoader.parse(xmlInputStream, CTLayoutMode.type, xmlOptions);
			}

			/// <summary>
			/// Unlike the parse methods this returns a stream, not a CTLayoutMode, so there is no
			/// cast. The loader wraps the input so that its events are checked against
			/// CTLayoutMode.type as they are read.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, CTLayoutMode.type, null);
			}

			/// <summary>
			/// Options-taking form of the validating wrapper; also obsolete and also returns the
			/// wrapped stream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, CTLayoutMode.type, xmlOptions);
			}
		}

		// HideFromJava keeps this class out of the Java view of the type. It gives .NET code a
		// plain static field holding the same schema type the interface uses.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// The static constructor runs once, before the first use of __Fields, and copies
			/// CTLayoutMode.type. After that the readonly field can no longer be reassigned.
			/// </summary>
			static __Fields()
			{
				type = CTLayoutMode.type;
			}
		}
	}

	/// <summary>
	/// Element type for the layout target, built on the same XmlObject contract and factory pattern
	/// as CTLayoutMode. Only the schema type passed to the loader and the cast target differ.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public interface CTLayoutTarget : XmlObject, XmlTokenSource
	{
		// Each method hands CTLayoutTarget.type to POIXMLTypeLoader, so a document whose root does
		// not match this type is reported by the loader or by the cast, not silently accepted as a
		// layout target.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// An empty CTLayoutTarget built with the loader's default options, since null is
			/// passed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTLayoutTarget newInstance()
			{
				return (CTLayoutTarget)POIXMLTypeLoader.newInstance(CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static CTLayoutTarget newInstance(XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.newInstance(CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// Parses XML text as a CTLayoutTarget. XmlException covers malformed text, and the
			/// cast rejects a result of another type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(string xmlAsString)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(xmlAsString, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(string xmlAsString, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(xmlAsString, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// File input adds IOException for errors opening or reading the file.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(File file)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(file, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(File file, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(file, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// URL input; connection failures surface as IOException before parsing begins.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(URL url)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(url, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(URL url, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(url, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// The caller opened this byte stream and remains responsible for closing it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(InputStream instream)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(instream, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(InputStream instream, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(instream, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// Takes already decoded characters from the Reader, so the caller's choice of charset
			/// decides how the bytes were decoded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(Reader reader)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(reader, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"java.io.IOException"
			})]
			public static CTLayoutTarget parse(Reader reader, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(reader, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// StAX input; as with CTLayoutMode, only XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(XMLStreamReader sr)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(sr, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(XMLStreamReader sr, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(sr, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// Binds an in-memory DOM node as a CTLayoutTarget without a new text parse.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(Node node)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(node, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTLayoutTarget parse(Node node, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(node, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// Obsolete XMLInputStream form; calling it triggers a compiler warning.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CTLayoutTarget parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(xmlInputStream, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CTLayoutTarget parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return (CTLayoutTarget)POIXMLTypeLoader.parse(xmlInputStream, CTLayoutTarget.type, xmlOptions);
			}

			/// <summary>
			/// Returns a wrapped stream checked against CTLayoutTarget.type instead of a parsed
			/// object.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, CTLayoutTarget.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException", 
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, CTLayoutTarget.type, xmlOptions);
			}
		}

		// Hidden from Java like the CTLayoutMode version; gives .NET code a static copy of
		// CTLayoutTarget's schema type.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Runs once on first access and copies CTLayoutTarget.type into the readonly field.
			/// </summary>
			static __Fields()
			{
				type = CTLayoutTarget.type;
			}
		}
	}
}
