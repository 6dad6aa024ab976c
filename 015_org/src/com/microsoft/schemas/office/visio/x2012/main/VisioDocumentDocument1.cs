/*
 * Creates an empty VisioDocumentDocument1 XML object, or reads one from a string, File, URL, byte
 * or character stream, StAX reader, DOM node or the obsolete XMLInputStream, all through the
 * nested Factory. Each parse and newInstance method passes its input, the schema type held in
 * __Fields.type and an optional XmlOptions to POIXMLTypeLoader, then casts the result back to the
 * interface. __Fields copies the interface's static type once, in its static constructor, so that
 * value is in place before any Factory call reads it. Each overload without an XmlOptions argument
 * makes the same loader call as its partner would with xo set to null.
 */
using System;
using IKVM.Runtime;
using java.lang;
using org.apache.xmlbeans.impl.values;

namespace com.microsoft.schemas.office.visio.x2012.main
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface VisioDocumentDocument1 : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Holds only static methods, and each one gives org.apache.poi.POIXMLTypeLoader
		// __Fields.type as the target schema type, so that one field decides what every method
		// produces or accepts.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Reads a whole document from a byte stream. The Throws attribute lists the Java
			/// checked exceptions a caller may see: XmlException when the content cannot be parsed
			/// and IOException when the stream fails. Null options are passed, so this matches the
			/// two-argument InputStream overload called with xo set to null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.InputStream @is)
			{
				// A null result passes through the cast unchanged, while a non-null object that
				// does not implement VisioDocumentDocument1 makes the cast throw
				// InvalidCastException rather than return the wrong type.
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			/// <summary>
			/// Creates an empty instance of the schema type without reading any input, so no
			/// exception is declared; null options leave every setting to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 newInstance()
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			/// <summary>
			/// Same as the no-argument newInstance, except that xo is passed through unchanged;
			/// calling it with null makes exactly the call the no-argument form makes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Parses XML text held in a string. Only XmlException is declared here, unlike the
			/// File, URL, stream and Reader overloads, which also declare IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(string str)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// xo goes to the loader as the third argument; the single-argument string overload
				// makes the identical call with null in that place.
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Reads the document from a file, so both XmlException and IOException are declared,
			/// covering bad content and failures to open or read the file.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.File f)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Reads the document from the resource the URL names. As with File, an I/O failure
			/// surfaces as IOException and malformed content as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.net.URL url)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Option-taking partner of the first InputStream overload. It sits apart from that
			/// overload in the class, so changes to stream parsing need to cover both places.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Reads the document from a character stream, so the Reader has already turned bytes
			/// into characters before the loader sees the text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.Reader r)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader; like the string and DOM overloads it declares
			/// only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Builds the typed object from an existing DOM node instead of raw text; only
			/// XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(org.w3c.dom.Node n)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so the C# compiler warns at each call to this or the other
			/// XMLInputStream methods below. These declare XMLStreamException from the xmlbeans
			/// stream package instead of IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1 parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentDocument1)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}

			/// <summary>
			/// Unlike the parse and newInstance methods, this returns an XMLInputStream rather than
			/// a VisioDocumentDocument1, so no cast is applied; the loader receives xmlis together
			/// with the schema type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, null);
			}

			/// <summary>
			/// Options form of the method above; passing null for xo reproduces that method's call
			/// exactly.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.__Fields.type, xo);
			}
		}

		// HideFromJava keeps this class out of the Java-facing view of the interface, while .NET
		// callers and the Factory still reach the schema type through it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Being readonly, the reference cannot be replaced once the static constructor has
			/// assigned it; every Factory method reads it on each call.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first read of type, so even the first Factory call sees the
			/// interface's static type rather than an unassigned field.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.visio.x2012.main.VisioDocumentDocument1.type;
			}
		}
	}
}
