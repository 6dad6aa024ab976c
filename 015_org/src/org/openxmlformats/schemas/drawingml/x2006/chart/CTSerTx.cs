/*
 * Builds empty CTSerTx objects and parses XML into them by handing each request to
 * POIXMLTypeLoader together with one cached SchemaType. The nested Factory class has only static
 * entry points: two create an empty instance, and the rest read XML from a string, file, URL, byte
 * stream, character reader, StAX reader, DOM node or XmlBeans's own XMLInputStream. Each entry
 * point comes in a pair: one takes no options and passes null, and the other forwards the caller's
 * XmlOptions unchanged. The schema type comes from __Fields, whose static constructor copies
 * CTSerTx.type once, before the first factory call reads it.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
  
  
  [global::IKVM.Attributes.SourceFileAttribute(null)]
  [global::IKVM.Attributes.Implements(new string[] {
    "org.apache.xmlbeans.XmlObject"})]
  public partial interface CTSerTx : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
  {
    // Factory is sealed and has only static members, so it is used as a set of constructors rather
    // than as an object. It keeps no state between calls, and every method reads the same
    // __Fields.type value.
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public sealed class Factory : global::java.lang.Object
    {
      /// <summary>
      /// NoInlining stops the JIT from merging this method into its caller, so it stays a distinct
      /// frame on the call stack. This overload passes null options and gives the same result as
      /// newInstance(null).
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx newInstance()
      {
        // The loader returns a general XmlObject. The cast to CTSerTx depends on the loader
        // building the type named by __Fields.type, and a C# cast throws InvalidCastException if
        // the object does not implement this interface.
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, null);
      }
      
      /// <summary>
      /// Same as the no-argument overload, except that xo is forwarded to the loader as given, so
      /// any settings it carries apply to the new instance.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx newInstance(global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// The Throws attribute records XmlException as the checked exception this method may raise.
      /// Unlike the File, URL, stream and reader overloads, it declares no IOException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(string str)
      {
        // The null is typed as XmlOptions so the call binds to the loader's options parameter. The
        // result equals parse(str, null).
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Forwards the caller's options along with the XML text. In XmlBeans, str holds the markup
      /// itself, not a file path.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Reads the XML from a file. IOException is declared alongside XmlException, so a failure to
      /// read the file is reported separately from invalid markup.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.File f)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the file overload: f and xo go to the loader unchanged.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// URL overload with null options. Like the file overload, it declares both IOException and
      /// XmlException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.net.URL url)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the URL overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.InputStream @is)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the byte-stream overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Parses from a java.io.Reader, which delivers characters, so the loader sees text that has
      /// already been decoded, unlike in the InputStream overloads.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.Reader r)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the reader overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "java.io.IOException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Parses from a StAX XMLStreamReader. Only XmlException is declared, with no IOException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::javax.xml.stream.XMLStreamReader xmlsr)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the StAX overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Parses from an existing DOM node rather than raw text. Only XmlException is declared.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::org.w3c.dom.Node n)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the DOM overload.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException"})]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Obsolete makes the compiler warn at every call site of the XMLInputStream overloads. These
      /// overloads declare XMLStreamException from XmlBeans's stream package instead of
      /// IOException.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, (global::org.apache.xmlbeans.XmlOptions)null);
      }
      
      /// <summary>
      /// Options variant of the obsolete XMLInputStream parse.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
      
      /// <summary>
      /// Returns the loader's XMLInputStream without a cast, because the declared return type
      /// already matches. It passes the source stream, this type's schema and null options.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, null);
      }
      
      /// <summary>
      /// Options variant of newValidatingXMLInputStream. It is also marked Obsolete.
      /// </summary>
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [global::IKVM.Attributes.Throws(new string[] {
        "org.apache.xmlbeans.XmlException", 
        "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
      [global::System.Obsolete()]
      public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
      {
        return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.__Fields.type, xo);
      }
    }
    
    // __Fields holds the schema type that every Factory method passes to the loader. HideFromJava
    // keeps it out of the Java-facing view of the type.
    [global::IKVM.Attributes.HideFromJava()]
    public static class __Fields
    {
      /// <summary>
      /// Being static readonly, it is set once in the static constructor and cannot be reassigned
      /// afterwards, so all factory methods share this single value.
      /// </summary>
      public static readonly global::org.apache.xmlbeans.SchemaType type;
      
      /// <summary>
      /// C# runs this static constructor once, before the first access to type, so the first
      /// Factory call triggers the copy.
      /// </summary>
      static __Fields()
      {
        // Copies the interface's own type field, so __Fields.type and CTSerTx.type refer to the
        // same SchemaType object.
        type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx.type;
      }
    }
  }
}
