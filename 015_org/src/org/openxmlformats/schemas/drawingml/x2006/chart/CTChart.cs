/*
 * Creates and parses XMLBeans objects of the CTChart schema type by handing every request to
 * POIXMLTypeLoader. Each Factory method passes along its input source, the SchemaType held in
 * CTChart.type, and either the caller's XmlOptions or null. It then casts the loader's result back
 * to CTChart. The overloads come in pairs that differ only in the options argument, so a
 * one-argument form makes the same loader call as its two-argument partner given null. No state is
 * kept between calls, and __Fields exposes the shared schema type as a plain static field.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart {
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public partial interface CTChart : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource {
        
        // Holds only static entry points and no fields, so every call is independent and callers
        // need no particular order.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : global::java.lang.Object {
            /// <summary>
            /// Creates a new CTChart from the schema type alone, with nothing to read. The cast
            /// through object makes the conversion a runtime check: a non-null result that does not
            /// implement CTChart throws InvalidCastException, while null passes through as null.
            /// NoInlining keeps this call, like each factory call below, as its own stack frame.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart newInstance() { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, ((global::org.apache.xmlbeans.XmlOptions)null))); }
            
            /// <summary>
            /// Forwards xo unchanged. Passing null here produces exactly the loader call that the
            /// no-argument overload makes.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart newInstance(org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Parses XML text already held in str. Only XmlException is declared, while the File,
            /// URL, InputStream and Reader overloads also declare IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(string str) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// String parse with caller options. This method passes xo through untouched, so every
            /// setting in it reaches the loader.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(string str, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Reads from a file, so IOException is declared alongside XmlException: the file
            /// itself must be opened and read, not just its content parsed.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.File f) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// File variant that takes options. With a null xo it is identical to the preceding
            /// overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Loads content from a URL. As with the file overloads, both XmlException and
            /// IOException are declared, covering retrieval as well as parsing.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.net.URL url) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// URL variant. It differs from the preceding overload only in forwarding xo instead of
            /// null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.InputStream @is) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// Byte-stream variant that takes options. A null xo makes it equivalent to the
            /// one-argument stream overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Reads character data from r, so the Reader has already turned bytes into characters.
            /// The method itself neither closes nor rewinds it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.Reader r) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// Reader variant that forwards xo unchanged alongside CTChart.type.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Builds the object from a StAX XMLStreamReader. As with the string and DOM overloads,
            /// only XmlException is declared here.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(javax.xml.stream.XMLStreamReader xmlsr) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// StAX variant with options. A null xo gives the same loader call as the previous
            /// overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Parses from an existing W3C DOM node rather than serialized text, using the same
            /// CTChart schema type and no options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::org.w3c.dom.Node n) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// DOM-node variant that forwards xo.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(global::org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Parses from the XMLBeans XMLInputStream type. The Obsolete attribute flags every use
            /// at build time. XMLStreamException is declared in addition to XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null)); }
            
            /// <summary>
            /// Options-taking form of the obsolete XMLInputStream parse. It makes the same loader
            /// call with xo in place of null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) { return ((global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart)(object)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo)); }
            
            /// <summary>
            /// Returns an XMLInputStream, not a CTChart. It hands xmlis and CTChart.type to the
            /// loader and returns the result directly, with no cast, because the loader's return
            /// type already matches. Like the XMLInputStream parse overloads, it is marked
            /// Obsolete.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) { return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, null); }
            
            /// <summary>
            /// Options-taking form of the stream wrapper. A null xo reproduces the previous
            /// overload's call exactly.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.ObsoleteAttribute()]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) { return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type, xo); }
        }
        
        // Exposes the schema type as an ordinary static field. HideFromJava keeps this nested
        // class out of the Java-facing view of the interface.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields {
            /// <summary>
            /// Set once, before first use, from CTChart.type. The cast is a reference conversion,
            /// so this field holds the same SchemaType object that every Factory method passes to
            /// the loader.
            /// </summary>
            public static readonly org.apache.xmlbeans.SchemaType type = ((org.apache.xmlbeans.SchemaType)(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTChart.type));
        }
    }
}
