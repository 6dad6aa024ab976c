/*
 * Describes the typed XML view of a signature value, whose base64 binary content comes through
 * XmlBase64Binary, together with an optional Id attribute and static entry points that build or
 * parse one. Every Factory method passes SignatureValueType.type and an XmlOptions value, which is
 * null in the single-argument overloads, to POIXMLTypeLoader and casts the returned object to
 * SignatureValueType. SignatureType reaches this interface through getSignatureValue,
 * setSignatureValue and addNewSignatureValue. CallerIDHolder fills the private callerID field on
 * first use, and __Fields copies type into a static class readable from .NET.
 */
namespace org.w3.x2000.x09.xmldsig
{
    [global::IKVM.Attributes.SourceFile("SignatureValueType.java")]
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlBase64Binary" })]
    public interface SignatureValueType : global::org.apache.xmlbeans.XmlBase64Binary, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {

        // Schema descriptor passed by every Factory method below and copied by __Fields; new hides
        // a same-named static member of the base interfaces, so SignatureValueType.type resolves
        // to this one.
        public static new readonly global::org.apache.xmlbeans.SchemaType type;

        // Holds the CallerID handed out by CallerIDHolder.getCallerID; it is null until that first
        // call, and only that method assigns it.
        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID callerID;


        // Only the Id attribute is declared here; the base64 content itself is read and written
        // through members inherited from XmlBase64Binary and its bases.
        string getId();


        // XmlID form of the same Id, for callers that want the schema-typed value rather than the
        // string that getId returns.
        global::org.apache.xmlbeans.XmlID xgetId();


        // The Id is optional: isSetId tests for it and unsetId removes it, rather than setId being
        // given an empty value.
        bool isSetId();

        void setId(string str);


        // Typed setter matching xgetId; setId is the string alternative for the same attribute.
        void xsetId(global::org.apache.xmlbeans.XmlID xid);


        void unsetId();


        // Holds only static helpers, each of which binds the input to SignatureValueType.type
        // before calling POIXMLTypeLoader, so loading behaviour lives in the loader rather than in
        // these methods.
        [global::IKVM.Attributes.SourceFile("SignatureValueType.java")]
        public sealed class Factory : global::java.lang.Object
        {

            /// <summary>
            /// NoInlining on each Factory member keeps every call as a separate stack frame.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType newInstance()
            {
                // Null options here versus the caller's XmlOptions in the next overload is the
                // only difference between the pair; the cast fails with InvalidCastException if
                // the loaded object is not a SignatureValueType.
                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// XmlException is declared in Java style through the Throws attribute; C# callers are
            /// not forced to catch it and must do so explicitly if they want to handle bad input.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(string str)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// Source-reading overloads for File, URL, InputStream and Reader add
            /// java.io.IOException to the declared exceptions, because reading the input can fail
            /// on its own.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.File f)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.net.URL url)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.InputStream @is)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.Reader r)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// Input that is already a stream reader carries only the XmlException declaration,
            /// with no I/O exception listed.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// DOM Node input declares only XmlException, like the XMLStreamReader pair above.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::org.w3c.dom.Node n)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// Obsolete pair accepting the XMLBeans XMLInputStream type, which also declares
            /// XMLStreamException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.w3.x2000.x09.xmldsig.SignatureValueType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureValueType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// Returns the loader's XMLInputStream directly rather than a SignatureValueType,
            /// checked against SignatureValueType.type; the options come from the caller in the
            /// second overload and are null here.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureValueType.type, xo);
            }


            /// <summary>
            /// Private constructor, so Factory serves only as a holder for its static methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Factory()
            {
            }
        }

        // On the first call it creates a CallerIDImpl and stores it in
        // SignatureValueType.callerID; every later call skips creation and returns the stored
        // instance.
        private static class CallerIDHolder
        {
            internal static global::ikvm.@internal.CallerID getCallerID()
            {
                if (global::org.w3.x2000.x09.xmldsig.SignatureValueType.callerID == null)
                {
                    global::org.w3.x2000.x09.xmldsig.SignatureValueType.callerID = new global::org.w3.x2000.x09.xmldsig.SignatureValueType.CallerIDImpl();
                }

                return global::org.w3.x2000.x09.xmldsig.SignatureValueType.callerID;
            }
        }

        // Empty subclass whose one purpose is to provide a CallerID object specific to this
        // interface; its internal constructor keeps creation inside this assembly.
        private sealed class CallerIDImpl : global::ikvm.@internal.CallerID
        {

            internal CallerIDImpl()
            {
            }
        }


        // Hidden from the Java-facing view by HideFromJava, this static class exposes the type
        // descriptor as an ordinary class field for .NET code.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {

            public static readonly global::org.apache.xmlbeans.SchemaType type;


            /// <summary>
            /// Executes once, before __Fields.type is first used, and copies the value
            /// SignatureValueType.type holds at that moment; later changes are not mirrored.
            /// </summary>
            static __Fields()
            {
                type = global::org.w3.x2000.x09.xmldsig.SignatureValueType.type;
            }
        }
    }
}
