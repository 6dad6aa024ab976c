#nullable enable
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;

using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;

using Object = java.lang.Object;
using Class = java.lang.Class;

namespace org.openxmlformats.schemas.drawingml.x2006.main
{
	/**
	 * An XML CT_ColorScheme(@http://schemas.openxmlformats.org/drawingml/2006/main).
	 *
	 * This is a complex type.
	 */
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTColorScheme : XmlObject, XmlTokenSource
	{
		// Schema type handed to every Factory call below. It is resolved once, when this
		// interface's statics initialize, through the class loader that loaded the nested Factory
		// class, so that loader must be able to see the type system named here.
		public static readonly global::org.apache.xmlbeans.SchemaType type = (global::org.apache.xmlbeans.SchemaType)org.apache.xmlbeans.XmlBeans.typeSystemForClassLoader(Class.getClass(CallerIdHolder.GetCallerId(),"org.openxmlformats.schemas.drawingml.x2006.main.CTColorScheme$Factory").getClassLoader(), "schemaorg_apache_xmlbeans.system.s1CB37649467F125D907A10A7969E1367").resolveHandle("ctcolorschemec4aatype");

		/**
		 * Gets the "lt1" element
		 */
		CTColor getLt1();

		/**
		 * Gets the "dk1" element
		 */
		CTColor getDk1();

		// The remaining getters follow the same pattern as lt1 and dk1, one per colour slot: two
		// light, two dark, six accents, hyperlink and followed hyperlink.
		CTColor getLt2();

		CTColor getDk2();

		CTColor getAccent1();

		CTColor getAccent2();

		CTColor getAccent3();

		CTColor getAccent4();

		CTColor getAccent5();

		CTColor getAccent6();

		CTColor getHlink();

		CTColor getFolHlink();

		/**
		 * Sets the "dk1" element
		 */
		void setDk1(CTColor ctc);

		/**
		 * Appends and returns a new empty "dk1" element
		 */
		CTColor addNewDk1();

		/**
		 * Sets the "lt1" element
		 */
		void setLt1(CTColor ctc);

		/**
		 * Appends and returns a new empty "lt1" element
		 */
		CTColor addNewLt1();

		// setX replaces the content of that slot with the given CTColor. addNewX appends a fresh
		// empty element and returns it for the caller to fill.
		void setDk2(CTColor ctc);

		CTColor addNewDk2();

		void setLt2(CTColor ctc);

		CTColor addNewLt2();

		void setAccent1(CTColor ctc);

		CTColor addNewAccent1();

		void setAccent2(CTColor ctc);

		CTColor addNewAccent2();

		void setAccent3(CTColor ctc);

		CTColor addNewAccent3();

		void setAccent4(CTColor ctc);

		CTColor addNewAccent4();

		void setAccent5(CTColor ctc);

		CTColor addNewAccent5();

		void setAccent6(CTColor ctc);

		CTColor addNewAccent6();

		void setHlink(CTColor ctc);

		CTColor addNewHlink();

		void setFolHlink(CTColor ctc);

		CTColor addNewFolHlink();

		/**
		 * Gets the "extLst" element
		 */
		CTOfficeArtExtensionList getExtLst();

		/**
		 * True if has "extLst" element
		 */
		bool isSetExtLst();

		/**
		 * Sets the "extLst" element
		 */
		void setExtLst(CTOfficeArtExtensionList ctoael);

		/**
		 * Appends and returns a new empty "extLst" element
		 */
		CTOfficeArtExtensionList addNewExtLst();

		/**
		 * Unsets the "extLst" element
		 */
		void unsetExtLst();

		/**
		 * Gets the "name" attribute
		 */
		string getName();

		/**
		 * Gets (as xml) the "name" attribute
		 */
		XmlString xgetName();

		/**
		 * Sets the "name" attribute
		 */
		void setName(string str);

		/**
		 * Sets (as xml) the "name" attribute
		 */
		void xsetName(XmlString xs);

		/**
		 * A factory class with static methods for creating instances
		 * of this type.
		 */
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTColorScheme newInstance()
			{
				// The new object starts with none of the colour elements. Fill each slot with its
				// set or addNew method.
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.newInstance(CTColorScheme.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTColorScheme newInstance(XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.newInstance(CTColorScheme.type, xo);
			}
			/** @param str a string  value 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(string str)
			{
				// Each one-argument overload passes null options on to its two-argument form. Only
				// the two-argument forms call POIXMLTypeLoader.
				return (CTColorScheme)CTColorScheme.Factory.parse(str, (XmlOptions)null);
			}

			/** @param str a string  value 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(string str, XmlOptions xo)
			{
				// Every source-specific overload ends in a POIXMLTypeLoader call with this type,
				// so loading behaviour is shared across strings, files, URLs, streams, readers and
				// DOM nodes.
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(str, CTColorScheme.type, xo);
			}
			/** @param f an instance of {@link java.io.File} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.File f)
			{
				return (CTColorScheme)CTColorScheme.Factory.parse(f, (XmlOptions)null);
			}

			/** @param f an instance of {@link java.io.File} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.File f, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(f, CTColorScheme.type, xo);
			}
			/** @param url an instance of {@link java.net.URL} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.net.URL url)
			{
				return (CTColorScheme)CTColorScheme.Factory.parse(url, (XmlOptions)null);
			}

			/** @param url an instance of {@link java.net.URL} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.net.URL url, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(url, CTColorScheme.type, xo);
			}
			/** @param is an instance of {@link java.io.InputStream} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.InputStream @is)
			{
				return (CTColorScheme)CTColorScheme.Factory.parse(@is, (XmlOptions)null);
			}

			/** @param is an instance of {@link java.io.InputStream} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.InputStream @is, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(@is, CTColorScheme.type, xo);
			}
			/** @param r a {@link java.io.Reader} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.Reader r)
			{
				return (CTColorScheme)CTColorScheme.Factory.parse(r, (XmlOptions)null);
			}

			/** @param r a {@link java.io.Reader} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTColorScheme parse(java.io.Reader r, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(r, CTColorScheme.type, xo);
			}
			/** @param xmlsr a {@link javax.xml.stream.XMLStreamReader} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// No cast is needed here, because the two-argument overload already returns
				// CTColorScheme.
				return CTColorScheme.Factory.parse(xmlsr, (XmlOptions)null);
			}

			/** @param xmlsr a {@link javax.xml.stream.XMLStreamReader} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTColorScheme.type, xo);
			}
			/** @param n a {@link org.w3c.dom.Node} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(org.w3c.dom.Node n)
			{
				return (CTColorScheme)CTColorScheme.Factory.parse(n, (XmlOptions)null);
			}

			/** @param n a {@link org.w3c.dom.Node} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTColorScheme parse(org.w3c.dom.Node n, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(n, CTColorScheme.type, xo);
			}
			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. 
			@param xmlis an {@link org.apache.xmlbeans.xml.stream.XMLInputStream} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTColorScheme parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Besides XmlException, this can also raise XMLStreamException from the older
				// stream API.
				return (CTColorScheme)CTColorScheme.Factory.parse(xmlis, (XmlOptions)null);
			}

			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. 
			@param xmlis an {@link org.apache.xmlbeans.xml.stream.XMLInputStream} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTColorScheme parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
			{
				return (CTColorScheme)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTColorScheme.type, xo);
			}

			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
			{
				// Returns a stream that validates against this type as it is read. Nothing is
				// parsed into a CTColorScheme here.
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, type, (XmlOptions)null);
			}

			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, type, xo);
			}

			private Factory() { } // No instance of this class allowed
		}

		// Supplies the CallerID that the type initializer above passes to Class.getClass when it
		// looks up Factory by name.
		private static class CallerIdHolder
		{
			internal static CallerID GetCallerId()
			{
				// Made on the first call and reused after that, so every lookup from this
				// interface presents the same CallerID instance.
				if (callerId == null) callerId = new LocalCallerId();
				return callerId;
			}
		}

		// Stays null until GetCallerId first runs, which happens while the type field above is
		// being initialized.
		private static CallerID? callerId;

		// Exists only so a CallerID instance tied to this interface can be created. It adds no
		// members.
		private sealed class LocalCallerId : CallerID
		{
			internal LocalCallerId()
			{
			}
		}

		// Hidden from Java callers. It gives .NET code a class that exposes the schema type as a
		// field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			static __Fields()
			{
				// Copies the reference, so this holds the same SchemaType object as
				// CTColorScheme.type. Reading it first runs the interface's own initialization.
				type = global::org.openxmlformats.schemas.drawingml.x2006.main.CTColorScheme.type;
			}
		}
	}
}
