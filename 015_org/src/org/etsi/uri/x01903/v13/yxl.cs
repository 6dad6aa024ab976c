/*
 * Provides static creation and parsing entry points for two XML schema types in the 01903 v13
 * namespace, each a partial interface that extends XmlObject and XmlTokenSource. Every Factory
 * method passes three things to POIXMLTypeLoader: its input, the interface's type descriptor, and
 * an XmlOptions value, which is null in the overloads that take no options. It then casts the
 * result to the interface. Each __Fields class copies that same descriptor into a readonly static
 * field. The two interfaces share no state, and none of their members needs a particular call
 * order.
 */
using System;
using System.Runtime.CompilerServices;


namespace org.etsi.uri.x01903.v13
{
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface SignaturePolicyIdentifierType : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Has only static members, so callers use it as Factory.newInstance() or
		// Factory.parse(...) without making an instance; each method pins the target schema to
		// SignaturePolicyIdentifierType.type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own stack frame, so it shows up by name in
			/// traces even though its body is a single delegating call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SignaturePolicyIdentifierType newInstance()
			{
				// The loader returns a general object, which is cast first to object and then to
				// the interface. A non-null result of another type fails here with an
				// InvalidCastException, while a null result passes through as null.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(SignaturePolicyIdentifierType.type, null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SignaturePolicyIdentifierType newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards the caller's options unchanged; calling this with null makes exactly
				// the same loader call as the parameterless newInstance above.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(SignaturePolicyIdentifierType.type, xo);
			}
		
			/// <summary>
			/// The Throws attribute records XmlException as a Java checked exception for Java
			/// callers; C# does not force a catch, but the exception can still propagate from here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(string str)
			{
				// str is XML text to parse, not a file path or URL; the File and URL overloads
				// below handle locations.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, SignaturePolicyIdentifierType.type, xo);
			}
		
			/// <summary>
			/// Reading from a file adds IOException to the declared exceptions, on top of the
			/// XmlException that the string overloads declare.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.File f)
			{
				// f is passed through as is; this method does no existence check or opening of its
				// own before handing it to the loader.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, SignaturePolicyIdentifierType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.net.URL url)
			{
				// The URL is forwarded to the loader, so any fetching happens there, and the
				// declared IOException covers failures while reading it.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, SignaturePolicyIdentifierType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.InputStream @is)
			{
				// The stream is handed over without being closed here, so the caller keeps
				// ownership of is and its cleanup.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, SignaturePolicyIdentifierType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.Reader r)
			{
				// Character input through a Reader skips byte decoding in this method; whatever
				// encoding the Reader applies is what the loader sees.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignaturePolicyIdentifierType parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, SignaturePolicyIdentifierType.type, xo);
			}
		
			/// <summary>
			/// This overload and its options twin declare only XmlException and not IOException,
			/// unlike the File, URL, stream and Reader overloads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, SignaturePolicyIdentifierType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(org.w3c.dom.Node n)
			{
				// A DOM Node is given to the loader directly; parsing text is not involved, but
				// the result is still cast to SignaturePolicyIdentifierType.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignaturePolicyIdentifierType parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, SignaturePolicyIdentifierType.type, xo);
			}
		
			/// <summary>
			/// Marked Obsolete; the XMLStreamReader overloads above take streamed XML without that
			/// mark. This one declares XMLStreamException from the xmlbeans stream package besides
			/// XmlException.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SignaturePolicyIdentifierType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, SignaturePolicyIdentifierType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SignaturePolicyIdentifierType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Same path as the one-argument XMLInputStream overload, but the caller's options
				// go to the loader instead of null.
				return (SignaturePolicyIdentifierType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, SignaturePolicyIdentifierType.type, xo);
			}
		
			/// <summary>
			/// Returns an XMLInputStream, not the interface, so no cast is needed. The loader gets
			/// the source stream together with this interface's type, so validation is tied to
			/// SignaturePolicyIdentifierType.
			/// </summary>
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, SignaturePolicyIdentifierType.type, null);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				// Identical to the overload above except that xo is forwarded; passing null
				// reproduces that overload's call.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, SignaturePolicyIdentifierType.type, xo);
			}
		
		}
		
		// Exposes the schema descriptor as a static field of a class, next to the interface's own
		// type member; HideFromJava keeps this class out of the Java-facing view.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so it is set once in the static constructor below and cannot be reassigned
			/// afterwards.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs once, before the first access to __Fields.type, and copies the interface's
			/// descriptor reference so both names refer to the same SchemaType.
			/// </summary>
			static __Fields()
			{
				type = SignaturePolicyIdentifierType.type;
			}
		}
		
	}
}

namespace org.etsi.uri.x01903.v13
{
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface SignedPropertiesType : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Mirrors the factory of SignaturePolicyIdentifierType method for method, but every call
		// passes SignedPropertiesType.type, so results are loaded against that schema and cast to
		// SignedPropertiesType.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SignedPropertiesType newInstance()
			{
				// With null options the loader gets no caller settings; an unexpected result type
				// ends in InvalidCastException at this cast, and a null result is returned as
				// null.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(SignedPropertiesType.type, null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SignedPropertiesType newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				// The options object is passed by reference to the loader and is not copied or
				// checked in this method.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.newInstance(SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(string str)
			{
				// Parses the string as XML content; declares XmlException, which a C# caller may
				// still need to catch even though the compiler does not demand it.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(str, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.File f)
			{
				// Declares IOException as well as XmlException, because reading the file's
				// contents can fail apart from the XML itself.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(f, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.net.URL url)
			{
				// Any network or resource access for the URL happens inside the loader; this
				// method only supplies the schema type and null options.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(url, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.InputStream @is)
			{
				// The caller keeps ownership of the stream; nothing here closes or resets it after
				// the loader returns.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.Reader r)
			{
				// Reader input differs from the InputStream overload only in that characters, not
				// bytes, reach the loader.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static SignedPropertiesType parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(r, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Like the other XMLStreamReader and Node overloads, this one declares
				// XmlException alone, with no IOException.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, SignedPropertiesType.type, xo);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(org.w3c.dom.Node n)
			{
				// Binds an existing DOM Node to SignedPropertiesType through the loader; the cast
				// has the same failure rule as the other overloads.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static SignedPropertiesType parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(n, SignedPropertiesType.type, xo);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SignedPropertiesType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete xmlbeans stream input; it declares that library's XMLStreamException
				// together with XmlException.
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, SignedPropertiesType.type, (org.apache.xmlbeans.XmlOptions)null);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static SignedPropertiesType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (SignedPropertiesType)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, SignedPropertiesType.type, xo);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Produces a stream checked against SignedPropertiesType.type rather than a parsed
				// object, so the return value is passed back without a cast.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, SignedPropertiesType.type, null);
			}
		
			[Obsolete]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, SignedPropertiesType.type, xo);
			}
		
		}
		
		// Holds a field copy of SignedPropertiesType's schema descriptor, hidden from the
		// Java-facing view like the matching class above.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly org.apache.xmlbeans.SchemaType type;
			
			static __Fields()
			{
				// Assigned once when the class is first used, so every later read of __Fields.type
				// gets the same reference as SignedPropertiesType.type.
				type = SignedPropertiesType.type;
			}
		}
		
	}
}
