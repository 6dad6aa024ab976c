/*
 * Provides static entry points for making CertIDListType objects, either as empty new instances or
 * by loading XML from text, files, URLs, streams, readers, StAX readers, DOM nodes or the older
 * XMLInputStream. Every Factory method forwards to POIXMLTypeLoader and passes it the schema type
 * from CertIDListType.type, so the loader knows which type to build or check against. The caller's
 * XmlOptions are passed along, or null when the overload takes none. The loader's result is then
 * cast back to CertIDListType. Factory declares no fields and keeps no state between calls, so its
 * methods need no particular call order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using org.apache.xmlbeans;
namespace org.etsi.uri.x01903.v13
{
  [SourceFile(null)]
  [Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
  public partial interface CertIDListType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // Holds the interface's schema type in an ordinary static class, where it can be read as
    // CertIDListType.__Fields.type; the HideFromJava attribute keeps this helper out of the
    // Java-facing view of the interface.
    [HideFromJava]
    public static class __Fields
    {
      /// <summary>
      /// Set once by the class's static initialization from the same CertIDListType.type member
      /// that every Factory method hands to the loader. Because the field is readonly, it cannot be
      /// reassigned after that.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type = CertIDListType.type;
    }

    /// <summary>A factory class that provides<tt>newInstance()</tt>
    /// methods that create instances of type
    /// <tt>org.etsi.uri.x01903.v13.CertIDListType</tt>.
    /// 
    /// </summary>
    [SourceFile(null)]
    public sealed class Factory : java.lang.Object
    {
      /// 
      /// <summary>Creates a new empty <tt>org.etsi.uri.x01903.v13.CertIDListType</tt> content type,
      /// and enlists it in the schema type system. To create elements
      /// based on a content type, call <tt>SchemaType.newInstance()</tt>
      /// passing in a QName. </summary>
      /// <returns> a new instance of this schema type.
      /// 
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static global::org.etsi.uri.x01903.v13.CertIDListType newInstance()
      {
        // The explicit cast turns the loader's general XmlObject result into this interface. If
        // the loader ever returned an object of another type, the failure would show up here as an
        // InvalidCastException rather than later at the caller.
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertIDListType.type, null);
      }


      /// 
      /// <summary>Creates a new empty <tt>org.etsi.uri.x01903.v13.CertIDListType</tt> content type,
      /// and enlists it in the schema type system. To create elements
      /// based on a content type, call <tt>SchemaType.newInstance()</tt>
      /// passing in a QName. </summary>
      /// <returns> a new instance of this schema type.
      /// 
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static global::org.etsi.uri.x01903.v13.CertIDListType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Differs from the parameterless form only in forwarding the caller's XmlOptions
        // unchanged, so a null xo gives the same call as newInstance().
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertIDListType.type, xo);
      }


      /// <summary>
      /// Parses a whole XML document held in a string. Only XmlException is declared, because no
      /// file or network access is involved; text that does not parse or fit the type is reported
      /// through that exception.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(string str)
      {
        // The typed null selects the loader overload whose third parameter is XmlOptions and
        // stands for no caller-supplied options. The same pattern recurs in each single-argument
        // overload below.
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Reading from a File adds java.io.IOException to the declared exceptions, since the file
      /// can fail to open or read before any XML is examined.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.File f)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.File)f, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.File)f, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Loads the document from the location a URL names. Like the File form it can fail with
      /// IOException as well as XmlException, because the content must be fetched before it is
      /// parsed.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.net.URL url)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.net.URL)url, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.net.URL)url, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Takes the document as raw bytes from a stream the caller already holds open; the stream
      /// goes to the loader without any wrapping at this level.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.InputStream @is)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.InputStream)@is, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.InputStream)@is, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Character-based counterpart of the InputStream form: the Reader supplies text that is
      /// already decoded, and it declares the same two exceptions.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.Reader r)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.Reader)r, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.Reader)r, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Builds the object from a StAX XMLStreamReader supplied by the caller. Only XmlException is
      /// declared here, with no IOException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::javax.xml.stream.XMLStreamReader)xmlsr, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::javax.xml.stream.XMLStreamReader)xmlsr, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Loads from an existing DOM node rather than from serialized text, and declares only
      /// XmlException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::org.w3c.dom.Node n)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.w3c.dom.Node)n, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.w3c.dom.Node)n, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// This and the following three XMLInputStream methods carry Obsolete, so any use draws a
      /// warning. Besides XmlException, they declare the xmlbeans XMLStreamException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.etsi.uri.x01903.v13.CertIDListType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDListType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Unlike every other Factory method, this returns the loader's XMLInputStream directly, with
      /// no cast to CertIDListType, built from the given stream and this schema type.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      /// <summary>
      /// Same as the previous method, but the caller's options are forwarded; a null xo reproduces
      /// the single-argument call exactly.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDListType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }
    }
  }
}
