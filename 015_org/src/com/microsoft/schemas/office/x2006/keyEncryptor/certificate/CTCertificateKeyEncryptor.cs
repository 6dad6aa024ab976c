/*
 * Declares the typed view of a certificate key encryptor element, plus a nested factory that
 * creates and parses instances of it. Every factory method forwards its input and an XmlOptions
 * value to POIXMLTypeLoader, and always passes the schema type read from
 * CTCertificateKeyEncryptor.type. The creating and parsing methods cast the loader's result back
 * to this interface. Overloads come in pairs: the one without options passes a null XmlOptions,
 * and the other hands the caller's options through unchanged. A nested __Fields class copies the
 * same schema type into a static readonly field when that class is first initialised.
 */
namespace com.microsoft.schemas.office.x2006.keyEncryptor.certificate
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {"org.apache.xmlbeans.XmlObject"})]
	public partial interface CTCertificateKeyEncryptor : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Static entry points only; the class declares no fields, so callers need no setup or call
		// order. A caller wanting an empty element uses newInstance, and one holding serialized
		// XML picks the parse overload that matches its source.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates a fresh instance of the schema type with default options by passing a null
			/// XmlOptions to the loader. The cast succeeds only if the loader returns an object
			/// implementing this interface; otherwise the language throws InvalidCastException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor newInstance()
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Same as the parameterless overload, but the caller's options object is handed to the
			/// loader as is instead of null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Parses XML text held in memory. The Throws attribute records that an XmlException
			/// from the loader can escape this method, for instance when the loader rejects the
			/// text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(string str)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Reads the XML from a file. Besides XmlException, this overload can surface
			/// java.io.IOException, since opening and reading the file can fail separately from
			/// parsing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Reads the document from a URL. Like the file form, it declares IOException, because
			/// the resource is read before it can be parsed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Parses from a byte stream, so turning bytes into characters is left to the loader
			/// and the XML itself. The stream comes from the caller, and this method has no close
			/// call of its own.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Parses from a character stream whose decoding has already happened inside the
			/// Reader, so an encoding named in the XML prolog does not drive decoding here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Builds the instance from a StAX pull reader supplied by the caller. Only
			/// XmlException is declared, because this overload opens no file or network resource.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Builds the instance from an existing W3C DOM node, so code that already holds a
			/// parsed tree can pass it in without first turning it back into text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so the compiler warns at every call site. It parses from the
			/// XmlBeans XMLInputStream type and additionally declares that library's
			/// XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete("")]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete("")]
			public static global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}

			/// <summary>
			/// Unlike the parse methods, this returns a stream rather than an instance. It asks the
			/// loader to wrap the given XMLInputStream for the schema type and returns the loader's
			/// result without a cast.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete("")]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Obsolete("")]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type, xo);
			}
		}

		// Holds a copy of the schema type in a static readonly field. The copy is taken once, in
		// the static constructor, so it reflects the interface's type value at the moment __Fields
		// is first initialised.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			static __Fields()
			{
				// The field is readonly and is assigned only here, so if the interface's type were
				// still null at this point, the copy would stay null for the life of the process.
				type = global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor.type;
			}
		}
	}
}
