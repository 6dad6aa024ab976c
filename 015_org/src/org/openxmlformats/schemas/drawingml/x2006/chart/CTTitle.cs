/*
 * Gives the CTTitle XML-bean interface a set of static entry points. Each Factory method hands its
 * input and the CTTitle schema type to POIXMLTypeLoader, then casts the result to CTTitle. The
 * overloads come in pairs: one takes XmlOptions, and the other passes null in its place, so both
 * reach the same loader call. Apart from the schema type, which __Fields copies from CTTitle.type
 * once in its static constructor, no state is shared between calls, and the methods can be called
 * in any order.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Instances combine XmlObject with XmlTokenSource, so any CTTitle made or parsed here can also
	/// be read back as XML tokens. The Implements attribute records the XmlObject contract by its
	/// Java name.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTTitle : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Factory is sealed and has only static methods. An interface has no constructors, so
		// callers use these methods to obtain a CTTitle.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
			/// stack traces; every method in Factory carries the same attribute.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle newInstance()
			{
				// Builds an empty CTTitle bound to CTTitle.type, and the bare null asks the loader
				// for default options. If the loader returns an object that does not implement
				// CTTitle, the cast throws InvalidCastException; a null result passes through the
				// cast as null.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Passes xo to the loader unchanged, so the caller's options govern the new
				// instance. With xo set to null this makes exactly the same call as the
				// parameterless overload.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			/// <summary>
			/// The Throws attribute lists XmlException. C# does not enforce it, so callers who need
			/// to react to a failed parse must catch it themselves.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(string str)
			{
				// The null is cast to XmlOptions so that overload resolution binds it as an
				// XmlOptions argument and picks the loader's string-taking parse.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Parses the whole string as a CTTitle with the caller's options; a null xo makes
				// this call identical to the one-argument form above.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			/// <summary>
			/// The File form adds IOException to the declared exceptions, alongside XmlException,
			/// because reading the file is part of the call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.File f)
			{
				// Hands over the File object itself, so opening and reading it happen inside the
				// loader rather than here.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Option-taking twin of the File overload. Both end in the same loader call with
				// CTTitle.type and differ only in the options they pass.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.net.URL url)
			{
				// The URL is passed on unopened, so fetching its content, and any IOException that
				// comes from it, happen in the loader.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same URL route with the caller's options; the result goes through the same cast
				// to CTTitle as every other parse.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.InputStream @is)
			{
				// Byte-stream input. This method does nothing to @is before handing it to the
				// loader, so where the stream stands when the call returns is decided there.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Option-taking stream form; null xo gives the same loader call as the overload
				// above.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.Reader r)
			{
				// A Reader supplies characters rather than bytes. Like the stream overloads, it is
				// passed straight through.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader form with options; the cast of the result to CTTitle matches the rest of
				// Factory.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Takes a StAX XMLStreamReader. Unlike the File, URL and stream forms, this
				// overload declares only XmlException.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX form with caller options, bound to CTTitle.type like the others.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::org.w3c.dom.Node n)
			{
				// Parses from an existing DOM Node instead of text, with CTTitle.type as the
				// expected schema type.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM form with options; a null xo makes it the same call as the one above.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so any call compiles with a warning. It reads from the xmlbeans
			/// XMLInputStream and declares XMLStreamException next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream form with options; it otherwise follows the same route
				// as the overload above.
				return (org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns the loader's XMLInputStream without a cast, since the result is a stream
				// and not a CTTitle. The stream is built against CTTitle.type.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as above, but with caller options passed to the loader.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type, xo);
			}
		}
		
		// __Fields exposes the schema type as an ordinary static field, and HideFromJava keeps
		// this class out of the Java-facing view of the interface.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// The field is readonly, so after the static constructor runs it keeps whatever
			/// CTTitle.type held at that moment.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			static __Fields()
			{
				// Runs once, before the first access to any member of __Fields. Every later read
				// returns this same SchemaType reference.
				type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTTitle.type;
			}
		}
	}
} // namespace org.openxmlformats.schemas.drawingml.x2006.chart
