/*
 * Declares a complex XML object type that adds no methods beyond XmlObject, together with a
 * Factory for creating and loading it. Every Factory method passes CTIdMap.type, plus the caller's
 * XmlOptions or null, to POIXMLTypeLoader and casts the result to CTIdMap. Unlike the restricted
 * string types, this type has no enumeration and no newValue, so instances come only from
 * newInstance or from parsing a source. __Fields republishes the schema type as a static readonly
 * field.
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

namespace com.microsoft.schemas.office.office {
#region CTIdMap
/// <summary>
/// Typed handle for the element. It declares no methods of its own, so code holding a CTIdMap works
/// through the XmlObject members it inherits.
/// </summary>
[SFA(null)]
[IA(new string[] {"org.apache.xmlbeans.XmlObject"})]
public interface CTIdMap : global::org.apache.xmlbeans.XmlObject {

#region Factory
// Static methods only. Each call is built from up to three parts: the source, CTIdMap.type so the
// loader produces this schema type, and the options, with null used whenever the overload takes
// none.
[SFA(null)]
public sealed class Factory : global::java.lang.Object {
    /// <summary>
    /// Creates a new CTIdMap with default options by passing null for XmlOptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.office.CTIdMap newInstance () {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.office.CTIdMap.type, null);
    }
    
    /// <summary>
    /// Same as the method above, but with the caller's options. Because the loader's result is
    /// cast, an object of any other type raises InvalidCastException at this line.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static global::com.microsoft.schemas.office.office.CTIdMap newInstance (global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    /// <summary>
    /// Treats the string as XML text rather than as a path. A document that does not parse is
    /// reported as XmlException, the only exception listed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (string str) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Loads from a file. IOException is also listed, covering errors while reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.File f) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses the resource at the URL, with the same listed exceptions as the File form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.net.URL url) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses bytes from the stream. This method only hands the stream on and does nothing else
    /// with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.InputStream @is) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Character-stream counterpart of the InputStream form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.Reader r) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Parses from a StAX reader. Only XmlException is listed for this source.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::javax.xml.stream.XMLStreamReader xmlsr) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Builds the object from an existing DOM node rather than from text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::org.w3c.dom.Node n) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// The option-taking overloads follow, one for each source above. xo goes to the loader
    /// unchanged, so passing null gives the same call as the one-argument overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (string str, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    /// <summary>
    /// Options form of the File overload, with the same listed exceptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    /// <summary>
    /// Options form of the InputStream overload. The stream still passes through untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    /// <summary>
    /// Options form of the DOM node overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }

    /// <summary>
    /// Obsolete source type. It lists that stream API's XMLStreamException next to XmlException.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }
    
    /// <summary>
    /// Obsolete options form of the overload above.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::com.microsoft.schemas.office.office.CTIdMap parse (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
      return (global::com.microsoft.schemas.office.office.CTIdMap)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
    
    /// <summary>
    /// Returns a wrapping XMLInputStream tied to CTIdMap.type instead of a parsed object, so unlike
    /// the parse methods, its result is not cast.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis) {
      return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.office.CTIdMap.type, (global::org.apache.xmlbeans.XmlOptions)null);
    }

    /// <summary>
    /// Same as the overload above, but forwarding the caller's options instead of null.
    /// </summary>
    [global::System.Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [TA(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
    public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream (global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo) {
      return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.office.CTIdMap.type, xo);
    }
}
#endregion

// Holds the schema type as a static readonly field copied from CTIdMap.type. It is the only field
// because this type has no enumeration constants.
[HFJA]
public static class __Fields {
    public static readonly global::org.apache.xmlbeans.SchemaType type;
    /// <summary>
    /// Runs once, before type is first read, so every reader of __Fields.type gets the same
    /// SchemaType reference as CTIdMap.type.
    /// </summary>
    static __Fields () {
        type = global::com.microsoft.schemas.office.office.CTIdMap.type;
    }
}
}
#endregion
}
