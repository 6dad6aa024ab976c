/*
 * Gives the schema type for XAdES time stamps static entry points that create or parse instances.
 * This interface extends GenericTimeStampType, so every object returned here can also be used
 * through that interface. Each Factory method passes its input, the interface's schema type and
 * either the caller's XmlOptions or null to POIXMLTypeLoader, then casts the result. For example,
 * parse(f) becomes POIXMLTypeLoader.parse(f, XAdESTimeStampType.type, null). __Fields mirrors the
 * schema type as a readonly static field, set once by its static constructor.
 */
using System;
using System.Runtime.CompilerServices;
namespace org.etsi.uri.x01903.v13
{
	[global::IKVM.Attributes.SourceFile("str-current/xbean/xmldsig-properties/src/org/etsi/uri/x01903/v13/XAdESTimeStampType" +
	 ".java")]
	[global::IKVM.Attributes.Implements(new string[] { "org.etsi.uri.x01903.v13.GenericTimeStampType" })]
	public partial interface XAdESTimeStampType : global::org.etsi.uri.x01903.v13.GenericTimeStampType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Sealed and static-only, this class is reached as XAdESTimeStampType.Factory. Every
		// method forwards its input without keeping anything between calls.
		[global::IKVM.Attributes.SourceFile("str-current/xbean/xmldsig-properties/src/org/etsi/uri/x01903/v13/XAdESTimeStampType" +
		 ".java")]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this entry point as a separate stack frame in every build, as on
			/// each method of this class.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType newInstance()
			{
				// Creates a new empty instance with no options. An InvalidCastException would
				// follow if the loader's object did not implement XAdESTimeStampType.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.newInstance(XAdESTimeStampType.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The given options go straight to the loader. Passing null makes this call the
				// same as newInstance().
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.newInstance(XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(string str)
			{
				// Treats str as XML text. The (XmlOptions)null gives the null a static type, so
				// the call binds to the loader overload that takes options.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(str, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// XmlException is the only checked exception declared for string input, since no
				// file or network read takes place.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(str, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.File f)
			{
				// Reads the file named by f. IOException covers a failed read and XmlException
				// covers content the loader cannot parse.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(f, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the one-argument file overload, but the given options apply to the
				// parse.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(f, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.net.URL url)
			{
				// The loader fetches the URL before parsing, so both a fetch failure and a parse
				// failure can end this call.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(url, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(url, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.InputStream @is)
			{
				// Takes the input as bytes and leaves decoding them to the loader.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.Reader r)
			{
				// Takes text that the Reader has already decoded, unlike the InputStream overloads
				// above.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(r, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(r, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// A StAX XMLStreamReader is the source here, and only XmlException is declared.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::org.w3c.dom.Node n)
			{
				// Takes a DOM node directly, so this overload involves neither byte input nor
				// character input.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(n, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(n, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete causes a compiler warning at each call site. The
				// org.apache.xmlbeans.xml.stream types add XMLStreamException to the declared
				// exceptions.
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.XAdESTimeStampType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (XAdESTimeStampType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, XAdESTimeStampType.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Gives xmlis and the schema type to the loader and returns the stream it produces
				// unchanged, with no cast to XAdESTimeStampType.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, XAdESTimeStampType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The options-taking form of the method above; with null options it matches the
				// one-argument overload.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, XAdESTimeStampType.type, xo);
			}
		}

		// Hidden from the Java view of the interface, this class serves .NET code that reads the
		// schema type as an ordinary static field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// The same SchemaType that the Factory methods pass to POIXMLTypeLoader; it can be
			/// assigned only inside the static constructor.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// The runtime runs this constructor at most once, before any member of __Fields is
			/// first read.
			/// </summary>
			static __Fields()
			{
				// Copies the value the interface holds at this moment. A later change to the
				// interface's type would not reach this readonly field.
				type = XAdESTimeStampType.type;
			}
		}
	}
}
