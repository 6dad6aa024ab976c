/*
 * Gives typed creation and parsing for CTLegendPos beans. Each Factory member forwards its source,
 * options and the CTLegendPos schema type to POIXMLTypeLoader and casts the bean it returns to
 * CTLegendPos. The schema type is found once, in __Fields' static constructor, by asking an
 * XmlBeans type loader bound to CTLegendPos's class loader for the type named by the interface's
 * full Java class name. Because the first Factory call forces that lookup, a lookup failure
 * surfaces there rather than when the assembly loads. Overloads are paired: the single-argument
 * form sends null options, and the two-argument form forwards the caller's XmlOptions.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.openxmlformats.schemas.drawingml.x2006.chart
{
	/// <summary>
	/// Implements records for IKVM that Java code sees this interface as an XmlObject. The C# base
	/// list adds XmlTokenSource, so the same instance satisfies both interfaces.
	/// </summary>
	[SourceFile(null)]
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public interface CTLegendPos : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Carries no fields. Each member only selects the CTLegendPos schema type, forwards to
		// POIXMLTypeLoader and, where a bean comes back, casts it.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos newInstance()
			{
				// Null options defer every setting to the loader. The cast raises
				// InvalidCastException if the returned object is not a CTLegendPos.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Forwards xo untouched, so passing null here gives the same result as the
				// parameterless overload.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(string str)
			{
				// str holds XML markup, not a path. Content the loader cannot read as a
				// CTLegendPos comes back as the declared XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same path as parse(string). The supplied options apply to this call only,
				// because nothing stores them.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.File f)
			{
				// Declares IOException for failures reading the file and XmlException for its
				// content. The string and DOM overloads declare only the latter.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.net.URL url)
			{
				// The URL goes to the loader as is. Problems fetching it appear as IOException,
				// and problems in what it returns appear as XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.InputStream @is)
			{
				// Nothing in this method closes the stream. Unless the loader closes it, ownership
				// and closing remain with the caller.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the single-argument stream overload plus forwarded options; the stream's
				// ownership is handled the same way.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.Reader r)
			{
				// Consumes already-decoded characters, so any text-encoding decision belongs to
				// the code that created the Reader.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// The pull reader comes in already positioned and open, which is why only
				// XmlException is listed and no IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::org.w3c.dom.Node n)
			{
				// Reads the bean from a DOM node that is already in memory instead of from
				// serialized XML.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Obsolete, so C# callers get a compiler warning. It takes the older xmlbeans
				// XMLInputStream and lists XMLStreamException from that package in place of
				// IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Returns a stream rather than a bean, so there is no cast. The result is the
				// loader's wrapping of xmlis with the CTLegendPos schema type.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// The options-taking variant of the method above. Like the other obsolete members,
				// it produces a compiler warning when called from C#.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos.__Fields.type, xo);
			}
		}

		// Hidden from Java by HideFromJava. It holds the resolved schema type in a static field
		// that every Factory member can reach.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Readonly: it is written once in the static constructor and then shared by every
			/// Factory call.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// C# runs this once, before the first use of __Fields. An exception thrown here
			/// becomes TypeInitializationException, and every later access to __Fields fails the
			/// same way.
			/// </summary>
			static __Fields()
			{
				// First gets the class loader that loaded CTLegendPos, then asks XmlBeans for a
				// schema type loader bound to that class loader, then looks the type up by its
				// full Java class name. The string has to match the interface's Java name
				// character for character, so renaming the namespace or type without editing this
				// literal means the lookup no longer finds it.
				type = global::org.apache.xmlbeans.XmlBeans.typeLoaderForClassLoader(ClassLiteral<global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos>.Value.getClassLoader()).typeForClassname("org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos");
			}
		}
	}
}
