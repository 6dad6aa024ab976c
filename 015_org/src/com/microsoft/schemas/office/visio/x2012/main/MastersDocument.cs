/*
 * Creates and reads MastersDocument objects through the static Factory class nested in the
 * interface. Every newInstance and parse overload passes its input, the interface's `type` schema
 * descriptor and an XmlOptions value to POIXMLTypeLoader, then casts the returned object to
 * MastersDocument. Overloads without an options parameter pass a null XmlOptions, so each pair
 * differs only in that argument. The two newValidatingXMLInputStream overloads return the loader's
 * XMLInputStream without a cast. The `type` descriptor is the only shared state, and __Fields
 * keeps a copy of it in a readonly field set by its static constructor.
 */
namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// MastersDocument extends XmlObject and XmlTokenSource in C#, and its ImplementsAttribute
	/// names org.apache.xmlbeans.XmlObject by its Java name.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public interface MastersDocument : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>A factory class with static methods for creating instances
		/// of this type.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.InputStream @is)
			{
				// The cast throws InvalidCastException if the loader returns an object that does
				// not implement MastersDocument.
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Builds an empty MastersDocument for the `type` descriptor with null options.
			/// NoInlining, set on each public Factory method here, stops the JIT from inlining it
			/// into callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument newInstance()
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of newInstance; newInstance(null) produces exactly the same loader
			/// call as newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo unchanged, so any options the caller sets reach
				// POIXMLTypeLoader.newInstance along with the descriptor.
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Private and empty, so Factory cannot be instantiated from outside; its members are
			/// all static.
			/// </summary>
			private Factory()
			{
			}
			
			/// <summary>
			/// Parses XML text in str and declares only XmlException, with no java.io.IOException
			/// unlike the File, URL, InputStream and Reader overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(string str)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Identical to parse(string) except that xo is passed where that overload passes null.
			/// Each options-taking parse overload below follows the same rule.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.io.File and declares both XmlException and java.io.IOException, so
			/// Java callers must handle I/O failures too.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File overload with caller options; a null xo gives the same call as parse(File).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.net.URL, declaring the same two exceptions as the File overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL overload that passes xo straight to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Options partner of the first parse(InputStream) overload; calling it with xo set to
			/// null matches that overload's loader call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Character-based input through a java.io.Reader, with the same declared exceptions as
			/// the byte-stream overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader overload that forwards xo to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Takes a caller-supplied javax.xml.stream XMLStreamReader and, like parse(string),
			/// declares only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader overload with options; a null xo matches the one-argument form.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Binds a MastersDocument from an existing org.w3c.dom.Node, declaring only
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM Node overload that passes xo through unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Marked System.Obsolete, so C# call sites get a compiler warning. It reads the
			/// XmlBeans XMLInputStream type and declares XMLStreamException as well as
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream overload with caller options; null xo makes the same call as
			/// the one-argument version.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream uncast rather than a MastersDocument. It passes
			/// xmlis and the `type` descriptor to POIXMLTypeLoader.newValidatingXMLInputStream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of newValidatingXMLInputStream, also obsolete and declaring the same
			/// two exceptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type, xo);
			}
		}
		
		// HideFromJavaAttribute removes __Fields from the Java view. On the C# side it holds a
		// static readonly copy of the descriptor.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// Runs once, before __Fields.type is first read, and is the only code allowed to
			/// assign that readonly field.
			/// </summary>
			static __Fields()
			{
				// Stores the reference from MastersDocument.type, so both names point to one
				// SchemaType object.
				type = global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument.type;
			}
			
			/// <summary>
			/// Static readonly, so assigning it anywhere but the static constructor above is a
			/// compile error.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
		}
	}
}
