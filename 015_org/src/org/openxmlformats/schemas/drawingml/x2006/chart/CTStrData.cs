/*
 * Gives callers static ways to create an empty CTStrData or parse XML into one, and sends every
 * call through POIXMLTypeLoader with the same SchemaType. The overloads differ only in where the
 * XML comes from: text, a file, a URL, a byte stream, a character reader, a StAX reader, a DOM
 * node, or the older XmlBeans XMLInputStream. Each source has a form without options that passes
 * null and a form that forwards the caller's XmlOptions. __Fields supplies the schema type: its
 * static constructor reads CTStrData.type once, and each later call reuses that value.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
  
  
  [global::IKVM.Attributes.SourceFileAttribute(null)]
  [global::IKVM.Attributes.Implements(new string[] {
    "org.apache.xmlbeans.XmlObject"})]
  public partial interface CTStrData : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // The Factory class has no fields and no instance members, so calls are independent of each
    // other. What ties them together is the shared __Fields.type passed on every call.
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public sealed class Factory : global::java.lang.Object
    {
      /// <summary>
      /// NoInlining keeps this method as its own stack frame rather than letting the JIT fold it
      /// into the caller. Passing null options makes newInstance() equivalent to newInstance(null).
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData newInstance()
      {
        // The loader hands back an XmlObject, which is cast to CTStrData. If the object does not
        // implement CTStrData, the C# cast throws InvalidCastException instead of returning a
        // wrong type.
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, null);
      }
      
      /// <summary>
      /// Same as newInstance(), but the caller's options are forwarded, so they take effect when
      /// the empty instance is built.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// The Throws attribute declares XmlException, so Java-style callers see that the markup may
      /// be rejected. No IOException is listed for the string form.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(string str)
      {
        // The null literal is cast to XmlOptions to bind to the loader's options parameter.
        // Calling parse(str) is therefore the same as calling parse(str, null).
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Text overload with options. str is parsed as XML content, not treated as a path or URL.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// File overload. It declares IOException for failures to read the file, alongside
      /// XmlException for invalid content.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.File f)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the file overload, passing f and xo through unchanged.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// URL overload with null options. It lists the same two exceptions as the file overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.net.URL url)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the URL overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.InputStream @is)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the byte-stream overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// Character-reader overload. Since a Reader yields characters, the loader receives text that
      /// has already been decoded, unlike with an InputStream.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.Reader r)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the reader overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// StAX overload, reading from an XMLStreamReader. Only XmlException is declared, with no
      /// IOException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the StAX overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// DOM overload, which takes an existing node instead of serialized XML. Only XmlException is
      /// declared.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::org.w3c.dom.Node n)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the DOM overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// The Obsolete attribute makes the compiler warn wherever this XMLInputStream overload is
      /// called. Its declared stream exception is XmlBeans's XMLStreamException rather than
      /// IOException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options form of the obsolete XMLInputStream overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
      
      /// <summary>
      /// Returns the XMLInputStream produced by the loader as is, with no cast needed because the
      /// return type already matches. Options are passed as null.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, null);
      }
      
      /// <summary>
      /// Options form of newValidatingXMLInputStream, which is likewise marked Obsolete.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.__Fields.type, xo);
      }
    }
    
    // Nested static holder for the schema type used by every Factory method. HideFromJava leaves
    // it out of the Java-facing surface of the interface.
    [global::IKVM.Attributes.HideFromJava()]
    public static class __Fields
    {
      /// <summary>
      /// readonly means only the static constructor can assign this field, so each factory call
      /// sees the same SchemaType after initialization.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type;
      
      /// <summary>
      /// The runtime runs this once, before type is first read, so the value is ready when the
      /// first Factory method uses it.
      /// </summary>
      static __Fields()
      {
        // Copies the interface's own type field, so __Fields.type and CTStrData.type point to the
        // same SchemaType object.
        type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTStrData.type;
      }
    }
  }
}
