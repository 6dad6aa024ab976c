/*
 * Describes the typed XML view of a signature element and the static entry points that build or
 * parse one. The interface declares accessors for a SignedInfo child, a SignatureValue child, an
 * optional KeyInfo child handled as plain object, a repeating sequence of ObjectType children and
 * an optional Id attribute. Every Factory method forwards to POIXMLTypeLoader with the shared type
 * descriptor and an XmlOptions value, which is null in the one-argument overloads, then casts the
 * result back to SignatureType. CallerIDHolder keeps one lazily created CallerIDImpl in the
 * private callerID field, and __Fields republishes type inside a static class.
 */
namespace org.w3.x2000.x09.xmldsig
{
    [global::IKVM.Attributes.SourceFile("SignatureType.java")]
    [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public interface SignatureType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {

        // Schema descriptor that every Factory method hands to POIXMLTypeLoader and that __Fields
        // copies; the new modifier hides a same-named static member of a base interface, so
        // SignatureType.type always names this field.
        public static new readonly global::org.apache.xmlbeans.SchemaType type;

        // Cache for the CallerID returned by CallerIDHolder.getCallerID; it stays null until that
        // method first runs, and nothing else in this interface writes it.
        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID callerID;


        // SignedInfo and SignatureValue each get a getter, a setter and an addNew method but no
        // isSet or unset pair, unlike KeyInfo and Id further down.
        global::org.w3.x2000.x09.xmldsig.SignedInfoType getSignedInfo();

        // Setter counterpart of getSignedInfo; addNewSignedInfo is the alternative when the caller
        // has no SignedInfoType instance to pass in.
        void setSignedInfo(global::org.w3.x2000.x09.xmldsig.SignedInfoType sit);


        global::org.w3.x2000.x09.xmldsig.SignedInfoType addNewSignedInfo();


        // Returns SignatureValueType, the base64-typed interface whose Id accessors mirror the Id
        // accessors at the end of this interface.
        global::org.w3.x2000.x09.xmldsig.SignatureValueType getSignatureValue();

        void setSignatureValue(global::org.w3.x2000.x09.xmldsig.SignatureValueType svt);


        global::org.w3.x2000.x09.xmldsig.SignatureValueType addNewSignatureValue();


        // KeyInfo is typed as object here rather than as a dedicated interface, so getKeyInfo,
        // setKeyInfo and addNewKeyInfo all leave the caller to cast, or to supply, the right
        // XMLBeans type.
        object getKeyInfo();

        // Presence test for the optional KeyInfo child; unsetKeyInfo is the paired call that
        // removes it.
        bool isSetKeyInfo();

        void setKeyInfo(object kit);


        object addNewKeyInfo();


        void unsetKeyInfo();


        // The Signature attribute keeps the Java generic form List<ObjectType>, but the C# return
        // type is the raw java.util.List, so elements come out as object and need a cast to
        // ObjectType.
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/w3/x2000/x09/xmldsig/ObjectType;>;")]
        global::java.util.List getObjectList();

        // Whole-array overload; the int overload below fetches a single element, and
        // sizeOfObjectArray gives the count to loop over.
        global::org.w3.x2000.x09.xmldsig.ObjectType[] getObjectArray();

        global::org.w3.x2000.x09.xmldsig.ObjectType getObjectArray(int i);


        // Count of ObjectType children, which bounds the int index taken by getObjectArray,
        // setObjectArray, insertNewObject and removeObject.
        int sizeOfObjectArray();

        // Two overloads: one replaces the whole ObjectType sequence from an array, the other
        // replaces only the element at position i.
        void setObjectArray(global::org.w3.x2000.x09.xmldsig.ObjectType[] otarr);

        void setObjectArray(int i, global::org.w3.x2000.x09.xmldsig.ObjectType ot);


        // insertNewObject places a new ObjectType at index i, while addNewObject takes no index;
        // both return the new child for the caller to fill.
        global::org.w3.x2000.x09.xmldsig.ObjectType insertNewObject(int i);


        global::org.w3.x2000.x09.xmldsig.ObjectType addNewObject();


        void removeObject(int i);


        // The Id attribute has a plain string form through getId and setId and an XmlID form
        // through xgetId and xsetId for callers that need the schema-typed value; isSetId and
        // unsetId handle its optional presence.
        string getId();


        global::org.apache.xmlbeans.XmlID xgetId();


        bool isSetId();

        void setId(string str);


        void xsetId(global::org.apache.xmlbeans.XmlID xid);


        void unsetId();


        // Static-only factory: each method just forwards to POIXMLTypeLoader with
        // SignatureType.type, so any change to how documents are created, parsed or validated
        // belongs in the loader, not here.
        [global::IKVM.Attributes.SourceFile("SignatureType.java")]
        public sealed class Factory : global::java.lang.Object
        {

            /// <summary>
            /// NoInlining, repeated on every Factory member, keeps each call as its own stack
            /// frame.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType newInstance()
            {
                // Passing null as the options argument is the only difference between the
                // one-argument overloads and their XmlOptions twins; the cast throws
                // InvalidCastException if the loader returns an object that does not implement
                // SignatureType.
                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// Throws records XmlException as the declared Java checked exception; C# does not
            /// enforce it, so a caller that wants to handle malformed text must catch it
            /// explicitly.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(string str)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// The File, URL, InputStream and Reader overloads also declare java.io.IOException,
            /// because they read from an I/O source as well as parsing XML.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.File f)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.net.URL url)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.InputStream @is)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.Reader r)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// The XMLStreamReader and Node overloads declare only XmlException, since their input
            /// is already a stream reader or a DOM node.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::org.w3c.dom.Node n)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// Obsolete overloads take the XMLBeans XMLInputStream type and declare its
            /// XMLStreamException in addition to XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.w3.x2000.x09.xmldsig.SignatureType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {

                return (global::org.w3.x2000.x09.xmldsig.SignatureType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// Unlike the parse methods, this returns the loader's XMLInputStream as is, with no
            /// cast, tied to SignatureType.type for validation.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureType.type, null);
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
            [global::System.Obsolete()]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.w3.x2000.x09.xmldsig.SignatureType.type, xo);
            }


            /// <summary>
            /// Private constructor, so Factory is reached only through its static methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Factory()
            {
            }
        }

        // Lazy accessor: the first call stores a new CallerIDImpl in SignatureType.callerID, and
        // each later call returns that same stored object.
        private static class CallerIDHolder
        {
            internal static global::ikvm.@internal.CallerID getCallerID()
            {
                if (global::org.w3.x2000.x09.xmldsig.SignatureType.callerID == null)
                {
                    global::org.w3.x2000.x09.xmldsig.SignatureType.callerID = new global::org.w3.x2000.x09.xmldsig.SignatureType.CallerIDImpl();
                }

                return global::org.w3.x2000.x09.xmldsig.SignatureType.callerID;
            }
        }

        // Empty CallerID subclass whose only role is to give this interface its own CallerID
        // instance; the internal constructor limits creation to this assembly.
        private sealed class CallerIDImpl : global::ikvm.@internal.CallerID
        {

            internal CallerIDImpl()
            {
            }
        }


        // HideFromJava keeps this holder out of the Java-facing view; it gives .NET callers a
        // class through which to read the type descriptor.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {

            public static readonly global::org.apache.xmlbeans.SchemaType type;


            /// <summary>
            /// Runs once, before __Fields.type is first read, and copies whatever
            /// SignatureType.type holds at that moment; the two fields are not linked afterwards.
            /// </summary>
            static __Fields()
            {
                type = global::org.w3.x2000.x09.xmldsig.SignatureType.type;
            }
        }
    }
}
