/*
 * Builds and reads CTGroup XML objects: the nested Factory turns either a request for a fresh
 * object or an XML source (string, file, URL, byte stream, character stream, StAX reader, DOM node
 * or the older xmlbeans XMLInputStream) into a CTGroup. It does this by handing the source,
 * together with the interface's schema type, to POIXMLTypeLoader and casting whatever comes back.
 * Each source has a pair of overloads that differ only in whether the caller supplies XmlOptions
 * or null is passed in their place. __Fields keeps a readonly copy of that same schema type, set
 * once by its static constructor. Nothing else is shared between calls, and no call order is
 * required.
 */
namespace com.microsoft.schemas.vml
{
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public partial interface CTGroup : global::org.apache.xmlbeans.XmlObject
	{
		
		// Factory has only static methods, and each one forwards to POIXMLTypeLoader with
		// CTGroup.type as the schema type. Every object it returns is therefore built or checked
		// against that one fixed type, never a type worked out from the input itself.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTGroup with no options. The NoInlining flag, which appears on
			/// every factory method here, stops the JIT from folding the method into its caller, so
			/// each method keeps its own stack frame.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTGroup newInstance()
			{
				// The explicit cast passes a null result through as null. It throws
				// InvalidCastException if the loader returns an object that does not implement
				// CTGroup.
				return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Works like the parameterless form but hands the caller's XmlOptions to the loader
			/// unchanged, so calling this with null makes exactly the same loader call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.CTGroup newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.CTGroup.type, xo);
			}
			
			/// <summary>
			/// Parses XML text held in a string. The Throws attribute records XmlException for the
			/// Java side, but C# has no checked exceptions and does not force callers to catch it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(string str)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Passes the string, CTGroup.type and the caller's options straight to the loader;
			/// with xo set to null the call is identical to parse(string).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Parses from a file. IOException is declared alongside XmlException because the file
			/// has to be opened and read before any parsing can fail.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.File f)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Forwards the file, CTGroup.type and xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Loads the document from a URL, so reading it can fail with IOException as well as
			/// with a parse error.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.net.URL url)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Forwards the URL, CTGroup.type and xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.InputStream @is)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Same byte-stream parse but with the caller's options. The @ prefix only lets the C#
			/// keyword "is" serve as the parameter name.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Parses from a character stream, where bytes have already been decoded to text by the
			/// Reader before the loader sees them.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.Reader r)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Forwards the Reader, CTGroup.type and xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Parses from a StAX reader at whatever position the caller left it. Only XmlException
			/// is declared, since this overload opens no file or connection of its own.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Forwards the StAX reader, CTGroup.type and xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Builds a CTGroup from an existing DOM node. As with every parse overload, the result
			/// is typed only as far as the cast on the return line enforces.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(org.w3c.dom.Node n)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Forwards the node, CTGroup.type and xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.vml.CTGroup parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Parses the older xmlbeans XMLInputStream. It is marked Obsolete, so any C# caller
			/// gets a compiler warning, and XMLStreamException is declared next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTGroup parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Obsolete stream parse that forwards xo along with CTGroup.type.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::com.microsoft.schemas.vml.CTGroup parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.vml.CTGroup)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
			
			/// <summary>
			/// Returns the loader's stream for xmlis tied to CTGroup.type. There is no cast here
			/// because the result is an XMLInputStream, not a CTGroup, and it is marked Obsolete
			/// like the other XMLInputStream members.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTGroup.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }
			
			/// <summary>
			/// Options form of the stream call above, with xo passed through unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.CTGroup.type, xo);
            }
		}
		// Static holder for the schema type, kept apart from Factory, which never reads it.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Holds the same SchemaType reference as CTGroup.type. Because it is readonly, only
			/// the static constructor can assign it.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// The static constructor runs once, before the first access to __Fields, and copies
			/// the interface's type at that moment; if that value were still null then, this field
			/// would stay null.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.CTGroup.type;
			}
		}
	}
}
