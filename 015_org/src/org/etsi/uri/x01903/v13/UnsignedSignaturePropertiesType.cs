/*
 * Gives the schema type for unsigned signature properties static entry points that create or parse
 * instances. Each entry point hands its input to POIXMLTypeLoader together with the interface's
 * schema type, then casts the returned object back to this interface. Factory holds the entry
 * points in pairs: one overload takes the caller's XmlOptions and the other passes null for them.
 * __Fields exposes the same schema type as a readonly static field, filled once by its static
 * constructor. Nothing in either class keeps state between calls.
 */
using System;
using System.Runtime.CompilerServices;
namespace org.etsi.uri.x01903.v13
{
	[global::IKVM.Attributes.SourceFile("str-current/xbean/xmldsig-properties/src/org/etsi/uri/x01903/v13/UnsignedSignaturePro" +
	 "pertiesType.java")]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public partial interface UnsignedSignaturePropertiesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Static-only holder of the creation and parsing entry points. It is sealed, and none of
		// its members keeps state between calls, so the only value they share is the schema type
		// each one reads.
		[global::IKVM.Attributes.SourceFile("str-current/xbean/xmldsig-properties/src/org/etsi/uri/x01903/v13/UnsignedSignaturePro" +
		 "pertiesType.java")]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own frame on the call stack instead of letting
			/// the JIT merge it into the caller; the same attribute sits on every entry point here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType newInstance()
			{
				// Builds an empty instance of the schema type with default options. The cast
				// throws InvalidCastException if the loader hands back an object that does not
				// implement this interface.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(UnsignedSignaturePropertiesType.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Works the same as the parameterless form, except that the caller's XmlOptions
				// reach the loader unchanged.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(UnsignedSignaturePropertiesType.type, xo);
			}

			/// <summary>
			/// The Throws attribute records XmlException as a checked Java exception for this
			/// method, so Java callers must handle it when the text cannot be parsed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(string str)
			{
				// Parses the XML text held in str, not a file path. The typed null fixes which
				// loader overload the call binds to and leaves the loader's default options in
				// effect.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards the options as given. Passing null here behaves exactly like the
				// one-argument overload above.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, UnsignedSignaturePropertiesType.type, xo);
			}

			/// <summary>
			/// The File, URL, InputStream and Reader overloads also declare IOException, because
			/// reading the source can fail before any XML is seen.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.File f)
			{
				// Parses the contents of the file f. The result is cast to the interface under the
				// same rule as in newInstance.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, UnsignedSignaturePropertiesType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.net.URL url)
			{
				// The loader opens and reads the URL, and a read failure surfaces as the declared
				// IOException.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, UnsignedSignaturePropertiesType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.InputStream @is)
			{
				// Takes bytes rather than characters, so how they are decoded into text is left to
				// the loader and the XML itself.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, UnsignedSignaturePropertiesType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.Reader r)
			{
				// Takes characters that the Reader has already decoded, which differs from the
				// InputStream overloads that take raw bytes.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, UnsignedSignaturePropertiesType.type, xo);
			}

			/// <summary>
			/// Only XmlException is declared for this source, so Java callers are not made to
			/// handle IOException here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, UnsignedSignaturePropertiesType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::org.w3c.dom.Node n)
			{
				// Takes an existing DOM node as input instead of text, so no character decoding
				// happens at this step.
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, UnsignedSignaturePropertiesType.type, xo);
			}

			/// <summary>
			/// Obsolete makes the compiler warn at every call site. The XMLInputStream overloads
			/// also declare XMLStreamException from the org.apache.xmlbeans.xml.stream package.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.UnsignedSignaturePropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (UnsignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, UnsignedSignaturePropertiesType.type, xo);
			}

			/// <summary>
			/// Returns a stream, not a parsed object. The loader receives xmlis together with the
			/// schema type, and its result comes back as an XMLInputStream with no cast.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, UnsignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, UnsignedSignaturePropertiesType.type, xo);
			}
		}

		// HideFromJava keeps this class out of the Java view of the interface, so only .NET
		// callers can read the schema type through it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same schema type that every Factory call in this file passes to the
			/// loader. Because it is readonly, nothing can reassign it after the static constructor
			/// has run.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first access to a member of __Fields, and copies the
			/// interface's type into the field.
			/// </summary>
			static __Fields()
			{
				// If the interface's type is null when this runs, the field stays null, because a
				// readonly static cannot be assigned again later.
				type = UnsignedSignaturePropertiesType.type;
			}
		}
	}
}
