/*
 * Provides the factory entry points for OCSPRefType XmlBeans objects, each one tied to that
 * interface's SchemaType `type`. Callers create an empty instance or parse from a string, File,
 * URL, InputStream, Reader, StAX reader, DOM node or the obsolete XMLInputStream. The Factory
 * forwards each request with the input and optional XmlOptions to POIXMLTypeLoader and casts the
 * result to OCSPRefType. When an overload omits the options, it passes null explicitly. __Fields
 * exposes the same schema type as a readonly static initialised by its static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using java.io;
using java.net;
using java.util;
using javax.xml.stream;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.apache.xmlbeans.impl.values;
using org.w3c.dom;
using org.w3c.dom.@ls;
using org.apache.poi;


namespace org.etsi.uri.x01903.v13
{
	/// <summary>
	/// XmlBeans interface for the OCSPRefType schema type. Its static `type` is the one value every
	/// Factory overload hands to the loader, so objects produced here are bound to that schema
	/// definition.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public interface OCSPRefType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// A sealed class of static methods with no visible constructor. Each method is a thin
		// cast-and-forward wrapper, and an object from the loader that does not implement
		// OCSPRefType makes the cast throw InvalidCastException.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			// Methods
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType newInstance()
			{
				// Empty-instance creation. The explicit cast of null picks the loader overload
				// that takes XmlOptions.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Passes the given XmlOptions on, so a null argument gives the same call as the
				// parameterless version.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::System.String str)
			{
				// Parses in-memory XML text. The only checked exception declared is XmlException.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::System.String str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// String parse whose options go to the loader untouched.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.File f)
			{
				// File input. The extra IOException in the Throws list separates failures to read
				// the file from XML errors.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options counterpart of the File parse.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.net.URL url)
			{

				// Loads from a URL. IOException covers problems fetching the resource.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{

				// URL parse with XmlOptions forwarded.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.InputStream @is)
			{
				// InputStream input. This method neither closes nor rewinds the stream.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Stream parse with options and the same declared exceptions.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.Reader r)
			{
				// Character-based input through a java.io.Reader, with null options.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader parse carrying the caller's options.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Hands a StAX XMLStreamReader to the loader as it stands, with no I/O exception
				// declared.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX-reader variant that includes options.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::org.w3c.dom.Node n)
			{
				// Parses from an existing DOM node instead of serialized text.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM variant forwarding XmlOptions.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete overload for the XmlBeans XMLInputStream type. It adds
				// XMLStreamException to the declared exceptions.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.OCSPRefType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of the obsolete stream parse.
				return (global::org.etsi.uri.x01903.v13.OCSPRefType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Wraps the input stream for validation against OCSPRefType.type and returns the
				// stream itself, so no cast is applied.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.OCSPRefType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same wrapping as the overload above, with the caller's options passed on.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.OCSPRefType.type, xo);
			}
		}
	
		// Marked HideFromJava, so only the .NET side sees this static holder for the schema type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			// Fields
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, before the first use of __Fields, so the readonly `type` is set before it
			/// is read.
			/// </summary>
			static __Fields()
			{
				// Stores the interface's SchemaType reference, the same one the Factory methods
				// pass to POIXMLTypeLoader.
				global::org.etsi.uri.x01903.v13.OCSPRefType.__Fields.type = global::org.etsi.uri.x01903.v13.OCSPRefType.type;
			}
		}
	}
}
