/*
 * Gives callers of the CertIDType schema type a set of static ways to obtain instances, either
 * freshly created and empty or filled from XML read out of many kinds of source. Each method
 * delegates to POIXMLTypeLoader together with the descriptor held in CertIDType.type. The method
 * hands over either the caller's XmlOptions or an explicit null, and casts what comes back to
 * CertIDType. Overloads come in pairs, with and without options, one pair per input kind. Apart
 * from the shared descriptor nothing is stored, so the methods are independent of each other and
 * of call order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using org.apache.xmlbeans;
namespace org.etsi.uri.x01903.v13
{
  [SourceFile(null)]
  [Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
  public partial interface CertIDType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // Nested static holder that republishes the interface's schema type as a plain field,
    // reachable as CertIDType.__Fields.type. HideFromJava keeps it out of the Java-facing view of
    // the interface.
    [HideFromJava]
    public static class __Fields
    {
      /// <summary>
      /// Read once during static initialization from CertIDType.type, the same member the Factory
      /// methods pass to the loader. Being readonly, it keeps that reference from then on.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type = CertIDType.type;
    }

    /// <summary>A factory class that provides<tt>newInstance()</tt>
    /// methods that create instances of type
    /// <tt>org.etsi.uri.x01903.v13.CertIDType</tt>.
    /// 
    /// </summary>
    [SourceFile(null)]
    public sealed class Factory : java.lang.Object
    {
      /// 
      /// <summary>Creates a new empty <tt>org.etsi.uri.x01903.v13.CertIDType</tt> content type,
      /// and enlists it in the schema type system. To create elements
      /// based on a content type, call <tt>SchemaType.newInstance()</tt>
      /// passing in a QName. </summary>
      /// <returns> a new instance of this schema type.
      /// 
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static global::org.etsi.uri.x01903.v13.CertIDType newInstance()
      {
        // Cast from the loader's general XmlObject result to CertIDType. A null options argument
        // asks the loader for no special settings.
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertIDType.type, null);
      }


      /// 
      /// <summary>Creates a new empty <tt>org.etsi.uri.x01903.v13.CertIDType</tt> content type,
      /// and enlists it in the schema type system. To create elements
      /// based on a content type, call <tt>SchemaType.newInstance()</tt>
      /// passing in a QName. </summary>
      /// <returns> a new instance of this schema type.
      /// 
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static global::org.etsi.uri.x01903.v13.CertIDType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Forwards the caller's options untouched; with xo equal to null the call is identical to
        // the parameterless overload.
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.etsi.uri.x01903.v13.CertIDType.type, xo);
      }


      /// <summary>
      /// Parses a complete XML document supplied as a string. Parse or type errors come back as
      /// XmlException, the only exception declared, as no I/O is involved.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(string str)
      {
        // The explicit (XmlOptions)null keeps the call bound to the loader overload whose third
        // parameter is options, and it means no options were given.
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// A File source can fail while opening or reading, so java.io.IOException is declared
      /// alongside XmlException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.File f)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.File)f, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.File)f, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Reads the document from the resource a URL points to, declaring the same IOException and
      /// XmlException pair as the File overloads.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.net.URL url)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.net.URL)url, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.net.URL)url, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Accepts the document as a byte stream the caller supplies, passed to the loader exactly as
      /// received.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.InputStream @is)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.InputStream)@is, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.InputStream)@is, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Same as the InputStream form, but for character input from a Reader, with the same
      /// declared exceptions.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.Reader r)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.Reader)r, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::java.io.Reader)r, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Builds from a StAX XMLStreamReader and declares only XmlException, with no IOException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::javax.xml.stream.XMLStreamReader)xmlsr, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::javax.xml.stream.XMLStreamReader)xmlsr, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Takes an already-built DOM node as the source instead of serialized XML, declaring only
      /// XmlException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::org.w3c.dom.Node n)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.w3c.dom.Node)n, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.w3c.dom.Node)n, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Marked Obsolete along with the remaining XMLInputStream members, so every use draws a
      /// warning. These methods declare the xmlbeans XMLStreamException in addition to
      /// XmlException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.etsi.uri.x01903.v13.CertIDType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.etsi.uri.x01903.v13.CertIDType)global::org.apache.poi.POIXMLTypeLoader.parse((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }


      /// <summary>
      /// Returns the loader's XMLInputStream without casting, created from the given stream and the
      /// CertIDType descriptor; it is the only kind of Factory method that yields no CertIDType.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }


      /// <summary>
      /// Adds caller options to the previous method; passing null for xo gives exactly the
      /// single-argument behaviour.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [global::System.Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream((global::org.apache.xmlbeans.xml.stream.XMLInputStream)xmlis, global::org.etsi.uri.x01903.v13.CertIDType.type, (global::org.apache.xmlbeans.XmlOptions)xo);
      }
    }
  }
}
