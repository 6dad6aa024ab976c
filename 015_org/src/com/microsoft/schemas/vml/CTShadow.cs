/*
 * Creates, parses and wraps XML objects of type CTShadow by delegating each call to
 * POIXMLTypeLoader with CTShadow.type as the target type. Factory holds no fields, so its static
 * methods need no setup and can run in any order. Overloads without an XmlOptions argument send
 * null, which makes them the same call as their two-argument twins given null options. Each
 * newInstance and parse result is cast to CTShadow, so a loader result of another type throws
 * InvalidCastException at that cast. Both XMLInputStream parsers and both validating-stream
 * methods carry Obsolete, so any use of them triggers compiler warnings.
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
	public partial interface CTShadow : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Sealed with no fields: nothing can derive from it, and outputs depend only on arguments
		// and CTShadow.type. NoInlining keeps each member as a separate frame on the call stack.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Produces a new CTShadow with default options; casting null tells the compiler which
			/// parameter type that argument has.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTShadow newInstance()
			{
				// The loader returns a general object, narrowed here to CTShadow for the caller.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Caller options are handed over as given; null options make this the same call as
			/// newInstance().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTShadow newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(string str)
			{
				// The argument is XML text, not a file name, parsed against CTShadow.type with no
				// options. Throws marks XmlException as a Java checked exception for IKVM.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// Options reach the loader directly and are not stored, so they affect only this
				// parse.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.File f)
			{
				// Needs a java.io.File, not a .NET path string, as its source; options are null.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				// File source with caller options, forwarded in a single call.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.net.URL url)
			{
				// Reads the document from a java.net.URL, so a failed fetch can surface as
				// IOException beside XML errors.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				// URL source plus options; null options match the one-argument URL form exactly.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.InputStream @is)
			{
				// Receives an open java.io.InputStream and passes it on unchanged; closing it is
				// not done here.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				// InputStream with caller options; the stream is not read or wrapped before the
				// loader gets it.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.Reader r)
			{
				// Reader-based twin of the InputStream form: text arrives already decoded as
				// characters; options are null.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader source with caller options, with no work beyond the forward and cast.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Accepts a StAX XMLStreamReader; unlike the File, URL and stream forms, only
				// XmlException is declared.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX source with caller options; no IOException is declared for it either.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(org.w3c.dom.Node n)
			{
				// Wraps content from an existing org.w3c.dom.Node rather than parsing text;
				// options are null.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShadow parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM node with caller options, cast to CTShadow like every parse result in
				// Factory.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTShadow parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete parser for the XmlBeans XMLInputStream; it declares XMLStreamException
				// on top of XmlException.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTShadow parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream parse with caller options; callers still get the
				// Obsolete warning at compile time.
				return (com.microsoft.schemas.vml.CTShadow)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Hands back the loader's stream uncast, so the result is an XMLInputStream bound
				// to CTShadow.type, not a CTShadow.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTShadow.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Validating-stream form with caller options; null options give the same call as
				// the one-argument version.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTShadow.type, xo);
			}
		}
	}
}
