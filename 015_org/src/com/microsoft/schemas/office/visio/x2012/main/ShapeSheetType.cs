/*
 * Creates and loads XmlBeans objects of the ShapeSheetType schema type, which extends SheetType,
 * through static factory methods nested in the interface. Each Factory method hands its input to
 * org.apache.poi.POIXMLTypeLoader along with ShapeSheetType.type, so that one schema type decides
 * what the loader builds or accepts, and then casts the result back to ShapeSheetType. Overloads
 * come in pairs: the form without options passes a null XmlOptions, and the other forwards the
 * caller's options unchanged. Factory keeps no fields, so calls share no state and may come in any
 * order, while __Fields republishes the same schema type as a static field.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.microsoft.schemas.office.visio.x2012.main
{
	[global::IKVM.Attributes.Implements(new string[] {"com.microsoft.schemas.office.visio.x2012.main.SheetType"})]
	public partial interface ShapeSheetType : global::com.microsoft.schemas.office.visio.x2012.main.SheetType
	{
		#region Nested type: Factory
		
		// Holds only static entry points and no fields, so no call depends on an earlier one; it
		// derives from java.lang.Object, as the Java-side types it works with do.
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps the JIT from folding this method into its caller, so it stays a
			/// separate frame on the stack; every method below carries the same attribute.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType newInstance()
			{
				// Asks the loader for a new object of ShapeSheetType.type with null options; the
				// cast throws InvalidCastException if the returned object does not implement
				// ShapeSheetType.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, null);
			}
			
			/// <summary>
			/// Same creation path as the parameterless overload, but the caller's XmlOptions reach
			/// the loader, so its settings apply to the new object.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The options object is forwarded as given; passing null here behaves like the
				// parameterless overload, since that overload also passes null.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a string into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(string str)
			{
				// Loads the string's text as XML against ShapeSheetType.type; only XmlException is
				// listed in Throws, because no file or network read takes place.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a string into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Matches the one-argument string overload except that the caller's options, not
				// null, go to the loader and govern this parse.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a file into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.File f)
			{
				// Reads the XML from the given file; besides XmlException for text that cannot be
				// loaded, the Throws list adds IOException for failures while reading the file.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a file into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// File overload that forwards caller options; the schema type passed is still
				// ShapeSheetType.type, so the options cannot switch the target type the result is
				// cast to.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a URL into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.net.URL url)
			{
				// Fetches the document the URL points to and loads it with null options; reading
				// can fail with IOException just as for a file.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a URL into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// URL overload with caller options; the same two exception kinds as the plain URL
				// form are declared.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an input stream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.InputStream @is)
			{
				// Takes raw bytes from the stream, so turning them into characters is left to the
				// loader; IOException covers failures while reading the stream.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an input stream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Byte-stream overload with options forwarded to the loader; the result is cast to
				// ShapeSheetType like every parse overload here.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a Reader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.Reader r)
			{
				// Takes characters already decoded by the Reader, unlike the InputStream overload,
				// which takes bytes; IOException covers read failures.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a Reader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader overload with caller options; the pairing with the plain Reader form
				// follows the same null-versus-given rule as the others.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLStreamReader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Loads from a StAX XMLStreamReader; the Throws list names only XmlException for
				// this source, with no IOException.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLStreamReader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX overload that passes the caller's options through to the loader unchanged.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a Node into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::org.w3c.dom.Node n)
			{
				// Builds the object from an existing W3C DOM node rather than from text, so no
				// reading occurs and only XmlException is declared.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a Node into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM-node overload with caller options; the node and ShapeSheetType.type go to
				// the loader together as in the plain form.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLInputStream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Loads from XmlBeans' own XMLInputStream; Obsolete makes callers get a compiler
				// warning, and XMLStreamException from that stream API joins XmlException in the
				// Throws list.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLInputStream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream overload with caller options forwarded to the loader.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType) org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
			/// <summary>
			/// Validates that the XMLInputStream is an XML value of this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Unlike the other methods, returns the loader's XMLInputStream as is, with no
				// cast, because the result is a stream tied to ShapeSheetType.type and not a
				// ShapeSheetType object.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Validates that the XMLInputStream is an XML value of this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the one-argument form, but the caller's options, instead of null, go
				// along with the stream and schema type.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type, xo);
			}
			
		}
		
		#endregion
		
		#region Nested type: __Fields
		
		// Republishes the schema type as a static field on a nested class that C# code can read;
		// HideFromJava keeps this class out of the type's Java-side view.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Refers to the same SchemaType object as ShapeSheetType.type, assigned once when
			/// __Fields is initialized; being readonly, it cannot be pointed elsewhere afterwards.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = global::com.microsoft.schemas.office.visio.x2012.main.ShapeSheetType.type;
		}
		
		#endregion
	}
}
