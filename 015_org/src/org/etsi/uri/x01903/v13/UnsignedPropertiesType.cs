/*
 * Creates and loads UnsignedPropertiesType XML objects by forwarding each request to
 * POIXMLTypeLoader along with this interface's SchemaType. Every Factory overload passes along its
 * input, the shared `type` value and either the supplied XmlOptions or null. The object-returning
 * overloads then cast the loader's result to UnsignedPropertiesType, while the two
 * newValidatingXMLInputStream methods return the loader's stream without a cast. Each overload
 * that lacks an options parameter issues the same loader call its partner would issue with null.
 * No state exists beyond that SchemaType, which __Fields exposes as a field.
 */
using System;

namespace org.etsi.uri.x01903.v13
{
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public partial interface UnsignedPropertiesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // A sealed holder of static pass-through methods, arranged in pairs that differ only by
        // the trailing XmlOptions argument. Editing the loader call in one method of a pair
        // without the other would make the two forms behave differently.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Factory : global::java.lang.Object
        {
            /// <summary>
            /// NoInlining makes the runtime keep this method as its own call frame rather than
            /// merging it into the caller; each method in Factory is marked the same way.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType newInstance()
            {
                // Requests a fresh, empty instance for this SchemaType with null options. If the
                // loader's object does not implement UnsignedPropertiesType, the cast raises
                // InvalidCastException.
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, null);
            }

            /// <summary>
            /// Options variant of newInstance; a null xo reduces it to the parameterless call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType newInstance(global::org.apache.xmlbeans.XmlOptions
            xo)
            {
                // xo is handed on without validation, so a null value is accepted here and left
                // for the loader to deal with.
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// Only XmlException appears in the Throws list, since this overload takes the XML as a
            /// string; the File, URL, InputStream and Reader forms add IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(string
            str)
            {
                // str must contain the XML markup, not a file name. Casting null to XmlOptions
                // types the literal so that overload resolution picks the loader method with an
                // XmlOptions parameter.
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// String variant taking options; with a null xo it makes the same call as
            /// parse(string).
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(string
            str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// The overloads for File, URL, InputStream and Reader declare IOException in addition
            /// to XmlException, since their input comes from an external source.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.File
            f)
            {
                // Reads the XML from file f with this type's SchemaType and no options.
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// File variant passing the supplied options through.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.File
            f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// The URL is passed on untouched; any connection or read happens inside the loader,
            /// not in this method.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.net.URL
            url)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// URL variant passing the supplied options through.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.net.URL
            url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// The parameter name uses @ because `is` is reserved in C#. This method does not open,
            /// reset or close the stream; it only passes it to the loader.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.InputStream
            @is)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// InputStream variant with options; the stream is again handed over directly.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.InputStream
            @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// A Reader delivers already-decoded characters, so character encoding is not handled
            /// in this method; r goes to the loader with null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.Reader
            r)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Reader variant passing the supplied options through.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::java.io.Reader
            r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// Like the string form, the StAX reader overloads declare only XmlException. The
            /// reader is forwarded at whatever position it is currently on, and this method does
            /// not move it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::javax.xml.stream.XMLStreamReader
            xmlsr)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// StAX variant with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::javax.xml.stream.XMLStreamReader
            xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// Hands an existing DOM node to the loader; this method does not duplicate or examine
            /// it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::org.w3c.dom.Node
            n)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// DOM variant with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::org.w3c.dom.Node
            n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// Marked Obsolete, so each caller gets a compiler warning. This and the next three
            /// methods list the XmlBeans XMLStreamException rather than IOException.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Obsolete XMLInputStream variant that forwards the supplied options.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.etsi.uri.x01903.v13.UnsignedPropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.UnsignedPropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }

            /// <summary>
            /// Produces an XMLInputStream instead of an UnsignedPropertiesType, which is why the
            /// result is returned without a cast; passing this type's SchemaType binds the stream
            /// to UnsignedPropertiesType.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Obsolete options variant of newValidatingXMLInputStream.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type, xo);
            }
        }

        // HideFromJava hides this nested class from the Java-side view of the interface, leaving
        // it visible only to .NET code.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            /// <summary>
            /// Exposes the SchemaType used by every Factory method through an ordinary static
            /// field. Being readonly static, it is assigned once during initialization of __Fields
            /// and cannot be changed afterwards.
            /// </summary>
            public readonly static global::org.apache.xmlbeans.SchemaType type = global::org.etsi.uri.x01903.v13.UnsignedPropertiesType.type;
        }
    }
}
