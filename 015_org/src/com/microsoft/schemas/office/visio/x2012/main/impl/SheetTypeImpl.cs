/*
 * Backs a Visio sheet XML element with a store-backed object. Its repeated Cell, Trigger and
 * Section child elements can be read, counted, replaced, inserted, appended and removed by
 * position. Its LineStyle, FillStyle and TextStyle attributes can be read and written either as
 * long values or as XmlUnsignedInt objects. Every accessor takes the lock from monitor(), calls
 * check_orphaned, and then works on get_store() with one of the QNames set in the static
 * constructor. Cells and sections are handled through their static types, while triggers go
 * through object and a TriggerType class resolved by name at runtime and cached in static fields.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
using static IKVM.Runtime.ByteCodeHelper;

namespace com.microsoft.schemas.office.visio.x2012.main.impl;

[Serializable]
[SourceFile(null)]
[NonNestedInnerClass("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1SectionList")]
[NonNestedInnerClass("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1TriggerList")]
[NonNestedInnerClass("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1CellList")]
[Implements(new string[] { "com.microsoft.schemas.office.visio.x2012.main.SheetType" })]
public partial class SheetTypeImpl : XmlComplexContentImpl, SheetType
{
	// Name of the repeated Cell child element; each cell method passes it to the store, so only
	// children with this namespace and local name are matched or counted.
	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName cellQName;

	// Name of the repeated Trigger child element, used by every trigger method.
	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName triggerQName;

	// Name of the repeated Section child element, used by every section method.
	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName sectionQName;

	// Attribute name read and written by the LineStyle get, xget, set, xset and unset methods.
	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName lineStyleQName;

	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName fillStyleQName;

	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static QName textStyleQName;

	// Cached Class for the nested cell list type; it stays null until getCellListClass first
	// resolves it.
	internal static Class cellListClass;

	[SpecialName]
	private static CallerID callerId;

	internal static MH<SheetTypeImpl, object> cellListHandle;

	internal static Class triggerListClass;

	internal static MH<SheetTypeImpl, object> triggerListHandle;

	// Cached Class for TriggerType, resolved on first use by getTriggerTypeClass; trigger results
	// and arrays are checked against it.
	internal static Class triggerTypeClass;

	// Cached Class for a TriggerType array, used only to cast the argument of setTriggerArray.
	internal static Class triggerTypeArrayClass;

	internal static MH<object, XmlObject, XmlObject> xmlObjectHandle;

	internal static Class sectionListClass;

	internal static MH<SheetTypeImpl, object> sectionListHandle;

	// Only forwards the schema type to the base constructor; the QNames that every accessor needs
	// are set by the static constructor, not here.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SheetTypeImpl(SchemaType st)
		: base(st)
	{
	}


	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/CellType;>;")]
	public virtual List getCellList()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			// Resolves the nested list class before ahci is called, so a resolution failure
			// surfaces before any list is obtained.
			DynamicNewCheckOnly(getCellListClass());
			object val = ahci(this);
			// A null from ahci is returned as null; any other value that is not a java.util.List
			// raises IncompatibleClassChangeError instead of a cast failure later.
			if (val != null)
			{
				if (!(val is List))
				{
					throw new IncompatibleClassChangeError();
				}
				return (List)val;
			}
			return null;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Copies the Cell children into a new array: the store fills a temporary list, then an array
	// of exactly that size receives the elements. With three Cell children the array has three
	// slots; with none, an empty array is returned rather than null.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual CellType[] getCellArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			ArrayList val = new ArrayList();
			get_store().find_all_element_users(cellQName, (List)(object)val);
			CellType[] array = (CellType[])(object)new CellType[((List)(object)val).size()];
			((List)(object)val).toArray((object[])(object)array);
			return array;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Counts only Cell children, and under the same lock as getCellArray, so the two agree while
	// the lock is held.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int sizeOfCellArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return get_store().count_elements(cellQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// arraySetterHelper makes the Cell children match the given array, keyed by cellQName so
	// triggers and sections are left alone.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setCellArray(CellType[] ctarr)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			arraySetterHelper((XmlObject[])(object)ctarr, cellQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// The index i counts only Cell children, not all children of the sheet; the store creates the
	// new element and it is returned cast to CellType.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual CellType insertNewCell(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (CellType)(object)get_store().insert_element_user(cellQName, i);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Appends a new Cell after the existing Cell children and returns it for the caller to fill
	// in.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual CellType addNewCell()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (CellType)(object)get_store().add_element_user(cellQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Index i counts only Cell children; later cells move down by one after the removal.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void removeCell(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_element(cellQName, i);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Same shape as getCellList, but the list comes from ckfd and the nested trigger list class is
	// resolved first.
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/TriggerType;>;")]
	public virtual List getTriggerList()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			DynamicNewCheckOnly(getTriggerListClass());
			object val = ckfd(this);
			if (val != null)
			{
				if (!(val is List))
				{
					throw new IncompatibleClassChangeError();
				}
				return (List)val;
			}
			return null;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// The array is created through DynamicNewarray with the runtime TriggerType class, so its
	// element type is TriggerType even though the method returns object. For two Trigger children
	// a two-slot TriggerType array is made, filled through toArray, and that same array object is
	// returned.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual object getTriggerArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			ArrayList val = new ArrayList();
			get_store().find_all_element_users(triggerQName, (List)(object)val);
			object val2 = DynamicNewarray(((List)(object)val).size(), getTriggerTypeClass());
			ArrayList val3 = val;
			object obj2 = val2;
			object[] array;
			if (val2 == null)
			{
				array = null;
			}
			else
			{
				object obj3 = obj2;
				if (!(obj3 is object[]))
				{
					throw new IncompatibleClassChangeError();
				}
				array = (object[])obj3;
			}
			((List)(object)val3).toArray((object[])(object)array);
			return val2;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Counts only Trigger children in the store.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int sizeOfTriggerArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return get_store().count_elements(triggerQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setTriggerArray(object ttarr)
	{
		// A null argument skips the cast; a non-null argument that is not a TriggerType array
		// fails here, before the lock is taken or the store is touched.
		if (ttarr != null)
		{
			ttarr = DynamicCast(ttarr, getTriggerTypeArrayClass());
		}
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SheetTypeImpl sheetTypeImpl = this;
			object obj2 = ttarr;
			QName qName = triggerQName;
			object obj3;
			if (obj2 == null)
			{
				obj3 = null;
			}
			else
			{
				object obj4 = obj2;
				// The TriggerType array must also be usable as XmlObject[] for arraySetterHelper;
				// otherwise IncompatibleClassChangeError is raised and the store is not changed.
				if (!(obj4 is XmlObject[]))
				{
					throw new IncompatibleClassChangeError();
				}
				obj3 = (XmlObject[])obj4;
			}
			sheetTypeImpl.arraySetterHelper((XmlObject[])obj3, qName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// The index counts only Trigger children; the new element is cast to the runtime TriggerType
	// class before return, and a null from the store is returned without a cast.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual object insertNewTrigger(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			object val = get_store().insert_element_user(triggerQName, i);
			if (val != null)
			{
				val = DynamicCast(val, getTriggerTypeClass());
			}
			return val;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Appends a Trigger after the existing ones and casts it to the runtime TriggerType class,
	// passing a null through unchanged.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual object addNewTrigger()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			object val = get_store().add_element_user(triggerQName);
			if (val != null)
			{
				val = DynamicCast(val, getTriggerTypeClass());
			}
			return val;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Index i counts only Trigger children; later triggers shift down by one.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void removeTrigger(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_element(triggerQName, i);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Same shape as getCellList, using ckfe and the nested section list class.
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/SectionType;>;")]
	public virtual List getSectionList()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			DynamicNewCheckOnly(getSectionListClass());
			object val = ckfe(this);
			if (val != null)
			{
				if (!(val is List))
				{
					throw new IncompatibleClassChangeError();
				}
				return (List)val;
			}
			return null;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Copies the Section children into a new array sized to their count; no Section children gives
	// an empty array.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual SectionType[] getSectionArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			ArrayList val = new ArrayList();
			get_store().find_all_element_users(sectionQName, (List)(object)val);
			SectionType[] array = (SectionType[])(object)new SectionType[((List)(object)val).size()];
			((List)(object)val).toArray((object[])(object)array);
			return array;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Counts only Section children.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int sizeOfSectionArray()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return get_store().count_elements(sectionQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Makes the Section children match the given array through arraySetterHelper, leaving cells
	// and triggers alone.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setSectionArray(SectionType[] starr)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			arraySetterHelper((XmlObject[])(object)starr, sectionQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// The index i counts only Section children; the created element is returned cast to
	// SectionType.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual SectionType insertNewSection(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (SectionType)(object)get_store().insert_element_user(sectionQName, i);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Appends a new Section after the existing Section children and returns it.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual SectionType addNewSection()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (SectionType)(object)get_store().add_element_user(sectionQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Index i counts only Section children; later sections shift down by one.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void removeSection(int i)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_element(sectionQName, i);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Returns the LineStyle value as a long, or 0 when the attribute is absent, so an absent
	// attribute and an explicit 0 look the same here; xgetLineStyle tells them apart by returning
	// null.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual long getLineStyle()
	{
		object obj = monitor();
		// num records that a return path has already exited the monitor, so the finally block
		// exits only when an exception left the lock held; without it the monitor would be exited
		// twice.
		int num = 0;
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(lineStyleQName);
			if (val == null)
			{
				long result = 0L;
				Monitor.Exit(obj);
				num = 1;
				return result;
			}
			// A long holds the full xs:unsignedInt range of 0 to 4294967295, which an int could
			// not.
			long longValue = val.getLongValue();
			Monitor.Exit(obj);
			num = 1;
			return longValue;
		}
		finally
		{
			if (num == 0)
			{
				Monitor.Exit(obj);
			}
		}
	}

	// Returns the attribute as its typed XML object, or null when LineStyle is absent.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual XmlUnsignedInt xgetLineStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (XmlUnsignedInt)(object)get_store().find_attribute_user(lineStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Finds the attribute or creates it, then stores l. For example, setLineStyle(3) on a sheet
	// without LineStyle adds the attribute with the value 3.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setLineStyle(long l)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(lineStyleQName);
			if (val == null)
			{
				val = (SimpleValue)(object)get_store().add_attribute_user(lineStyleQName);
			}
			val.setLongValue(l);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Copies the value of xui into the found or newly created attribute through set, so the stored
	// attribute is the store's own object, not xui.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xsetLineStyle(XmlUnsignedInt xui)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			XmlUnsignedInt val = (XmlUnsignedInt)(object)get_store().find_attribute_user(lineStyleQName);
			if (val == null)
			{
				val = (XmlUnsignedInt)(object)get_store().add_attribute_user(lineStyleQName);
			}
			((XmlObject)val).set((XmlObject)(object)xui);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Removes the attribute; afterwards getLineStyle returns 0 and xgetLineStyle returns null.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void unsetLineStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_attribute(lineStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Same pattern as getLineStyle for FillStyle: returns 0 when the attribute is absent, and the
	// num flag stops a second monitor exit.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual long getFillStyle()
	{
		object obj = monitor();
		int num = 0;
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(fillStyleQName);
			if (val == null)
			{
				long result = 0L;
				Monitor.Exit(obj);
				num = 1;
				return result;
			}
			long longValue = val.getLongValue();
			Monitor.Exit(obj);
			num = 1;
			return longValue;
		}
		finally
		{
			if (num == 0)
			{
				Monitor.Exit(obj);
			}
		}
	}

	// Returns the FillStyle attribute object, or null when it is absent.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual XmlUnsignedInt xgetFillStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (XmlUnsignedInt)(object)get_store().find_attribute_user(fillStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Creates FillStyle if it is missing, then writes l into it.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setFillStyle(long l)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(fillStyleQName);
			if (val == null)
			{
				val = (SimpleValue)(object)get_store().add_attribute_user(fillStyleQName);
			}
			val.setLongValue(l);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Copies the value of xui into the found or newly created FillStyle attribute.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xsetFillStyle(XmlUnsignedInt xui)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			XmlUnsignedInt val = (XmlUnsignedInt)(object)get_store().find_attribute_user(fillStyleQName);
			if (val == null)
			{
				val = (XmlUnsignedInt)(object)get_store().add_attribute_user(fillStyleQName);
			}
			((XmlObject)val).set((XmlObject)(object)xui);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// After removal, getFillStyle reports 0 and xgetFillStyle reports null.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void unsetFillStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_attribute(fillStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Same pattern as getLineStyle for TextStyle: absent gives 0, and num guards against exiting
	// the monitor twice.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual long getTextStyle()
	{
		object obj = monitor();
		int num = 0;
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(textStyleQName);
			if (val == null)
			{
				long result = 0L;
				Monitor.Exit(obj);
				num = 1;
				return result;
			}
			long longValue = val.getLongValue();
			Monitor.Exit(obj);
			num = 1;
			return longValue;
		}
		finally
		{
			if (num == 0)
			{
				Monitor.Exit(obj);
			}
		}
	}

	// Returns the TextStyle attribute object, or null when it is absent.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual XmlUnsignedInt xgetTextStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			return (XmlUnsignedInt)(object)get_store().find_attribute_user(textStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Creates TextStyle if it is missing, then writes l into it.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void setTextStyle(long l)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			SimpleValue val = (SimpleValue)(object)get_store().find_attribute_user(textStyleQName);
			if (val == null)
			{
				val = (SimpleValue)(object)get_store().add_attribute_user(textStyleQName);
			}
			val.setLongValue(l);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// Copies the value of xui into the found or newly created TextStyle attribute.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xsetTextStyle(XmlUnsignedInt xui)
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			XmlUnsignedInt val = (XmlUnsignedInt)(object)get_store().find_attribute_user(textStyleQName);
			if (val == null)
			{
				val = (XmlUnsignedInt)(object)get_store().add_attribute_user(textStyleQName);
			}
			((XmlObject)val).set((XmlObject)(object)xui);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	// After removal, getTextStyle reports 0 and xgetTextStyle reports null.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void unsetTextStyle()
	{
		object obj = monitor();
		Monitor.Enter(obj);
		try
		{
			check_orphaned();
			get_store().remove_attribute(textStyleQName);
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

    // Runs before any instance exists, so every accessor can rely on the six QNames being set; the
    // base class bacy call comes first. The three element names share one namespace, while the
    // three attribute names are built with a different namespace argument.
    static SheetTypeImpl()
    {
        XmlComplexContentImpl.bacy();
        cellQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Cell");
        triggerQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Trigger");
        sectionQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Section");
        lineStyleQName = new QName("", "LineStyle");
        fillStyleQName = new QName("", "FillStyle");
        textStyleQName = new QName("", "TextStyle");
    }

    // Resolves the nested CellList class by name on the first call, passing ahch() as context, and
    // caches it; later calls return the cached Class without another lookup.
    internal static Class getCellListClass()
		{
			if ((object)cellListClass == null)
			{
				cellListClass = DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1CellList", ahch());
			}
			return cellListClass;
		}

		// Resolves and caches the nested TriggerList class in the same way as getCellListClass.
		internal static Class getTriggerListClass()
		{
			if ((object)triggerListClass == null)
			{
				triggerListClass = DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1TriggerList", ahch());
			}
			return triggerListClass;
		}

		// Resolves and caches TriggerType by name; getTriggerArray, insertNewTrigger and
		// addNewTrigger all depend on it.
		internal static Class getTriggerTypeClass()
		{
			if ((object)triggerTypeClass == null)
			{
				triggerTypeClass = DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.TriggerType", ahch());
			}
			return triggerTypeClass;
		}

		// The name uses the bracketed array descriptor form, so this resolves the TriggerType
		// array class that setTriggerArray casts its argument to.
		internal static Class getTriggerTypeArrayClass()
		{
			if ((object)triggerTypeArrayClass == null)
			{
				triggerTypeArrayClass = DynamicClassLiteral("[Lcom.microsoft.schemas.office.visio.x2012.main.TriggerType;", ahch());
			}
			return triggerTypeArrayClass;
		}

		// Resolves and caches the nested SectionList class that getSectionList checks before
		// calling ckfe.
		internal static Class getSectionListClass()
		{
			if ((object)sectionListClass == null)
			{
				sectionListClass = DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl$1SectionList", ahch());
			}
			return sectionListClass;
		}
}
