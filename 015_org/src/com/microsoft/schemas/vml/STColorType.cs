/*
 * Gives typed access to an XML simple value described by the schema type held in STColorType.type,
 * handled as an XmlString. The nested Factory class is the entry point: each method pairs that
 * single SchemaType with the caller's input and passes both to POIXMLTypeLoader, or for newValue
 * to the SchemaType itself, then casts the result to STColorType. __Fields copies the type into an
 * ordinary static class field. Each input source has two overloads, one passing null XmlOptions
 * and one passing the caller's options, so the choice of overload decides which options reach the
 * loader.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	/// <summary>
	/// The base list names XmlString together with XmlAnySimpleType, XmlObject and XmlTokenSource,
	/// so an STColorType can be passed wherever any of those is expected; the Implements attribute
	/// names only XmlString.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"org.apache.xmlbeans.XmlString"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface STColorType : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Static holder for the schema type, kept out of the Java view by HideFromJava. Its static
		// constructor runs before the first read of __Fields.type and copies STColorType.type
		// once; because the field is readonly it cannot be reassigned afterwards.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.STColorType.type;
			}
		}
		
		// Holds only static methods and no fields, so no state carries from one call to the next;
		// each result depends only on the input, the options and STColorType.type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Converts an arbitrary object into a value of this type by calling newValue on the
			/// SchemaType itself, the one Factory method that does not go through POIXMLTypeLoader.
			/// NoInlining, used on every method here, keeps each one as its own stack frame instead
			/// of being folded into the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STColorType newValue(object obj)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::com.microsoft.schemas.vml.STColorType.type.newValue(obj);
			}
			
			/// <summary>
			/// Creates an empty value with null options. The cast means a returned object of
			/// another type raises InvalidCastException in the caller, while a null result passes
			/// through the cast as null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STColorType newInstance()
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.STColorType.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless form, except that the caller's XmlOptions are forwarded
			/// instead of null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STColorType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Parses XML text held in a string. The Throws attribute lists XmlException, the
			/// checked exception a Java caller must handle for this call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(string str)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Forwards the caller's options along with the text; every later pair of parse
			/// overloads has this same shape and differs only in where the XML comes from.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from a file. IOException joins XmlException in the Throws list because
			/// the file is read during the call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from a URL; like the file form, it lists IOException because the
			/// content is fetched while parsing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from a byte stream, with null options; IOException is listed because
			/// reading the stream can fail partway through.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from a character Reader instead of a byte stream, again listing
			/// IOException along with XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader. Only XmlException is listed here, not IOException
			/// as in the file, URL and stream forms.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Builds the value from an existing DOM node, so no text or stream is read; only
			/// XmlException is listed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Reads from the XMLBeans XMLInputStream type. ObsoleteAttribute makes the C# compiler
			/// warn at every call to this and the other XMLInputStream methods, and
			/// XMLStreamException is listed next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.STColorType.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::com.microsoft.schemas.vml.STColorType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STColorType) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
			
			/// <summary>
			/// Does not parse: it returns a wrapper around the given stream that validates against
			/// STColorType.type as it is read, with null options. The caller then reads from the
			/// returned stream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream) global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.STColorType.type, null);
			}
			
			/// <summary>
			/// Same wrapping as above, but with the caller's options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream) global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.STColorType.type, xo);
			}
		}
	}
}
