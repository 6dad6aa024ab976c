/*
 * Creates and parses XML objects bound to one schema type, the one cached in the nested __Fields
 * class. Each Factory method hands its input, that schema type and an XmlOptions value to
 * POIXMLTypeLoader. It then casts the loader's result to CertificateValuesType. Overloads without
 * an options parameter pass null in its place. __Fields copies the interface's type member in its
 * static constructor, which runs on the first access to __Fields. No method keeps state of its
 * own, so the calls need no set order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using org.apache.poi;

#pragma warning disable 1591

namespace org.etsi.uri.x01903.v13
{
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public partial interface CertificateValuesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// The new modifier makes this Factory hide a same-named nested type inherited through the
		// base interfaces, so code naming CertificateValuesType.Factory reaches methods typed to
		// this interface; it is sealed and holds only static members.
		[SourceFile(null)]
		public sealed new class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Every method here reads __Fields.type rather than the interface's own member, so the
			/// first factory call runs the __Fields static constructor if nothing has touched
			/// __Fields before.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType newInstance()
			{
				// Passes null as the options, leaving any defaults to the loader; the cast throws
				// InvalidCastException if the loader returns an object that does not implement
				// this interface.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, null);
			}
			
			/// <summary>
			/// Works like the parameterless overload but forwards the caller's options unchanged,
			/// including a null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(string str)
			{
				// Reads from an in-memory string, so only XmlException is declared; the File, URL,
				// InputStream and Reader overloads also declare IOException because their content
				// comes from outside memory.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards the string, the schema type and the caller's options in the loader's
				// argument order: source first, type second, options last.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.File f)
			{
				// The null options argument is cast to XmlOptions, which gives it a type, so
				// choosing among the loader's parse overloads does not rest on an untyped null.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Passes the File and the options through untouched; opening and reading the file
				// happen inside the loader, which is where the declared IOException can arise.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.net.URL url)
			{
				// Parses the content at the URL with null options; fetching that content is left
				// to the loader, so the declared IOException covers reading it.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// URL variant that forwards caller-supplied options to the loader.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.InputStream @is)
			{
				// Parses from a byte stream with null options; this method neither opens nor
				// closes the stream, so its lifetime stays with the caller and the loader.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Byte-stream variant with caller options; the @ prefix only lets the C# keyword
				// is serve as the parameter name.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.Reader r)
			{
				// Parses from a character Reader with null options; as with the byte-stream
				// overload, all reading is done by the loader, not here.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader variant with caller options passed through unchanged.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Parses from a StAX XMLStreamReader with null options; like the string and Node
				// overloads it declares only XmlException.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// XMLStreamReader variant forwarding the caller's options.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::org.w3c.dom.Node n)
			{
				// Parses an existing in-memory DOM Node with null options; only XmlException is
				// declared because no file, stream or URL is read here.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM Node variant forwarding the caller's options.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Marked Obsolete, so calls draw a compiler warning; besides XmlException, the
				// Throws attribute also lists XMLStreamException for this XMLInputStream source.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static new global::org.etsi.uri.x01903.v13.CertificateValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream variant forwarding the caller's options.
				return (org.etsi.uri.x01903.v13.CertificateValuesType)POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns an XMLInputStream rather than a CertificateValuesType, so no cast is
				// applied; the loader receives the stream, this schema type and null options.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Validating-stream variant with caller options; like the other XMLInputStream
				// members it is Obsolete.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CertificateValuesType.__Fields.type, xo);
			}
		}
		
		// Holds the schema type that every Factory method passes to the loader, so all of them
		// share one cached reference.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so once the static constructor assigns it, no other code can replace the
			/// reference, and every Factory call sees the same value.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// The runtime runs this static constructor once, before the first access to a member
			/// of __Fields, so the copy is taken lazily and only one time.
			/// </summary>
			static __Fields()
			{
				// Copies the interface's own type member; because this runs only once, a later
				// change to that member would not reach the factory methods.
				type = global::org.etsi.uri.x01903.v13.CertificateValuesType.type;
			}
		}
	}
}
