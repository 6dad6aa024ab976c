/*
 * Gives callers a typed way to create and load PageContentsType XML objects. The nested Factory
 * class hands each call to POIXMLTypeLoader, passing the interface's schema type so the loader
 * knows what to build or parse, and casts the result back to PageContentsType. Input sources come
 * in pairs: one overload passes null in place of XmlOptions, the other forwards the caller's
 * options unchanged. __Fields republishes the same schema type as a static readonly field, set
 * once when that class is first initialized.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// Records XmlObject as the Java super-interface for IKVM; since an interface cannot be
	/// constructed, the nested Factory is how instances are obtained.
	/// </summary>
	[global::IKVM.Attributes.Implements("org.apache.xmlbeans.XmlObject")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface PageContentsType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// Every method here is a single static forwarding call that keeps no state of its own; the
		/// sealed class only groups them.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Builds an empty instance of the schema type without reading any input; NoInlining
			/// keeps this method as its own frame instead of letting the JIT fold it into the
			/// caller.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType newInstance()
			{
				// The cast narrows the loader's result to this interface; an object of any other
				// type would make it throw InvalidCastException.
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(PageContentsType.type, null);
			}

			/// <summary>
			/// Same as the overload above, but the caller's options reach the loader, so their
			/// settings apply to the new instance.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(PageContentsType.type, xo);
			}

			/// <summary>
			/// The string is the XML text itself, not a file path; the Throws attribute records
			/// XmlException for Java callers, and C# does not force the caller to catch it.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(string str)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, PageContentsType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static PageContentsType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, PageContentsType.type, xo);
			}

			/// <summary>
			/// Reading a file can fail before parsing starts, which is why IOException is declared
			/// alongside XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.File f)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, PageContentsType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, PageContentsType.type, xo);
			}

			/// <summary>
			/// Loads the document from the URL and parses it; the same two exception kinds as the
			/// file overloads are declared.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.net.URL url)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, PageContentsType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, PageContentsType.type, xo);
			}

			/// <summary>
			/// Byte input; the stream is handed to the loader as is, with nothing read or buffered
			/// in this method.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.InputStream @is)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, PageContentsType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, PageContentsType.type, xo);
			}

			/// <summary>
			/// Character input, so any decoding from bytes has already been done by the Reader;
			/// otherwise this matches the InputStream pair.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.Reader r)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, PageContentsType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, PageContentsType.type, xo);
			}

			/// <summary>
			/// Takes a StAX XMLStreamReader; only XmlException is declared for this pair, not
			/// IOException.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageContentsType.type, null);
			}

			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, PageContentsType.type, xo);
			}

			/// <summary>
			/// Builds the object from an existing DOM node rather than from raw text.
			/// </summary>
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static PageContentsType parse(global::org.w3c.dom.Node n)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, PageContentsType.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static PageContentsType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, PageContentsType.type, xo);
			}

			/// <summary>
			/// Obsolete, so the C# compiler warns at each call site; it uses the XmlBeans
			/// XMLInputStream type and declares XMLStreamException as well.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[Obsolete]
			public static PageContentsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The explicit cast fixes the null argument's static type as XmlOptions, so it
				// binds to the loader overload that takes options.
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageContentsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[Obsolete]
			public static PageContentsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (PageContentsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, PageContentsType.type, xo);
			}

			/// <summary>
			/// Returns an XMLInputStream from the loader for this schema type instead of a parsed
			/// object; like the other XMLInputStream members it is Obsolete.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageContentsType.type, null);
			}

			[Obsolete]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, PageContentsType.type, xo);
			}
		}

		/// <summary>
		/// The new modifier hides a __Fields member inherited from the base interfaces, and
		/// HideFromJava keeps this class out of the Java view of the type.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public new static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first access to __Fields.type, after which the field holds the
			/// same reference as PageContentsType.type.
			/// </summary>
			static __Fields()
			{
				type = PageContentsType.type;
			}
		}
	}
}
