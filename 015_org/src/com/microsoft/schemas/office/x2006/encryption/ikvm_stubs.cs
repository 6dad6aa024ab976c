/*
 * Declares two XMLBeans simple-type interfaces, STHashSize and STKeyBits, each extending the
 * XmlUnsignedInt chain down to XmlTokenSource and each carrying a nested Factory class and a
 * nested __Fields holder. Each Factory method reads its own holder's static type field and passes
 * it, with the caller's input and an optional XmlOptions, to POIXMLTypeLoader; newValue instead
 * calls the schema type directly. The method then casts the returned object to the enclosing
 * interface. The holder's static constructor sets type to null, and being readonly it can be
 * assigned nowhere else. The two interfaces share no state.
 */
namespace com.microsoft.schemas.office.x2006.encryption
{
    /// <summary>
    /// The Implements attribute names only XmlUnsignedInt, while the base list spells out the whole
    /// chain above it, so any value typed as STHashSize can also be handled as an XmlUnsignedLong,
    /// XmlInteger, XmlDecimal, XmlAnySimpleType or plain XmlObject without a cast.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[]
    {
        "org.apache.xmlbeans.XmlUnsignedInt"
    })]
    public interface STHashSize :
        org.apache.xmlbeans.XmlUnsignedInt, org.apache.xmlbeans.XmlUnsignedLong,
        org.apache.xmlbeans.XmlNonNegativeInteger, org.apache.xmlbeans.XmlInteger,
        org.apache.xmlbeans.XmlDecimal, org.apache.xmlbeans.XmlAnySimpleType,
        org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
    {
        // Static creation and parsing entry points for STHashSize. The class has no instance
        // state. Each overload reads __Fields.type, hands off to one call, and casts the result to
        // STHashSize, so an object that does not implement the interface raises
        // InvalidCastException here rather than later at the caller.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// NoInlining stops the JIT from folding this method into its caller, so it keeps its
            /// own stack frame. Unlike the rest of the class, it does not go through
            /// POIXMLTypeLoader: it calls newValue on the schema type itself, so no XmlOptions take
            /// part in building the value.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize newValue(object obj)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)__Fields.type.newValue((object)obj);
            }

            /// <summary>
            /// The no-argument form passes an explicitly typed null for the options, which is how
            /// every shorter overload below reaches the same loader call as its longer twin.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize newInstance()
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.newInstance(
                __Fields.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// The options are passed on as given, so a null xo ends up identical to calling
            /// newInstance() with no arguments.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize newInstance(org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.newInstance(
                __Fields.type, (org.apache.xmlbeans.XmlOptions)xo);
            }

            /// <summary>
            /// The Throws attribute records the Java checked exception XmlException for Java
            /// callers. C# does not enforce it, so callers here are not forced to catch it. A
            /// string argument binds to this overload, while parse(null) does not compile, because
            /// null converts equally well to String, File, URL, InputStream, Reader,
            /// XMLStreamReader, Node and XMLInputStream, and the call is ambiguous.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::System.String str)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(str,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the same loader call as the one-argument string form, with the caller's
            /// options forwarded unchanged instead of null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::System.String str, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(str,
                    __Fields.type, xo);
            }

            /// <summary>
            /// File, URL, InputStream and Reader sources also declare java.io.IOException, because
            /// reading them can fail before any XML is seen. Only the string, stream-reader and DOM
            /// forms declare XmlException alone.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.File f)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(f,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// The options are forwarded as given, so parse(f, null) follows the same path as
            /// parse(f).
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(f,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The URL is handed to the loader as is. Opening and reading it happens inside that
            /// call, which is where the declared IOException can originate.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.net.URL url)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(
                    url, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the URL form with caller-supplied options in place of the null used by the
            /// one-argument overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(url,
                    __Fields.type, xo);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.InputStream @is)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(@is,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the same as the InputStream form above, except that xo goes to the loader in
            /// place of null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(@is,
                    __Fields.type, xo);
            }

            /// <summary>
            /// A character Reader goes through the loader with null options. Like the stream
            /// overloads, it declares IOException for failures while reading.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.Reader r)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(r,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the Reader form with options, forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(r,
                    __Fields.type, xo);
            }

            /// <summary>
            /// An XMLStreamReader source declares only XmlException. The reader is passed in
            /// whatever position the caller left it, since this method does not move it first.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the stream-reader form with options; a null xo behaves like the one-argument
            /// overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr,
                    __Fields.type, xo);
            }

            /// <summary>
            /// A W3C DOM node is handed to the loader with null options. Only XmlException is
            /// declared, since no I/O is involved.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::org.w3c.dom.Node n)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(n,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the DOM form with caller options forwarded.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(n,
                    __Fields.type, xo);
            }

            /// <summary>
            /// System.Obsolete makes every C# call site of this overload compile with a warning.
            /// Besides XmlException, it declares the XMLBeans XMLStreamException tied to the
            /// XMLInputStream type.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(
                    xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the obsolete XMLInputStream form with options. It raises the same compiler
            /// warning and declares the same exceptions as the one-argument version.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.STHashSize parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STHashSize)global::org.apache.poi.POIXMLTypeLoader.parse(
                    xmlis, __Fields.type, xo);
            }

            /// <summary>
            /// Unlike the parse overloads, this returns an XMLInputStream rather than an
            /// STHashSize, so no cast is applied to the loader's result. It passes the same schema
            /// type and null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(
                    xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the options-taking twin of the validating-stream method, with xo forwarded
            /// unchanged. It is also marked Obsolete, so callers get a compiler warning.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(
                    xmlis, __Fields.type, xo);
            }
        }

        // Holder for the schema type that every STHashSize Factory method reads. HideFromJava
        // keeps this class out of the Java-side view of the interface.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Readonly static, so after the static constructor runs the reference cannot be
            /// reassigned by any code.
            /// </summary>
            public static readonly org.apache.xmlbeans.SchemaType type;

            /// <summary>
            /// The runtime runs a static constructor once, before the first access to type, so each
            /// Factory call sees the value set here and never an unset field.
            /// </summary>
            static __Fields()
            {
                // The double cast converts a null object reference to SchemaType and compiles to a
                // plain null assignment. Factory methods pass this value on unchanged to
                // POIXMLTypeLoader or use it as the target of newValue.
                type = (org.apache.xmlbeans.SchemaType)((object)null);
            }
        }
    }

    /// <summary>
    /// STKeyBits mirrors STHashSize member for member, with the same base chain from XmlUnsignedInt
    /// to XmlTokenSource, so a value of either type can be used where an XmlUnsignedInt or
    /// XmlObject is expected.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[]
    {
        "org.apache.xmlbeans.XmlUnsignedInt"
    })]
    public interface STKeyBits :
        org.apache.xmlbeans.XmlUnsignedInt, org.apache.xmlbeans.XmlUnsignedLong,
        org.apache.xmlbeans.XmlNonNegativeInteger, org.apache.xmlbeans.XmlInteger,
        org.apache.xmlbeans.XmlDecimal, org.apache.xmlbeans.XmlAnySimpleType,
        org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
    {
        // Factory for STKeyBits. It holds no state of its own and reads only
        // STKeyBits.__Fields.type, never the STHashSize holder, so changes to one interface's type
        // leave the other untouched.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// This calls newValue on the STKeyBits schema type directly, with no loader and no
            /// options, and casts whatever comes back to STKeyBits.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits newValue(object obj)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)__Fields.type.newValue((object)obj);
            }

            /// <summary>
            /// The explicit null XmlOptions cast selects the loader overload that takes options,
            /// the same one the xo form below uses.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits newInstance()
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.newInstance(
                __Fields.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This passes xo through; a null here gives the same call as the parameterless
            /// newInstance.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits newInstance(org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.newInstance(
                __Fields.type, (org.apache.xmlbeans.XmlOptions)xo);
            }

            /// <summary>
            /// The string overload declares only XmlException. As with STHashSize, a bare null
            /// argument makes the call ambiguous among the reference-typed parse overloads and
            /// fails to compile.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::System.String str)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(str,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the string form with caller options instead of null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::System.String str, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(str,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The File form adds IOException to the declared exceptions, since reading the file
            /// can fail.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.File f)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(f,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// The File form with options forwards xo unchanged, so passing null matches parse(f).
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(f,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The URL is passed to the loader unopened, with null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.net.URL url)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(
                    url, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the URL form with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(url,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The stream is neither read nor closed here; the loader call receives it exactly as
            /// the caller passed it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.InputStream @is)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(@is,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the InputStream form with options forwarded.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(@is,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The Reader form uses null options and declares IOException alongside XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.Reader r)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(r,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the Reader form with caller options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(r,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The XMLStreamReader form declares only XmlException and uses null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the stream-reader form with options forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr,
                    __Fields.type, xo);
            }

            /// <summary>
            /// The DOM Node form declares only XmlException, since no stream or file is opened.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::org.w3c.dom.Node n)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(n,
                    __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the DOM form with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(n,
                    __Fields.type, xo);
            }

            /// <summary>
            /// This obsolete XMLInputStream overload warns at every C# call site and declares both
            /// XmlException and the XMLBeans XMLStreamException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(
                    xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the obsolete XMLInputStream form with options, with the same warning and
            /// exceptions as the one-argument form.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::com.microsoft.schemas.office.x2006.encryption.STKeyBits parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
            {
                return (global::com.microsoft.schemas.office.x2006.encryption.STKeyBits)global::org.apache.poi.POIXMLTypeLoader.parse(
                    xmlis, __Fields.type, xo);
            }

            /// <summary>
            /// This returns the loader's XMLInputStream directly, with no cast to STKeyBits, built
            /// from the given stream and the STKeyBits schema type.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(
                    xmlis, __Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// This is the options-taking validating-stream method, with xo forwarded.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
            {
                return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(
                    xmlis, __Fields.type, xo);
            }
        }

        // STKeyBits has its own schema-type holder, separate from the one nested in STHashSize.
        // HideFromJava hides it from the Java view.
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            /// <summary>
            /// Being static and readonly, the field is assigned only in the static constructor
            /// below, and every STKeyBits Factory method reads it.
            /// </summary>
            public static readonly org.apache.xmlbeans.SchemaType type;

            /// <summary>
            /// This runs once, before the first read of type, so no Factory method can observe the
            /// field before this assignment.
            /// </summary>
            static __Fields()
            {
                // This assigns a null SchemaType reference. The object cast followed by the
                // SchemaType cast has no effect on the value.
                type = (org.apache.xmlbeans.SchemaType)((object)null);
            }
        }
    }
}
