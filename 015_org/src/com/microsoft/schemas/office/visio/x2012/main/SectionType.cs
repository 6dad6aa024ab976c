/*
 * Creates and parses XML objects typed as SectionType by giving the interface's schema type to
 * POIXMLTypeLoader and casting what it returns. Each Factory method is a single forwarding line.
 * It passes its input source, SectionType.type and an options object to the matching loader call,
 * and the overloads without options pass null in their place. The factory keeps no state. The
 * schema type is the only value shared across members, and __Fields copies it once into a static
 * field hidden from Java.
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
	/// SectionType is an interface, so it has no constructor. Instances come from the nested
	/// Factory, and what they can do comes from XmlObject and XmlTokenSource.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public interface SectionType : XmlObject, XmlTokenSource
	{
		// Static methods only, arranged in pairs per source kind. The variant without options
		// sends a typed null, so both variants bind to the same loader overload that takes
		// XmlOptions.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own frame in stack traces. If the loader gives
			/// back something that is not a SectionType, the cast throws InvalidCastException; a
			/// null result is returned as null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SectionType newInstance()
			{
				return (SectionType)POIXMLTypeLoader.newInstance(SectionType.type, (XmlOptions)(object)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SectionType newInstance(XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.newInstance(SectionType.type, xmlOptions);
			}

			/// <summary>
			/// The string holds the XML content, not a path to it. The Throws attribute records for
			/// IKVM that the Java checked exception XmlException can reach callers when the text
			/// does not parse.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(string text)
			{
				return (SectionType)POIXMLTypeLoader.parse(text, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(string text, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(text, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// File, URL, InputStream and Reader sources additionally declare java.io.IOException,
			/// because reading the source can fail before any XML is parsed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(File file)
			{
				return (SectionType)POIXMLTypeLoader.parse(file, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(File file, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(file, SectionType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(URL url)
			{
				return (SectionType)POIXMLTypeLoader.parse(url, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(URL url, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(url, SectionType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(InputStream inputStream)
			{
				return (SectionType)POIXMLTypeLoader.parse(inputStream, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(InputStream inputStream, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(inputStream, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// A Reader supplies characters that are already decoded, whereas the InputStream form
			/// hands the loader raw bytes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(Reader reader)
			{
				return (SectionType)POIXMLTypeLoader.parse(reader, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SectionType parse(Reader reader, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(reader, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// Reads from a StAX cursor supplied by the caller. Only XmlException is declared for
			/// this source.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(XMLStreamReader xmlStreamReader)
			{
				return (SectionType)POIXMLTypeLoader.parse(xmlStreamReader, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(XMLStreamReader xmlStreamReader, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(xmlStreamReader, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// Builds the object from an existing DOM node instead of serialized text. The
			/// xmlOptions variant below forwards its options unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(Node node)
			{
				return (SectionType)POIXMLTypeLoader.parse(node, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SectionType parse(Node node, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(node, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// Obsolete overloads over the older xmlbeans stream API, so any use draws a compiler
			/// warning. They also declare that API's XMLStreamException alongside XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SectionType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (SectionType)POIXMLTypeLoader.parse(xmlInputStream, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SectionType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return (SectionType)POIXMLTypeLoader.parse(xmlInputStream, SectionType.type, xmlOptions);
			}

			/// <summary>
			/// The only members here that do not produce a SectionType. The input stream and schema
			/// type go to the loader, and its stream is returned without a cast.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, SectionType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, SectionType.type, xmlOptions);
			}
		}

		// HideFromJava removes this class from the Java view. It gives .NET code an ordinary
		// static field holding the same schema type the factory uses.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Runs once, before the first read of type, and copies SectionType.type as it is at
			/// that moment. The field is readonly, so this is the only place it is ever assigned.
			/// </summary>
			static __Fields()
			{
				type = SectionType.type;
			}
		}
	}
}
