/*
 * Models an XML schema string type limited to "inner" and "outer", each tied to an int code (1 and
 * 2). Enum keeps both instances in a table built once by its static constructor, and forInt,
 * forString and readResolve all answer from that table, so each code or string resolves to one
 * shared object. Factory builds and parses values by passing the source, optional XmlOptions and
 * the type's SchemaType to POIXMLTypeLoader, then casting the result to STLayoutTarget. __Fields
 * repeats the schema type, both enum instances and their int codes as static members.
 */
using System;


namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Extends XmlString, so a value works as plain text as well as through the Enum instances; the
	/// Implements attribute names that base interface in its Java form.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]{"org.apache.xmlbeans.XmlString"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface STLayoutTarget : global::org.apache.xmlbeans.XmlString
	{
		// Its readonly fields take references from STLayoutTarget when the class initializes, so
		// INNER and OUTER here are the very objects the interface exposes.
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type = STLayoutTarget.type;
			
			public static readonly STLayoutTarget.Enum INNER = STLayoutTarget.INNER;
			
			public static readonly STLayoutTarget.Enum OUTER = STLayoutTarget.OUTER;
			
			/// <summary>
			/// Has to equal the code passed for "inner" in Enum's static constructor; otherwise
			/// forInt(INT_INNER) would stop returning INNER.
			/// </summary>
			public const int INT_INNER = 1;
			
			/// <summary>
			/// Code for "outer"; it must match the 2 passed in the static constructor, just as
			/// INT_INNER matches 1.
			/// </summary>
			public const int INT_OUTER = 2;
		}
		
		// One object per allowed string, each holding its int code in StringEnumAbstractBase; with
		// a private constructor the static constructor makes the only two instances, so reference
		// comparison between values is meaningful.
		[System.Serializable]
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, System.Runtime.Serialization.IObjectReference
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget.Enum forInt(int i)
			{
				// Reads the instance for a code from the shared table, e.g. forInt(1) gives the
				// "inner" entry; the cast narrows the base type the table returns.
				return (STLayoutTarget.Enum) STLayoutTarget.Enum.table.forInt(i);
			}
			
			/// <summary>
			/// Stores the string and code in the base class for intValue and the string form;
			/// private so the set of values stays the two in the table.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string str, int i) : base(str, i)
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget.Enum forString(string str)
			{
				// Turns schema text into the shared instance, e.g. forString("outer") returns the
				// entry whose intValue is 2, the same object as OUTER.
				return (STLayoutTarget.Enum) STLayoutTarget.Enum.table.forString(str);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				// Invoked on deserialization: the copy just read is swapped for the table entry
				// with the same int code, so OUTER still matches by reference after a round trip.
				// The table is guaranteed filled because the static constructor runs before any
				// Enum member.
				return STLayoutTarget.Enum.forInt(this.intValue());
			}
			
			/// <summary>
			/// Lookup of both instances by code and by string; set once by the static constructor
			/// and consulted by forInt, forString and readResolve.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			
			
			/// <summary>
			/// Mirrors __Fields.INT_INNER; both must agree with the code the static constructor
			/// gives "inner".
			/// </summary>
			internal const int INT_INNER = 1;
			
			
			internal const int INT_OUTER = 2;
			
			private const long serialVersionUID = 1L;
			
			
			static Enum()
			{
				// Builds the two instances, "inner" with code 1 and "outer" with code 2, and
				// indexes them; a further value would need an entry here and matching INT_
				// constants in Enum and __Fields.
				STLayoutTarget.Enum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new STLayoutTarget.Enum[]{new STLayoutTarget.Enum("inner", 1), new STLayoutTarget.Enum("outer", 2)});
			}
		}
		
		// Static creation and parsing helpers; every one passes STLayoutTarget.type so the loader
		// builds this schema type, then casts the result to STLayoutTarget.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget newValue(object obj)
			{
				// Converts obj through the SchemaType directly instead of through
				// POIXMLTypeLoader, so no XmlOptions are involved.
				return (STLayoutTarget) STLayoutTarget.type.newValue(obj);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget newInstance()
			{
				// Creates an empty value of this type with no caller options, as the null argument
				// shows.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.newInstance(STLayoutTarget.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// As the parameterless overload, but forwards the caller's options.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.newInstance(STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(string str)
			{
				// Parses XML text; XmlException is declared for input the loader refuses, and the
				// cast fails if the resulting object does not implement STLayoutTarget.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(str, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(str, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.File f)
			{
				// Overloads that read a File, URL, InputStream or Reader also declare IOException,
				// since getting the bytes or characters can fail before parsing starts.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(f, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(f, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.net.URL url)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(url, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(url, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.InputStream @is)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(@is, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(@is, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.Reader r)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(r, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(r, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Overloads taking a StAX reader declare XmlException alone, with no IOException.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(org.w3c.dom.Node n)
			{
				// Reads from a DOM node already in memory, so only XmlException is declared here
				// too.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(n, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STLayoutTarget parse(org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(n, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static STLayoutTarget parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete overload for the older xmlbeans XMLInputStream; it declares
				// XMLStreamException rather than IOException.
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, STLayoutTarget.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static STLayoutTarget parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (STLayoutTarget) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, STLayoutTarget.type, xo);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Wraps xmlis in a stream that validates its events against this schema type while
				// they are read; the caller gets the wrapper, not a parsed value.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STLayoutTarget.type, null);
			}
			
			[global::IKVM.Attributes.Throws(new string[]{"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same validating wrapper, with the caller's options passed through.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STLayoutTarget.type, xo);
			}
		}
	}
}
