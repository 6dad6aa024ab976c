/*
 * Gives two XmlBeans-backed schema interfaces, one for the qualifying-properties document and one
 * for its type, each with a static Factory that creates or parses instances. Every Factory method
 * hands its input, the interface's schema type and an options object to POIXMLTypeLoader, then
 * casts the result back to the interface, so all parsing and creation work happens in the loader.
 * The schema type comes from a nested __Fields class whose static constructor copies the
 * interface's own type member the first time it is used. Overloads without an options argument
 * pass null in its place. The two Factory classes offer the same set of members, declared in
 * slightly different order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace org.etsi.uri.x01903.v13
{
	#region Interfaces

	#region QualifyingPropertiesDocument

	/// <summary>
	/// IKVM interface
	/// </summary>
	[SourceFile(null)]
	[ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public partial interface QualifyingPropertiesDocument : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Stateless entry point for getting QualifyingPropertiesDocument instances. Each call
		// depends only on its arguments and the shared schema type read from __Fields.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps each factory method in its own stack frame instead of letting it be
			/// folded into the caller. The same attribute is on every method of both Factory
			/// classes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static QualifyingPropertiesDocument newInstance()
			{
				// Creates an empty instance of the document schema type with null options, so this
				// is the same call as newInstance(null). If the loader returns an object that does
				// not implement the interface, the cast throws InvalidCastException.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			/// <summary>
			/// The Throws attribute records the method's Java checked exceptions for callers on the
			/// Java side; C# callers are not forced to catch them.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Parses an existing DOM node against the document schema type with the caller's
				// options. A parse failure surfaces as the XmlException declared above.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static QualifyingPropertiesDocument newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the parameterless newInstance, except that the caller's options reach
				// the loader instead of null.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(string str)
			{
				// Parses XML text held in the string itself, not a path or a URL. Passing null for
				// options makes this the same call as parse(str, null).
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options-taking twin of parse(string). Every two-argument parse overload here
				// differs from its one-argument twin only by forwarding xo.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.File f)
			{
				// Reads and parses the file's contents. Unlike the string overloads, this one also
				// declares IOException, because the data comes from disk.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.net.URL url)
			{
				// Fetches the content behind the URL and parses it. The declared IOException
				// covers failures while opening or reading the resource.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.InputStream @is)
			{
				// Takes a byte stream as the source. Both XmlException and IOException are
				// declared, so malformed XML and read errors can both surface.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.Reader r)
			{
				// Character-stream counterpart of the InputStream overload, for input that is
				// already decoded to text.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesDocument parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Parses from a StAX XMLStreamReader. Its throws list has only XmlException and no
				// IOException.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesDocument parse(global::org.w3c.dom.Node n)
			{
				// Single-argument DOM overload, equivalent to parse(n, null) at the top of this
				// class.
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			/// <summary>
			/// These obsolete overloads take the older XmlBeans XMLInputStream. They declare that
			/// API's own XMLStreamException in addition to XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static QualifyingPropertiesDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static QualifyingPropertiesDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, QualifyingPropertiesDocument.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Passes the stream and the document schema type to the loader and returns the
				// XMLInputStream it gives back unchanged. No cast is needed because the result is
				// a stream, not a document object.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, QualifyingPropertiesDocument.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, QualifyingPropertiesDocument.__Fields.type, xo);
			}
		}
		
		
		// HideFromJava keeps this holder out of the Java view of the interface. It gives the C#
		// Factory methods a static place from which to read the schema type.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Schema type that every Factory method of this interface passes to the loader. It is
			/// readonly, so it is set only once, in the static constructor.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs once, before the first read of __Fields.type, so the value is fetched on the
			/// first factory call rather than when the interface loads.
			/// </summary>
			static __Fields()
			{
				// Copies the interface's static type member by reference, so the Factory and the
				// interface share the same SchemaType object.
				type = QualifyingPropertiesDocument.type;
			}
		}
	}

	#endregion

	#region QualifyingPropertiesType

	/// <summary>
	/// IKVM interface
	/// </summary>
	[SourceFile(null)]
	[ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public partial interface QualifyingPropertiesType : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Mirror of the document Factory, bound to the QualifyingPropertiesType schema type
		// instead. Every method forwards to the same loader calls with this interface's
		// __Fields.type.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM-node parse with caller options, placed first in this class. Otherwise it
				// matches the document version except for the schema type and the cast target.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static QualifyingPropertiesType newInstance()
			{
				// Creates an empty QualifyingPropertiesType with null options, which is the same
				// as newInstance(null).
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static QualifyingPropertiesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards the caller's options when creating the empty instance.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(string str)
			{
				// Parses XML text held in the string. A mismatch or malformed input raises
				// XmlException.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.File f)
			{
				// File source. IOException is declared alongside XmlException for read failures.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.net.URL url)
			{
				// URL source. The content is retrieved and parsed in a single loader call.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.InputStream @is)
			{
				// Byte-stream source with null options.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.Reader r)
			{
				// Reader source for input that is already text. The options-taking twin below
				// forwards xo instead of null.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static QualifyingPropertiesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// StAX reader source. Only XmlException is declared here.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static QualifyingPropertiesType parse(global::org.w3c.dom.Node n)
			{
				// One-argument DOM overload, equivalent to parse(n, null) at the top of this
				// class.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static QualifyingPropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete XMLInputStream source. It can raise XMLStreamException from that API as
				// well as XmlException.
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static QualifyingPropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (QualifyingPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, QualifyingPropertiesType.__Fields.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns the loader's XMLInputStream without a cast, passing this interface's
				// schema type and null options.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, QualifyingPropertiesType.__Fields.type, null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as above, but the caller's options go to the loader.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, QualifyingPropertiesType.__Fields.type, xo);
			}
		}
		
		
		// Hidden from Java, this holder gives the QualifyingPropertiesType Factory its schema
		// type.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Set once by the static constructor and read by every factory method of this
			/// interface.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs before the first access to type, so the copy happens on the first factory call.
			/// </summary>
			static __Fields()
			{
				// Takes the reference from the interface's own static type member, so both refer
				// to the same SchemaType.
				type = QualifyingPropertiesType.type;
			}
		}
	}

	#endregion

	#endregion
}
