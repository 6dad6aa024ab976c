/*
 * Defines a schema string type limited to five fixed texts. A nested Enum class maps each text to
 * an integer code. A Factory creates, converts and parses values of the type, and __Fields
 * republishes the interface's static members. Enum builds one shared lookup table in its static
 * constructor, and forInt, forString and readResolve all read that table, so a code and its text
 * always resolve to the same entry. Every Factory method passes STTrueFalseBlank.type, plus
 * options where taken, to POIXMLTypeLoader or to that type, then casts the result back to
 * STTrueFalseBlank, so callers get a typed value without naming the loader.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using HFJA=IKVM.Attributes.HideFromJavaAttribute;
using IA=IKVM.Attributes.ImplementsAttribute;
using MCA=IKVM.Attributes.ModifiersAttribute;
using NA=IKVM.Attributes.NameSigAttribute;
using RNGA=IKVM.Attributes.RemappedInterfaceMethodAttribute;
using RNTA=IKVM.Attributes.RemappedTypeAttribute;
using SA=IKVM.Attributes.SignatureAttribute;
using SFA=IKVM.Attributes.SourceFileAttribute;
using TA=IKVM.Attributes.ThrowsAttribute;

namespace com.microsoft.schemas.office.excel {
#region STTrueFalseBlank
/// <summary>
/// Typed value for the restricted string. As an XmlString subtype it holds text, and the nested
/// classes below supply its enumeration and its creation and parsing entry points.
/// </summary>
[SFA(null)]
[IA(new string[] {"org.apache.xmlbeans.XmlString"})]
public interface STTrueFalseBlank : global::org.apache.xmlbeans.XmlString {

#region Enum
// Closed set of the allowed entries. The constructor is private and is called only from the static
// constructor, so each text and code pair has exactly one instance, and that instance is held by
// the table.
[SFA(null)]
[Serializable]
public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase {
    /// <summary>
    /// Lookup table shared by forInt, forString and readResolve. It is assigned only in the static
    /// constructor, which C# runs before any static method of Enum executes, so those lookups never
    /// see it unset.
    /// </summary>
    internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table agbg;
    /// <summary>
    /// Integer codes for the entries. Each one must equal the code passed with the matching text in
    /// the static constructor: 1 with "True", 2 with "t", 3 with "False", 4 with "f", and 5 with
    /// the fifth entry. If they drift apart, forInt called with one of these constants returns a
    /// different entry.
    /// </summary>
    internal const int INT_TRUE = 1;
    internal const int INT_T = 2;
    internal const int INT_FALSE = 3;
    internal const int INT_F = 4;
    internal const int INT_X = 5;
    private const long serialVersionUID = 1L;
    
    /// <summary>
    /// Hands the text and code to StringEnumAbstractBase, which stores them for the table and for
    /// intValue(). It is private so that no entry can exist outside the table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Enum (string text, int code) : base(text, code) {
    }
    
    /// <summary>
    /// Replaces a deserialized entry with the shared instance for the same code. For example, an
    /// entry whose intValue() is 4 resolves through forInt(4) to the "f" entry built in the static
    /// constructor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private object readResolve() {
      return Enum.forInt(intValue());
    }
    
    /// <summary>
    /// Looks the code up in the shared table and casts the result to Enum. For example,
    /// forInt(INT_FALSE), which is forInt(3), yields the entry created as ("False", 3).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum forInt (int i) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum)Enum.agbg.forInt(i);
    }
    
    /// <summary>
    /// Looks an entry up in the shared table by the exact text given. For example, forString("t")
    /// yields the entry created with code 2, whose intValue() equals INT_T, and which is distinct
    /// from the "True" entry with code 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum forString (string str) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum)Enum.agbg.forString(str);
    }
    
    /// <summary>
    /// Builds all five entries and their table in a single assignment. The array lists codes 1 to 5
    /// in order. Editing a text or code here changes what forInt, forString and readResolve return,
    /// so the INT_ constants in Enum and in __Fields must be edited to match.
    /// </summary>
    static Enum () {
        Enum.agbg=new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum[] {new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum("True", 1), new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum("t", 2), new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum("False", 3), new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum("f", 4), new global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum("", 5)});
    }
}
#endregion

#region Factory
[SFA(null)]
public sealed class Factory : global::java.lang.Object {
    /// <summary>
    /// Converts an arbitrary object into a value of this schema type. The conversion goes through
    /// the SchemaType's own newValue rather than POIXMLTypeLoader, and the result is then cast to
    /// the interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank newValue (object obj) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type.newValue(obj);
    }
    
    /// <summary>
    /// Creates a new value with no options. It is equivalent to calling the next overload with
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank newInstance () {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, null);
    }
    
    /// <summary>
    /// Creates a new value using the caller's options. The result is cast, so if the loader returns
    /// an object of another type, this line throws InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank newInstance (global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    /// <summary>
    /// Treats the string as XML text, not as a file path. Input that does not parse is reported as
    /// XmlException, the only exception this attribute lists.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (string str) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Reads and parses the file's contents. IOException is listed beside XmlException to cover
    /// read failures.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.File f) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses the resource at the URL, with the same two listed exceptions as the File form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.net.URL url) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses XML read from the byte stream. This method does nothing with the stream except pass
    /// it on.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.InputStream @is) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Character-stream counterpart of the InputStream form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.Reader r) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses from a StAX reader. Only XmlException is listed for this source.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::javax.xml.stream.XMLStreamReader xmlsr) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }

    /// <summary>
    /// Builds the value from an existing DOM node rather than from text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::org.w3c.dom.Node n) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }

    /// <summary>
    /// Obsolete source type. It lists that stream API's XMLStreamException beside XmlException.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// From here, the parse overloads repeat the sources above but forward the caller's XmlOptions
    /// instead of null. Passing null for xo therefore matches the one-argument form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (string str, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    /// <summary>
    /// Options form of the InputStream overload. The stream and xo both go to the loader unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    /// <summary>
    /// Options form of the DOM node overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }

    /// <summary>
    /// Obsolete options form of the XMLInputStream overload.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::com.microsoft.schemas.office.excel.STTrueFalseBlank parse (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.excel.STTrueFalseBlank)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
    
    /// <summary>
    /// Returns a wrapping XMLInputStream tied to this schema type rather than a parsed value, so
    /// the result is not cast.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
      return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }

    /// <summary>
    /// Same as the overload above, but with caller options in place of null.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
      return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type, xo);
    }
}
#endregion

// Static holder that copies the interface's schema type and five entries into readonly fields. Its
// INT_ constants repeat the Enum codes 1 to 5 and must stay equal to them.
[HFJA]
public static class __Fields {
    public static readonly global::org.apache.xmlbeans.SchemaType type;
    public static readonly global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum TRUE;
    public static readonly global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum T;
    public static readonly global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum FALSE;
    public static readonly global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum F;
    public static readonly global::com.microsoft.schemas.office.excel.STTrueFalseBlank.Enum X;
    public const int INT_TRUE = 1;
    public const int INT_T = 2;
    public const int INT_FALSE = 3;
    public const int INT_F = 4;
    public const int INT_X = 5;
    /// <summary>
    /// Assigns each field from the same-named member of STTrueFalseBlank. This runs once, before
    /// any field of __Fields is first read, so each field then refers to the same entry that forInt
    /// returns for its code.
    /// </summary>
    static __Fields () {
        type = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.type;
        TRUE = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.TRUE;
        T = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.T;
        FALSE = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.FALSE;
        F = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.F;
        X = global::com.microsoft.schemas.office.excel.STTrueFalseBlank.X;
    }
}
}
#endregion
}
