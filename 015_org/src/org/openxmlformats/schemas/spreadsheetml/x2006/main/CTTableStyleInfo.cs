/*
 * Holds a table's style settings as XML-bound data: an optional name and four optional boolean
 * flags for first column, last column, row stripes and column stripes. Each attribute can be read
 * or written as a plain value or as an XMLBeans typed value. Instances come from the nested
 * Factory, where each method passes its input and options, with the interface's static schema
 * type, to POIXMLTypeLoader and casts the result back to this interface. A caller identity is
 * created on first request by CallerIdAccessor and kept in a private static field, and __Fields
 * republishes the schema type under a nested class.
 */
using System;
using ikvm.@internal;

namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{
    /// <summary>
    /// Extends XmlObject, so every instance also has the general XMLBeans operations such as copy,
    /// validate and newCursor. The members declared here add only the accessors for this element's
    /// five attributes.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute((string)null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public interface CTTableStyleInfo : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
    {
        /// <summary>A Type entry containing all the metadata for this schema type.</summary>
        public static readonly org.apache.xmlbeans.SchemaType type;

        // Cache for the caller identity, empty until CallerIdAccessor.getCallerId first runs. From
        // then on it holds that one instance, which later calls return unchanged.
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;

        // Plain-string view of the name attribute. Because a string result cannot show whether the
        // attribute exists at all, pair it with isSetName when absence must be told apart from a
        // value.
        string getName();

        // Deletes the name attribute from the element, so isSetName reports false afterwards
        // instead of an empty value.
        void unsetName();

        // String form of the name setter. It writes the attribute and creates it if absent;
        // xsetName further down does the same from an STXstring.
        void setName(string str);

        // Each of the four boolean getters returns only true or false. A bool cannot express that
        // the attribute is missing, so the matching isSet call is the way to learn whether the
        // element states the flag.
        bool getShowColumnStripes();

        // Row stripes flag. setShowRowStripes, xgetShowRowStripes, isSetShowRowStripes,
        // xsetShowRowStripes and unsetShowRowStripes below all act on this same attribute.
        bool getShowRowStripes();

        // First-column flag. It shares its attribute with the setter, typed getter, isSet, typed
        // setter and unset calls of the same suffix further down.
        bool getShowFirstColumn();

        // Last-column flag, read as a plain bool. The typed, presence and removal calls for it
        // appear later in the interface.
        bool getShowLastColumn();

        // Each plain setter writes its attribute and creates it when missing, so after any of
        // these calls the matching isSet method reports true.
        void setShowColumnStripes(bool b);

        // Writes the row stripes attribute from a bool; its typed alternative is
        // xsetShowRowStripes.
        void setShowRowStripes(bool b);

        void setShowFirstColumn(bool b);

        void setShowLastColumn(bool b);

        // Typed counterpart of getName. It returns the value as an STXstring, an XMLBeans value
        // that can be checked against its schema type, which a plain string cannot.
        STXstring xgetName();

        // True only when the name attribute is present on the element. Call it before getName when
        // a missing name needs different handling from a present one.
        bool isSetName();

        // Sets the name from an STXstring rather than a string. Use it when the value already
        // exists as an XMLBeans object.
        void xsetName(STXstring stx);

        // Typed getter for the first-column flag. Each of the five attributes in this interface
        // has exactly six calls (get, xget, isSet, set, xset, unset), and they differ only in
        // which attribute they touch.
        org.apache.xmlbeans.XmlBoolean xgetShowFirstColumn();

        // Presence test for the first-column attribute. It is the only way to tell an omitted flag
        // from one explicitly written as false.
        bool isSetShowFirstColumn();

        // Writes the first-column flag from an XmlBoolean instead of a bool.
        void xsetShowFirstColumn(org.apache.xmlbeans.XmlBoolean xb);

        // Drops the first-column attribute, after which isSetShowFirstColumn returns false.
        void unsetShowFirstColumn();

        org.apache.xmlbeans.XmlBoolean xgetShowLastColumn();

        // Presence test for the last-column attribute, independent of its boolean value.
        bool isSetShowLastColumn();

        void xsetShowLastColumn(org.apache.xmlbeans.XmlBoolean xb);

        // Removes the last-column attribute from the element altogether.
        void unsetShowLastColumn();

        org.apache.xmlbeans.XmlBoolean xgetShowRowStripes();

        // Presence test for the row stripes attribute.
        bool isSetShowRowStripes();

        void xsetShowRowStripes(org.apache.xmlbeans.XmlBoolean xb);

        // Removes the row stripes attribute; getShowRowStripes can no longer show it was ever set.
        void unsetShowRowStripes();

        org.apache.xmlbeans.XmlBoolean xgetShowColumnStripes();

        // Presence test for the column stripes attribute.
        bool isSetShowColumnStripes();

        void xsetShowColumnStripes(org.apache.xmlbeans.XmlBoolean xb);

        // Removes the column stripes attribute, the last of the five attribute removals.
        void unsetShowColumnStripes();

        // Static entry point for obtaining instances. It holds no state and cannot be constructed
        // from outside; every method is a one-line hand-off to POIXMLTypeLoader that passes this
        // interface's schema type.
        [global::IKVM.Attributes.SourceFileAttribute((string)null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Creates a new instance of the schema type, passing null for the options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo newInstance()
            {
                // The cast to the interface throws InvalidCastException if the loader ever returns
                // an object that does not implement CTTableStyleInfo.
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, null);
            }

            /// <summary>
            /// Same as the no-argument form, but forwards the caller's XmlOptions to the loader
            /// unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo newInstance(org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Parses XML text held in a string. XmlException is the only declared failure, since
            /// no reading from an outside source takes place.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(string str)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Options overload of the string parser. Every parse input type here comes in such a
            /// pair, and the one-argument form passes an explicit null for the options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(string str, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Reads the XML from a file. This form, like the URL, InputStream and Reader forms,
            /// declares java.io.IOException besides XmlException for failures while reading.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.File f)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// File parser that also forwards XmlOptions.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Loads the XML from a java.net.URL before parsing; the same pair of exceptions as the
            /// file forms is declared.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.net.URL url)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// URL parser with caller-supplied options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Parses from a byte stream, unlike the Reader forms below, which take characters that
            /// are already decoded.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.InputStream @is)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Byte-stream parser with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Parses from a java.io.Reader, so the text arrives as characters rather than bytes.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.Reader r)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Reader parser with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Parses from a StAX XMLStreamReader. Only XmlException is declared here, as with the
            /// string and DOM forms.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// StAX parser with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Builds an instance from an existing DOM node instead of from serialized text.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::org.w3c.dom.Node n)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// DOM-node parser with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Obsolete overloads taking XMLBeans' own XMLInputStream. Callers are warned at build
            /// time, and these declare XMLStreamException where the stream-based forms above
            /// declare IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// Obsolete XMLInputStream parser with options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyleInfo)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Returns a new XMLInputStream that the loader builds from the given stream and this
            /// schema type. Like the parse forms above it, it is marked Obsolete.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, null);
            }

            /// <summary>
            /// Options overload of newValidatingXMLInputStream; the single-argument version passes
            /// null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type, xo);
            }

            /// <summary>
            /// Private, empty constructor, so Factory is reached only through its static methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Factory() { }
        }

        // Hands out the single caller identity stored in the interface's callerId field, creating
        // it on first request.
        private static class CallerIdAccessor
        {
            internal static ikvm.@internal.CallerID getCallerId()
            {
                ikvm.@internal.CallerID res;
                // Casting to object makes this a plain reference test, bypassing any overloaded
                // operator, and simply asks whether the cache has been filled.
                if ((object)CTTableStyleInfo.callerId != null)
                {
                    res = CTTableStyleInfo.callerId;
                }
                else
                {
                    // On the first call one chained assignment creates the identity, stores it in
                    // the static field and keeps it in res. Later calls then take the branch above
                    // and get the same object.
                    global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.callerId = (res = new global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.TableStyleInfoCallerId());
                }
                return res;
            }
        }

        // Private sealed subclass of CallerID. Its only role is to be the distinct identity object
        // that the accessor creates, and its internal constructor keeps creation inside this
        // assembly.
        private sealed class TableStyleInfoCallerId : ikvm.@internal.CallerID
        {
            internal TableStyleInfoCallerId() { }
        }

        // Publishes the schema type through a nested static class. HideFromJava keeps the class
        // out of the Java view, so only .NET callers see this copy.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public new static class __Fields
        {
            /// <summary>A Type entry containing all the metadata for this schema type.</summary>
            public static readonly org.apache.xmlbeans.SchemaType type;
            /// <summary>
            /// The static constructor runs once, before __Fields is first used, and copies the
            /// interface's type field so that both names refer to the same SchemaType object.
            /// </summary>
            static __Fields()
            { global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.__Fields.type = global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyleInfo.type; }
        }
    }
}
