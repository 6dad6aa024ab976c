/*
 * Creates and parses XmlBeans objects of the OCSPIdentifierType schema type. Every Factory method
 * passes the interface's SchemaType `type` and the caller's input to POIXMLTypeLoader, then casts
 * the returned XmlObject back to OCSPIdentifierType. Each overload without an XmlOptions argument
 * behaves like its partner with null options. For example, parse(str) forwards exactly what
 * parse(str, null) forwards. The nested __Fields class copies the same SchemaType into a static
 * readonly field that .NET code can read directly.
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
	/// Schema-bound XML object contract. The Implements attribute records XmlObject as the
	/// Java-side interface, and the members come from XmlObject and XmlTokenSource. The static
	/// `type` it passes to the loader is the single key tying every Factory call to this schema
	/// type.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public interface OCSPIdentifierType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Holds only static helpers, and its private constructor means it cannot be instantiated.
		// Every method routes through POIXMLTypeLoader with OCSPIdentifierType.type, so changing
		// that type or the loader changes all overloads together. The cast on each result throws
		// InvalidCastException if the loader hands back an object that does not implement this
		// interface.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			// Methods
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType newInstance()
			{
				// Builds an empty instance with default loader options, because the null cast
				// selects the XmlOptions overload of newInstance.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the parameterless newInstance, but the caller's XmlOptions reach the
				// loader unchanged, null included.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::System.String str)
			{
				// Parses XML text held in memory. Only XmlException is declared, because no I/O
				// source is involved.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::System.String str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options-taking form of the string parse. Any parse error surfaces as the
				// declared XmlException.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.File f)
			{
				// Reads from a java.io.File. IOException is declared alongside XmlException, so
				// read failures and malformed XML reach the caller as different exceptions.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// File parse with options. Apart from the options, it matches parse(File).
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.net.URL url)
			{
				
				// URL source with null options. Failing to fetch the resource falls under the
				// declared IOException, and bad content falls under XmlException.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				
				// URL variant that carries the caller's XmlOptions through to the loader.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.InputStream @is)
			{
				// Parses from a byte stream. This wrapper does not close or reset the stream
				// itself.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Byte-stream parse with options. It declares the same two exceptions as the
				// stream overload without options.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.Reader r)
			{
				// Character-stream source. As with InputStream, this method does no closing
				// itself.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader parse that forwards the caller's options.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Parses starting from the StAX reader's current state and hands the reader
				// straight to the loader. Only XmlException is declared.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// StAX-reader variant with explicit options.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::org.w3c.dom.Node n)
			{
				// Builds the object from an existing DOM node rather than from serialized text.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM node parse with caller-supplied options.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Marked Obsolete because it takes the XmlBeans XMLInputStream type. It declares
				// XMLStreamException on top of XmlException.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.etsi.uri.x01903.v13.OCSPIdentifierType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of the obsolete XMLInputStream parse.
				return (global::org.etsi.uri.x01903.v13.OCSPIdentifierType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns a stream rather than a typed object, so no cast is needed. The loader is
				// given this schema type for validating the events it wraps.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Options form of the validating-stream wrapper. It carries the same obsolete
				// status and declares the same exceptions.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type, xo);
			}
			
			// Constructors
			private Factory()
			{
			}
		}

		
		// HideFromJava keeps this holder out of the Java view, leaving `type` reachable as an
		// ordinary static field from .NET.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			// Fields
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Static constructor, run before the first access to __Fields, so `type` is filled in
			/// before anyone reads it.
			/// </summary>
			static __Fields()
			{
				// Copies the interface's SchemaType reference into the readonly field. It is the
				// same value every Factory method passes to the loader.
				global::org.etsi.uri.x01903.v13.OCSPIdentifierType.__Fields.type = global::org.etsi.uri.x01903.v13.OCSPIdentifierType.type;
			}
		}
	}
}
