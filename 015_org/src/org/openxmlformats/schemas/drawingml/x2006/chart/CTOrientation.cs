/*
 * Creates and parses CTOrientation objects. Each Factory method hands POIXMLTypeLoader the schema
 * type from CTOrientation.type, the input if there is one, and either the caller's options or
 * null. The loader's result is then cast to CTOrientation. The input kinds are a string, a file, a
 * URL, a byte stream, a character reader, a StAX reader, a DOM node and the obsolete
 * XMLInputStream, plus newInstance for an empty object. The newValidatingXMLInputStream pair
 * returns a stream rather than a CTOrientation. __Fields exposes the same SchemaType reference
 * through a static field set in its static constructor.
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
	/// Because CTOrientation is an interface, objects of it come only from the static Factory
	/// methods, which ask the loader for this schema type.
	/// </summary>
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	[SourceFile(null)]
	public interface CTOrientation : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Declared with new so that CTOrientation.Factory names this class rather than the Factory
		// inherited from XmlObject. It has no fields, and each call is independent.
		[SourceFile(null)]
		public sealed new class Factory : java.lang.Object
		{
			/// <summary>
			/// Makes an empty CTOrientation of this schema type. The options argument to the loader
			/// is null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTOrientation newInstance()
			{
				return (CTOrientation)POIXMLTypeLoader.newInstance(CTOrientation.type, null);
			}

			/// <summary>
			/// Forwards the caller's options unchanged, and otherwise matches the overload above.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTOrientation newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.newInstance(CTOrientation.type, xo);
			}

			/// <summary>
			/// Parses a string of XML. Throws lists XmlException for Java callers. A null result
			/// passes through the cast unchanged, while an object of another type makes the cast
			/// fail.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(string str)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(str, CTOrientation.type, null);
			}

			/// <summary>
			/// Identical to the overload above, except that xo is passed instead of null, so
			/// parsing follows the caller's options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(str, CTOrientation.type, xo);
			}

			/// <summary>
			/// Reading from a file can fail with IOException as well as XmlException, and both are
			/// declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.File f)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(f, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(f, CTOrientation.type, xo);
			}

			/// <summary>
			/// Fetches the document from the URL through the loader. Both failures, from I/O and
			/// from XML, are declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.net.URL url)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(url, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(url, CTOrientation.type, xo);
			}

			/// <summary>
			/// Hands the loader bytes, so character decoding happens there.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.InputStream @is)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(@is, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(@is, CTOrientation.type, xo);
			}

			/// <summary>
			/// The Reader supplies characters that are already decoded, and it can still raise
			/// IOException while reading.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.Reader r)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(r, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CTOrientation parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(r, CTOrientation.type, xo);
			}

			/// <summary>
			/// Reads from a StAX reader supplied by the caller. Only XmlException is declared, with
			/// no IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(xmlsr, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(xmlsr, CTOrientation.type, xo);
			}

			/// <summary>
			/// Builds a CTOrientation from an existing DOM node, and likewise declares only
			/// XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(org.w3c.dom.Node n)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(n, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static CTOrientation parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(n, CTOrientation.type, xo);
			}

			/// <summary>
			/// Obsolete causes a compiler warning wherever this is called. The XmlBeans
			/// XMLInputStream input adds XMLStreamException to the declared exceptions.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static CTOrientation parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(xmlis, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static CTOrientation parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (CTOrientation)POIXMLTypeLoader.parse(xmlis, CTOrientation.type, xo);
			}

			/// <summary>
			/// No cast is applied because the result is a stream. The loader receives
			/// CTOrientation's schema type together with the source stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTOrientation.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			}), Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTOrientation.type, xo);
			}
		}

		// HideFromJava hides this holder from the Java view. From C#, the schema type is reachable
		// as __Fields.type.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Assigned once, before __Fields is first used. It holds the same SchemaType reference
			/// as CTOrientation.type, not a new object.
			/// </summary>
			static __Fields()
			{
				type = CTOrientation.type;
			}
		}
	}
}
