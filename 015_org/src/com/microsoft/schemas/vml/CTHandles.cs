/*
 * Creates and parses CTHandles XML objects. The nested Factory sends each request to
 * POIXMLTypeLoader together with the interface's schema type CTHandles.type, and casts the
 * returned object to CTHandles, except for the validating-stream calls, which return the loader's
 * stream directly. Each source kind (string, file, URL, InputStream, Reader, XMLStreamReader, DOM
 * node, legacy XMLInputStream) has one overload taking XmlOptions and one passing null instead.
 * __Fields republishes the same schema type as a readonly static field set in a static
 * constructor. Calls share no mutable state and may be made in any order.
 */
namespace com.microsoft.schemas.vml
{
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTHandles : global::org.apache.xmlbeans.XmlObject
	{
		
		// All members are static forwarders. The schema type CTHandles.type is written into every
		// call, so results are always loaded or checked against that type, regardless of what the
		// source contains.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTHandles with null options. Like every method here, it is marked
			/// NoInlining, so the JIT compiles it as its own method instead of merging it into
			/// callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTHandles newInstance()
			{
				// The cast keeps a null result as null, and throws InvalidCastException if the
				// returned object does not implement CTHandles.
				return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Forwards xo as given, so a null argument behaves exactly like the parameterless
			/// overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTHandles newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTHandles.type, xo);
			}
			
			/// <summary>
			/// Parses a string of XML. The declared XmlException is a Java-side annotation; C#
			/// callers are not made to handle it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(string str)
            {
                // Passes null as options, leaving every option choice to the loader.
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Parses a string with the caller's options; the only change from the overload above
			/// is that xo replaces null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Parses a file. Opening and reading it can raise IOException before any XML error
			/// arises, which is why both exceptions are declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.File f)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// File parse that forwards xo together with CTHandles.type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Loads from a URL, where an unreachable or unreadable resource gives IOException and
			/// bad content gives XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.net.URL url)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// URL parse with the caller's options forwarded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.InputStream @is)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Byte-stream parse with xo; the @ only escapes the keyword "is" for use as the
			/// parameter name.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Parses characters from a Reader, so encoding has already been dealt with by whoever
			/// built the Reader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.Reader r)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Reader parse with options passed through unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Parses from a StAX reader at its current position. Only XmlException is declared,
			/// since nothing is opened here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// StAX parse forwarding xo with CTHandles.type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Converts a DOM node into a CTHandles through the loader; the cast below is the only
			/// check that the result has the expected interface.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(org.w3c.dom.Node n)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// DOM parse with the caller's options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTHandles parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Obsolete parse from the older xmlbeans XMLInputStream. Using it causes a compiler
			/// warning, and it may fail with XMLStreamException as well as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTHandles parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Obsolete XMLInputStream parse that forwards xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTHandles parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTHandles)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
			
			/// <summary>
			/// Returns, without any cast, the XMLInputStream the loader builds from xmlis for
			/// CTHandles.type. It is Obsolete, like the other XMLInputStream members.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTHandles.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Options form of the stream call, with xo passed on unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTHandles.type, xo);
            }
		}
		// Separate static holder for the schema type; Factory does not use it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Refers to the same SchemaType object as CTHandles.type, and because it is readonly,
			/// only the static constructor can set it.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Executes once, before the first access to __Fields, copying CTHandles.type at that
			/// moment; if the interface's value were null then, this field would remain null.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.CTHandles.type;
			}
		}
	}
}
