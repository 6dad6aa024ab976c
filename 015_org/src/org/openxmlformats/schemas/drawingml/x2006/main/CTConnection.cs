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
	 * An XML CT_Connection(@http://schemas.openxmlformats.org/drawingml/2006/main).
	 *
	 * This is a complex type.
	 */
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.xmlbeans.XmlObject" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTConnection : XmlObject, XmlTokenSource
	{
		// Resolved from the same type system as CTColorScheme, under this type's own handle. It is
		// initialized once, through the Factory class's loader.
		public static readonly global::org.apache.xmlbeans.SchemaType type = (global::org.apache.xmlbeans.SchemaType)org.apache.xmlbeans.XmlBeans.typeSystemForClassLoader(Class.getClass(CallerIdHolder.GetCallerId(),"org.openxmlformats.schemas.drawingml.x2006.main.CTConnection$Factory").getClassLoader(), "schemaorg_apache_xmlbeans.system.s1CB37649467F125D907A10A7969E1367").resolveHandle("ctconnectionc924type");

		/**
		 * Gets the "id" attribute
		 */
		long getId();

		// Typed view of "id". xgetId and xsetId work with the schema value instead of a plain
		// long.
		STDrawingElementId xgetId();

		// The id is held as a long in the plain accessors. The typed accessors next to it use
		// STDrawingElementId.
		void setId(long l);

		void xsetId(STDrawingElementId stdei);

		/**
		 * Gets the "idx" attribute
		 */
		long getIdx();

		/**
		 * Gets (as xml) the "idx" attribute
		 */
		XmlUnsignedInt xgetIdx();

		/**
		 * Sets the "idx" attribute
		 */
		void setIdx(long l);

		/**
		 * Sets (as xml) the "idx" attribute
		 */
		void xsetIdx(XmlUnsignedInt xui);

		/**
		 * A factory class with static methods for creating instances
		 * of this type.
		 */
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTConnection newInstance()
			{
				// The new connection starts empty. Set id and idx before writing it out.
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.newInstance(CTConnection.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CTConnection newInstance(XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.newInstance(CTConnection.type, xo);
			}
			/** @param str a string  value 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(string str)
			{
				// Passes null options on to the two-argument overload. Only the two-argument forms
				// call POIXMLTypeLoader.
				return (CTConnection)CTConnection.Factory.parse(str, (XmlOptions)null);
			}

			/** @param str a string  value 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(string str, XmlOptions xo)
			{
				// All source-specific overloads end here with CTConnection.type, so they share one
				// loading path.
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(str, CTConnection.type, xo);
			}
			/** @param f an instance of {@link java.io.File} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.File f)
			{
				return (CTConnection)CTConnection.Factory.parse(f, (XmlOptions)null);
			}

			/** @param f an instance of {@link java.io.File} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.File f, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(f, CTConnection.type, xo);
			}
			/** @param url an instance of {@link java.net.URL} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.net.URL url)
			{
				return (CTConnection)CTConnection.Factory.parse(url, (XmlOptions)null);
			}

			/** @param url an instance of {@link java.net.URL} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.net.URL url, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(url, CTConnection.type, xo);
			}
			/** @param is an instance of {@link java.io.InputStream} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.InputStream @is)
			{
				return (CTConnection)CTConnection.Factory.parse(@is, (XmlOptions)null);
			}

			/** @param is an instance of {@link java.io.InputStream} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.InputStream @is, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(@is, CTConnection.type, xo);
			}
			/** @param r a {@link java.io.Reader} 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.Reader r)
			{
				return (CTConnection)CTConnection.Factory.parse(r, (XmlOptions)null);
			}

			/** @param r a {@link java.io.Reader} 
			@param xo parsing options 
			@throws XmlException 
			@throws IOException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static CTConnection parse(java.io.Reader r, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(r, CTConnection.type, xo);
			}
			/** @param xmlsr a {@link javax.xml.stream.XMLStreamReader} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				// No cast is needed, because the two-argument overload already returns
				// CTConnection.
				return CTConnection.Factory.parse(xmlsr, (XmlOptions)null);
			}

			/** @param xmlsr a {@link javax.xml.stream.XMLStreamReader} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(javax.xml.stream.XMLStreamReader xmlsr, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, CTConnection.type, xo);
			}
			/** @param n a {@link org.w3c.dom.Node} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(org.w3c.dom.Node n)
			{
				return (CTConnection)CTConnection.Factory.parse(n, (XmlOptions)null);
			}

			/** @param n a {@link org.w3c.dom.Node} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static CTConnection parse(org.w3c.dom.Node n, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(n, CTConnection.type, xo);
			}
			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. 
			@param xmlis an {@link org.apache.xmlbeans.xml.stream.XMLInputStream} 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTConnection parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Can also raise XMLStreamException from the older stream API.
				return (CTConnection)CTConnection.Factory.parse(xmlis, (XmlOptions)null);
			}

			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. 
			@param xmlis an {@link org.apache.xmlbeans.xml.stream.XMLInputStream} 
			@param xo parsing options 
			@throws XmlException */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static CTConnection parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, XmlOptions xo)
			{
				return (CTConnection)org.apache.poi.POIXMLTypeLoader.parse(xmlis, CTConnection.type, xo);
			}

			/** @deprecated {@link XMLInputStream} is deprecated in XMLBeans 2.3.0 and will be removed towards XMLBeans 3.0. See {@link org.apache.xmlbeans.xml.stream} package description for details. */
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
			{
				// Wraps the stream so that reading it validates against CTConnection.type. No
				// object is built.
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

		// Supplies the CallerID passed to Class.getClass when the type initializer above looks up
		// Factory by name.
		private static class CallerIdHolder
		{
			internal static CallerID GetCallerId()
			{
				// Created on the first call and reused afterwards.
				if (callerId == null) callerId = new LocalCallerId();
				return callerId;
			}
		}

		// Null until GetCallerId first runs, during initialization of the type field.
		private static CallerID? callerId;

		// Exists only to give this interface its own CallerID instance.
		private sealed class LocalCallerId : CallerID
		{
			internal LocalCallerId()
			{
			}
		}

		// Hidden from Java callers. The field holds the same SchemaType object as
		// CTConnection.type, and reading it first initializes the interface.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;
			static __Fields()
			{
				type = global::org.openxmlformats.schemas.drawingml.x2006.main.CTConnection.type;
			}
		}
	}
}
