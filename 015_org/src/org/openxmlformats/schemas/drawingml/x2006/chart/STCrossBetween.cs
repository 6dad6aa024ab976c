/*
 * Models a chart schema string type whose legal values are "between" and "midCat", and offers
 * three ways to work with it. The nested Enum class builds one shared lookup table in its static
 * constructor and maps text or integer codes to the two canonical instances. __Fields mirrors the
 * interface's schema type and enum constants as ordinary static fields. Factory creates and parses
 * values by forwarding each call, together with STCrossBetween.type, to POIXMLTypeLoader or to the
 * schema type itself, then casting the result back to STCrossBetween.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"org.apache.xmlbeans.XmlString"
	})]
	public partial interface STCrossBetween : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// A closed set of values: the constructor is private, so the only instances are the two
		// made in the static constructor, and values can be compared by reference.
		[global::System.Serializable]
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Integer codes for use in switch statements. Each must equal the code given to its
			/// instance in the static constructor, or a lookup such as forInt(INT_BETWEEN) would
			/// not yield the "between" instance.
			/// </summary>
			internal const int INT_BETWEEN = 1;
			internal const int INT_MID_CAT = 2;
			/// <summary>
			/// Shared lookup from text and from integer code to instance. The static constructor
			/// fills it once, before any forInt or forString call can reach it.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			
			/// <summary>
			/// Java serialization version stamp; changing it would make previously serialized
			/// instances fail to deserialize.
			/// </summary>
			private const long serialVersionUID = 1L;
			
			/// <summary>
			/// Looks up the instance whose integer code is i in the shared table. With the entries
			/// registered below, forInt(1) yields the "between" instance and forInt(2) the "midCat"
			/// one. The cast holds because the table contains only Enum instances.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum forInt(int i)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum.table.forInt(i);
			}
			
			/// <summary>
			/// Private so that no instances exist beyond those registered in the table. The base
			/// class stores the text and code that forString and forInt look up.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string name, int value) : base(name, value)
			{
			}
			
			/// <summary>
			/// Looks up the instance by its schema text; for example, forString("midCat") yields
			/// the instance with code 2. The table does the matching, not this method.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum forString(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum.table.forString(str);
			}
			
			/// <summary>
			/// Java serialization hook: a deserialized copy is replaced by the canonical instance
			/// with the same integer code, so reference comparisons with the shared constants still
			/// hold after a round trip.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum.forInt(this.intValue());
			}
			
			/// <summary>
			/// Runs once, before the class is first used, and registers both instances. These text
			/// and code pairs define the mapping that forString, forInt and the INT_ constants rely
			/// on, so a new value needs an entry here and a matching constant.
			/// </summary>
			static Enum()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table((global::org.apache.xmlbeans.StringEnumAbstractBase[])(new global::org.apache.xmlbeans.StringEnumAbstractBase[]
				{
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum("between", 1),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum("midCat", 2)
				}));
			}
		}
		
		// Exposes the interface's schema type and enum instances as ordinary static fields.
		// HideFromJava keeps this class out of the Java-facing view of the type.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Schema type descriptor, copied from STCrossBetween.type in the static constructor
			/// below. It is the same descriptor that every Factory method passes on.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// Shared instances copied from the interface, so callers can compare a parsed value
			/// against BETWEEN or MID_CAT by reference.
			/// </summary>
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum BETWEEN;
			public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum MID_CAT;
			/// <summary>
			/// Compile-time copies of the Enum integer codes, with the same values 1 and 2.
			/// </summary>
			public const int INT_BETWEEN = 1;
			public const int INT_MID_CAT = 2;
			
			/// <summary>
			/// Sets the readonly fields once, on first access to this class, by casting the
			/// interface's values to their concrete types.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.__Fields.type = (global::org.apache.xmlbeans.SchemaType)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.__Fields.BETWEEN = (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.BETWEEN;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.__Fields.MID_CAT = (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.MID_CAT;
			}
		}
		
		// Stateless static entry points for creating and reading values of this type. Each member
		// ends by casting the loader's result to STCrossBetween.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Builds a value of this type from obj through the schema type's own newValue, without
			/// going through POIXMLTypeLoader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type.newValue(obj);
			}
			
			/// <summary>
			/// Creates an empty value with null options, the same as calling the overload below
			/// with null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Creates an empty value, passing the options xo unchanged to POIXMLTypeLoader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Parses XML text into this type. Parse errors surface as XmlException, which the
			/// Throws attribute declares for Java callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same as the overload above, but forwards the options xo so callers can tune parsing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Reads and parses the XML in file f. Besides XmlException, reading the file can raise
			/// IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// File overload that forwards the options xo to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Reads the XML from the resource at url. Opening or reading it can raise IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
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
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Parses XML read from the byte stream is. This method does not close the stream
			/// itself.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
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
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Parses XML read from the character reader r. Reading can raise IOException, and this
			/// method does not close r.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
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
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Parses from a StAX reader. Only XmlException is declared, because this source lists
			/// no IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// StAX overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Builds a value from an existing DOM node n rather than from text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// DOM overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Parses from the older XmlBeans XMLInputStream. It is marked Obsolete, so calls
			/// produce compiler warnings, and it declares XMLStreamException alongside
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream overload that forwards the options xo.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
			
			/// <summary>
			/// Wraps xmlis in a stream that validates against this schema type as it is read.
			/// Unlike the other Factory members, it returns the stream rather than an
			/// STCrossBetween, so no cast is applied.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Validating-stream overload that forwards the options xo; it is also Obsolete.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.STCrossBetween.type, xo);
			}
		}
	}
}
