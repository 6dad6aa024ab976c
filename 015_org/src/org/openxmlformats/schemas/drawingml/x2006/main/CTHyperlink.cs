/*
 * Declares the XmlBeans contract for a DrawingML hyperlink element, as exposed to .NET through
 * IKVM. Callers read and change its relationship id, action, tooltip, invalid URL, target frame,
 * history, highlight-click and end-sound values, plus the optional sound and extension-list
 * children. Every value has an isSet/unset pair for presence, and most also have an xget/xset pair
 * that works on the typed XmlBeans wrapper instead of the plain CLR value. Instances come from the
 * nested Factory, which passes the interface's static schema type and optional XmlOptions to
 * POIXMLTypeLoader and casts the returned object back to this interface.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.openxmlformats.schemas.drawingml.x2006.main
{
	/// <summary>
	/// The Implements attribute records the Java supertype for IKVM. On the .NET side, the
	/// interface inherits XmlObject and XmlTokenSource directly, so any CTHyperlink can be handed
	/// to code that takes either one.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"org.apache.xmlbeans.XmlObject"
	})]
	public interface CTHyperlink : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Schema type that each Factory method passes to POIXMLTypeLoader so that the loader
		// builds or validates a hyperlink rather than some other element. No initializer is shown,
		// so its value comes from wherever the type is set up at load time.
		public static readonly global::org.apache.xmlbeans.SchemaType type;

		// Backing store for CallerIdAccessor. It stays null until the first getCallerId call and
		// is then reused for the rest of the process.
		[SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		// In XmlBeans style, the plain getter returns the attribute as a string. The typed form is
		// xgetId, which returns an STRelationshipId wrapper.
		string getId();

		string getAction();

		string getTooltip();

		// The plain setter takes a CLR string. The XmlBeans wrapper form of the same value is
		// xsetTooltip.
		void setTooltip(string str);

		// Presence test for the optional id attribute. Use it to tell an absent attribute apart
		// from one that is present with an empty value.
		bool isSetId();

		void setId(string str);

		bool isSetAction();

		// Removes the action attribute, after which isSetAction reports false, instead of storing
		// an empty string.
		void unsetAction();

		void setAction(string str);

		// The sound child is typed only as object in this contract, so callers must cast the
		// result of getSnd and addNewSnd themselves. setSnd also accepts any object.
		object getSnd();

		bool isSetSnd();

		void setSnd(object ctewavaf);

		// Creates and attaches a new sound child and returns it for filling in. Use setSnd to
		// replace the child with one you already have.
		object addNewSnd();

		void unsetSnd();

		// Optional extension-list child. Its get, isSet, set, addNew and unset members follow the
		// same presence pattern as the sound child.
		global::org.openxmlformats.schemas.drawingml.x2006.main.CTOfficeArtExtensionList getExtLst();

		bool isSetExtLst();

		void setExtLst(global::org.openxmlformats.schemas.drawingml.x2006.main.CTOfficeArtExtensionList ctoael);

		global::org.openxmlformats.schemas.drawingml.x2006.main.CTOfficeArtExtensionList addNewExtLst();

		void unsetExtLst();

		// The typed getter returns the relationship-id simple type instead of a string. xsetId
		// takes that same type, so the value can be carried over without converting it to text.
		global::org.openxmlformats.schemas.officeDocument.x2006.relationships.STRelationshipId xgetId();

		void xsetId(global::org.openxmlformats.schemas.officeDocument.x2006.relationships.STRelationshipId stri);

		void unsetId();

		// Invalid-URL attribute, offered both as a string (get/set) and as an XmlString wrapper
		// (xget/xset), with isSet and unset for presence.
		string getInvalidUrl();

		global::org.apache.xmlbeans.XmlString xgetInvalidUrl();

		bool isSetInvalidUrl();

		void setInvalidUrl(string str);

		void xsetInvalidUrl(global::org.apache.xmlbeans.XmlString xs);

		void unsetInvalidUrl();

		global::org.apache.xmlbeans.XmlString xgetAction();

		void xsetAction(global::org.apache.xmlbeans.XmlString xs);

		// The target-frame attribute has the full set of accessors: plain string, XmlString
		// wrapper, presence test and removal.
		string getTgtFrame();

		global::org.apache.xmlbeans.XmlString xgetTgtFrame();

		bool isSetTgtFrame();

		void setTgtFrame(string str);

		void xsetTgtFrame(global::org.apache.xmlbeans.XmlString xs);

		void unsetTgtFrame();

		global::org.apache.xmlbeans.XmlString xgetTooltip();

		bool isSetTooltip();

		void xsetTooltip(global::org.apache.xmlbeans.XmlString xs);

		void unsetTooltip();

		// The three boolean attributes (history, highlight click, end sound) each pair a CLR bool
		// accessor with an XmlBoolean wrapper accessor. Calling unset removes the attribute rather
		// than writing false.
		bool getHistory();

		global::org.apache.xmlbeans.XmlBoolean xgetHistory();

		bool isSetHistory();

		void setHistory(bool b);

		void xsetHistory(global::org.apache.xmlbeans.XmlBoolean xb);

		void unsetHistory();

		bool getHighlightClick();

		global::org.apache.xmlbeans.XmlBoolean xgetHighlightClick();

		bool isSetHighlightClick();

		void setHighlightClick(bool b);

		void xsetHighlightClick(global::org.apache.xmlbeans.XmlBoolean xb);

		void unsetHighlightClick();

		bool getEndSnd();

		global::org.apache.xmlbeans.XmlBoolean xgetEndSnd();

		bool isSetEndSnd();

		void setEndSnd(bool b);

		void xsetEndSnd(global::org.apache.xmlbeans.XmlBoolean xb);

		void unsetEndSnd();

		// Static-only entry point for getting CTHyperlink instances. Every method forwards to
		// POIXMLTypeLoader with CTHyperlink.type; overloads without an XmlOptions argument pass
		// null. The result is cast to the interface, so a loader result of another type raises
		// InvalidCastException.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps each factory method as its own stack frame. Passing null options
			/// leaves the loader's defaults in effect.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink newInstance()
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			/// <summary>
			/// Same as the parameterless overload, but the caller's XmlOptions go to the loader
			/// unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Parses XML text. The Throws attribute tells Java callers about the checked
			/// XmlException; C# callers are not forced to catch it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(string str)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// File-based parsing can also raise java.io.IOException, which is listed here for Java
			/// callers.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Reads the document from a java.net.URL. The exceptions are the same as for File:
			/// XmlException for bad content and IOException for access failures.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Parses from a java.io.InputStream. This method does not close the stream.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Character-based counterpart of the InputStream overload, for sources that are
			/// already decoded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader. Only XmlException is declared, with no
			/// IOException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Builds the bean from an existing DOM node.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException"
			})]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Obsolete overloads for the XmlBeans XMLInputStream type. The compiler warns wherever
			/// they are used, and they can also throw XMLStreamException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]
			{
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"
			})]
			[Obsolete]
			public static global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// Does not return a CTHyperlink. It returns the XMLInputStream that POIXMLTypeLoader
			/// produces for this schema type.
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, null);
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
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type, xo);
			}

			/// <summary>
			/// The private constructor stops Factory from being instantiated, so it only ever acts
			/// as a holder for static methods.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Factory()
			{
			}
		}

		// Hands out the single CallerID for this interface and creates it on first use.
		private static class CallerIdAccessor
		{
			internal static global::ikvm.@internal.CallerID getCallerId()
			{
				// Lazy creation: the first call stores a new CallerIdImpl, and later calls return
				// that same object.
				if (global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.callerId == null)
				{
					global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.callerId = new global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.CallerIdImpl();
				}
				return global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.callerId;
			}
		}

		// Empty marker subclass. Its only job is to be an instance of this interface's own nested
		// CallerID type.
		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		// HideFromJava keeps this class out of the Java view of the type. It gives .NET code a
		// class field that holds the same SchemaType as the interface's static field.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Copies the value once, when __Fields is first initialized. Because the field is
			/// readonly, it keeps whatever CTHyperlink.type held at that moment, even if that was
			/// null.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.__Fields.type = global::org.openxmlformats.schemas.drawingml.x2006.main.CTHyperlink.type;
			}
		}
	}
}
