/*
 * Gives callers a typed way to create, parse and wrap XML objects of the
 * CompleteRevocationRefsType schema type. The nested Factory class holds static overloads that
 * each pass their input, the interface's schema `type` and an XmlOptions value to
 * POIXMLTypeLoader, then cast the loader's result to this interface. Overloads come in pairs: the
 * one without an options parameter passes null in its place, and the other forwards the caller's
 * options. The nested __Fields class keeps its own copy of the same schema type. Apart from that
 * read-only type value, these members keep no state between calls.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using j = global::IKVM.Attributes.JavaAttribute;
using p = global::IKVM.Attributes.PackageAssemblyAttribute;

#nullable enable

namespace org.etsi.uri.x01903.v13
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public partial interface CompleteRevocationRefsType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Exposes the schema type as a static readonly field; the attribute marks the class as
		// hidden from the Java-facing view of the interface, so only .NET code reaches it this
		// way.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Assigned once by the static constructor below and never changed afterwards; it holds
			/// the same SchemaType reference that every Factory method passes to the loader.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs the first time __Fields is accessed; if reading the interface's type throws,
			/// the runtime raises TypeInitializationException, and every later access to __Fields
			/// fails the same way.
			/// </summary>
			static __Fields()
			{
				// Copies a reference, not schema data, so this field and the interface's type name
				// one SchemaType instance.
				type = global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type;
			}
		}
		
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty instance of this schema type with default options; NoInlining keeps
			/// the JIT from folding this small wrapper into its caller.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType newInstance()
			{
				// The loader returns a general XmlObject, so the result is cast to this interface;
				// if the loader hands back an object of another type, the cast throws
				// InvalidCastException.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Forwards the caller's options unchanged; passing null makes it behave the same as
			/// the parameterless overload above.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			/// <summary>
			/// The Throws attribute records the checked XmlException for Java callers; .NET has no
			/// checked exceptions, so C# callers are not forced to catch it.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(string str)
			{
				// str is handed over as the XML content itself, so a file path or URL placed here
				// is parsed as text; use the File or URL overloads to read from those.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the string overload above, but with the caller's options in place of
				// null.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.File f)
			{
				// File overloads also declare IOException, because reading the file can fail apart
				// from any parse error.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the File overload; f and xo are forwarded as given.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.net.URL url)
			{
				// Reads the document from the URL; like the File overloads, it declares both
				// XmlException and IOException.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the URL overload, with the same declared exceptions.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.InputStream @is)
			{
				// Nothing in this method closes @is; whoever opened the stream still has to
				// dispose of it after the call returns or throws.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the InputStream overload; the same ownership of @is applies.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.Reader r)
			{
				// Takes characters rather than bytes, so the Reader the caller built determines
				// how the text was decoded.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the Reader overload, forwarding r and xo unchanged.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Declares only XmlException, unlike the File, URL, InputStream and Reader
				// overloads, which also declare IOException.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the XMLStreamReader overload; xmlsr is passed through as is.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::org.w3c.dom.Node n)
			{
				// Builds the object from an existing DOM node instead of serialized text; only
				// XmlException is declared.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the DOM overload, with the same declared exception.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so the C# compiler warns at every call site; it takes the XmlBeans
			/// XMLInputStream and declares XMLStreamException as well as XmlException.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the obsolete XMLInputStream overload; it declares the same
				// two exceptions.
				return (global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
			
			/// <summary>
			/// Unlike the other Factory members, this returns the loader's XMLInputStream directly
			/// without a cast, binding the stream to this schema type.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}

			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the validating stream factory; the result is likewise
				// returned without a cast.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CompleteRevocationRefsType.type, xo);
			}
		}
	}
}
