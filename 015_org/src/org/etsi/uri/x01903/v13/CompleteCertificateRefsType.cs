/*
 * Creates and parses XML objects of the CompleteCertificateRefsType schema type, and obtains
 * validating XMLInputStream wrappers from the loader. Every Factory method passes its source, the
 * schema type cached in __Fields and an XmlOptions value to POIXMLTypeLoader. Except for the
 * stream-wrapping pair, each casts the loader's result back to this interface. Overloads that take
 * no options supply null instead. __Fields fills its single field from the interface's type member
 * in a static constructor, which runs when __Fields is first accessed. The methods keep no state,
 * so they may be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using org.apache.poi;

#pragma warning disable 1591

namespace org.etsi.uri.x01903.v13
{
	[Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[SourceFile(null)]
	public partial interface CompleteCertificateRefsType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Because of the new modifier, this nested Factory hides a Factory of the same name
		// inherited from the base interfaces, so CompleteCertificateRefsType.Factory resolves to
		// these methods; the class is sealed and has only static members.
		[SourceFile(null)]
		public sealed new class Factory : global::java.lang.Object
		{
			/// <summary>
			/// All factory methods reach the schema type through __Fields.type, so whichever is
			/// called first triggers the __Fields static constructor unless __Fields was already
			/// used.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType newInstance()
			{
				// Uses null for the options and casts the loader's result; if that result did not
				// implement CompleteCertificateRefsType, the cast would throw InvalidCastException
				// instead of returning a wrongly typed object.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless overload except that the caller's options, null included,
			/// go to the loader as given.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(string str)
			{
				// The source is a string already in memory, so only XmlException is declared;
				// overloads reading a File, URL, InputStream or Reader add IOException.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Argument order for the loader is always source, schema type, options; this
				// string overload keeps that order with the caller's options last.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.File f)
			{
				// Casting null to XmlOptions types the argument, so picking among the loader's
				// parse overloads does not hinge on an untyped null.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// File and options pass straight through; the file is opened and read by the
				// loader, which is where the declared IOException would originate.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.net.URL url)
			{
				// Parses what the URL points to with null options; the loader does the fetching,
				// so the declared IOException covers reading that content.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// URL variant that hands the caller's options to the loader.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.InputStream @is)
			{
				// Parses from a byte stream with null options; nothing here opens or closes the
				// stream, so managing it stays with the caller and the loader.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Byte-stream variant with caller options; @is is just the C# keyword is escaped
				// for use as a parameter name.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.Reader r)
			{
				// Parses from a character Reader with null options; the loader consumes the
				// reader, this method only forwards it.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			/// <exception cref="global::java.io.IOException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Reader variant that forwards the caller's options unchanged.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Parses from a StAX XMLStreamReader with null options; only XmlException is
				// declared, as for the string and DOM Node sources.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// XMLStreamReader variant passing the caller's options through.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::org.w3c.dom.Node n)
			{
				// Parses an in-memory DOM Node with null options; no file, stream or URL is read,
				// so IOException is not declared.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// DOM Node variant passing the caller's options through.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete, so using it produces a compiler warning; its Throws attribute lists
				// XMLStreamException alongside XmlException for this older XMLInputStream source.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static new global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Obsolete XMLInputStream variant passing the caller's options through.
				return (org.etsi.uri.x01903.v13.CompleteCertificateRefsType)POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Yields an XMLInputStream, not a CompleteCertificateRefsType, so the loader's
				// result is returned without a cast; options are null here.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, null);
			}
			
			/// <exception cref="global::org.apache.xmlbeans.XmlException"></exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Validating-stream variant with caller options; it shares the Obsolete marking of
				// the other XMLInputStream members.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.__Fields.type, xo);
			}
		}
		
		// Caches the schema type given to the loader by every Factory method, so all of them use
		// one shared reference.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly, so only the static constructor can assign it; after that every factory
			/// call reads the same reference.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			
			/// <summary>
			/// Runs a single time, before __Fields is first used, so the schema type is copied
			/// lazily and exactly once.
			/// </summary>
			static __Fields()
			{
				// Takes the interface's own type member; since this copy is made once, any later
				// change to that member would not be seen by the factory methods.
				type = global::org.etsi.uri.x01903.v13.CompleteCertificateRefsType.type;
			}
		}
	}
}
