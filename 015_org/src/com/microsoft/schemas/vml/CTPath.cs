/*
 * Creates, parses and wraps XML objects of type CTPath by sending every call to POIXMLTypeLoader
 * with CTPath.type as the target type. The nested Factory keeps no state, so its static methods
 * can be called in any order and from any caller without setup. Each overload that lacks an
 * XmlOptions argument passes null, which makes it the same call as its two-argument twin given
 * null options. Every newInstance and parse result is cast to CTPath, so a loader result of
 * another type fails at the cast with InvalidCastException. The two XMLInputStream parsers and
 * both validating-stream methods carry Obsolete, so calling them raises compiler warnings.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;

namespace com.microsoft.schemas.vml
{
	/// <summary>A Java interface</summary>
	[SourceFile(null)]
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface CTPath : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Sealed and without fields, so nothing can subclass it and each result depends only on
		// the arguments plus CTPath.type. NoInlining on each member keeps every call as its own
		// stack frame.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Makes a new CTPath with default options; the cast on null fixes the parameter type
			/// the compiler sees for that argument.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTPath newInstance()
			{
				// The loader returns a general object, which the cast narrows to CTPath before it
				// reaches the caller.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Forwards the caller's options unchanged; passing null here produces exactly the call
			/// that newInstance() makes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTPath newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(string str)
			{
				// The string is the XML text itself, not a path; it is parsed against CTPath.type
				// with no options. Throws records XmlException as a Java checked exception for
				// IKVM callers.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// The options go straight to the loader, so parse settings apply only to this call
				// and are not kept anywhere in Factory.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.File f)
			{
				// Reads the XML from a java.io.File rather than a .NET path, so callers must build
				// a java.io.File first; options are null.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				// Same File source as the one-argument form, with the caller's options passed
				// through untouched.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.net.URL url)
			{
				// Loads the document from a java.net.URL; fetching it can fail for I/O reasons as
				// well as for bad XML.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				// URL source with caller options; null options make it identical to the
				// single-argument URL overload.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.InputStream @is)
			{
				// Takes an open java.io.InputStream; the stream object is passed on as received
				// and nothing here closes it.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				// InputStream source plus options; the stream is never touched here before the
				// loader receives it.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.Reader r)
			{
				// Character-based counterpart of the InputStream overload: a java.io.Reader
				// supplies already decoded text, and options are null.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTPath parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader source with caller options, forwarded in one step with no extra handling.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Parses from a StAX javax.xml.stream.XMLStreamReader; only XmlException is
				// declared here, not IOException.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX reader with caller options; as with the one-argument form, no IOException
				// is declared.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(org.w3c.dom.Node n)
			{
				// Builds the CTPath from an existing org.w3c.dom.Node instead of serialized text;
				// options are null.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTPath parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM node source with caller options, cast to CTPath like every other parse
				// result.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTPath parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete parser for the XmlBeans XMLInputStream, which declares
				// XMLStreamException in addition to XmlException.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTPath parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream parse with caller options; use of it still produces the
				// Obsolete compiler warning.
				return (com.microsoft.schemas.vml.CTPath)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTPath.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns the loader's stream without a cast, so the caller gets an XMLInputStream
				// tied to CTPath.type rather than a CTPath object.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTPath.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Validating-stream variant with caller options; like the others, passing null
				// options equals the one-argument call.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTPath.type, xo);
			}
		}
	}
}
