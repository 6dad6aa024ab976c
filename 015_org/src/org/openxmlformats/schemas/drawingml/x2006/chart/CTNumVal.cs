/*
 * Creates and parses CTNumVal objects by sending every request to POIXMLTypeLoader together with
 * the schema type held in CTNumVal.type. The nested Factory has one method or overload pair for
 * each input: nothing, a string, a file, a URL, a byte stream, a character reader, a StAX reader,
 * a DOM node, and the obsolete XMLInputStream. In each pair, the overload without options passes
 * null in the options slot, so the two differ only in that argument. Each result is cast to
 * CTNumVal here. __Fields keeps a second reference to the same SchemaType, assigned once by its
 * static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.math;
using java.util;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using Array = System.Array;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// An interface has no constructor, so callers obtain instances only through the nested Factory
	/// methods.
	/// </summary>
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	[SourceFile(null)]
	public interface CTNumVal : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// The new modifier hides the Factory member inherited from XmlObject, so CTNumVal.Factory
		// resolves to this class. It holds only static methods and keeps no state between calls.
		[SourceFile(null)]
		public sealed new class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds an empty CTNumVal from the schema type alone, with null passed where options
			/// would go.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTNumVal newInstance()
			{
				return (CTNumVal)POIXMLTypeLoader.newInstance(CTNumVal.type, null);
			}

			/// <summary>
			/// Does the same as the overload above, but hands the caller's options to the loader so
			/// they apply to this one creation.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTNumVal newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.newInstance(CTNumVal.type, xo);
			}

			/// <summary>
			/// Parses XML text into a CTNumVal. Throws declares XmlException for Java-side callers.
			/// If the loader returns an object that does not implement CTNumVal, the failure occurs
			/// at the cast here, not inside the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(string str)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(str, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(str, CTNumVal.type, xo);
			}

			/// <summary>
			/// The file, URL, stream and reader overloads also declare IOException, because reading
			/// the source can fail before any XML is seen.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.File f)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(f, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(f, CTNumVal.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.net.URL url)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(url, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(url, CTNumVal.type, xo);
			}

			/// <summary>
			/// Takes raw bytes and leaves character decoding to the loader. The Reader overloads
			/// below receive characters that are already decoded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.InputStream @is)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(@is, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(@is, CTNumVal.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.Reader r)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(r, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTNumVal parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(r, CTNumVal.type, xo);
			}

			/// <summary>
			/// The StAX and DOM overloads declare only XmlException, not IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(xmlsr, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(xmlsr, CTNumVal.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(org.w3c.dom.Node n)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(n, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTNumVal parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(n, CTNumVal.type, xo);
			}

			/// <summary>
			/// Obsolete makes the compiler warn at each call site. These overloads take the
			/// XmlBeans XMLInputStream type and also declare its XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static CTNumVal parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(xmlis, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static CTNumVal parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTNumVal)POIXMLTypeLoader.parse(xmlis, CTNumVal.type, xo);
			}

			/// <summary>
			/// Returns the loader's XMLInputStream unchanged, with no cast, after passing
			/// CTNumVal's schema type along with the source stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTNumVal.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTNumVal.type, xo);
			}
		}

		// HideFromJava keeps this holder out of the Java view of the interface. C# code reads the
		// schema type through __Fields.type.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Runs once, before the first access to __Fields, and copies the reference from
			/// CTNumVal.type so both names refer to the same SchemaType object.
			/// </summary>
			static __Fields()
			{
				type = CTNumVal.type;
			}
		}
	}
}
