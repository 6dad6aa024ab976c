#pragma warning disable 109

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	[global::IKVM.Attributes.SourceFileAttribute("CTLegendPos.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		"org.apache.xmlbeans.XmlString"})]
	public partial interface STLegendPos : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		[global::System.Serializable]
		[global::IKVM.Attributes.SourceFileAttribute("CTLegendPos.java")]
        public sealed partial class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
    	{
			/// <summary>
			/// Returns the shared instance whose integer code is i by asking the static table; for
			/// example forInt(3) yields the instance built in the static constructor with the
			/// string "l" and code INT_L. The codes in use are 1 to 5; what the table gives for any
			/// other number is up to StringEnumAbstractBase.Table, and a null result passes through
			/// the cast unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum forInt(int i)
			{
				// The cast is needed because the table stores base-class entries; it cannot fail
				// for the entries the static constructor adds, since all of them are
				// STLegendPos.Enum instances.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.table.forInt(i);
			}
			
			/// <summary>
			/// Integer codes for the five values, numbered 1 to 5 in the same order as the table
			/// entries; they must stay equal to the public copies in __Fields, since both sets
			/// describe the same instances.
			/// </summary>
			internal const int INT_B = (int)1;
			
			internal const int INT_TR = (int)2;
			
			internal const int INT_L = (int)3;
			
			internal const int INT_R = (int)4;
			
			internal const int INT_T = (int)5;
			
			/// <summary>
			/// Private, so no code outside this class can create values; the static constructor is
			/// the only caller shown, handing the string form and its integer code to the base
			/// class.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string s, int i) : base(s, i)
			{
			}
			
			/// <summary>
			/// Lookup over the five instances by both string and integer code, assigned once in the
			/// static constructor; C# runs that constructor before any static member of Enum is
			/// first used, so forInt and forString do not see it unset.
			/// </summary>
			internal static global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;

			/// <summary>
			/// Returns the shared instance whose string form equals str, e.g. forString("tr") gives
			/// the entry with code INT_TR (2); for a string outside the five, the result is
			/// whatever the table returns, cast without further checks.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum forString(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum)global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.table.forString(str);
			}
			
			/// <summary>
			/// Fixed serialization version number for this Serializable class.
			/// </summary>
			private const long serialVersionUID = (long)1L;
			
			/// <summary>
			/// Replaces a deserialized copy with the shared instance that has the same integer
			/// code, so a copy carrying code 4 resolves to the "r" entry and reference comparisons
			/// keep working after a round trip.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.forInt(intValue());
			}
			
			/// <summary>
			/// Runs once before Enum is first used and builds the table from five instances; adding
			/// a value means adding both an INT_ constant and an entry here, with a code not
			/// already taken.
			/// </summary>
			static Enum()
			{
				// Each entry pairs a string with its code: "b" with 1, "tr" with 2, "l" with 3,
				// "r" with 4 and "t" with 5.
				table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum[]{
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum("b", global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.INT_B),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum("tr", global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.INT_TR),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum("l", global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.INT_L),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum("r", global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.INT_R),
					new global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum("t", global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum.INT_T)});
			}
    	}
		
		// Static-only helper for creating STLegendPos values; each method forwards
		// STLegendPos.type so the loader builds an object of this schema type, then casts the
		// returned object to STLegendPos, which throws if the object is of another type.
		[global::IKVM.Attributes.SourceFileAttribute("CTLegendPos.java")]
        public sealed class Factory : global::java.lang.Object
    	{
			/// <summary>
			/// Converts an arbitrary object into an STLegendPos through the schema type's own
			/// newValue rather than through POIXMLTypeLoader; how obj is interpreted is decided by
			/// that method.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos newValue(object obj)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type.newValue(obj);
			}
			
			/// <summary>
			/// Creates a new instance with no options, passing a null XmlOptions to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// Same as the parameterless overload but forwards the caller's options unchanged;
			/// passing null here matches that overload.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Parses XML text into an STLegendPos; text the loader cannot turn into this type
			/// surfaces as the declared XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			/// <summary>
			/// As parse(string) with caller options; each one-argument parse in this class likewise
			/// matches its two-argument partner called with null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Reads XML from a file; besides XmlException, file access can fail with IOException,
			/// as the attribute declares.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Same pattern as the File overloads, reading from a URL; the options variant follows.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Reads from an InputStream handed straight to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Character-based counterpart of the InputStream overloads, taking a Reader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader; only XmlException is declared here, no
			/// IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Builds the value from an existing DOM node instead of raw text or a stream.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Marked Obsolete, so callers get compiler warnings; takes the XmlBeans XMLInputStream
			/// and can also throw its XMLStreamException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}
			
			/// <summary>
			/// Obsolete; returns the stream produced by the loader's newValidatingXMLInputStream
			/// for this schema type, passing null options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ObsoleteAttribute()]
			[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type, xo);
			}

			/// <summary>
			/// Private constructor with an empty body; Factory is never instantiated since every
			/// member is static.
			/// </summary>
			private Factory() {}
    	}
		
        // Static class holding the interface's constants and shared values as plain static fields,
        // for code that reads them from a class rather than from the interface.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields
        {
            /// <summary>
            /// Set in the static constructor to the same SchemaType object that STLegendPos.type
            /// refers to, so Factory and __Fields work with one schema type.
            /// </summary>
            public static readonly global::org.apache.xmlbeans.SchemaType type;
            /// <summary>
            /// Public copies of the Enum codes 1 to 5, each followed by the shared instance for
            /// that code; INT_R (4) pairs with R, for example.
            /// </summary>
            public const int INT_B = (int)1;
            public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum B;
            public const int INT_TR = (int)2;
            public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum TR;
            public const int INT_L = (int)3;
            public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum L;
            public const int INT_R = (int)4;
            public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum R;
            public const int INT_T = (int)5;
            public static readonly global::org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.Enum T;

            /// <summary>
            /// Copies the references when __Fields is first touched; the readonly fields cannot
            /// change afterward and keep what STLegendPos exposed at that moment.
            /// </summary>
            static __Fields()
            {
                type = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.type;
                B = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.B;
                TR = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.TR;
                L = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.L;
                R = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.R;
                T = org.openxmlformats.schemas.drawingml.x2006.chart.STLegendPos.T;
            }
        }
    }
}
