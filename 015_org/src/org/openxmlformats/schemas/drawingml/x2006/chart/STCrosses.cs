/*
 * Models a chart schema string type with three legal values: "autoZero", "max" and "min". The
 * nested Enum class registers one canonical instance per value in a shared table when it is first
 * used, and resolves text or integer codes through that table. __Fields republishes the
 * interface's schema type and the three enum constants as static fields. Factory turns strings,
 * files, URLs, streams, readers, StAX readers and DOM nodes into STCrosses values by handing each
 * source and STCrosses.type to POIXMLTypeLoader, then casting the result.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"org.apache.xmlbeans.XmlString"
	})]
	public partial interface STCrosses : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Enumeration of the three values. Because the constructor is private, the instances
		// created in the static constructor are the only ones, and reference equality identifies a
		// value.
		[global::System.Serializable]
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Switch-friendly integer codes 1 to 3. They must match the codes paired with
			/// "autoZero", "max" and "min" below, so forInt(INT_MIN) returns the "min" instance.
			/// </summary>
			internal const int INT_AUTO_ZERO = 1;
			internal const int INT_MAX = 2;
			internal const int INT_MIN = 3;
			/// <summary>
			/// Lookup table from both text and integer code to instance. It is written only by the
			/// static constructor, which runs before any lookup through it.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			
			/// <summary>
			/// Java serialization version stamp; altering it breaks deserialization of instances
			/// written with the old stamp.
			/// </summary>
			private const long serialVersionUID = 1L;
			
			/// <summary>
			/// Returns the registered instance for integer code i; for example, forInt(3) yields
			/// "min". The cast is sound because the table is built only from Enum instances.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum forInt(int i)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum.table.forInt(i);
			}
			
			/// <summary>
			/// Private, so every instance is created and registered by the static constructor. The
			/// base class keeps the name and code that the table indexes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string name, int value) : base(name, value)
			{
			}
			
			/// <summary>
			/// Returns the registered instance whose schema text equals str; for example,
			/// forString("autoZero") gives the instance with code 1.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum forString(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum.table.forString(str);
			}
			
			/// <summary>
			/// Java serialization hook that swaps a deserialized copy for the table's instance with
			/// the same integer code. This keeps reference comparisons against AUTO_ZERO, MAX and
			/// MIN valid after a round trip.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum.forInt(this.intValue());
			}
			
			/// <summary>
			/// Registers all three instances in one table when the class is first used. These pairs
			/// define the whole text and code mapping, so a fourth value would need an entry here
			/// plus a matching INT_ constant.
			/// </summary>
			static Enum()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table((global::org.apache.xmlbeans.StringEnumAbstractBase[])(new global::org.apache.xmlbeans.StringEnumAbstractBase[]
				{
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum("autoZero", 1),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum("max", 2),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum("min", 3)
				}));
			}
		}
		
		// Static mirror of the interface's schema type and enum instances. HideFromJava keeps it
		// out of the Java-facing view of the type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Schema type descriptor taken from STCrosses.type; the same descriptor is what the
			/// Factory hands to the loader.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Canonical instances copied from the interface, so callers can test a parsed value
			/// with a reference comparison.
			/// </summary>
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum AUTO_ZERO;
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum MAX;
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum MIN;
			/// <summary>
			/// Compile-time copies of the Enum codes, with the same values 1, 2 and 3.
			/// </summary>
			public const int INT_AUTO_ZERO = 1;
			public const int INT_MAX = 2;
			public const int INT_MIN = 3;
			
			/// <summary>
			/// Fills the readonly fields once, on first access, casting the interface's values to
			/// SchemaType and Enum.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.__Fields.type = (global::org.apache.xmlbeans.SchemaType)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.__Fields.AUTO_ZERO = (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.AUTO_ZERO;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.__Fields.MAX = (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.MAX;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.__Fields.MIN = (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.MIN;
			}
		}
		
		// Static helpers without state for creating and loading values of this type. Each result
		// is cast to STCrosses before it is returned.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Builds a value from obj via the schema type's newValue, bypassing POIXMLTypeLoader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type.newValue(obj);
			}
			
			/// <summary>
			/// Creates an empty value with null options; equivalent to the next overload called
			/// with null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Creates an empty value, handing the options xo straight to POIXMLTypeLoader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Parses XML text into this type. Malformed input is reported as XmlException,
			/// declared through the Throws attribute for Java callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// String overload that also forwards the parsing options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Parses the XML stored in file f. IOException is declared for read failures in
			/// addition to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Loads and parses the XML found at url. Fetching it can raise IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// URL overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Parses XML from the byte stream is. The stream is not closed here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Byte-stream overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Parses XML from the character reader r, which is not closed here. Read failures
			/// raise IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Reader overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared for this source.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// StAX overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Builds a value from the existing DOM node n instead of serialized text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Reads from the legacy XmlBeans XMLInputStream. It is Obsolete, so callers get
			/// compiler warnings, and it declares XMLStreamException as well as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
			
			/// <summary>
			/// Returns xmlis wrapped so that it is validated against STCrosses.type while being
			/// read. It yields a stream rather than a value, so no cast is needed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete validating-stream overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrosses.type, xo);
			}
		}
	}
}
