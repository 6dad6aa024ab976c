/*
 * Defines STLegendPos as an XML string simple type with a closed set of five values, plus the
 * helpers to get instances of it. The nested Enum class keeps one shared instance per allowed
 * string, each paired with an integer code. Its static table, built once in the static
 * constructor, is the lookup behind forInt, forString and readResolve. Factory is a holder of
 * static methods that create or parse values: each passes the interface's schema type to
 * POIXMLTypeLoader, or to that type's own newValue, and casts the result back. __Fields
 * republishes the schema type, the integer codes and the five shared Enum instances as members of
 * a static class.
 */
#pragma warning disable 109

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFileAttribute("CTLogBase.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		"org.apache.xmlbeans.XmlDouble"})]
	public partial interface STLogBase : global::org.apache.xmlbeans.XmlDouble, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Holder of static creation and parsing methods; the overloads differ only in input source
		// and in whether XmlOptions are supplied, and each one-argument form is its two-argument
		// partner with null options.
		[global::IKVM.Attributes.SourceFileAttribute("CTLogBase.java")]
        public sealed class Factory : global::java.lang.Object
    	{
			/// <summary>
			/// Turns an arbitrary object into an STLogBase by delegating to the schema type's
			/// newValue; which objects it accepts is decided there, and the cast throws if the
			/// result is not an STLogBase.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type.newValue(obj);
			}
			
			/// <summary>
			/// New instance built by the loader with default behaviour, signalled by a null
			/// XmlOptions.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// New instance built with the caller's options; a null xo gives the same call as the
			/// parameterless overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses the given XML text as this double type; malformed input is reported through
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Text parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses from a file; IOException covers failures reading it, XmlException failures in
			/// its content.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses the document at a URL, declaring the same two exceptions as the file
			/// overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses from a byte stream, which goes to the loader unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Byte-stream parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses from a character Reader rather than a byte stream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader; unlike the stream and file overloads, no
			/// IOException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// XMLStreamReader parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Builds the value from an existing DOM node.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM-node parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Obsolete overload taking the XmlBeans XMLInputStream; it can additionally throw that
			/// package's XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream parse with caller-supplied options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}
			
			/// <summary>
			/// Obsolete; returns the stream produced by the loader's newValidatingXMLInputStream
			/// for STLogBase.type, with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, null);
			}
			
			/// <summary>
			/// Obsolete validating-stream overload that forwards the caller's options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type, xo);
			}

			/// <summary>
			/// Empty private constructor, since Factory is used only through its static methods.
			/// </summary>
			private Factory() {}
    	}
		
        // Static class mirroring the interface's schema type as an ordinary static field.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields
        {
            /// <summary>
            /// Same SchemaType object as STLogBase.type, assigned once in the static constructor
            /// below.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;

            /// <summary>
            /// Runs before the first access to __Fields and copies the reference; because the field
            /// is readonly it cannot be reassigned afterward.
            /// </summary>
            static __Fields()
            {
                type = org.openxmlformats.schemas.drawingml.x2006.chart.STLogBase.type;
            }
        }
    }
}
