/*
 * Creates and parses XML objects typed as RelType by handing the interface's schema type to
 * POIXMLTypeLoader and casting what comes back. Every Factory method is a one-line forward. It
 * passes its input source, RelType.type and an options object to the matching loader call, and the
 * one-argument forms pass null for the options. The factory keeps no state of its own. The only
 * value the members share is the schema type, which __Fields copies once into a static field
 * hidden from Java.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.net;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.w3c.dom;

namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// An interface has no constructor, so RelType objects are obtained through the nested Factory
	/// rather than with new. Their behaviour comes from XmlObject and XmlTokenSource.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public interface RelType : XmlObject, XmlTokenSource
	{
		// Only static members. Each source kind has a pair of overloads: one takes XmlOptions, and
		// the other passes a typed null so that it still binds to the loader overload that accepts
		// options.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own frame in stack traces. If the loader
			/// returned an object that is not a RelType, the cast would throw InvalidCastException;
			/// a null result would pass through as null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static RelType newInstance()
			{
				return (RelType)POIXMLTypeLoader.newInstance(RelType.type, (XmlOptions)(object)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static RelType newInstance(XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.newInstance(RelType.type, xmlOptions);
			}

			/// <summary>
			/// The string is the XML content itself, not a path. The Throws attribute records for
			/// IKVM the Java checked exception, XmlException, that callers must expect when the
			/// text does not parse.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(string text)
			{
				return (RelType)POIXMLTypeLoader.parse(text, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(string text, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(text, RelType.type, xmlOptions);
			}

			/// <summary>
			/// The file, URL, InputStream and Reader forms also declare java.io.IOException,
			/// because reading the source can fail before any XML is seen.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(File file)
			{
				return (RelType)POIXMLTypeLoader.parse(file, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(File file, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(file, RelType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(URL url)
			{
				return (RelType)POIXMLTypeLoader.parse(url, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(URL url, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(url, RelType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(InputStream inputStream)
			{
				return (RelType)POIXMLTypeLoader.parse(inputStream, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(InputStream inputStream, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(inputStream, RelType.type, xmlOptions);
			}

			/// <summary>
			/// A Reader supplies characters that are already decoded, whereas the InputStream form
			/// hands raw bytes to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(Reader reader)
			{
				return (RelType)POIXMLTypeLoader.parse(reader, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RelType parse(Reader reader, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(reader, RelType.type, xmlOptions);
			}

			/// <summary>
			/// Reads from a StAX cursor. Only XmlException is declared for this source.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(XMLStreamReader xmlStreamReader)
			{
				return (RelType)POIXMLTypeLoader.parse(xmlStreamReader, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(XMLStreamReader xmlStreamReader, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(xmlStreamReader, RelType.type, xmlOptions);
			}

			/// <summary>
			/// Builds the object from an existing DOM node instead of serialized text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(Node node)
			{
				return (RelType)POIXMLTypeLoader.parse(node, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RelType parse(Node node, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(node, RelType.type, xmlOptions);
			}

			/// <summary>
			/// Obsolete overloads for the older xmlbeans stream API, so any use draws a compiler
			/// warning. They declare that API's own XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static RelType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (RelType)POIXMLTypeLoader.parse(xmlInputStream, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static RelType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return (RelType)POIXMLTypeLoader.parse(xmlInputStream, RelType.type, xmlOptions);
			}

			/// <summary>
			/// Unlike the other members, this returns a stream rather than a RelType. The loader's
			/// result is passed back without a cast.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, RelType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, RelType.type, xmlOptions);
			}
		}

		// HideFromJava keeps this class out of the Java view. It gives .NET code a plain static
		// field that holds the schema type.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Runs once, before the first read of type, and copies RelType.type as it is at that
			/// moment. The field is readonly, so nothing can reassign it afterwards.
			/// </summary>
			static __Fields()
			{
				type = RelType.type;
			}
		}
	}
}
