/*
 * Defines the XMLBeans-style contract for a ConnectType XML value, plus a Factory whose static
 * methods build new instances or parse them from many kinds of input. Each factory method hands
 * its source and the schema type ConnectType.type to POIXMLTypeLoader, then casts the loader's
 * result back to ConnectType. The sources are strings, files, URLs, byte streams, character
 * readers, StAX readers, DOM nodes and XMLBeans XMLInputStreams. Every source comes as a pair of
 * overloads, and the shorter one passes null for the XmlOptions. The only shared state is the
 * schema type, which __Fields also exposes as a static readonly field. No call order is required.
 */
using System;

namespace com.microsoft.schemas.office.visio.x2012.main
{
  [global::IKVM.Attributes.SourceFile((string)null)]
  [global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
  public partial interface ConnectType : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // Holds no fields and keeps no state, so every method can be called on its own. Each method
    // pins the loader to ConnectType.type, so this factory only produces or validates against that
    // one schema type. Being sealed, it cannot be subclassed to change that.
    [global::IKVM.Attributes.SourceFile((string)null)]
    public sealed class Factory : java.lang.Object
    {
      /// <summary>
      /// NoInlining stops the JIT from folding this method into its caller, so it always appears as
      /// its own frame. Every factory method in this class carries the same attribute.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType newInstance()
      {
        // Builds a fresh instance of the schema type without reading any source. The cast means
        // that a loader result of some other type fails here with InvalidCastException rather than
        // later at first use.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The caller's options pass through untouched. Calling this with xo set to null does
        // exactly what the no-argument overload does, because that overload passes a literal null.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      /// <summary>
      /// Throws records XmlException as a checked exception for Java-side callers. C# does not
      /// enforce it, so .NET callers must remember to catch it themselves.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(string str)
      {
        // The string is the XML text itself, not a path or URL. Malformed or non-matching content
        // surfaces as the XmlException declared above.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Identical to the one-argument parse(string) except that the caller's options reach the
        // loader in place of null.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.File f)
      {
        // IOException joins XmlException in the Throws list because the file has to be opened and
        // read before any parsing happens.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The options go with the file to the loader, and otherwise the work is the same as
        // parse(File).
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.net.URL url)
      {
        // Reading from a URL can fail at the I/O level as well as the XML level, which is why both
        // exception types are declared.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The URL overload that forwards caller-supplied options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.InputStream @is)
      {
        // The identifier is written @is because is is a C# keyword. The method does not close the
        // stream, so as far as this code goes the caller keeps ownership of it.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Options are forwarded with the stream, and the stream is still left open for the caller
        // to close.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.Reader r)
      {
        // A Reader yields characters, so any byte-to-text decoding has already been settled by
        // whoever built the reader.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The Reader overload with options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        // Takes an already positioned StAX reader. Only XmlException is declared, with no
        // IOException, unlike the file, URL, stream and reader overloads.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The StAX overload that passes the caller's options instead of null.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::org.w3c.dom.Node n)
      {
        // Parses from an existing DOM node rather than from raw text, again declaring only
        // XmlException.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The DOM-node overload with options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      /// <summary>
      /// Obsolete makes the compiler warn at each call site. Because this overload reads the
      /// XMLBeans XMLInputStream type, XMLStreamException is declared alongside XmlException.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        // Passes null options like the other one-argument overloads, casting the loaded object to
        // ConnectType.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::com.microsoft.schemas.office.visio.x2012.main.ConnectType parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // The obsolete XMLInputStream parse with caller options.
        return (global::com.microsoft.schemas.office.visio.x2012.main.ConnectType)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        // Returns a stream rather than a ConnectType, so no cast is applied. The loader's result
        // for xmlis and this schema type comes back as is.
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
      [Obsolete]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        // Same as the overload above but with the caller's options.
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type, xo);
      }
    }
    
    // HideFromJava keeps this helper out of the Java-side view. It gives .NET code a plain static
    // class through which to reach the schema type.
    [global::IKVM.Attributes.HideFromJava]
    public static class __Fields
    {
      /// <summary>
      /// Read-only after the static constructor assigns it, so every reader sees the same
      /// SchemaType reference.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type;
      
      /// <summary>
      /// The CLR runs this once, before the first access to a member of __Fields.
      /// </summary>
      static __Fields()
      {
        // Copies the reference, so __Fields.type and ConnectType.type name the same SchemaType
        // object.
        type = global::com.microsoft.schemas.office.visio.x2012.main.ConnectType.type;
      }
    }
  }
}
