#pragma warning disable 1591
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	
	
	/// <summary>
	/// The interface extends both XmlObject and XmlTokenSource, so any value the Factory returns
	/// can be used wherever either XMLBeans interface is expected. The Implements attribute lists
	/// XmlObject alone.
	/// </summary>
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] {
        "org.apache.xmlbeans.XmlObject"})]
	public interface CTBoolean : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		
		
		// Holds only static methods and no state of its own. No method checks its arguments or
		// catches anything, so null inputs go straight to POIXMLTypeLoader, and whatever the
		// loader throws reaches the caller unchanged.
		[global::IKVM.Attributes.SourceFile((string)null)]
		public sealed class Factory : java.lang.Object
		{
			/// <summary>
			/// Builds a new instance from the schema type alone, with no input to read. NoInlining,
			/// here and on every other Factory method, stops the JIT from inlining the method, so
			/// each one keeps its own stack frame.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean newInstance()
			{
				// The cast happens at run time. If the loader ever returned an object that does
				// not implement CTBoolean, this line would throw InvalidCastException instead of
				// returning.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Makes the same call as newInstance() except that the caller's options reach the
			/// loader. For example, newInstance(null) sends exactly what the no-argument form
			/// sends.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The xo argument is forwarded untouched, with no copy, merge or null check, so
				// any later change the caller makes to the same options object is not guarded
				// against here.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(string str)
			{
				// Treats str as the XML text itself, not as a path. C# does not enforce the Throws
				// attribute, so the compiler will not make callers handle the declared
				// XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Calling this with xo set to null produces the very same loader call as
				// parse(str), because that overload passes an explicit null.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.File f)
			{
				// The file is passed to the loader unopened. Besides XmlException, the Throws list
				// adds java.io.IOException for this path, and both reach the caller because
				// nothing here catches them.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as parse(f) with the caller's options forwarded. Failures are declared with
				// the same two exception types.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.net.URL url)
			{
				// The URL is handed over as given. Any fetching is done by the loader, and
				// IOException is declared for this overload alongside XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options version of parse(url). Passing null for xo matches parse(url) exactly.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.InputStream is_0)
			{
				// The stream is neither opened, wrapped nor closed in this method. Whatever
				// happens to its position or open state after parsing is left to the loader, so
				// the caller keeps ownership of it.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(is_0, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.InputStream is_0, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as parse(is_0) with options forwarded. The input stream is again passed
				// through untouched.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(is_0, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.Reader r)
			{
				// Takes character input instead of bytes. As with the stream overloads, this
				// method neither reads from nor closes r itself.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options version of parse(r). It declares the same two exception types as the
				// byte-stream overloads.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Only XmlException is declared here and for the DOM overloads below. The file,
				// URL, stream and reader overloads also list IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as parse(xmlsr) but with the caller's options. The reader is passed on in
				// whatever position the caller left it.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(org.w3c.dom.Node n)
			{
				// Reads from an in-memory DOM node; n is handed to the loader as is.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options version of parse(n). With xo set to null it makes the same call as the
				// one-argument form.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete("CTBoolean.Factory.parse(XMLInputStream) is deprecated. XMLInputStream has been deprecated, use XMLStreamReader instead.")]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The Obsolete attribute carries a message, so every call site gets compiler
				// warning CS0618 naming XMLStreamReader as the replacement. The call itself
				// behaves like the other parse overloads, and the Throws list adds
				// XMLStreamException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete("CTBoolean.Factory.parse(XMLInputStream, XmlOptions) is deprecated. XMLInputStream has been deprecated, use XMLStreamReader instead.")]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Deprecated options version of the XMLInputStream parse. It forwards xo like
				// every other two-argument overload.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTBoolean.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Unlike every other Factory method, this one returns the loader's XMLInputStream
				// with no cast to CTBoolean, built against CTBoolean.type. Its Obsolete attribute
				// has no message, so callers get the plain CS0612 warning.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTBoolean.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::org.apache.xmlbeans.xml.stream.XMLStreamException"></exception>
			[global::System.Obsolete]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options version of the validating stream. Passing null for xo matches the
				// one-argument form exactly.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, CTBoolean.type, xo);
			}
		}
		
		// HideFromJava marks this class as not visible from the Java side. It exposes the schema
		// type as an ordinary static readonly field, __Fields.type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
            /// <summary>
            /// Because the field is readonly, only the static constructor below can set it, and
            /// afterward it keeps the value CTBoolean.type had at that moment.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// The runtime runs this constructor once, before the first access to any static member
			/// of __Fields, so type is always filled before anyone can read it.
			/// </summary>
			static __Fields()
			{
                // Copies the reference, so __Fields.type and CTBoolean.type then point to the same
                // SchemaType object.
                CTBoolean.__Fields.type = CTBoolean.type;
			}
		}
	}
}
#pragma warning restore 1591
