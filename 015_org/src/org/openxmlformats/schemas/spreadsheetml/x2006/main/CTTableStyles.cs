/*
 * Holds the table styles element of SpreadsheetML as XML-bound data: a repeated tableStyle child
 * plus optional count, defaultTableStyle and defaultPivotStyle attributes. Children can be read as
 * an array, as a Java List or one at a time by zero-based index, and can be replaced, inserted,
 * appended or removed by position. The nested Factory creates or parses instances by passing the
 * interface's static schema type and any options to POIXMLTypeLoader, then casting the result. A
 * private CallerIdAccessor fills the static callerId field on first use, and __Fields republishes
 * the schema type under a nested class.
 */
using System;
using System.Collections.Generic;
using ikvm.@internal;

namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{
    /// <summary>
    /// Extends XmlObject, so instances keep the general XMLBeans operations such as copy, validate
    /// and newCursor. The members here add the child-list and attribute accessors specific to this
    /// element.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute((string)null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
    public interface CTTableStyles : org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
    {
        /// <summary>A Type entry containing all the metadata for this schema type.</summary>
        public static readonly org.apache.xmlbeans.SchemaType type;

        // Caller identity cache, empty until CallerIdAccessor.getCallerId first runs and holding
        // that same instance afterwards.
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;

        // Returns every tableStyle child at once as an array. Its length equals
        // sizeOfTableStyleArray at the moment of the call.
        global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle[] getTableStyleArray();

        // The Signature attribute records the element type CTTableStyle for Java callers. In C#
        // the returned java.util.List is untyped, so each element must be cast to CTTableStyle
        // when read.
        [IKVM.Attributes.Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTTableStyle;>;")]
        global::java.util.List getTableStyleList();

        // Returns the child at zero-based position i. Valid positions run from 0 to
        // sizeOfTableStyleArray() minus 1, so with 3 styles they are 0, 1 and 2.
        global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle getTableStyleArray(int i);

        // Number of tableStyle children actually present. This is separate from the count
        // attribute, which getCount reads from the element itself.
        int sizeOfTableStyleArray();

        // Replaces the whole set of tableStyle children with the array's contents, so the child
        // count becomes the array's length.
        void setTableStyleArray(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle[] cttsarr);

        // Replaces only the child at position i, leaving the other children and their order as
        // they were.
        void setTableStyleArray(int i, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle ctts);

        // Inserts a new empty tableStyle at position i and returns it. Children from i onward move
        // up one, so inserting at 1 among three styles leaves the new style at 1 and the former
        // index-1 style at 2.
        global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle insertNewTableStyle(int i);

        // Appends a new tableStyle after the existing ones and returns it for the caller to fill
        // in. Its index equals the sizeOfTableStyleArray value from before the call: with 2
        // styles, the new one sits at 2.
        global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyle addNewTableStyle();

        // Removes the child at position i, and later children shift down by one. Any index
        // obtained before the call may now refer to a different style: after removing 0 from three
        // styles, the old index-2 style is at 1.
        void removeTableStyle(int i);

        // count is an xs:unsignedInt attribute with range 0 to 4294967295. That exceeds a 32-bit
        // signed int, which is why it is read and written as a long.
        long getCount();

        // Typed view of the count attribute as an XmlUnsignedInt, which carries the schema's
        // unsigned range with the value.
        org.apache.xmlbeans.XmlUnsignedInt xgetCount();

        // True only when the count attribute is written on the element. getCount by itself cannot
        // reveal that the attribute is absent.
        bool isSetCount();

        // Takes a long because of the unsigned range. Values below 0 or above 4294967295 do not
        // fit the attribute's XML type.
        void setCount(long l);

        // Writes count from an XmlUnsignedInt instead of a long.
        void xsetCount(org.apache.xmlbeans.XmlUnsignedInt xui);

        // Removes the count attribute, after which isSetCount reports false.
        void unsetCount();

        // Name of the default table style as a plain string. It has the same get, xget, isSet,
        // set, xset and unset calls as count and defaultPivotStyle.
        string getDefaultTableStyle();

        // Typed view of defaultTableStyle as an XmlString.
        org.apache.xmlbeans.XmlString xgetDefaultTableStyle();

        // Presence test for defaultTableStyle. It is the only way to tell a missing attribute from
        // one that holds a value.
        bool isSetDefaultTableStyle();

        void setDefaultTableStyle(string str);

        void xsetDefaultTableStyle(org.apache.xmlbeans.XmlString xs);

        // Removes defaultTableStyle from the element.
        void unsetDefaultTableStyle();

        // Name of the default pivot style. This attribute is independent of defaultTableStyle and
        // is read and written through its own six calls.
        string getDefaultPivotStyle();

        org.apache.xmlbeans.XmlString xgetDefaultPivotStyle();

        // Presence test for defaultPivotStyle.
        bool isSetDefaultPivotStyle();

        void setDefaultPivotStyle(string str);

        void xsetDefaultPivotStyle(org.apache.xmlbeans.XmlString xs);

        // Removes defaultPivotStyle, the last of the three attribute removals.
        void unsetDefaultPivotStyle();

        // Static, stateless entry point for obtaining instances. Each method forwards its input,
        // the interface's schema type and any options to POIXMLTypeLoader.
        [global::IKVM.Attributes.SourceFileAttribute((string)null)]
        public sealed class Factory : java.lang.Object
        {
            /// <summary>
            /// Creates a new instance of this schema type with null options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles newInstance()
            {
                // The cast throws InvalidCastException if the loader's result does not implement
                // CTTableStyles.
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, null);
            }

            /// <summary>
            /// Same as the no-argument form, but with the caller's XmlOptions passed through
            /// unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles newInstance(org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Parses XML text from a string. Only XmlException is declared, since nothing is read
            /// from an outside source.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(string str)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            /// <summary>
            /// String parser with options. Every parse input type comes in such a pair, and the
            /// one-argument form passes an explicit null for the options.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(string str, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Reads the XML from a file. The file, URL, InputStream and Reader forms all declare
            /// java.io.IOException as well as XmlException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.File f)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.File f, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Loads the XML from a java.net.URL and then parses it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.net.URL url)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Parses from a byte stream, unlike the Reader forms, which take characters that are
            /// already decoded.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.InputStream @is)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Parses from a java.io.Reader, so the input arrives as characters.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.Reader r)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Parses from a StAX XMLStreamReader. As with the string and DOM forms, only
            /// XmlException is declared.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::javax.xml.stream.XMLStreamReader xmlsr)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Builds an instance from an existing DOM node rather than from serialized text.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::org.w3c.dom.Node n)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Obsolete overloads taking XMLBeans' own XMLInputStream. They declare
            /// XMLStreamException where the other stream-based forms declare IOException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, (org.apache.xmlbeans.XmlOptions)null);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
            {
                return (CTTableStyles)org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Returns a new XMLInputStream that the loader builds from the given stream and this
            /// schema type. It is obsolete, like the parse forms above it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
            [global::System.Obsolete]
            public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
            {
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, null);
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
                return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type, xo);
            }

            /// <summary>
            /// Private, empty constructor, so Factory is used only through its static methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Factory() { }
        }

        // Hands out the single caller identity held in CTTableStyles.callerId, creating it the
        // first time it is requested.
        private static class CallerIdAccessor
        {
            internal static ikvm.@internal.CallerID getCallerId()
            {
                ikvm.@internal.CallerID res;
                // The object cast turns this into a plain reference comparison that only checks
                // whether the cache has been filled.
                if ((object)CTTableStyles.callerId != null)
                {
                    res = CTTableStyles.callerId;
                }
                else
                {
                    // First request: one chained assignment both stores the new identity in the
                    // static field and keeps it in res. Every later call then returns that same
                    // instance from the branch above.
                    global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.callerId = (res = new global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.TableStylesCallerId());
                }
                return res;
            }
        }

        // Private sealed CallerID subclass that serves only as the distinct identity object. Its
        // internal constructor limits creation to this assembly.
        private sealed class TableStylesCallerId : ikvm.@internal.CallerID
        {
            internal TableStylesCallerId() { }
        }

        // Publishes the schema type through a nested static class that HideFromJava keeps out of
        // the Java view.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public new static class __Fields
        {
            /// <summary>A Type entry containing all the metadata for this schema type.</summary>
            public static readonly org.apache.xmlbeans.SchemaType type;
            /// <summary>
            /// Runs once, before __Fields is first used, and copies the interface's type field so
            /// that both names refer to the same SchemaType object.
            /// </summary>
            static __Fields()
            { global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.__Fields.type = global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTTableStyles.type; }
        }
    }
}
