/*
 * Creates and reads MasterType objects through the static Factory class nested in the interface.
 * Each newInstance and parse overload passes its input, the interface's `type` schema descriptor
 * and an XmlOptions value to POIXMLTypeLoader, then casts the result to MasterType. The
 * single-argument overloads pass a null XmlOptions, and each two-argument overload passes the
 * caller's xo, so a call with xo set to null makes the same loader call as its one-argument
 * partner. The two newValidatingXMLInputStream overloads return the loader's XMLInputStream
 * without a cast. The only shared state is the `type` descriptor, which the nested __Fields class
 * copies into its own readonly field.
 */
namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// The C# base list makes MasterType extend both XmlObject and XmlTokenSource, while the
	/// ImplementsAttribute names only org.apache.xmlbeans.XmlObject, by its Java name.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.apache.xmlbeans.XmlObject"})]
	public interface MasterType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>A factory class with static methods for creating instances
		/// of this type.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Builds an empty MasterType from the `type` descriptor with null options. The
			/// NoInlining flag on this and every other public Factory method keeps the JIT from
			/// inlining the call into its caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType newInstance()
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same loader call as newInstance(), but with the caller's options; newInstance(null)
			/// and newInstance() reach POIXMLTypeLoader with identical arguments.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The explicit cast throws InvalidCastException if the loader returns an object
				// that does not implement MasterType. This turns a descriptor mismatch into an
				// immediate error here rather than a later one.
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Private and empty, so no code outside Factory can create an instance; every member
			/// is static and needs none.
			/// </summary>
			private Factory()
			{
			}
			
			/// <summary>
			/// Parses XML text held in str. The Throws attribute lists only XmlException, whereas
			/// the File, URL, InputStream and Reader overloads also list java.io.IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(string str)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Differs from parse(string) only in forwarding xo where that overload passes null,
			/// and the same holds for each options-taking parse overload below.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.io.File. Both XmlException and java.io.IOException are declared,
			/// so Java callers must handle file access errors as well as parse errors.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File overload with caller options; a null xo yields the same loader call as
			/// parse(File).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.net.URL, declaring the same two exceptions as the File overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL overload that forwards xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// InputStream overload with caller options; passing null for xo matches
			/// parse(InputStream).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Takes character input through a java.io.Reader instead of bytes, with the same
			/// declared exceptions as the InputStream overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader overload that passes xo through to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Takes a javax.xml.stream XMLStreamReader supplied by the caller. Like parse(string),
			/// it declares only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader overload with caller options; null xo gives the same call as the
			/// one-argument form.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Binds a MasterType from an existing org.w3c.dom.Node, declaring only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM Node overload that forwards xo to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// The System.Obsolete attribute makes any C# call site produce a compiler warning.
			/// This overload takes the XmlBeans XMLInputStream type and declares XMLStreamException
			/// next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream overload with caller options; a null xo matches the
			/// one-argument version.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MasterType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
			
			/// <summary>
			/// Returns an XMLInputStream, not a MasterType, so no cast is applied. It passes xmlis
			/// and the `type` descriptor to the loader's newValidatingXMLInputStream and returns
			/// that loader's stream as is.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of newValidatingXMLInputStream, also marked obsolete and declaring
			/// the same two exceptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"}), global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type, xo);
			}
		}
		
		// HideFromJavaAttribute keeps __Fields out of the Java view of the interface. From C#, the
		// class holds the descriptor in a static readonly field.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			/// <summary>
			/// The static constructor runs once, before the first access to __Fields.type. It is
			/// also the only place that field may be assigned.
			/// </summary>
			static __Fields()
			{
				// Copies the reference held by MasterType.type, so both names refer to the same
				// SchemaType object.
				type = global::com.microsoft.schemas.office.visio.x2012.main.MasterType.type;
			}
			
			/// <summary>
			/// Because it is static readonly, any assignment outside the static constructor above
			/// fails to compile.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
		}
	}
}
