/*
 * Gives typed access to a string-valued XML simple type described by STExt.type, limited to three
 * values: view, edit and backwardCompatible. The nested Enum class holds those values as shared
 * instances in a Table built once by its static constructor and looked up by number or text.
 * __Fields copies the type and the three values into an ordinary static class along with their
 * numbers. Factory turns input of many kinds into STExt values by passing STExt.type and the input
 * to POIXMLTypeLoader, or for newValue to the SchemaType itself, and casting the result.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	/// <summary>
	/// Through its base list an STExt is also an XmlString, XmlAnySimpleType, XmlObject and
	/// XmlTokenSource, so it can be passed wherever any of those is expected.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"org.apache.xmlbeans.XmlString"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface STExt : global::org.apache.xmlbeans.XmlString, global::org.apache.xmlbeans.XmlAnySimpleType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Static holder hidden from the Java view. Its static constructor copies the schema type
		// and the three Enum values from STExt once, before the first read of any of its fields.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// These three refer to the same instances as STExt.VIEW, EDIT and BACKWARD_COMPATIBLE,
			/// copied in the static constructor below, so comparing them with those values by
			/// reference holds.
			/// </summary>
			public static readonly global::com.microsoft.schemas.vml.STExt.Enum VIEW;
			public static readonly global::com.microsoft.schemas.vml.STExt.Enum EDIT;
			public static readonly global::com.microsoft.schemas.vml.STExt.Enum BACKWARD_COMPATIBLE;
			/// <summary>
			/// These public numbers repeat the internal INT_ constants in Enum and must keep the
			/// same values, 1 to 3, as the numbers given in the Enum table.
			/// </summary>
			public const int INT_VIEW = 1;
			public const int INT_EDIT = 2;
			public const int INT_BACKWARD_COMPATIBLE = 3;
			static __Fields()
			{
				type = global::com.microsoft.schemas.vml.STExt.type;
				VIEW = global::com.microsoft.schemas.vml.STExt.VIEW;
				EDIT = global::com.microsoft.schemas.vml.STExt.EDIT;
				BACKWARD_COMPATIBLE = global::com.microsoft.schemas.vml.STExt.BACKWARD_COMPATIBLE;
			}
		}
		
		// The shared value objects for this type. Instances are created only in the static
		// constructor, as the constructor is private, so each of the three values exists once.
		[global::System.Serializable]
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Enum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{
			/// <summary>
			/// Looks up by number: forInt(3) gives the instance built as ("backwardCompatible", 3),
			/// whose number is INT_BACKWARD_COMPATIBLE.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STExt.Enum forInt(int i)
			{
				return (global::com.microsoft.schemas.vml.STExt.Enum) global::com.microsoft.schemas.vml.STExt.Enum.table.forInt(i);
			}
			
			/// <summary>
			/// Private so that no code outside this class can add values beyond the three in the
			/// table.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string text, int i) : 
					base(text, i)
			{
			}
			
			/// <summary>
			/// Looks up by text, matched against the strings in the static constructor; "edit"
			/// gives the instance numbered 2.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STExt.Enum forString(string str)
			{
				return (global::com.microsoft.schemas.vml.STExt.Enum) global::com.microsoft.schemas.vml.STExt.Enum.table.forString(str);
			}
			
			/// <summary>
			/// Serialization hook that replaces a deserialized copy with the table instance that
			/// has the same intValue, so the one-instance-per-value rule survives a round trip.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return global::com.microsoft.schemas.vml.STExt.Enum.forInt(this.intValue());
			}
			
			/// <summary>
			/// Must stay equal to the number paired with "view" in the static constructor; the same
			/// holds for the two constants below.
			/// </summary>
			internal const int INT_VIEW = 1;
			
			internal const int INT_EDIT = 2;
			
			internal const int INT_BACKWARD_COMPATIBLE = 3;
			
			/// <summary>
			/// Filled once by the static constructor and read by forInt, forString and readResolve;
			/// being readonly, it cannot be replaced afterwards.
			/// </summary>
			internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			
			private const long serialVersionUID = 1L;
			static Enum()
			{
				// Pairs each string with its number; the text here is what forString matches,
				// including the capital C in "backwardCompatible".
				global::com.microsoft.schemas.vml.STExt.Enum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.vml.STExt.Enum [] {new global::com.microsoft.schemas.vml.STExt.Enum("view", 1), new global::com.microsoft.schemas.vml.STExt.Enum("edit", 2), new global::com.microsoft.schemas.vml.STExt.Enum("backwardCompatible", 3)});
			}
		}
		
		// Holds only static methods and no fields, so no state carries from one call to the next;
		// each result depends only on the input, the options and STExt.type.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Converts an arbitrary object by calling newValue on STExt.type directly, the one
			/// Factory method that bypasses POIXMLTypeLoader. NoInlining keeps every method here as
			/// its own stack frame.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STExt newValue(object obj)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::com.microsoft.schemas.vml.STExt.type.newValue(obj);
			}
			
			/// <summary>
			/// Creates an empty value with null options. If the loader returns an object of another
			/// type, the cast raises InvalidCastException; a null result stays null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STExt newInstance()
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.STExt.type, null);
			}
			
			/// <summary>
			/// Same as the parameterless form, except that the caller's XmlOptions are forwarded.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.microsoft.schemas.vml.STExt newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.newInstance(global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Parses XML text from a string with null options; the Throws attribute lists
			/// XmlException as the checked exception for Java callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(string str)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Forwards the caller's options with the text; each pair below repeats this pattern
			/// for a different input source.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(str, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from a file; IOException is listed as well as XmlException because the file is
			/// read during the call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.File f)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(f, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from a URL, with the same two listed exceptions as the file form, since the
			/// content is fetched while parsing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.net.URL url)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(url, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from a byte stream; IOException is listed because reading can fail partway
			/// through.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.InputStream @is)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from a character Reader, with IOException again listed next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.Reader r)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "java.io.IOException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(r, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from a StAX XMLStreamReader; only XmlException is listed, unlike the file, URL
			/// and stream forms.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Builds the value from an existing DOM node, so nothing is read from a stream; only
			/// XmlException is listed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::org.w3c.dom.Node n)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException"})]
			public static global::com.microsoft.schemas.vml.STExt parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(n, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Reads from the XMLBeans XMLInputStream type; ObsoleteAttribute makes the C# compiler
			/// warn at each call, and XMLStreamException is listed next to XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::com.microsoft.schemas.vml.STExt parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.STExt.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::com.microsoft.schemas.vml.STExt parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::com.microsoft.schemas.vml.STExt) global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
			
			/// <summary>
			/// Returns a wrapper around the given stream that validates against STExt.type as it is
			/// read, rather than a parsed value; null options are passed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream) global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.STExt.type, null);
			}
			
			/// <summary>
			/// Same wrapping, with the caller's options passed through.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] {"org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.apache.xmlbeans.xml.stream.XMLInputStream) global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::com.microsoft.schemas.vml.STExt.type, xo);
			}
		}
	}
}
