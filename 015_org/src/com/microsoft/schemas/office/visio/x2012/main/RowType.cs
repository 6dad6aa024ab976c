/*
 * Creates and parses XML objects typed as RowType by passing the interface's schema type to
 * POIXMLTypeLoader and casting its result. Each Factory method forwards in a single line. It
 * passes its source, RowType.type and an options object to the matching loader call, and the
 * one-argument forms pass null for the options. No state is held by the factory. The schema type
 * is the only shared value, and __Fields copies it once into a static field hidden from Java.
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
	/// Being an interface, RowType cannot be constructed with new. Instances come from the nested
	/// Factory, and their behaviour comes from XmlObject and XmlTokenSource.
	/// </summary>
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public interface RowType : XmlObject, XmlTokenSource
	{
		// Holds only static methods, in pairs. One overload of each pair accepts XmlOptions, and
		// the other passes a typed null so that it still binds to the loader call that takes
		// options.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as a separate frame in stack traces. If the loader's
			/// result is not a RowType, the cast throws InvalidCastException; null passes through
			/// unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static RowType newInstance()
			{
				return (RowType)POIXMLTypeLoader.newInstance(RowType.type, (XmlOptions)(object)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static RowType newInstance(XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.newInstance(RowType.type, xmlOptions);
			}

			/// <summary>
			/// The argument is the XML text itself, not a file name. The Throws attribute tells
			/// IKVM that the Java checked exception XmlException may reach callers when the text
			/// does not parse.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(string text)
			{
				return (RowType)POIXMLTypeLoader.parse(text, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(string text, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(text, RowType.type, xmlOptions);
			}

			/// <summary>
			/// Sources that must be read (file, URL, InputStream, Reader) also declare
			/// java.io.IOException, since the read can fail before parsing starts.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(File file)
			{
				return (RowType)POIXMLTypeLoader.parse(file, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(File file, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(file, RowType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(URL url)
			{
				return (RowType)POIXMLTypeLoader.parse(url, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(URL url, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(url, RowType.type, xmlOptions);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(InputStream inputStream)
			{
				return (RowType)POIXMLTypeLoader.parse(inputStream, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(InputStream inputStream, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(inputStream, RowType.type, xmlOptions);
			}

			/// <summary>
			/// A Reader yields characters that are already decoded, while the InputStream form
			/// passes raw bytes to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(Reader reader)
			{
				return (RowType)POIXMLTypeLoader.parse(reader, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static RowType parse(Reader reader, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(reader, RowType.type, xmlOptions);
			}

			/// <summary>
			/// Takes a StAX cursor positioned by the caller. Only XmlException is declared for this
			/// source.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(XMLStreamReader xmlStreamReader)
			{
				return (RowType)POIXMLTypeLoader.parse(xmlStreamReader, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(XMLStreamReader xmlStreamReader, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(xmlStreamReader, RowType.type, xmlOptions);
			}

			/// <summary>
			/// Builds the object from a DOM node that is already in memory rather than from
			/// serialized XML.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(Node node)
			{
				return (RowType)POIXMLTypeLoader.parse(node, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static RowType parse(Node node, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(node, RowType.type, xmlOptions);
			}

			/// <summary>
			/// Obsolete overloads over the older xmlbeans stream API, so any use draws a compiler
			/// warning. They declare that API's XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static RowType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return (RowType)POIXMLTypeLoader.parse(xmlInputStream, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static RowType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return (RowType)POIXMLTypeLoader.parse(xmlInputStream, RowType.type, xmlOptions);
			}

			/// <summary>
			/// Returns a stream, not a RowType. The loader's result is handed back without a cast,
			/// and the schema type is passed along with the input stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Obsolete]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, RowType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlInputStream, XmlOptions xmlOptions)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlInputStream, RowType.type, xmlOptions);
			}
		}

		// HideFromJava hides this class from the Java view. It gives .NET code a readable static
		// field for the schema type.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			/// <summary>
			/// Runs once, before type is first read, and copies RowType.type at that moment.
			/// Because the field is readonly, nothing can reassign it afterwards.
			/// </summary>
			static __Fields()
			{
				type = RowType.type;
			}
		}
	}
}
