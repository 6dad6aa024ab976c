/*
 * Creates and parses CTH XML objects. Every Factory method passes its input, plus the interface's
 * schema type CTH.type, to POIXMLTypeLoader, then casts the result to CTH or returns the loader's
 * stream as is. Overloads come in pairs for each kind of source, one accepting caller XmlOptions
 * and one substituting null, so behaviour differs only by the options the loader receives. The
 * legacy XMLInputStream members are marked Obsolete. __Fields exposes the same schema type through
 * a readonly field filled by a static constructor, and no other state or required call order
 * exists.
 */
namespace com.microsoft.schemas.vml
{
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTH : global::org.apache.xmlbeans.XmlObject
	{
		
		// Stateless set of static entry points. The schema type CTH.type is fixed inside each
		// call, so a caller cannot ask this factory for any other type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Asks the loader for a new, empty CTH with null options. NoInlining keeps this method
			/// out of its callers' compiled code, and the same holds for every method in Factory.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTH newInstance()
			{
				// If the loader returns null, the cast gives null. An object that does not
				// implement CTH raises InvalidCastException here instead.
				return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Caller-supplied options reach the loader untouched; a null xo produces the same call
			/// as newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTH newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTH.type, xo);
			}
			
			/// <summary>
			/// Parses XML text from a string. XmlException is listed for Java callers only, since
			/// C# does not check declared exceptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(string str)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Same as parse(string), except that xo replaces the null options argument.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Reads and parses a file, so both an I/O failure and a malformed document can end the
			/// call with an exception.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.File f)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// File parse with the caller's options forwarded to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Fetches and parses the resource at url. IOException covers a failure to read it, and
			/// XmlException covers bad content.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.net.URL url)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// URL parse with xo passed through unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.InputStream @is)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Parses text from a Reader, so character decoding is settled by the Reader before
			/// parsing starts.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.Reader r)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Reader parse with xo forwarded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader starting at its current position. No I/O
			/// exception is declared for this overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// StAX parse with the caller's options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Turns an existing DOM node into a CTH by way of the loader; the cast on the next
			/// line is the only type check made here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(org.w3c.dom.Node n)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// DOM parse with xo forwarded to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTH parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Obsolete overload for the older xmlbeans XMLInputStream. Calling it draws a compiler
			/// warning, and it may also fail with XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTH parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Obsolete XMLInputStream parse with options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTH parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTH)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
			
			/// <summary>
			/// Passes xmlis and CTH.type to the loader and returns the resulting XMLInputStream
			/// uncast. Being Obsolete, it triggers a compiler warning at each use.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTH.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Options form of the stream call, forwarding xo unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTH.type, xo);
            }
		}
		// Holds a static copy of the schema type that is independent of Factory.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly reference equal to CTH.type once the static constructor has run.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Runs once, before __Fields is first touched, and copies CTH.type at that moment, so
			/// the field reflects the interface's value at first use.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.CTH.type;
			}
		}
	}
}
