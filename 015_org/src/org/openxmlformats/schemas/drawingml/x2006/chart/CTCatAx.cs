#pragma warning disable 1591
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	
	
	/// <summary>
	/// The interface inherits XmlObject and XmlTokenSource, so a CTCatAx from the Factory can be
	/// passed anywhere those XMLBeans types are accepted. Only XmlObject appears in the Implements
	/// attribute.
	/// </summary>
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] {
        "org.apache.xmlbeans.XmlObject"})]
	public interface CTCatAx : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		
		
		// A stateless set of static methods. Nothing here validates input or handles exceptions:
		// nulls and loader failures travel directly between the caller and POIXMLTypeLoader.
		[global::IKVM.Attributes.SourceFile((string)null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Creates a fresh CTCatAx from the schema type, with no source to parse. NoInlining on
			/// this and every Factory method prevents JIT inlining, so each call keeps its own
			/// frame.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx newInstance()
			{
				// The cast to CTCatAx is checked at run time. A loader result of another type
				// would raise InvalidCastException here rather than being returned.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of newInstance(). Calling it with null gives exactly the call the
			/// no-argument version makes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// xo goes to the loader as the same object the caller passed, with no defaulting
				// or null check in between.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(string str)
			{
				// str is parsed as XML content, not read as a file name. The declared XmlException
				// is not compiler-enforced in C#, so call sites may omit handling it.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// With xo set to null this matches parse(str) call for call, since that overload
				// sends an explicit null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.File f)
			{
				// The file is not opened here; the loader receives it directly. IOException joins
				// XmlException in the Throws list for this input kind, and neither is caught.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// parse(f) with the caller's options. It declares the same two exception types.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.net.URL url)
			{
				// The URL goes to the loader unchanged, and any retrieval happens there.
				// IOException is declared for this path in addition to XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of parse(url). A null xo makes it identical to the one-argument
				// call.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.InputStream is_0)
			{
				// This method does not open, buffer or close the stream. Its state after parsing
				// depends on the loader, and responsibility for closing stays with the caller.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(is_0, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.InputStream is_0, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same stream handling as parse(is_0), with options forwarded.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(is_0, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.Reader r)
			{
				// Reads character input instead of bytes. Like the stream overloads, this method
				// does not consume or close r itself.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of parse(r). It declares IOException as well as XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Declares only XmlException, like the DOM overloads. The file, URL, stream and
				// reader forms also list IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of parse(xmlsr). The reader is passed on at whatever position the
				// caller left it.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(org.w3c.dom.Node n)
			{
				// Takes an already-built DOM node and gives it to the loader without copying it
				// here.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of parse(n). A null xo produces the same call as parse(n).
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete("CTCatAx.Factory.parse(XMLInputStream) is deprecated. XMLInputStream has been deprecated, use XMLStreamReader instead.")]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete with a message, so each caller sees warning CS0618 pointing to
				// XMLStreamReader. The Throws list adds XMLStreamException, and otherwise the
				// method behaves like the other parse overloads.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete("CTCatAx.Factory.parse(XMLInputStream, XmlOptions) is deprecated. XMLInputStream has been deprecated, use XMLStreamReader instead.")]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Deprecated options version of the XMLInputStream parse. It forwards xo
				// unchanged.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTCatAx.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The only Factory methods with no cast: they return the loader's XMLInputStream,
				// set up against CTCatAx.type. The Obsolete attribute here has no message, so
				// callers get the generic CS0612 warning.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTCatAx.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options version of the validating stream. A null xo matches the single-argument
				// form.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTCatAx.type, xo);
			}
		}
		
		// Hidden from the Java side by HideFromJava. It offers the schema type as a plain static
		// readonly field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
            /// <summary>
            /// Assignable only inside the static constructor, so once set it cannot be changed.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs exactly once, before any static member of __Fields is first touched, which
			/// guarantees type is set before it can be read.
			/// </summary>
			static __Fields()
			{
                // After this assignment __Fields.type and CTCatAx.type refer to the same
                // SchemaType object.
                CTCatAx.__Fields.type = CTCatAx.type;
			}
		}
	}
}
#pragma warning restore 1591
