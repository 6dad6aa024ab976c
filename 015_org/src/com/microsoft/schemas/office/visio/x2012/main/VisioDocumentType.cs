/*
 * Creates an empty VisioDocumentType XML object through the nested Factory, or reads one from a
 * string, File, URL, InputStream, Reader, XMLStreamReader, DOM Node or the obsolete
 * XMLInputStream. Each parse and newInstance method hands its input, the SchemaType stored in
 * __Fields.type and an XmlOptions value to POIXMLTypeLoader and casts what comes back to
 * VisioDocumentType. __Fields fills type in a static constructor from the interface's own static
 * type, which sets it before any Factory method reads it. Overloads come in pairs: the shorter one
 * passes null where the longer one passes the caller's options.
 */
using System;
using IKVM.Runtime;
using java.lang;
using org.apache.xmlbeans.impl.values;

namespace com.microsoft.schemas.office.visio.x2012.main
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface VisioDocumentType : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// A sealed holder of static methods only. All of them pass __Fields.type, so the schema
		// type of the result is decided by that one field and not by which method is chosen.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds a new, empty object of the schema type with no input to read, and no
			/// exception is declared for it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType newInstance()
			{
				// With null options the loader decides every setting; use the one-argument
				// overload below when options matter.
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				// Example: newInstance(null) makes the same call as newInstance(), since both pass
				// null as the second argument to the same loader method.
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Parses XML text from a string; XmlException is the only declared exception, in
			/// contrast to the File, URL, stream and Reader overloads, which add IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(string str)
			{
				// After the cast, a null loader result comes back as null, while an object that
				// does not implement VisioDocumentType raises InvalidCastException.
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Opens and reads the given file, so failures in file access surface as IOException
			/// alongside XmlException for bad content.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.File f)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			/// <summary>
			/// Option-taking File overload; like its partner it may throw IOException when the file
			/// cannot be read.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Reads from the location the URL names; it declares the same exceptions as the File
			/// overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.net.URL url)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Reads raw bytes from the stream, so turning them into characters is left to the
			/// loader, whereas the Reader overloads receive text that is already decoded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.InputStream @is)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			/// <summary>
			/// xo is forwarded untouched as the third argument; passing null here matches the
			/// single-argument stream overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.Reader r)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			/// <summary>
			/// Reader form with caller options; apart from xo it matches the single-argument Reader
			/// overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Takes a StAX reader from javax.xml.stream and, like the string and Node overloads,
			/// declares only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Turns an existing DOM node into the typed object; the node goes straight to the
			/// loader together with the schema type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(org.w3c.dom.Node n)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so the C# compiler warns at each call. This method and the three
			/// XMLInputStream methods after it declare XMLStreamException from the xmlbeans stream
			/// package rather than IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (VisioDocumentType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}

			/// <summary>
			/// Returns the XMLInputStream the loader builds from xmlis and the schema type. It is
			/// one of the two Factory results that are not cast to VisioDocumentType.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, null);
			}

			/// <summary>
			/// Passing null for xo makes the same call as the method above.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.ObsoleteAttribute]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.__Fields.type, xo);
			}
		}

		// HideFromJava keeps this holder out of the Java-facing view of the type; every Factory
		// method reads the schema type through it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Every Factory method passes this to the loader as the target type; readonly keeps it
			/// from being reassigned once the static constructor has run.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The runtime runs this before the first access to type, so no Factory call can read
			/// the field before it holds the interface's static type.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.visio.x2012.main.VisioDocumentType.type;
			}
		}
	}
}
