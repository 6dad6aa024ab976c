/*
 * Creates and parses CTNumRef objects from the same range of sources as the CTNumFmt factory:
 * nothing at all, a string, a file, a URL, an InputStream, a Reader, an XMLStreamReader, a DOM
 * Node or an XMLInputStream. Each Factory method forwards its source and CTNumRef.type to the
 * same-named static method on org.apache.poi.POIXMLTypeLoader, then casts the returned object to
 * CTNumRef. Overloads without options pass a typed null XmlOptions, so every pair of overloads
 * differs only in what options the loader sees. __Fields keeps a readonly copy of the schema type,
 * filled by its static constructor, and shares nothing with the Factory beyond that value.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.net;
using java.util;
using javax.xml.stream;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;

namespace org.openxmlformats.schemas.drawingml.x2006.chart {
    [SourceFile(null)]
    [Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public partial interface CTNumRef : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource {
        // The Factory methods differ only in the kind of source they accept; none of them keeps
        // state or caches a result, so repeated calls with the same input each produce a new
        // loader call.
        [SourceFile(null)]
        public sealed class Factory : java.lang.Object {
            /// <summary>
            /// Like every Factory member, this is marked NoInlining, so the JIT compiles it as a
            /// separate method instead of merging it into its callers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef newInstance() {
                // Passing CTNumRef.type is what ties the new object to this schema type. If the
                // loader returned something that is not a CTNumRef, the cast would throw
                // InvalidCastException, whereas a null result would come back as null.
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, null);
            }

            /// <summary>
            /// This overload forwards xo unchanged; supplying null is identical to the
            /// parameterless newInstance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef newInstance(org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// The string overloads treat str as the XML content to parse, so a path or URL placed
            /// in str is parsed as text, not opened.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(string str) {
                // The cast on null selects the loader overload whose third parameter is
                // XmlOptions; without it a plain null argument could be ambiguous between
                // overloads.
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// XmlException from the loader passes straight through here; this method adds no
            /// handling or wrapping of its own.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(string str, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// Reading from a File can fail on I/O, so this overload and its twin declare
            /// java.io.IOException in addition to XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.File f) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// The File object goes to the loader as it is, and the caller's options ride along
            /// unchanged.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// The URL is forwarded without being opened here, and like the file overloads it
            /// declares both XmlException and IOException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.net.URL url) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// This method does not close or buffer the InputStream; the stream and the schema type
            /// go to the loader untouched.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.InputStream @is) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// The Reader overloads take character input and declare the same two exceptions as the
            /// byte-stream overloads.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.Reader r) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// The StAX reader overloads declare only XmlException, with no IOException, unlike the
            /// file, URL, stream and reader forms.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(javax.xml.stream.XMLStreamReader xmlsr) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// The DOM overloads parse from an existing org.w3c.dom.Node and likewise list only
            /// XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(org.w3c.dom.Node n) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// Both XMLInputStream parse overloads carry Obsolete, so callers are warned at compile
            /// time. They also declare the xmlbeans XMLStreamException next to XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }

            /// <summary>
            /// This method returns the loader's XMLInputStream as it is, with no cast, because its
            /// result is a stream bound to CTNumRef.type rather than a CTNumRef object.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                // Options are a typed null here, so this call matches the two-argument overload
                // invoked with xo set to null.
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Forwards the caller's options to the same loader method that the one-argument form
            /// calls with null options.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type, xo);
            }
        }
        // A static class, so __Fields can be neither instantiated nor derived from; its only
        // member is the type field below.
        [HideFromJava]
        public static class __Fields {
            /// <summary>
            /// Readonly, so the single assignment in the static constructor is the only value this
            /// field ever holds.
            /// </summary>
            public static readonly SchemaType type;

            /// <summary>
            /// The runtime runs this constructor once, before the first access to __Fields, copying
            /// CTNumRef.type as it stands at that moment.
            /// </summary>
            static __Fields() {
                type = org.openxmlformats.schemas.drawingml.x2006.chart.CTNumRef.type;
            }
        }
    }
}
