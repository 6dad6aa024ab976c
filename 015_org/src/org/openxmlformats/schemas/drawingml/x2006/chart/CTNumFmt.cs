/*
 * Builds CTNumFmt objects, either empty or read from XML in a string, file, URL, byte stream,
 * character reader, StAX reader, DOM node or XMLInputStream. Every Factory method passes its
 * source together with CTNumFmt.type to the matching static method of
 * org.apache.poi.POIXMLTypeLoader and casts the result back to CTNumFmt. Overloads without an
 * XmlOptions argument pass null, so each one-argument form makes the same loader call as its
 * two-argument twin called with null options. The nested __Fields class keeps its own readonly
 * reference to the schema type, set once by its static constructor. Apart from that reference, no
 * state is shared between calls.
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
    public partial interface CTNumFmt : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource {
        // Factory has only static methods and no fields, so each call stands alone and no instance
        // is ever needed. Every method names CTNumFmt.type as the target schema type, and that
        // argument is what asks the loader for a CTNumFmt rather than some other XML bean.
        [SourceFile(null)]
        public sealed class Factory : java.lang.Object {
            /// <summary>
            /// NoInlining stops the JIT from folding this method into its callers, so it keeps its
            /// own stack frame; every Factory method carries the same attribute.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt newInstance() {
                // The loader gets null options here. The explicit cast throws InvalidCastException
                // if the loader returns an object that does not implement CTNumFmt, while a null
                // result passes through the cast as null.
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, null);
            }

            /// <summary>
            /// The caller's XmlOptions reach the loader unchanged. Calling this with xo set to null
            /// makes exactly the same loader call as newInstance().
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt newInstance(org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// str is the XML text itself, not a file path or URL. XmlException is the only
            /// exception the Throws attribute lists for this overload.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(string str) {
                // The null is cast to XmlOptions so that overload resolution picks the loader's
                // parse(string, SchemaType, XmlOptions) method; a bare null could match more than
                // one overload.
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// When xo is null this makes the same loader call as parse(string), so the two
            /// overloads behave the same.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(string str, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// The file overloads add java.io.IOException to the declared exceptions because the
            /// source has to be read from disk as well as parsed.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.File f) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// The file is passed as a java.io.File object. Passing a path as a string would reach
            /// parse(string) instead, which treats the string as XML text.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// The URL overloads declare the same two exceptions as the file overloads and pass the
            /// URL object through unchanged.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.net.URL url) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// This method neither closes nor wraps the stream; it hands the stream to the loader
            /// as it is.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.InputStream @is) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// A java.io.Reader supplies characters rather than bytes, so this overload takes text
            /// that has already been decoded.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.Reader r) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// Unlike the file, URL, stream and reader overloads, the StAX reader overloads declare
            /// only XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(javax.xml.stream.XMLStreamReader xmlsr) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// A DOM node is read from a tree that already exists, and the Throws attribute again
            /// lists only XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(org.w3c.dom.Node n) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// The XMLInputStream overloads are marked Obsolete, so any call to them raises a
            /// compile-time warning. They declare the xmlbeans XMLStreamException alongside
            /// XmlException.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) {
                return (org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt)org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }

            /// <summary>
            /// Unlike the parse methods, this returns the loader's result directly with no cast,
            /// because the result is an XMLInputStream rather than a CTNumFmt. The stream and
            /// CTNumFmt.type are forwarded with null options.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Passes the caller's options through; with xo set to null it makes the same call as
            /// the one-argument form.
            /// </summary>
            [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [Obsolete]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo) {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type, xo);
            }
        }
        // __Fields exposes the schema type as a static readonly field named type. Because it is a
        // static class, it cannot be instantiated or derived from.
        [HideFromJava]
        public static class __Fields {
            /// <summary>
            /// The static constructor below copies in the value CTNumFmt.type holds when this class
            /// is first initialized. Because the field is readonly, nothing outside that
            /// constructor can reassign it.
            /// </summary>
            public static readonly SchemaType type;

            /// <summary>
            /// The runtime runs this constructor once, before __Fields is first used, so every
            /// later read sees the same SchemaType reference.
            /// </summary>
            static __Fields() {
                type = org.openxmlformats.schemas.drawingml.x2006.chart.CTNumFmt.type;
            }
        }
    }
}
