/*
 * Gives typed entry points for an XML schema simple type built on unsigned int, whose interface
 * chain runs through the XmlBeans numeric types up to XmlObject. The nested Factory turns objects,
 * strings, files, URLs, streams, readers, DOM nodes and StAX readers into STBlockSize instances.
 * It does this by handing each source, together with the interface's schema type, to
 * POIXMLTypeLoader and then narrowing the result with an as-cast. Each kind of source has a pair
 * of overloads: one passes null XmlOptions, and the other forwards the caller's options unchanged.
 * __Fields republishes the schema type as a static readonly field that is set once in its static
 * constructor.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind;
using javax.xml.bind.attachment;
using javax.xml.datatype;
using javax.xml.stream;
using javax.xml.transform;
using javax.xml.validation;
using javax.xml.ws;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;

namespace com.microsoft.schemas.office.x2006.encryption
{
	/// <summary>
	/// Reading or setting the numeric value goes through the inherited XmlUnsignedInt API, so
	/// values are schema unsigned integers rather than arbitrary longs.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlUnsignedInt" })]
	[SourceFile(null)]
	public interface STBlockSize : XmlUnsignedInt, XmlUnsignedLong, XmlNonNegativeInteger, XmlInteger, XmlDecimal, XmlAnySimpleType, XmlObject, XmlTokenSource
	{
		// Every method works only from its arguments and STBlockSize.type, so calls share no state
		// and need no particular order.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STBlockSize newValue(object obj)
			{
				// Asks the schema type itself to build a value from obj instead of going through
				// POIXMLTypeLoader; if the object produced does not implement STBlockSize, the
				// as-cast yields null rather than throwing.
				return STBlockSize.type.newValue(obj) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STBlockSize newInstance()
			{
                // Creates an empty instance with default options by passing null; the overload
                // below lets the caller supply XmlOptions instead.
                return POIXMLTypeLoader.newInstance(STBlockSize.type, null) as STBlockSize;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STBlockSize newInstance(XmlOptions xo)
			{
				return POIXMLTypeLoader.newInstance(STBlockSize.type, xo) as STBlockSize;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(string str)
			{
				// The string is handed to the loader as XML text to be read against
				// STBlockSize.type; parse failures surface as XmlException, and a parsed object of
				// some other type becomes null through the as-cast.
				return POIXMLTypeLoader.parse(str, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}
			
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(string str, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(str, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.File f)
			{
				// File, URL, stream and reader overloads also declare IOException, because reading
				// the source itself can fail before any XML is seen.
				return POIXMLTypeLoader.parse(f, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.File f, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(f, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.net.URL url)
			{
				return POIXMLTypeLoader.parse(url, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.net.URL url, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(url, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.InputStream @is)
			{
				// The caller's stream is passed through as given, and nothing in this method
				// closes it.
				return POIXMLTypeLoader.parse(@is, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.InputStream @is, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(@is, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.Reader r)
			{
				return POIXMLTypeLoader.parse(r, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STBlockSize parse(java.io.Reader r, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(r, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(XMLStreamReader xmlsr)
			{
				// The StAX reader forms, like the string and Node forms, declare only
				// XmlException, not IOException.
				return POIXMLTypeLoader.parse(xmlsr, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(XMLStreamReader xmlsr, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(xmlsr, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(Node n)
			{
				// Parses from an existing DOM node, so a caller that already holds an org.w3c.dom
				// tree can use it without turning it back into text.
				return POIXMLTypeLoader.parse(n, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STBlockSize parse(Node n, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(n, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static STBlockSize parse(XMLInputStream xmlis)
			{
				// Obsolete form taking the deprecated XmlBeans XMLInputStream, whose reads can
				// also raise XMLStreamException.
				return POIXMLTypeLoader.parse(xmlis, STBlockSize.type, (XmlOptions)null) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static STBlockSize parse(XMLInputStream xmlis, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(xmlis, STBlockSize.type, xo) as STBlockSize;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
			{
				// Returns a stream rather than an object: the loader wraps xmlis so that events
				// read through it are checked against STBlockSize.type, using default options
				// here.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STBlockSize.type, (XmlOptions)null);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STBlockSize.type, xo);
			}
		}

		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Copy of STBlockSize.type held in a plain class; it is assigned once by the static
			/// constructor and is readonly afterwards.
			/// </summary>
			public static readonly SchemaType type;

			static __Fields()
			{
				type = STBlockSize.type;
			}
		}
	}
}
