/*
 * Gives typed access to the children of a chart legend element held in an XML store: a position, a
 * repeated list of legend entries, a layout, an overlay flag, shape properties, text properties
 * and an extension list. Every public accessor takes the monitor() lock and calls check_orphaned
 * before it touches get_store(). Single children are always addressed as index 0 under their
 * qualified name, while legendEntry children are addressed by position. The legend entry, entry
 * array, entry list and extension list types are resolved by name through lazily filled Class
 * fields, and values are checked against them with ByteCodeHelper casts rather than static types.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
using org.openxmlformats.schemas.drawingml.x2006.main;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
	[Serializable]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLegendImpl$1LegendEntryList")]
	[SourceFile(null)]
	[Implements(new string[]
	{
		"org.openxmlformats.schemas.drawingml.x2006.chart.CTLegend"
	})]
	public partial class CTLegendImpl : XmlComplexContentImpl, CTLegend, XmlObject, XmlTokenSource
	{
		// Qualified names of the child elements, each assigned once by the static constructor and
		// used as the lookup key for every store call on that child.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName LegendPosName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName LegendEntryName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName LayoutName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName OverlayName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName SpPrName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName TxPrName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName ExtLstName;

		// Class handles stay null until the matching resolver method below fills them on first
		// use.
		internal static Class legendEntryListClass;

		[SpecialName]
		private static CallerID ajon;

		internal static MH<CTLegendImpl, object> ajoo;

		internal static Class legendEntryClass;

		internal static Class legendEntryArrayClass;

		internal static MH<object, XmlObject, XmlObject> ajor;

		internal static Class extensionListClass;

		internal static MH<object, XmlObject, XmlObject> ajot;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CTLegendImpl(SchemaType st)
			: base(st)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTLegendPos getLegendPos()
		{
			// Store access runs under monitor(), and check_orphaned comes first so that an object
			// cut off from its store is rejected before any lookup.
			lock (monitor())
			{
				check_orphaned();
				// Index 0 selects the first legendPos child; when there is none the store gives
				// null and the method returns null.
				CTLegendPos result = (CTLegendPos)(object)get_store().find_element_user(LegendPosName, 0);
				if (result == null)
				{
					return null;
				}
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLegendPos(CTLegendPos ctlp)
		{
			lock (monitor())
			{
				check_orphaned();
				// An existing legendPos is reused and one is added only when it is missing, so
				// repeated calls keep a single child; set then copies the content of ctlp into
				// that child.
				CTLegendPos cTLegendPos = (CTLegendPos)(object)get_store().find_element_user(LegendPosName, 0);
				if (cTLegendPos == null)
				{
					cTLegendPos = (CTLegendPos)(object)get_store().add_element_user(LegendPosName);
				}
				cTLegendPos.set(ctlp);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTLegendPos addNewLegendPos()
		{
			lock (monitor())
			{
				check_orphaned();
				// Unlike setLegendPos, this appends a new element even when a legendPos already
				// exists.
				return (CTLegendPos)(object)get_store().add_element_user(LegendPosName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetLegendPos()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(LegendPosName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTLegendEntry;>;")]
		public virtual List getLegendEntryList()
		{
			lock (monitor())
			{
				check_orphaned();
				// The entry list class is resolved first; ajox must yield a java.util List or
				// null, or IncompatibleClassChangeError is thrown.
				ByteCodeHelper.DynamicNewCheckOnly(LegendEntryListClass());
				object obj = ajox(this);
				if (obj != null && !(obj is List))
				{
					throw new IncompatibleClassChangeError();
				}
				return (List)obj;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getLegendEntryArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				// All legendEntry children are gathered into the list, and the array is sized from
				// that list; with three entries the result has length 3, and with none it is an
				// empty array rather than null.
				get_store().find_all_element_users(LegendEntryName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(arrayList.size(), LegendEntryClass());
				arrayList.toArray((object[])obj);
				return obj;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLegendEntryArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Counts the legendEntry children directly, without building an array.
				return get_store().count_elements(LegendEntryName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLegendEntryArray(object ctlearr)
		{
			// The array type is checked before the lock, so a wrong type fails before the store
			// changes, while null passes through to arraySetterHelper.
			if (ctlearr != null)
			{
				ByteCodeHelper.DynamicCast(ctlearr, LegendEntryArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				// arraySetterHelper makes the legendEntry children match the given array.
				arraySetterHelper((XmlObject[])ctlearr, LegendEntryName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewLegendEntry(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// A new empty entry goes in at position i; with three entries and i = 1 it becomes
				// the second entry, and the old second entry becomes the third.
				object obj = get_store().insert_element_user(LegendEntryName, i);
				return (obj == null) ? null : ByteCodeHelper.DynamicCast(obj, LegendEntryClass());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewLegendEntry()
		{
			lock (monitor())
			{
				check_orphaned();
				// Appends a new entry after the existing ones, and the result is cast to the
				// legend entry class unless it is null.
				object obj = get_store().add_element_user(LegendEntryName);
				return (obj == null) ? null : ByteCodeHelper.DynamicCast(obj, LegendEntryClass());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLegendEntry(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the entry at position i, so each later entry moves down one place.
				get_store().remove_element(LegendEntryName, i);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTLayout getLayout()
		{
			lock (monitor())
			{
				check_orphaned();
				CTLayout result = (CTLayout)(object)get_store().find_element_user(LayoutName, 0);
				if (result == null)
				{
					return null;
				}
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLayout(CTLayout ctl)
		{
			lock (monitor())
			{
				check_orphaned();
				// Follows the same find-or-add-then-copy pattern as setLegendPos, so at most one
				// layout child results from repeated calls.
				CTLayout cTLayout = (CTLayout)(object)get_store().find_element_user(LayoutName, 0);
				if (cTLayout == null)
				{
					cTLayout = (CTLayout)(object)get_store().add_element_user(LayoutName);
				}
				cTLayout.set(ctl);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTLayout addNewLayout()
		{
			lock (monitor())
			{
				check_orphaned();
				return (CTLayout)(object)get_store().add_element_user(LayoutName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetLayout()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(LayoutName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTBoolean getOverlay()
		{
			lock (monitor())
			{
				check_orphaned();
				// A missing overlay child gives null, not a false value.
				CTBoolean result = (CTBoolean)(object)get_store().find_element_user(OverlayName, 0);
				if (result == null)
				{
					return null;
				}
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOverlay(CTBoolean ctb)
		{
			lock (monitor())
			{
				check_orphaned();
				CTBoolean cTBoolean = (CTBoolean)(object)get_store().find_element_user(OverlayName, 0);
				if (cTBoolean == null)
				{
					cTBoolean = (CTBoolean)(object)get_store().add_element_user(OverlayName);
				}
				cTBoolean.set(ctb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTBoolean addNewOverlay()
		{
			lock (monitor())
			{
				check_orphaned();
				return (CTBoolean)(object)get_store().add_element_user(OverlayName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetOverlay()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(OverlayName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTShapeProperties getSpPr()
		{
			lock (monitor())
			{
				check_orphaned();
				CTShapeProperties result = (CTShapeProperties)(object)get_store().find_element_user(SpPrName, 0);
				if (result == null)
				{
					return null;
				}
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSpPr(CTShapeProperties ctsp)
		{
			lock (monitor())
			{
				check_orphaned();
				// Reuses or creates the single spPr child before copying ctsp into it.
				CTShapeProperties cTShapeProperties = (CTShapeProperties)(object)get_store().find_element_user(SpPrName, 0);
				if (cTShapeProperties == null)
				{
					cTShapeProperties = (CTShapeProperties)(object)get_store().add_element_user(SpPrName);
				}
				cTShapeProperties.set(ctsp);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTShapeProperties addNewSpPr()
		{
			lock (monitor())
			{
				check_orphaned();
				return (CTShapeProperties)(object)get_store().add_element_user(SpPrName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetSpPr()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(SpPrName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTTextBody getTxPr()
		{
			lock (monitor())
			{
				check_orphaned();
				CTTextBody result = (CTTextBody)(object)get_store().find_element_user(TxPrName, 0);
				if (result == null)
				{
					return null;
				}
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTxPr(CTTextBody cttb)
		{
			lock (monitor())
			{
				check_orphaned();
				// Reuses or creates the single txPr child before copying cttb into it.
				CTTextBody cTTextBody = (CTTextBody)(object)get_store().find_element_user(TxPrName, 0);
				if (cTTextBody == null)
				{
					cTTextBody = (CTTextBody)(object)get_store().add_element_user(TxPrName);
				}
				cTTextBody.set(cttb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTTextBody addNewTxPr()
		{
			lock (monitor())
			{
				check_orphaned();
				return (CTTextBody)(object)get_store().add_element_user(TxPrName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetTxPr()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(TxPrName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getExtLst()
		{
			lock (monitor())
			{
				check_orphaned();
				// An absent extension list gives null; otherwise the element is cast to the
				// extension list class, and that cast fails if the stored element has another
				// type.
				object obj = get_store().find_element_user(ExtLstName, 0);
				if (obj == null)
				{
					return null;
				}
				return ByteCodeHelper.DynamicCast(obj, ExtensionListClass());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setExtLst(object ctel)
		{
			// The argument type is checked before the lock, the same way setLegendEntryArray
			// checks its array.
			if (ctel != null)
			{
				ByteCodeHelper.DynamicCast(ctel, ExtensionListClass());
			}
			lock (monitor())
			{
				check_orphaned();
				// The existing extension list is reused when present; otherwise one is added, and
				// either result is cast to the extension list class.
				object obj = get_store().find_element_user(ExtLstName, 0);
				if (obj != null)
				{
					obj = ByteCodeHelper.DynamicCast(obj, ExtensionListClass());
				}
				if (obj == null)
				{
					obj = get_store().add_element_user(ExtLstName);
					if (obj != null)
					{
						obj = ByteCodeHelper.DynamicCast(obj, ExtensionListClass());
					}
				}
				// ctel must be an XmlObject before it is passed to ckwv together with the target
				// element.
				if (ctel != null && !(ctel is XmlObject))
				{
					throw new IncompatibleClassChangeError();
				}
				ckwv(obj, (XmlObject)ctel);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewExtLst()
		{
			lock (monitor())
			{
				check_orphaned();
				object obj = get_store().add_element_user(ExtLstName);
				// Always appends a new extLst, and casts the result unless it is null.
				return (obj == null) ? null : ByteCodeHelper.DynamicCast(obj, ExtensionListClass());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetExtLst()
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(ExtLstName, 0);
			}
		}

		static CTLegendImpl()
		{
			XmlComplexContentImpl.bacy();
			// All seven child names share the chart namespace and differ only in their local part.
			LegendPosName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "legendPos");
			LegendEntryName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "legendEntry");
			LayoutName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "layout");
			OverlayName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "overlay");
			SpPrName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
			TxPrName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "txPr");
			ExtLstName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
		}

		internal static Class LegendEntryListClass()
		{
			// Resolved by name through ajow() on the first call; later calls return the cached
			// Class.
			if (legendEntryListClass == (Class)null)
			{
				legendEntryListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLegendImpl$1LegendEntryList", ajow());
			}
			return legendEntryListClass;
		}

		internal static Class LegendEntryClass()
		{
			if (legendEntryClass == (Class)null)
			{
				legendEntryClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendEntry", ajow());
			}
			return legendEntryClass;
		}

		internal static Class LegendEntryArrayClass()
		{
			if (legendEntryArrayClass == (Class)null)
			{
				legendEntryArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTLegendEntry;", ajow());
			}
			return legendEntryArrayClass;
		}

		internal static Class ExtensionListClass()
		{
			if (extensionListClass == (Class)null)
			{
				extensionListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", ajow());
			}
			return extensionListClass;
		}
	}
}
