/*
 * Creates, parses and wraps XML objects of type CTShape by handing each call to POIXMLTypeLoader
 * with CTShape.type as the target type. Factory has no fields, so its static methods share no
 * state and need no call order. Every overload missing an XmlOptions argument passes null, so it
 * equals its two-argument twin called with null. Each newInstance and parse result is cast to
 * CTShape, and a loader result of another type fails there with InvalidCastException. Here
 * parse(string, XmlOptions) comes first among the members; that placement changes nothing about
 * how overloads resolve.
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
	public partial interface CTShape : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Sealed and fieldless, so no subclass can exist and each result rests only on the
		// arguments and CTShape.type. NoInlining keeps every member as its own stack frame.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				// The string holds the XML text itself; caller options go straight to the loader
				// and are not kept for later calls.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <summary>
			/// Builds a new CTShape with default options; the null cast pins the parameter type the
			/// compiler uses for that argument.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTShape newInstance()
			{
				// The loader's general object result is narrowed to CTShape here.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Passes the caller's options on; null makes it the same call as newInstance().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.vml.CTShape newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(string str)
			{
				// Same as the two-argument string parse above with null options. Throws records
				// XmlException as a Java checked exception for IKVM callers.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.File f)
			{
				// Source must be a java.io.File, not a .NET path string; options are null.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				// File source with caller options, forwarded and cast in one step.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.net.URL url)
			{
				// Fetches the document from a java.net.URL, so I/O failures can occur as well as
				// XML errors.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				// URL source with options; null options equal the one-argument URL call.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.InputStream @is)
			{
				// Receives an open java.io.InputStream and passes it along unchanged; nothing here
				// closes it.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				// InputStream with caller options; the stream is not read before the loader gets
				// it.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.Reader r)
			{
				// Character source: a java.io.Reader supplies decoded text instead of bytes;
				// options are null.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="java.io.IOException">java.io.IOException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.vml.CTShape parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader with caller options, with nothing done beyond forwarding and the cast.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// StAX XMLStreamReader source; only XmlException is declared, no IOException.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX source with caller options; its exception list stays the same.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(org.w3c.dom.Node n)
			{
				// Takes an existing org.w3c.dom.Node instead of text; options are null.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.vml.CTShape parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM node with caller options, cast to CTShape like every parse result.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTShape parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete XmlBeans XMLInputStream parser; it declares XMLStreamException besides
				// XmlException.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static com.microsoft.schemas.vml.CTShape parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream parse with options; use of it still draws the Obsolete
				// compiler warning.
				return (com.microsoft.schemas.vml.CTShape)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.vml.CTShape.type, xo);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns the loader's stream with no cast, giving an XMLInputStream tied to
				// CTShape.type rather than a CTShape object.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTShape.type, (org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="org.apache.xmlbeans.XmlException">org.apache.xmlbeans.XmlException</exception>
			/// <exception cref="org.apache.xmlbeans.xml.stream.XMLStreamException">org.apache.xmlbeans.xml.stream.XMLStreamException</exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Validating-stream form with caller options; null options match the one-argument
				// version exactly.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.vml.CTShape.type, xo);
			}
		}
	}
}
