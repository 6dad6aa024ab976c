/*
 * Creates and loads PageContentsDocument XML objects through the nested Factory. Each newInstance,
 * parse and newValidatingXMLInputStream overload passes its input, the schema type
 * PageContentsDocument.type and either the caller's XmlOptions or null to
 * org.apache.poi.POIXMLTypeLoader. The newInstance and parse overloads cast the loader's result to
 * PageContentsDocument, while the validating-stream overloads return the loader's stream
 * untouched. The overloads come in pairs that differ only in whether options are supplied, with
 * null standing in when they are not. A static __Fields class holds a readonly copy of the schema
 * type, set once by its static constructor, and no method shares any other state.
 */
using System;
namespace com.microsoft.schemas.office.visio.x2012.main
{
	/// <summary>
	/// Because it extends XmlObject and XmlTokenSource, a PageContentsDocument can be handed to any
	/// code that works with those XMLBeans interfaces; the Factory below is how the shown code
	/// produces one.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface PageContentsDocument : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Factory holds only static members, and each of them binds the target schema type to
		// PageContentsDocument.type so callers never pass it.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.InputStream @is)
			{
				
				// The explicit XmlOptions cast on null gives the argument a type, so the call
				// binds to the loader overload taking XmlOptions. The cast of the result throws
				// InvalidCastException if the loader returns an object of another type.
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Requests a new PageContentsDocument from the loader with null options; NoInlining
			/// keeps the method as a separate stack frame.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument newInstance()
			{
				// The result is cast, so an object of an unexpected type fails here with
				// InvalidCastException.
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, null);
			}
			
			/// <summary>
			/// Forwards xo unchanged; newInstance(null) makes the same loader call as
			/// newInstance().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text in str. XmlException is recorded through the Throws attribute
			/// for the Java side, but C# does not enforce it, so callers must choose to catch it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(string str)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options variant of the string parse; parse(str, null) is equivalent to parse(str).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Reads the document from the file f; both IOException and XmlException are declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.File f)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File variant with options passed through untouched.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Loads the document from url with null options; IOException and XmlException are
			/// declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.net.URL url)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL variant that forwards the caller's xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Stream variant with options, kept apart from its no-options sibling at the top of
			/// Factory; apart from passing xo, both make the same loader call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Reads characters from the Reader r rather than bytes, with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.Reader r)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader variant that hands xo to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Parses from an XMLStreamReader; only XmlException is declared, with no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader variant with options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Builds the document from an existing W3C DOM node, with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::org.w3c.dom.Node n)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM variant that forwards xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Obsolete, so calls raise a compiler warning; it reads from the XMLBeans
			/// XMLInputStream and declares XMLStreamException as well as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream variant with caller options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				return (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream for xmlis and PageContentsDocument.type
			/// directly, with no cast, unlike the parse overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, null);
			}
			
			/// <summary>
			/// Options variant; a null xo reproduces the single-argument call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type, xo);
			}
		}
		
		// HideFromJava keeps this class off the Java-visible surface; it gives C# code a static
		// field holding the schema type.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields
		{
			/// <summary>
			/// readonly: after the static constructor sets it, the reference cannot be changed, and
			/// it points to the same SchemaType as PageContentsDocument.type.
			/// </summary>
			public readonly static global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs once, before any static member of __Fields is first used, so type takes the
			/// value PageContentsDocument.type has at that point.
			/// </summary>
			static __Fields()
			{
				type = global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument.type;
			}
		}
	}
}
