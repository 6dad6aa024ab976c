/*
 * Declares the XmlBeans contract for DrawingML line-end properties. It has three optional
 * attributes: the end type, its width and its length, each limited to a schema enumeration. Every
 * attribute has the same six accessors: get/set with the generated Enum, xget/xset with the
 * simple-type wrapper, and isSet/unset for presence. The nested Factory creates empty or parsed
 * instances by giving this interface's schema type, and any XmlOptions, to POIXMLTypeLoader and
 * casting the result. The other nested classes supply a lazily created IKVM caller identity and a
 * .NET-visible copy of the schema type.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.openxmlformats.schemas.drawingml.x2006.main
{
	/// <summary>
	/// IKVM records XmlObject as the Java supertype. The .NET declaration also inherits
	/// XmlTokenSource, so instances can be used wherever either interface is expected.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public interface CTLineEndProperties : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Schema type handed to every loader call in Factory, which tells POIXMLTypeLoader to
		// produce line-end properties. It is also copied into __Fields.type.
		public static readonly global::org.apache.xmlbeans.SchemaType type;

		// Null until CallerIdAccessor.getCallerId first runs. After that it holds one shared
		// CallerIdImpl.
		[SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		// Tells whether the type attribute is present. unsetType removes it, so the attribute is
		// left out rather than written with some default.
		bool isSetType();

		void unsetType();

		// Takes the generated STLineEndType.Enum, so only members of that enumeration can be
		// passed. xsetType is the counterpart that takes the simple-type object itself.
		void setType(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndType.Enum stlete);

		// Returns the enumeration value. When the attribute is absent, check isSetType before
		// relying on the result.
		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndType.Enum getType();

		// The width attribute repeats the type attribute's pattern of presence test, removal, Enum
		// setter and Enum getter, using STLineEndWidth.
		bool isSetW();

		void unsetW();

		void setW(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndWidth.Enum stlewe);

		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndWidth.Enum getW();

		// The length attribute follows the same pattern with STLineEndLength.Enum.
		bool isSetLen();

		void unsetLen();

		void setLen(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndLength.Enum stlele);

		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndLength.Enum getLen();

		// The typed accessors below work on the simple-type wrapper objects instead of their Enum
		// values. They are useful for copying a value between beans without going through the
		// enumeration.
		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndType xgetType();

		void xsetType(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndType stlet);

		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndWidth xgetW();

		void xsetW(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndWidth stlew);

		global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndLength xgetLen();

		void xsetLen(global::org.openxmlformats.schemas.drawingml.x2006.main.STLineEndLength stlel);

		// Only way this contract offers to get CTLineEndProperties objects. Each overload calls
		// POIXMLTypeLoader with CTLineEndProperties.type and the caller's XmlOptions, or null when
		// none are given, and casts the returned object to the interface.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an instance with no content. NoInlining stops the JIT from merging this call
			/// into its caller.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			/// <summary>
			/// Same as newInstance(), but the supplied options are passed to the loader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Parses XML text. XmlException is declared through the IKVM Throws attribute for Java
			/// callers, while C# sees it only at run time.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// File input adds java.io.IOException to the declared exceptions, alongside
			/// XmlException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Parses from a URL. As with File, failures can come from reading the source or from
			/// its content.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Byte-stream source. This method only passes the stream on and does not close it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Character-stream source, with the same exception list as the byte-stream overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// StAX overload. Only XmlException is listed for it, not IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Builds the object from a DOM node that is already in memory.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Marked Obsolete, so any use produces a compiler warning. Besides XmlException, these
			/// overloads declare XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Returns an XMLInputStream from the loader for this schema type instead of a
			/// CTLineEndProperties object.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type, xo);
			}

			/// <summary>
			/// Private and empty, so Factory can never be instantiated.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Factory()
			{
			}
		}

		// Supplies this interface's caller identity and builds it the first time it is requested.
		private static class CallerIdAccessor
		{
			internal static global::ikvm.@internal.CallerID getCallerId()
			{
				// First call: the field is still null, so a CallerIdImpl is created and stored.
				// Every later call skips this branch and returns the stored object.
				if (global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.callerId == null)
				{
					global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.callerId = new global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.CallerIdImpl();
				}
				return global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.callerId;
			}
		}

		// Has no members of its own. Only its type, nested in this interface, makes it distinct.
		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		// Hidden from Java by HideFromJava. It exposes the interface's schema type as a field on
		// an ordinary static class.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, when __Fields is first used, and captures the current value of
			/// CTLineEndProperties.type. The readonly field keeps that value, null included, from
			/// then on.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.__Fields.type = global::org.openxmlformats.schemas.drawingml.x2006.main.CTLineEndProperties.type;
			}
		}
	}
}
