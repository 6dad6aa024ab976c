/*
 * Gives callers typed entry points for creating and reading CTLock XML objects. Each newInstance
 * and parse method in Factory sends its input, the schema type CTLock.type and an XmlOptions value
 * to POIXMLTypeLoader, then casts the result back to CTLock. Every overload comes in a pair: the
 * shorter form passes null options, and the longer form passes the caller's options unchanged. The
 * nested __Fields class copies the same schema type into a static readonly field the first time it
 * is touched, so Factory and __Fields read one SchemaType reference. Factory methods hold no state
 * of their own.
 */
using System;

namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTLock : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Factory declares only static methods, so an instance would carry nothing; callers use it
		// by name, as in CTLock.Factory.newInstance().
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps this method as its own frame instead of letting the JIT fold it
			/// into callers; the same attribute is on every method in Factory.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.CTLock newInstance()
			{
				// Creates an empty CTLock with no options. Passing CTLock.type tells the loader
				// which schema type to build. The cast narrows the loader's result to CTLock and
				// throws InvalidCastException if that result is of another type.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.CTLock.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.CTLock newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the no-argument form, except the caller's XmlOptions go to the loader as
				// given; what they change is decided by the loader, not here.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// Throws records XmlException as a Java checked exception for Java-side callers. C#
			/// does not enforce it, so a C# caller that wants to handle bad input must catch it
			/// without help from the compiler.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(string str)
			{
				// The string is the XML text itself, not a file name or URL. The (XmlOptions) cast
				// gives the null a definite type, so the call binds to the loader overload whose
				// third parameter takes options.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Parses XML text with the caller's options; the only declared failure is
				// XmlException.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// The File overloads declare IOException as well as XmlException, so callers should
			/// expect both read errors and parse errors.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.File f)
			{
				// This method does not open the file itself; it passes the File object on, and the
				// loader does the reading.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Identical to the File form above, except that xo replaces the null options.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.net.URL url)
			{
				// The URL is passed on as an object, so fetching its content happens inside the
				// loader; IOException and XmlException are the declared failures.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same flow as the URL form without options; only xo differs.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// Byte-stream input. This method does not close the stream itself, so a caller that
			/// needs it closed must close it afterwards.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.InputStream @is)
			{
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The stream and options go to the loader together; turning the bytes into
				// characters happens there, not in this method.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// The Reader overloads take characters that are already decoded, unlike the
			/// InputStream form, but they still declare IOException for read failures.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.Reader r)
			{
				// The Reader is forwarded as given, with null options cast to XmlOptions as in the
				// other one-argument parse methods.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// The XMLStreamReader overloads declare only XmlException, with no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// This method does not advance the reader before handing it to the loader.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// DOM Node input; as with the StAX reader, the only declared failure is XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::org.w3c.dom.Node n)
			{
				// The node goes to the loader together with CTLock.type, and the result is cast to
				// CTLock like every other parse result.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static com.microsoft.schemas.office.office.CTLock parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// Obsolete causes a compiler warning at each C# call site, but the method still
			/// forwards to the loader. Its Throws list names the xmlbeans XMLStreamException in
			/// place of IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static com.microsoft.schemas.office.office.CTLock parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The xmlbeans XMLInputStream is passed through with null options; the method has
				// no logic of its own.
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.CTLock.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static com.microsoft.schemas.office.office.CTLock parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.CTLock)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
			
			/// <summary>
			/// Unlike the parse methods, this one returns the loader's XMLInputStream, built from
			/// xmlis and CTLock.type, rather than a CTLock, so no cast is applied. It is also
			/// marked Obsolete.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Here null is passed without an XmlOptions cast, in the same way as the
				// newInstance call.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.CTLock.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the form above, with the caller's options forwarded.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.CTLock.type, xo);
			}
		}
		
		// HideFromJava marks __Fields as visible from C# only. It exposes the schema type as a
		// plain static readonly field.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same SchemaType reference as CTLock.type. Because it is readonly, it can
			/// be assigned only in the static constructor below.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// C# runs this static constructor before the first access to a __Fields member, so
			/// type is never read before it is assigned here.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.office.CTLock.type;
			}
		}
	}
}
