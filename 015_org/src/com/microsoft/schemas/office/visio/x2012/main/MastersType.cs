/*
 * Creates and loads MastersType XML objects through the nested Factory, whose static newInstance,
 * parse and newValidatingXMLInputStream overloads each hand their input, the schema type
 * MastersType.type and an options value to org.apache.poi.POIXMLTypeLoader. The overloads come in
 * pairs: the one without an options argument passes null where its sibling passes the caller's xo,
 * so the pairs differ only in that argument. The newInstance and parse overloads cast the loader's
 * result to MastersType, while newValidatingXMLInputStream returns the loader's stream unchanged.
 * The static __Fields class keeps a readonly copy of the same schema type, assigned once by its
 * static constructor. No method keeps state between calls, so the calls need no particular order.
 */
using System;
namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// Through XmlObject and XmlTokenSource, a MastersType can be passed wherever those XMLBeans
	/// interfaces are expected, and the Factory below is how the shown code obtains one.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public interface MastersType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Factory has only static members, and each of them fixes the target schema type to
		// MastersType.type, so callers never supply it themselves.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Asks the loader for a new object of MastersType.type with null options; NoInlining
			/// keeps this method as its own stack frame rather than folding it into the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType newInstance()
			{
				// If the loader returned an object of another type, this cast would throw
				// InvalidCastException here instead of letting the mismatch travel further.
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, null);
			}
			
			/// <summary>
			/// Forwards the caller's xo unchanged; newInstance(null) therefore makes exactly the
			/// same loader call as newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text in str as MastersType.type. The Throws attribute records
			/// XmlException for the Java side, but C# has no checked exceptions, so nothing forces
			/// a caller to catch a parse failure.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(string str)
			{
				
				// Casting null to XmlOptions gives the argument a definite type, so the call binds
				// to the loader overload whose third parameter is XmlOptions.
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// With xo equal to null, parse(str, null) reaches the loader with the same arguments
			/// as parse(str).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from the file f; IOException is declared alongside XmlException,
			/// unlike the string overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.File f)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same as parse(f) but passes the caller's options; a null xo matches the no-options
			/// overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Loads the XML from url, passing MastersType.type and null options; IOException and
			/// XmlException are declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.net.URL url)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL variant that forwards xo unchanged to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.InputStream @is)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Stream variant with options; like every other overload here, it passes its arguments
			/// straight through and adds no checks of its own.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Reads characters from the Reader r instead of bytes, with null options; the same two
			/// exceptions are declared as for streams.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.Reader r)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader variant that forwards xo to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Takes XML from an XMLStreamReader; only XmlException is declared here, not
			/// IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader variant with caller options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Builds a MastersType from an existing W3C DOM node rather than from text or bytes,
			/// with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::org.w3c.dom.Node n)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM variant that forwards xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so every call produces a compiler warning. It takes the XMLBeans
			/// XMLInputStream and declares XMLStreamException besides XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream variant with caller options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.MastersType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
			
			/// <summary>
			/// Returns the XMLInputStream produced by the loader for xmlis and MastersType.type as
			/// is, without the cast that the parse overloads apply.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, null);
			}
			
			/// <summary>
			/// Options variant; null xo gives the same loader call as the single-argument form.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type, xo);
			}
		}
		
		// HideFromJava keeps this class off the Java-visible surface while giving C# code a static
		// field that holds the schema type.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields
		{
			/// <summary>
			/// readonly, so once the static constructor has assigned it, no code can replace it; it
			/// refers to the same SchemaType object as MastersType.type.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs once, before the first access to a static member of __Fields, so type takes
			/// whatever MastersType.type holds at that moment.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.office.visio.x2012.main.MastersType.type;
			}
		}
	}
}
