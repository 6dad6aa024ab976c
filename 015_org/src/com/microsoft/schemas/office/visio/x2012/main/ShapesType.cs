/*
 * Creates and loads XmlBeans objects of the ShapesType schema type, which derives directly from
 * XmlObject, through static methods in the nested Factory class. Every Factory method passes its
 * source together with ShapesType.type to org.apache.poi.POIXMLTypeLoader, which does the
 * creating, parsing or validating, and all but the two validating-stream methods cast the loader's
 * result back to ShapesType. Each source has two overloads: one sends null options and the other
 * forwards the caller's XmlOptions as given. The class holds no state, so calls are independent,
 * and __Fields exposes the same schema type through a static readonly field.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.microsoft.schemas.office.visio.x2012.main
{
	[global::IKVM.Attributes.Implements(new string[] {"org.apache.xmlbeans.XmlObject"})]
	public partial interface ShapesType
		: org.apache.xmlbeans.XmlObject
	{
		#region Nested type: Factory
		
		// A container for static factory methods only; with no fields, nothing is shared between
		// calls or carried from one to the next.
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining stops the JIT from inlining this method, keeping it a frame of its own;
			/// all methods in this class carry it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType newInstance()
			{
				// Requests a new ShapesType.type object from the loader with null options; should
				// the loader return something not implementing ShapesType, the cast throws
				// InvalidCastException.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, null);
			}
			
			/// <summary>
			/// Creation overload whose XmlOptions are handed to the loader, so their settings shape
			/// the new object.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Passes the caller's options without change; null options give the same call as
				// the parameterless overload.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a string into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(string str)
			{
				// Loads XML held in memory as a string against ShapesType.type; with no file or
				// network access, XmlException is the only exception listed in Throws.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a string into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// String overload identical to the plain one except that the caller's options
				// replace null in the loader call.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a file into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.File f)
			{
				// Reads the XML from a file; the Throws list adds IOException for reading failures
				// to XmlException for text that cannot be loaded.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a file into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// File overload with options forwarded; the target stays ShapesType.type whatever
				// the options hold, so the cast keeps the same target.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a URL into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.net.URL url)
			{
				// Loads the document found at the URL with null options, declaring IOException for
				// read failures as the file overload does.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a URL into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// URL overload with the caller's options passed through; it declares the same
				// exceptions as the plain URL form.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an input stream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.InputStream @is)
			{
				// Reads raw bytes from the stream, leaving their decoding into characters to the
				// loader; IOException covers read failures.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an input stream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Byte-stream overload with caller options; its result goes through the same
				// ShapesType cast as the other parse methods.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a Reader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.Reader r)
			{
				// Uses characters already decoded by the Reader, in contrast to the InputStream
				// overload, which reads bytes; IOException covers read failures.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a Reader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader overload that sends the caller's options instead of null.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLStreamReader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Loads from a StAX XMLStreamReader; for this source Throws lists XmlException
				// alone.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLStreamReader into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX overload with the caller's options forwarded to the loader.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from a Node into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::org.w3c.dom.Node n)
			{
				// Builds the object from an existing W3C DOM node instead of text, so no reading
				// happens and only XmlException is declared.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from a Node into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM-node overload that passes caller options alongside the node and
				// ShapesType.type.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLInputStream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Loads from the XmlBeans XMLInputStream API; Obsolete causes a compiler warning
				// at each call site, and XMLStreamException is declared next to XmlException.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Parses the XML text from an XMLInputStream into this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.visio.x2012.main.ShapesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream overload with the caller's options handed to the loader.
				return (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType) org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
			/// <summary>
			/// Validates that the XMLInputStream is an XML value of this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns the loader's XMLInputStream directly with no cast, because the result is
				// a stream tied to ShapesType.type rather than a ShapesType object.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, (org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Validates that the XMLInputStream is an XML value of this type.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Identical to the one-argument validating method except that the caller's options
				// go along with the stream.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type, xo);
			}
			
		}
		
		#endregion
		
		#region Nested type: __Fields
		
		// Makes the schema type readable as a static field on a nested class for C# callers;
		// HideFromJava keeps the class out of the Java-side view.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Refers to the same SchemaType object as ShapesType.type, assigned once at static
			/// initialization of __Fields and fixed afterwards because it is readonly.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type = global::com.microsoft.schemas.office.visio.x2012.main.ShapesType.type;
		}
		
		#endregion
	}
}
