/*
 * Creates and parses CTSignatureInfoV1 XML objects without naming a concrete class. The nested
 * Factory has only static methods, and each one hands its input and the interface's schema type to
 * POIXMLTypeLoader. Overloads come in pairs: the short form passes null XmlOptions and the long
 * form forwards the caller's options unchanged, so both take the same loader path. Every method
 * except newValidatingXMLInputStream casts the loader's result back to CTSignatureInfoV1. __Fields
 * keeps a static copy of the schema type so it can be read as a plain field.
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
	public partial interface CTSignatureInfoV1 : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
		// Factory is sealed and declares no fields, and all its methods are static, so callers
		// write CTSignatureInfoV1.Factory.parse(...) and never need an instance.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object {
			/// <summary>
			/// Builds a new CTSignatureInfoV1 through the loader with no options. The cast succeeds
			/// only if the loader returns an object that implements this interface; otherwise the
			/// runtime throws InvalidCastException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 newInstance() {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, null);
			}
			
			/// <summary>
			/// Same as the no-argument form, but xo goes to the loader unchanged, so passing null
			/// here makes the same call as newInstance().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 newInstance(global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Parses XML held in a string. The explicit cast on null fixes the third argument's
			/// static type as XmlOptions, which decides which of the loader's parse overloads is
			/// chosen.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(string str) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Options form of the string parse. Nothing here catches exceptions, so an
			/// XmlException from the loader reaches the caller directly.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(string str, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.io.File. As the Throws attribute declares, an IOException can
			/// surface here as well as an XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.File f) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File form with caller options. Apart from xo, the arguments match the one-argument
			/// File overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Loads from a java.net.URL with null options. Any failure to fetch or read surfaces
			/// as one of the two declared exceptions.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.net.URL url) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL form with caller options, forwarded unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Reads from an InputStream. Nothing in this method closes the stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.InputStream @is) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// InputStream form with caller options. The stream and xo both pass through untouched.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Reads character data from a Reader with null options. Like the stream form, this
			/// method does not close the reader itself.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.Reader r) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader form with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared here, not
			/// IOException, unlike the File, URL, stream and Reader forms.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::javax.xml.stream.XMLStreamReader xmlsr) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader form with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Builds the object from an existing DOM node rather than from raw text, with null
			/// options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::org.w3c.dom.Node n) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM node form with caller options. Only XmlException is declared.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so C# callers get a compiler warning. This form declares
			/// XMLStreamException from the xmlbeans stream package in addition to XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream form with caller options.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
				return (global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream directly, with no cast, because the result is a
			/// stream tied to this schema type rather than a CTSignatureInfoV1.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, null);
			}
			
			/// <summary>
			/// Options form of the validating stream wrapper. It is also obsolete.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete()]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type, xo);
			}
		}
		
		// HideFromJava keeps this holder out of view from the Java side, so only .NET code reads
		// __Fields.type.
		[global::IKVM.Attributes.HideFromJava()]
		public static class __Fields {
			/// <summary>
			/// Holds the same SchemaType reference as CTSignatureInfoV1.type, and is read-only once
			/// the static constructor has run.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// The static constructor runs once, before __Fields is first used, so type is set by
			/// the time any caller reads it.
			/// </summary>
			static __Fields() {
				type = global::com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1.type;
			}
		}
	}
	
}

#pragma warning restore 1591
