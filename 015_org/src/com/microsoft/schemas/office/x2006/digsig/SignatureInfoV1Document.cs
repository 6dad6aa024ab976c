/*
 * Creates and parses SignatureInfoV1Document XML objects through static factory calls instead of a
 * concrete class. The nested Factory sends each input, together with the interface's schema type,
 * to POIXMLTypeLoader. For every newInstance and parse overload, it casts the object that comes
 * back to SignatureInfoV1Document. Each input kind has a pair of overloads: one passes null
 * XmlOptions and the other forwards the caller's options as given. The obsolete validating-stream
 * methods return the loader's stream without a cast. __Fields exposes the same schema type as a
 * static readonly field.
 */
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

namespace com.microsoft.schemas.office.x2006.digsig {
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlObject"
	})]
	public partial interface SignatureInfoV1Document : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
		// The sealed Factory holds no fields, and every member is a static method, so callers use
		// SignatureInfoV1Document.Factory.newInstance() or .parse(...) directly.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object {
			/// <summary>
			/// Asks the loader for a new SignatureInfoV1Document with no options. If the returned
			/// object does not implement this interface, the cast throws InvalidCastException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document newInstance() {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, null);
			}
			
			/// <summary>
			/// Options form of newInstance. Passing null for xo produces the same loader call as
			/// the no-argument form.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Parses a document from XML text with null options. Casting null to XmlOptions gives
			/// the third argument that static type, which fixes the loader overload the call binds
			/// to.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(string str) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// String parse with caller options. No exception is caught here, so a malformed string
			/// surfaces to the caller as the loader's XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Parses from a java.io.File. The Throws attribute lists IOException as well as
			/// XmlException, since a file read can fail separately from parsing.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.File f) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File parse with caller options. Only xo differs from the one-argument form.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Loads the document from a java.net.URL with null options. Both declared exceptions
			/// can reach the caller unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.net.URL url) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL parse with caller options, passed through untouched.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Parses from an InputStream. This method neither opens nor closes the stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.InputStream @is) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// InputStream parse with caller options. The stream and xo go to the loader as they
			/// were received.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Parses character data from a Reader with null options. Nothing here closes the
			/// reader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.Reader r) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader parse with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader. Unlike the File, URL, stream and Reader
			/// overloads, only XmlException is declared here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader parse with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Builds the document from an existing DOM node instead of serialized text, with null
			/// options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::org.w3c.dom.Node n) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM node parse with caller options. Only XmlException is declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so C# code calling it gets a compiler warning. Besides XmlException
			/// it declares XMLStreamException from the xmlbeans stream package.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream parse with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream as is, with no cast, because this method yields
			/// a stream bound to the document's schema type rather than a document object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, null);
			}
			
			/// <summary>
			/// Options form of the obsolete validating stream wrapper. xo is forwarded unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type, xo);
			}
		}
		
		// HideFromJava keeps __Fields hidden from Java callers, so only .NET code sees this copy
		// of the schema type.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields {
			/// <summary>
			/// Refers to the same SchemaType object as SignatureInfoV1Document.type, and cannot be
			/// reassigned once the static constructor has finished.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// The static constructor runs once, before the first access to __Fields, so any read
			/// of type sees the value already set.
			/// </summary>
			static __Fields() {
				type = global::com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document.type;
			}
		}
	}
	
}

#pragma warning restore 1591
