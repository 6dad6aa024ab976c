/*
 * Defines the CTDataIntegrity XML object type and a Factory that creates empty instances or parses
 * them from many kinds of input. Every Factory method hands its input to POIXMLTypeLoader together
 * with the interface's schema type. It passes either the caller's XmlOptions or null, then casts
 * the returned object to CTDataIntegrity. Overloads come in pairs, one without options that passes
 * null and one that forwards the options, so each pair behaves alike apart from the options. The
 * nested __Fields class republishes the same schema type under a second static field.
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
		[Implements(new string[]
		{
			"org.apache.xmlbeans.XmlObject"
		})]
		[SourceFile(null)]
		public partial interface CTDataIntegrity : XmlObject, XmlTokenSource
		{
			// Holds a copy of the interface's schema type in an ordinary static class, so code can
			// read it from a class rather than from the interface.
			[HideFromJava]
			public static class __Fields
			{
				/// <summary>
				/// Readonly, so after the static constructor runs it keeps the same type object for
				/// the life of the program.
				/// </summary>
				public static readonly SchemaType type;
				
				/// <summary>
				/// Runs once, when __Fields is first used, and copies CTDataIntegrity.type as it
				/// stands at that moment.
				/// </summary>
				static __Fields()
				{
					CTDataIntegrity.__Fields.type = CTDataIntegrity.type;
				}
			}

			// Static entry points for building CTDataIntegrity values; each method ties its input
			// to CTDataIntegrity.type, so callers never pass the schema type themselves.
			[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			
			/// <summary>
			/// Creates a new, empty CTDataIntegrity with no options, since null is passed to the
			/// loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity newInstance()
			{
				return (CTDataIntegrity)POIXMLTypeLoader.newInstance(CTDataIntegrity.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless newInstance, but the caller's options reach the loader
			/// unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity newInstance(XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.newInstance(CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Private, so Factory is never instantiated and serves only through its static
			/// methods.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Factory()
			{
			}
			
			/// <summary>
			/// Parses XML text held in the string itself, not a path or a URL; malformed or
			/// mismatched input is reported as the declared XmlException.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(string str)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(str, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(string str, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(str, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from a file, so the declared IOException covers failures to open or
			/// read it, besides parse errors.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(File f)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(f, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(File f, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(f, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Loads the document from the given URL; both network or read failures and parse
			/// errors are declared.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(URL url)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(url, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(URL url, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(url, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Parses from a byte stream; this method does not close the stream, that is left to
			/// the caller.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(InputStream @is)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(@is, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(InputStream @is, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(@is, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Parses from a character stream, so the text is already decoded into characters
			/// before parsing starts.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(Reader r)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(r, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(Reader r, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(r, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Builds the object from a StAX XMLStreamReader that the caller has positioned; only
			/// XmlException is declared.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(XMLStreamReader xmlsr)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(xmlsr, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(xmlsr, CTDataIntegrity.type, xo);
			}
			
			/// <summary>
			/// Builds the object from an existing DOM node rather than from serialized text.
			/// </summary>
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(Node n)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(n, CTDataIntegrity.type, null);
			}
			
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTDataIntegrity parse(Node n, XmlOptions xo)
			{
				return (CTDataIntegrity)POIXMLTypeLoader.parse(n, CTDataIntegrity.type, xo);
			}

				/// <summary>
				/// Marked Obsolete, so callers get a compiler warning; it accepts the XmlBeans
				/// XMLInputStream and may also throw that library's XMLStreamException.
				/// </summary>
				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static CTDataIntegrity parse(XMLInputStream xmlis)
				{
					return (CTDataIntegrity)POIXMLTypeLoader.parse(xmlis, CTDataIntegrity.type, null);
				}

				[Obsolete]
				[Throws(new string[]
				{
					"org.apache.xmlbeans.XmlException",
					"org.apache.xmlbeans.xml.stream.XMLStreamException"
				})]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static CTDataIntegrity parse(XMLInputStream xmlis, XmlOptions xo)
				{
					return (CTDataIntegrity)POIXMLTypeLoader.parse(xmlis, CTDataIntegrity.type, xo);
				}

				/// <summary>
				/// Unlike the other methods it returns a stream, not a parsed object, built by
				/// POIXMLTypeLoader from xmlis for this schema type, so no cast is needed.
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
					return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTDataIntegrity.type, null);
				}

				/// <summary>
				/// Options-taking form of the method above; it forwards xo in place of null.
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
					return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTDataIntegrity.type, xo);
				}
			}
		}
}
