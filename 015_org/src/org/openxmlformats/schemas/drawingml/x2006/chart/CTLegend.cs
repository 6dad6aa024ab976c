/*
 * Creates and reads CTLegend XML beans through typed entry points: every Factory member passes its
 * input and the CTLegend schema type to POIXMLTypeLoader, then casts the object it gets back to
 * CTLegend. The schema type lives in __Fields.type, which a static constructor sets once. The
 * first Factory call therefore triggers that lookup, and all later calls share the same value.
 * Members come in pairs: one passes null for options so the loader's defaults apply, and the other
 * forwards the caller's XmlOptions unchanged.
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
	/// The Implements attribute tells IKVM which Java interface this type extends. The C# base list
	/// also names XmlTokenSource, so a CTLegend can be used wherever either interface is expected.
	/// </summary>
	[SourceFile(null)]
	[Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public interface CTLegend : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Holds no state of its own. Each member is a one-line forward whose only added work is
		// choosing the CTLegend schema type and, for bean results, casting.
		[SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend newInstance()
			{
				// Null options leave the choice of settings to POIXMLTypeLoader. The C# cast
				// throws InvalidCastException if the loader returns an object that does not
				// implement CTLegend.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Same as the parameterless overload, but xo goes to the loader as given, so a
				// null xo behaves exactly like calling newInstance().
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(string str)
			{
				// str is the XML text itself, not a file path. Text the loader cannot turn into a
				// CTLegend is reported as the XmlException listed in the Throws attribute.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				// Identical to parse(string) apart from forwarding xo, which lets the caller
				// change parsing behaviour for this one call.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.File f)
			{
				// Reading from a file can fail at the I/O level or in the content. That is why
				// both IOException and XmlException are declared here, while the string overloads
				// declare only XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.net.URL url)
			{
				// The URL is handed to the loader unchanged. Failures reaching or reading it
				// appear as IOException, and bad content appears as XmlException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.InputStream @is)
			{
				// The stream is passed as given, and nothing in this method closes it. Any closing
				// beyond what the loader does stays with the caller.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.Reader r)
			{
				// Takes characters rather than bytes, so any decoding choice has already been made
				// by whoever built the Reader.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				// Only XmlException is declared because the pull reader arrives already open. No
				// IOException appears in this overload's Throws list.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::org.w3c.dom.Node n)
			{
				// Builds the bean from an existing DOM node instead of from serialized text.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Marked Obsolete, so C# callers get a compiler warning. This overload reads the
				// xmlbeans XMLInputStream type and declares that package's XMLStreamException
				// instead of IOException.
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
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
				// Unlike the other members, this returns a stream rather than a bean and does no
				// cast. The result is whatever POIXMLTypeLoader builds from xmlis and the CTLegend
				// schema type.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, null);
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.__Fields.type, xo);
			}
		}

		// HideFromJava keeps this holder out of the Java view of the interface. It puts the schema
		// type in a static field that the Factory members can read.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Read-only, so it cannot be reassigned once the static constructor has set it. Every
			/// Factory member reads this one value.
			/// </summary>
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			static __Fields()
			{
				// Runs once, on first access to __Fields. If reading CTLegend.type throws, the
				// runtime raises TypeInitializationException, and later accesses to __Fields keep
				// failing for the life of the process.
				type = global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend.type;
			}
		}
	}
}
