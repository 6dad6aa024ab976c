/*
 * Builds and loads SignedSignaturePropertiesType XML objects by handing every request to
 * POIXMLTypeLoader together with this interface's SchemaType. Each Factory overload passes along
 * its input, the shared `type` value and either the caller's XmlOptions or null. The newInstance
 * and parse overloads then cast the returned object back to the interface, while the
 * newValidatingXMLInputStream pair returns the loader's stream as it is. An overload without an
 * options argument makes exactly the same loader call as its partner given null, so each pair
 * differs only in convenience. The only shared state is that SchemaType, which __Fields also
 * exposes.
 */
using System;

namespace org.etsi.uri.x01903.v13
{
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public partial interface SignedSignaturePropertiesType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Holds only static delegating methods and is sealed, so no subclass can add or alter
        // overloads. Any change to how loading is routed has to be repeated in both methods of
        // each pair below.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Factory : global::java.lang.Object
        {
            /// <summary>
            /// NoInlining stops the runtime from folding this method into its caller, so it always
            /// keeps its own stack frame; every Factory method carries the same setting.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType newInstance()
            {
                // Passes null for the options along with this type's SchemaType. The explicit
                // interface cast throws InvalidCastException if the loader returns an object that
                // does not implement SignedSignaturePropertiesType.
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, null);
            }

            /// <summary>
            /// Works like the no-argument newInstance, except that the caller's XmlOptions reach
            /// the loader; passing null here produces the identical call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType newInstance(global::org.apache.xmlbeans.XmlOptions
            xo)
            {
                // The options are forwarded without any check here, so this method accepts a null
                // xo and leaves its handling to the loader.
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// The Throws attribute lists only XmlException for this string form, unlike the File,
            /// URL, InputStream and Reader overloads, which also list IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(string
            str)
            {
                // The string is the XML text itself, not a path. The (XmlOptions)null cast gives
                // the null literal a type, so the call binds to the loader overload that takes
                // XmlOptions.
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Two-argument string form: the caller's options go straight to the loader, and a null
            /// xo makes this identical to parse(string).
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(string
            str, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// From here the File, URL, InputStream and Reader overloads also declare IOException,
            /// because their content is read from a source outside the call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.File
            f)
            {
                // Loads the XML held in file f, using this type's SchemaType and null options.
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// File form with the caller's options forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.File
            f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// This method fetches nothing itself; it only adds the SchemaType and null options to
            /// the URL and lets the loader resolve and read it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.net.URL
            url)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// URL form with the caller's options forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.net.URL
            url, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.InputStream
            @is)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// InputStream form with the caller's options; same direct pass-through of the stream.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.InputStream
            @is, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// A Reader supplies characters rather than bytes, so this method plays no part in
            /// decoding text; it only forwards r with null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.Reader
            r)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Reader form with the caller's options forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "java.io.IOException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::java.io.Reader
            r, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// The StAX XMLStreamReader overloads declare only XmlException, like the string form;
            /// this method hands the reader over at its current position without advancing it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::javax.xml.stream.XMLStreamReader
            xmlsr)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// StAX form with the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::javax.xml.stream.XMLStreamReader
            xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// The DOM Node overloads pass an existing node to the loader; this code neither copies
            /// nor inspects it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::org.w3c.dom.Node
            n)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// DOM form with the caller's options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" }
            )]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::org.w3c.dom.Node
            n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// Obsolete makes the compiler warn at each call site. This XMLInputStream overload and
            /// the three below declare XMLStreamException from the XmlBeans stream package in place
            /// of IOException.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// XMLInputStream form with the caller's options; it carries the same warning and
            /// exception list.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }

            /// <summary>
            /// Returns an XMLInputStream rather than a typed object, so no cast is applied. The
            /// SchemaType it passes ties the returned stream to SignedSignaturePropertiesType.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Options-taking form of newValidatingXMLInputStream, also marked obsolete.
            /// </summary>
            [global::System.Obsolete]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException",
        "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream
            xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type, xo);
            }
        }

        // HideFromJava keeps this holder out of the Java-facing view of the interface, so only
        // .NET callers see __Fields.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            /// <summary>
            /// Gives .NET code a plain static field that holds the same SchemaType reference every
            /// Factory method passes. Because it is static readonly, it is set once when __Fields
            /// is initialized and cannot be reassigned afterwards.
            /// </summary>
            public readonly static global::org.apache.xmlbeans.SchemaType type = global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType.type;
        }
    }
}
