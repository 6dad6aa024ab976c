/*
 * Supplies construction and parsing entry points for the CTChartSpace XMLBeans type, each of which
 * delegates to POIXMLTypeLoader. Every Factory method sends its source together with
 * CTChartSpace.type, plus either the caller's XmlOptions or null. It then casts whatever the
 * loader returns back to CTChartSpace. Overloads come in pairs whose only difference is the
 * options argument, so calling the two-argument form with null matches the one-argument form. The
 * methods share no mutable state, and __Fields republishes the schema type as a static field.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart {
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public partial interface CTChartSpace : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource {
        
        // Stateless container of static methods. Because nothing is stored between calls, any
        // method can be called at any time and in any order.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : global::java.lang.Object {
            /// <summary>
            /// Produces a fresh CTChartSpace from its schema type without reading input. The
            /// intermediate cast to object forces a runtime type check: a non-null loader result
            /// that is not a CTChartSpace raises InvalidCastException, and a null result stays
            /// null. NoInlining keeps each of these factory methods as a separate stack frame.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace newInstance() { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, ((global::org.apache.xmlbeans.XmlOptions)null))); }
            
            /// <summary>
            /// Same as the parameterless form except that xo is forwarded. Given null, it issues
            /// the identical loader call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace newInstance(org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Parses XML text from str. Only XmlException is declared here, whereas the overloads
            /// that read files, URLs, byte streams or readers add IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(string str) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// String parse that passes the caller's options straight through. Nothing in xo is
            /// altered or inspected by this method.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(string str, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Reads XML from a file. IOException is declared next to XmlException because the file
            /// must be opened and read before its content can be parsed.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.File f) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// File variant that also takes options. A null xo gives exactly the call made by the
            /// preceding overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Loads XML from a URL. Both XmlException and IOException are declared, covering
            /// failure to fetch the content as well as failure to parse it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.net.URL url) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// URL variant that differs from the preceding overload only by forwarding xo in place
            /// of null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.InputStream @is) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// Byte-stream variant that takes options. With null it reproduces the one-argument
            /// stream overload's call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Reads character data from r, so byte-to-character decoding is already the Reader's
            /// job. The method does not close or reset it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.Reader r) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// Reader variant that forwards xo unchanged alongside CTChartSpace.type.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Builds the object from a StAX XMLStreamReader positioned by the caller. As with the
            /// string and DOM overloads, only XmlException is declared.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(javax.xml.stream.XMLStreamReader xmlsr) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// StAX variant with options. Passing null yields the same loader call as the preceding
            /// overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Parses from an existing W3C DOM node rather than serialized text, using the
            /// CTChartSpace schema type and no options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::org.w3c.dom.Node n) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// DOM-node variant that forwards the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(global::org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Parses from the XMLBeans XMLInputStream type. It is marked Obsolete, so each use is
            /// flagged at build time. XMLStreamException is declared as well as XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null)); }
            
            /// <summary>
            /// Options-taking form of the obsolete XMLInputStream parse. The loader receives xo
            /// where the previous overload passes null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo)); }
            
            /// <summary>
            /// Returns a stream rather than a CTChartSpace. It passes xmlis and CTChartSpace.type
            /// to the loader and returns the loader's XMLInputStream directly, with no cast needed.
            /// Like the other XMLInputStream methods, it is Obsolete.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, null); }
            
            /// <summary>
            /// Options-taking form of the stream wrapper. A null xo makes the call identical to the
            /// previous overload's.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) { return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type, xo); }
        }
        
        // Republishes the schema type as a plain static field. HideFromJava keeps this nested
        // class out of the interface's Java-facing view.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields {
            /// <summary>
            /// Assigned once, before first use, from CTChartSpace.type. Because the cast is a
            /// reference conversion, the field refers to the same SchemaType object that every
            /// Factory method hands to the loader.
            /// </summary>
            public static readonly org.apache.xmlbeans.SchemaType type = ((org.apache.xmlbeans.SchemaType)(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChartSpace.type));
        }
    }
}
