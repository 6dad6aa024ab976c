/*
 * Gives callers a typed way to create, parse and wrap XML objects of the DigestAlgAndValueType
 * schema type. The nested Factory class offers static overloads for each input kind, and each one
 * passes its input, this interface's schema `type` and an XmlOptions value to POIXMLTypeLoader.
 * Every method that returns the interface type casts the loader's result, while the
 * validating-stream methods return the loader's stream as is. Each overload without options passes
 * null for that argument. The nested __Fields class holds a read-only copy of the schema type, and
 * beyond that these members keep no state.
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
	public partial interface DigestAlgAndValueType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Holds the schema type in a static readonly field; the attribute hides the class from the
		// Java-facing view, so .NET code is the intended reader.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Written only by the static constructor below, this field refers to the same
			/// SchemaType object the Factory overloads pass to the loader.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs once, on first access to __Fields; an exception here surfaces as
			/// TypeInitializationException, and __Fields then stays unusable for the life of the
			/// process.
			/// </summary>
			static __Fields()
			{
				// Assigns a reference, so no schema data is duplicated; both names point at one
				// SchemaType.
				type = global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type;
			}
		}
		
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Returns an empty object of this schema type built with default options; NoInlining
			/// keeps this wrapper from being inlined into its callers.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType newInstance()
			{
				// The cast narrows the loader's general XmlObject to this interface and throws
				// InvalidCastException if the object is of another type.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Passes the caller's options through; a null xo gives the same call as the
			/// parameterless overload.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			/// <summary>
			/// The Throws attribute lists XmlException for Java callers; in C#, catching it is not
			/// enforced.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(string str)
			{
				// str is the XML text itself rather than a location, so pass a File or URL to the
				// matching overloads instead.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the string overload above, but forwards the caller's options instead of
				// null.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			/// <summary>
			/// Reading the file can fail on its own, so IOException is declared as well as
			/// XmlException.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.File f)
			{
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the File overload, passing f and xo unchanged.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.net.URL url)
			{
				// Fetches the document from the URL; it declares the same two exceptions as the
				// File overloads.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.InputStream @is)
			{
				// The stream is not closed here, so the caller keeps responsibility for @is after
				// the call.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the InputStream overload, with the same ownership of @is.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.Reader r)
			{
				// Works on characters, so the decoding chosen when the Reader was built is the one
				// that applies.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the Reader overload.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Only XmlException is declared here, unlike the overloads that read from files,
				// URLs, streams or readers.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the XMLStreamReader overload, forwarding xmlsr and xo.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::org.w3c.dom.Node n)
			{
				// Takes an existing DOM node as input, so no text parsing of a stream is needed.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the DOM overload.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			/// <summary>
			/// Obsolete: each use produces a compiler warning; it accepts the XmlBeans
			/// XMLInputStream and declares XMLStreamException too.
			/// </summary>
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.DigestAlgAndValueType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options variant of the obsolete XMLInputStream overload.
				return (global::org.etsi.uri.x01903.v13.DigestAlgAndValueType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream with no cast; passing this schema type ties the
			/// stream to DigestAlgAndValueType.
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, (global::org.apache.xmlbeans.XmlOptions) null);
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
				// Options variant of the validating stream factory; its result, too, is returned
				// without a cast.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.DigestAlgAndValueType.type, xo);
			}
		}
	}
}
