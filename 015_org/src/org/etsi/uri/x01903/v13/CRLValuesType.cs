/*
 * Builds and parses XML objects for one schema type, exposed as the CRLValuesType interface over
 * XmlObject and XmlTokenSource. A nested Factory turns each kind of input into a call on
 * POIXMLTypeLoader, which receives the input, CRLValuesType.type and an options value. The Factory
 * then narrows the returned object to CRLValuesType. The inputs are a string, a file, a URL, a
 * byte stream, a character reader, a StAX reader, a DOM node or the older XmlBeans XMLInputStream,
 * each with and without caller options. Nothing is cached between calls.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using org.apache.xmlbeans;

namespace org.etsi.uri.x01903.v13
{
	/// <summary>
	/// Tells the Java side of the type system that this interface implements
	/// org.apache.xmlbeans.XmlObject.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute("org.apache.xmlbeans.XmlObject")]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public interface CRLValuesType : XmlObject, XmlTokenSource
	{
		/// <summary>
		/// A stateless holder of static creation and parse methods. Each method binds its result to
		/// CRLValuesType.type without the caller naming the schema type.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from merging this method into its caller, so it keeps its
			/// own stack frame.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CRLValuesType newInstance()
			{
				// Creates an empty instance rather than parsing input. If the loader hands back an
				// object that is not a CRLValuesType, the cast throws InvalidCastException.
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLValuesType.type, null);
			}

			/// <summary>
			/// Identical to the parameterless form when xo is null, since both then pass null to
			/// the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CRLValuesType newInstance(XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			/// <summary>
			/// The declared XmlException is a Java checked exception. C# cannot enforce that it is
			/// caught, so callers must expect it to escape when the text cannot be parsed into this
			/// type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(string str)
			{
				// Casting null to XmlOptions fixes which loader overload the compiler chooses for
				// the three-argument call.
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(string str, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			/// <summary>
			/// Overloads that read from a file, URL, InputStream or Reader can throw IOException
			/// from the read as well as XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.File f)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.File f, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.net.URL url)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.net.URL url, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.InputStream @is)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.InputStream @is, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.Reader r)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLValuesType parse(global::java.io.Reader r, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			/// <summary>
			/// The XMLStreamReader and DOM Node overloads take already-read input, so they declare
			/// only XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(global::org.w3c.dom.Node n)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLValuesType parse(global::org.w3c.dom.Node n, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so the compiler warns wherever it is called. Because the source is
			/// an XmlBeans XMLInputStream, XMLStreamException may be raised too.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CRLValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CRLValuesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
			{
				return (CRLValuesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}

			/// <summary>
			/// Returns the loader's XMLInputStream as is, with no cast, after handing it the source
			/// stream, CRLValuesType.type and the options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLValuesType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLValuesType.type, xo);
			}
		}

		/// <summary>
		/// Hidden from Java by HideFromJavaAttribute. It gives C# code the schema type as a plain
		/// static field.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Set once, when __Fields is first initialized, to the same CRLValuesType.type that
			/// the factory methods pass to the loader. Being readonly, it cannot be reassigned
			/// afterwards.
			/// </summary>
			public static readonly SchemaType type = global::org.etsi.uri.x01903.v13.CRLValuesType.type;
		}
	}
}
