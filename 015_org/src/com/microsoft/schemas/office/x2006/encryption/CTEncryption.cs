/*
 * Defines the CTEncryption XML object type and a Factory that produces instances of it, either
 * empty or parsed from text, files, URLs, streams, readers, StAX readers or DOM nodes. Each
 * Factory method forwards to POIXMLTypeLoader with CTEncryption.type and with the caller's
 * XmlOptions or null, then casts the result back to CTEncryption. Paired overloads differ only in
 * whether options are forwarded. The nested __Fields class holds a second static reference to the
 * same schema type.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.net;
using java.util;
using javax.xml.stream;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;

namespace com.microsoft.schemas.office.x2006.encryption
{
		[SourceFile(null)]
		[Implements(new string[]
		{
			"org.apache.xmlbeans.XmlObject"
		})]
		public partial interface CTEncryption : XmlObject, XmlTokenSource
		{
			// Gives access to the interface's schema type through a plain static class field.
			[HideFromJava]
			public static class __Fields
			{
				/// <summary>
				/// Set once in the static constructor and readonly after that.
				/// </summary>
				public static readonly SchemaType type;
				
				/// <summary>
				/// Runs on first use of __Fields and copies CTEncryption.type into the field.
				/// </summary>
				static __Fields()
				{
					CTEncryption.__Fields.type = CTEncryption.type;
				}
			}

			// Gathers every way of obtaining a CTEncryption; the schema type is supplied here,
			// never by the caller.
			[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			
			/// <summary>
			/// Returns a fresh, empty CTEncryption built with default options, because null is
			/// forwarded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption newInstance()
			{
				return (CTEncryption)POIXMLTypeLoader.newInstance(CTEncryption.type, null);
			}
			
			/// <summary>
			/// Forwards the caller's options when creating the empty instance.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption newInstance(XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.newInstance(CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Treats str as the XML document text itself; parse problems surface as XmlException.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(string str)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(str, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(string str, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(str, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Reads from the file system, so IOException is declared alongside XmlException.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(File f)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(f, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(File f, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(f, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Retrieves the XML from the URL before parsing; retrieval or read errors are declared
			/// as IOException.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(URL url)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(url, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(URL url, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(url, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Consumes a byte stream that the caller still owns and must close.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(InputStream @is)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(@is, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(InputStream @is, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(@is, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Consumes characters from a Reader, so decoding has already happened before parsing.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(Reader r)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(r, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(Reader r, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(r, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Continues from the current position of a StAX reader supplied by the caller.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(XMLStreamReader xmlsr)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(xmlsr, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(xmlsr, CTEncryption.type, xo);
			}
			
			/// <summary>
			/// Private constructor, so no Factory object can be created; all members are static.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Factory()
			{
			}
			
			/// <summary>
			/// Converts an existing DOM node into a CTEncryption instead of parsing serialized
			/// text.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(Node n)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(n, CTEncryption.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTEncryption parse(Node n, XmlOptions xo)
			{
				return (CTEncryption)POIXMLTypeLoader.parse(n, CTEncryption.type, xo);
			}

				/// <summary>
				/// Obsolete overload for the XmlBeans XMLInputStream; besides XmlException it
				/// declares that library's XMLStreamException.
				/// </summary>
				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static CTEncryption parse(XMLInputStream xmlis)
				{
					return (CTEncryption)POIXMLTypeLoader.parse(xmlis, CTEncryption.type, null);
				}

				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static CTEncryption parse(XMLInputStream xmlis, XmlOptions xo)
				{
					return (CTEncryption)POIXMLTypeLoader.parse(xmlis, CTEncryption.type, xo);
				}

				/// <summary>
				/// Returns an XMLInputStream that POIXMLTypeLoader builds from xmlis for
				/// CTEncryption.type, instead of a parsed object, so the result is not cast.
				/// </summary>
				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
				{
					return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTEncryption.type, null);
				}

				/// <summary>
				/// Same as the previous method, with the caller's options forwarded instead of
				/// null.
				/// </summary>
				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
				{
					return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTEncryption.type, xo);
				}
			}
		}
}
