/*
 * Defines the XMLBeans-style contract for a ConnectsType XML value, and a Factory that creates
 * instances or parses them from text, files, URLs, streams, readers, StAX readers, DOM nodes or
 * XMLBeans XMLInputStreams. Every factory method forwards its input together with
 * ConnectsType.type to POIXMLTypeLoader and casts the result to ConnectsType. Methods come in
 * pairs, and the form without XmlOptions passes null in that slot. __Fields republishes the same
 * schema type as a static readonly field. There is no other shared state and no required call
 * order.
 */
using System;

namespace com.microsoft.schemas.office.visio.x2012.main
{
  [global::IKVM.Attributes.SourceFile((string)null)]
  [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
  public partial interface ConnectsType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // Stateless static helpers. All of them name ConnectsType.type, a separate schema type from
    // ConnectType.type, so copying a method between the two factories without changing that
    // argument would load against the wrong schema.
    [global::IKVM.Attributes.SourceFile((string)null)]
    public sealed class Factory : java.lang.Object
    {
      /// <summary>
      /// NoInlining keeps this method as a distinct frame that the JIT will not merge into its
      /// caller. Each method in this class is marked the same way.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType newInstance()
      {
        // Asks the loader for a new, empty instance of the schema type. The cast turns any
        // unexpected result type into an immediate InvalidCastException.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Forwards the caller's XmlOptions. Passing null here matches the parameterless overload,
        // which hard-codes null.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      /// <summary>
      /// The Throws attribute exposes XmlException as checked to Java-side code. The C# compiler
      /// ignores it.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(string str)
      {
        // Treats str as the XML document text. Content that does not parse or does not fit the
        // schema type is reported through XmlException.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Differs from parse(string) only in handing the caller's options to the loader.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      /// <summary>
      /// The file must be opened and read first, hence IOException beside XmlException in the
      /// declared list.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.File f)
      {
        // Parses the file contents with null options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The file overload that carries the caller's options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.net.URL url)
      {
        // Fetching a URL can fail on I/O before any XML is seen, so both exception types are
        // declared.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The URL overload with options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.InputStream @is)
      {
        // @is is a verbatim identifier because is is reserved in C#. The stream is not closed
        // here, so closing it stays with the caller.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Options are forwarded with the stream, which still is not closed by this code.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.Reader r)
      {
        // The Reader already supplies decoded characters, so the character encoding is fixed by
        // the reader's creator, not by this method.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The Reader overload with options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        // Reads from a StAX XMLStreamReader. Unlike the byte and character sources, only
        // XmlException is declared.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The StAX overload that forwards options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::org.w3c.dom.Node n)
      {
        // Loads from an in-memory DOM node, so no I/O exception is declared.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The DOM-node overload with options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      /// <summary>
      /// Marked Obsolete, so every call site gets a compiler warning. Reading an XMLBeans
      /// XMLInputStream adds XMLStreamException to the declared exceptions.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        // Uses null options and casts the loaded object to ConnectsType, like the other parse
        // overloads.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The obsolete XMLInputStream parse that passes caller options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        // Hands back the loader's XMLInputStream built for xmlis and ConnectsType.type. The result
        // is a stream, so it is returned without a cast.
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The validating-stream helper with the caller's options in place of null.
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type, xo);
      }
    }
    
    // Hidden from the Java-side view by HideFromJava. It offers .NET code a static class holding
    // the ConnectsType schema type.
    [global::IKVM.Attributes.HideFromJava]
    public static class __Fields
    {
      /// <summary>
      /// Assigned only in the static constructor, so it never changes afterwards and every caller
      /// shares the one reference.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type;
      
      /// <summary>
      /// Runs a single time, before any member of __Fields is first used, as the CLR guarantees for
      /// static constructors.
      /// </summary>
      static __Fields()
      {
        // Stores the same reference as ConnectsType.type, so both names refer to one SchemaType
        // object.
        type = global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType.type;
      }
    }
  }
}
