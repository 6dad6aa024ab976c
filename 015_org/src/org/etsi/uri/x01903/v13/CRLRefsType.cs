/*
 * Creates and parses XML objects for one schema type, reached through the CRLRefsType interface,
 * which adds no members of its own to XmlObject and XmlTokenSource. Control passes from a static
 * method on the nested Factory to POIXMLTypeLoader, together with the schema type CRLRefsType.type
 * and an options value. The loader's result is then cast back to the interface. Every input source
 * comes as a pair of overloads: one forwards the caller's XmlOptions and the other passes null.
 * The Factory holds no state, so its methods can be called in any order and from any number of
 * callers.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using org.apache.xmlbeans;

namespace org.etsi.uri.x01903.v13
{
	/// <summary>
	/// Records for the Java view of this type that it implements org.apache.xmlbeans.XmlObject, in
	/// addition to the C# base interfaces listed on the declaration.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute("org.apache.xmlbeans.XmlObject")]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public interface CRLRefsType : XmlObject, XmlTokenSource
	{
		/// <summary>
		/// Factory is sealed and has only static methods, and each one supplies CRLRefsType.type
		/// itself, so callers never pass the schema type.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps each factory method as its own frame in stack traces instead of
			/// letting the JIT fold it into the caller.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CRLRefsType newInstance()
			{
				// The cast throws InvalidCastException if the loader returns an object that does
				// not implement CRLRefsType. Passing null as options leaves the choice of settings
				// to the loader.
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLRefsType.type, null);
			}

			/// <summary>
			/// With xo set to null, this overload makes exactly the same loader call as the one
			/// above.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CRLRefsType newInstance(XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			/// <summary>
			/// ThrowsAttribute lists the Java checked exceptions the call can raise. C# does not
			/// make callers catch them, so a failed parse reaches the caller as an XmlException at
			/// runtime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(string str)
			{
				// The cast gives null the XmlOptions type, so overload resolution binds to the
				// loader method whose last parameter is XmlOptions.
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(string str, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			/// <summary>
			/// The file, URL, stream and reader overloads can also fail with IOException while the
			/// input is read, besides XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.File f)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.File f, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.net.URL url)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.net.URL url, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.InputStream @is)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.InputStream @is, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.Reader r)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static CRLRefsType parse(global::java.io.Reader r, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			/// <summary>
			/// The StAX reader and DOM node overloads declare only XmlException, because no raw I/O
			/// happens at this level.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(global::org.w3c.dom.Node n)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			public static CRLRefsType parse(global::org.w3c.dom.Node n, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			/// <summary>
			/// Obsolete makes each call site produce a compiler warning. This overload takes the
			/// XmlBeans XMLInputStream type and may also raise XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CRLRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static CRLRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
			{
				return (CRLRefsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}

			/// <summary>
			/// Returns a stream rather than a CRLRefsType, so the loader's result is not cast. The
			/// input stream, CRLRefsType.type and the options are handed to the loader together.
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLRefsType.type, (XmlOptions)null);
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CRLRefsType.type, xo);
			}
		}

		/// <summary>
		/// HideFromJavaAttribute keeps __Fields out of the Java view of the interface. The class
		/// exposes the schema type as an ordinary C# static field.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, and assigned once when __Fields is first initialized. It holds the same
			/// CRLRefsType.type that every factory method passes, so code reading it sees the
			/// schema type the factories use.
			/// </summary>
			public static readonly SchemaType type = global::org.etsi.uri.x01903.v13.CRLRefsType.type;
		}
	}
}
