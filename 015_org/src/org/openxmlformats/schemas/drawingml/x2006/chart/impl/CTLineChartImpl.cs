/*
 * Gives typed access to the children of a line-chart XML element held in an XmlBeans store:
 * grouping, varyColors, repeated ser entries, dLbls, dropLines, hiLowLines, upDownBars, marker,
 * smooth, repeated axId entries and extLst. The type initializer builds one static QName per
 * child. Each public accessor locks the object's monitor, calls check_orphaned and then reads or
 * edits the store through get_store(). Single children follow a get/set/addNew/unset pattern in
 * which set reuses the first existing element or adds one, while repeated children also get list,
 * array, size, insert and remove access by index. Children typed here only as object are cast
 * against classes that are resolved by name on first use and then cached in static fields.
 */
using System;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
	[global::IKVM.Attributes.NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl$1SerList"), global::IKVM.Attributes.NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl$1AxIdList"), global::IKVM.Attributes.SourceFile(null), global::IKVM.Attributes.Implements(new string[]{"org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart"})]
	[global::System.Serializable]
	public partial class CTLineChartImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineChart, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Qualified name of the grouping child. All eleven names share the chart namespace URI and
		// are assigned once in the type initializer, so each accessor reaches its element only
		// through its matching QName.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName GroupingName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName VaryColorsName;
		// Name for the repeated ser children. Many ser elements may exist, and the accessors
		// address them by index within this name only.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName SerName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName DLblsName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName DropLinesName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName HiLowLinesName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName UpDownBarsName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName MarkerName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName SmoothName;
		// Name for the repeated axId children, handled with the same indexed pattern as ser.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName AxIdName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName ExtLstName;
		// Cache filled by GetGroupingClass. It is null until the first call and then reused, so
		// the lookup by class name runs only while it is still null.
		internal static global::java.lang.Class groupingClass;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID ajpm;
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajpn;
		// Cache for the nested list class that getSerList checks before building its list.
		internal static global::java.lang.Class serListClass;
		internal static global::IKVM.Runtime.MH<global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl, object> ajpp;
		internal static global::java.lang.Class dLblsClass;
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajpr;
		// One cached class serves both dropLines and hiLowLines, because both elements are cast to
		// the same chart-lines type.
		internal static global::java.lang.Class chartLinesClass;
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajpt;
		internal static global::java.lang.Class upDownBarsClass;
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajpv;
		// Cache for the nested list class that getAxIdList checks before building its list.
		internal static global::java.lang.Class axIdListClass;
		internal static global::IKVM.Runtime.MH<global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl, object> ajpx;
		// Cache for the extension-list class used by every extLst accessor.
		internal static global::java.lang.Class extensionListClass;
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajpz;
		// Passes schema type st to the base class. The class declares no instance fields, so all
		// element content lives in the store reached through get_store().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CTLineChartImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st)
		{
		}
		// Runs before any member of the class is used. It calls XmlComplexContentImpl.bacy()
		// first, then creates the eleven QNames, which differ only in their local part. Changing a
		// local part changes which XML element the matching accessors read and write.
		static CTLineChartImpl()
		{
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GroupingName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "grouping");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "varyColors");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "ser");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dLbls");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dropLines");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "hiLowLines");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "upDownBars");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "marker");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "smooth");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "axId");
			global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
		}
		// Resolves the grouping class by name on the first call, passing ajqc() as the second
		// argument, and stores it in groupingClass. Later calls skip the lookup. Every grouping
		// accessor casts through this method, so the class is first resolved when any of them
		// first needs it.
		internal static global::java.lang.Class GetGroupingClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.groupingClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.groupingClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTGrouping", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.groupingClass;
		}
		// Returns the first grouping child, cast to the class from GetGroupingClass, or null when
		// no grouping element exists. The cast is skipped for a null result, so an absent element
		// never reaches DynamicCast.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getGrouping()
		{
			// Locking monitor() keeps the store lookup and the cast together, so a set or unset
			// running on another thread against the same object cannot interleave with them.
			lock (((object)this.monitor()))
			{
				// check_orphaned runs ahead of get_store(), so a problem with a detached object
				// surfaces before the store is read.
				this.check_orphaned();
				// Index 0 selects the first element with the grouping name. When none exists, the
				// store yields null.
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GroupingName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetGroupingClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Writes ctg into the single grouping child. It reuses the first existing grouping element
		// or, when there is none, adds one, so repeated calls do not pile up duplicates. The write
		// itself is done by ajqd on the chosen element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setGrouping(object ctg)
		{
			object checkedValue = ctg;
			if (ctg != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetGroupingClass());
			}
			// The lock is taken after the cast above and covers the find, the possible add and the
			// write. Two setters on the same object therefore cannot both see no grouping and both
			// add one.
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				// Looks for an existing grouping element first. A new one is appended below only
				// if this yields null.
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GroupingName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetGroupingClass());
				}
				object target = found;
				// Example: on a chart with no grouping, found is null, add_element_user creates an
				// element, and that element becomes target. On a second call, found is the element
				// created the first time, so the chart still has one grouping.
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GroupingName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetGroupingClass());
					}
					target = added;
				}
				object element = target;
				object source = ctg;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// ctg is declared as object, so a non-null value that is not an XmlObject stops
				// here with IncompatibleClassChangeError. A null ctg passes through as a null
				// XmlObject.
				if (ctg != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				// ajqd receives the target element and the value. This two-argument form is
				// separate from the one-argument ajqd(this) call that getSerList uses.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqd(element, xmlValue);
			}
		}
		// Calls add_element_user unconditionally, without looking for an existing grouping the way
		// setGrouping does, and returns the new element cast to the grouping class. A null from
		// the store is returned uncast.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewGrouping()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GroupingName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetGroupingClass());
				}
				return element;
			}
		}
		// Returns the first varyColors child as CTBoolean, or null when there is none. The type is
		// referenced directly here, so a plain cast replaces the dynamic class lookup used for
		// grouping.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean getVaryColors()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName, 0);
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add, as in setGrouping, followed by element.set(ctb). The varyColors element is
		// written in place rather than a second one being appended.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setVaryColors(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean ctb)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName, 0);
				// Only when no varyColors exists is a new element added. Its result is used by set
				// below without a null check.
				if (element == null)
				{
					element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName);
				}
				element.set(ctb);
			}
		}
		// Appends a varyColors element even if one already exists. Calling it then leaves two such
		// elements, and getVaryColors and setVaryColors only ever see the first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean addNewVaryColors()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName);
				return element;
			}
		}
		// Removes the first varyColors element (index 0). If addNewVaryColors had created a second
		// one, that one moves to index 0 and getVaryColors still returns an element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetVaryColors()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.VaryColorsName, 0);
			}
		}
		// Resolves by name the nested list class checked in getSerList and caches it in
		// serListClass.
		internal static global::java.lang.Class GetSerListClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.serListClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.serListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl$1SerList", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.serListClass;
		}
		// Returns the list produced by ajqd(this); the signature attribute types its entries as
		// CTLineSer. A non-null result that is not a java.util.List throws
		// IncompatibleClassChangeError, and a null result is returned as null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTLineSer;>;")]
		public virtual global::java.util.List getSerList()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				// The class from GetSerListClass is passed to DynamicNewCheckOnly before the list
				// is obtained, so that class is resolved and cached on the first getSerList call,
				// even though the list object itself comes from ajqd.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetSerListClass());
				object created = global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqd(this);
				if (created != null)
				{
					global::java.util.List list = created as global::java.util.List;
					if (list == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
					return list;
				}
				else
				{
					global::java.util.List list = null;
					return list;
				}
			}
		}
		// Copies every ser child into a new array in the order the store lists them. With no ser
		// elements the result is a zero-length array, not null. The array is a snapshot: adding or
		// removing ser elements later does not change its length.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer[] getSerArray()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				// find_all_element_users fills arrayList with every element named SerName.
				// Example: three ser children leave arrayList.size() at 3.
				this.get_store().find_all_element_users(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName, arrayList);
				// The array is sized to the list first, so toArray copies into it in place rather
				// than allocating another one. Continuing the example, a CTLineSer[3] holds the
				// three elements.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer[] array = new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer[arrayList.size()];
				arrayList.toArray(array);
				return array;
			}
		}
		// Resolves and caches the dLbls class used by every dLbls accessor.
		internal static global::java.lang.Class GetDLblsClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.dLblsClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.dLblsClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDLbls", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.dLblsClass;
		}
		// Shared resolver for dropLines and hiLowLines. Both getters, setters and addNew methods
		// cast through the one class it caches.
		internal static global::java.lang.Class GetChartLinesClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.chartLinesClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.chartLinesClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTChartLines", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.chartLinesClass;
		}
		// Resolves and caches the upDownBars class used by the upDownBars accessors.
		internal static global::java.lang.Class GetUpDownBarsClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.upDownBarsClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.upDownBarsClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTUpDownBars", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.upDownBarsClass;
		}
		// Counts the ser children directly in the store without building an array. Example: with
		// two ser elements this returns 2, and removeSer(1) would remove the second.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfSerArray()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName);
			}
		}
		// Hands the whole ctlsarr array and the ser name to arraySetterHelper, which rewrites the
		// ser children to match the array. This happens under the same lock as the other
		// accessors.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSerArray(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer[] ctlsarr)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.arraySetterHelper(ctlsarr, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName);
			}
		}
		// Creates a new ser element at position i among the ser children and returns it. Entries
		// from i onward shift one place later. Example: with entries A and B, insertNewSer(1)
		// leaves A, the new entry, then B.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer insertNewSer(int i)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer)this.get_store().insert_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName, i);
				return element;
			}
		}
		// Adds a new ser element and returns it cast to CTLineSer, so sizeOfSerArray grows by one.
		// No value is set on it here; the caller fills it in.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer addNewSer()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName);
				return element;
			}
		}
		// Removes the i-th ser child, and later entries move down one index. Example: with A, B
		// and C, removeSer(0) leaves B at 0 and C at 1, so a loop removing by rising index would
		// skip entries.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeSer(int i)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SerName, i);
			}
		}
		// Returns the first dLbls child cast to the class from GetDLblsClass, or null when absent,
		// following the same steps as getGrouping.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDLbls()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetDLblsClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Same find-or-add write as setGrouping, checked against the dLbls class and finished by
		// ckxc on the chosen element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDLbls(object ctdl)
		{
			object checkedValue = ctdl;
			if (ctdl != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetDLblsClass());
			}
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				// Index 0 is reused if present, so setting dLbls repeatedly keeps a single dLbls
				// child.
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetDLblsClass());
				}
				object target = found;
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetDLblsClass());
					}
					target = added;
				}
				object element = target;
				object source = ctdl;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// A non-null ctdl that is not an XmlObject raises IncompatibleClassChangeError. A
				// null ctdl is passed on as null.
				if (ctdl != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxc(element, xmlValue);
			}
		}
		// Appends a new dLbls element without checking for an existing one, and returns it cast to
		// the dLbls class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewDLbls()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetDLblsClass());
				}
				return element;
			}
		}
		// Removes the first dLbls element. getDLbls then returns null unless another dLbls element
		// remains.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetDLbls()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DLblsName, 0);
			}
		}
		// Reads the first dropLines child, cast to the shared chart-lines class, or returns null
		// when absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDropLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on dropLines. It finishes with ckxd, the same call setHiLowLines makes,
		// because both elements use the chart-lines type.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDropLines(object ctcl)
		{
			object checkedValue = ctcl;
			if (ctcl != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
			}
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				// Only the dropLines name is searched here. A hiLowLines element of the same type
				// is never picked up, because the QName, not the type, selects the element.
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				object target = found;
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
					}
					target = added;
				}
				object element = target;
				object source = ctcl;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				if (ctcl != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxd(element, xmlValue);
			}
		}
		// Always appends a new dropLines element and returns it cast to the chart-lines class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewDropLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				return element;
			}
		}
		// Removes the first dropLines element and leaves hiLowLines untouched.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetDropLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.DropLinesName, 0);
			}
		}
		// Reads the first hiLowLines child through the same chart-lines cast that getDropLines
		// uses.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getHiLowLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on hiLowLines. Apart from the QName, it takes the same path as setDropLines,
		// including the final ckxd call.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setHiLowLines(object ctcl)
		{
			object checkedValue = ctcl;
			if (ctcl != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
			}
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				object target = found;
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
					}
					target = added;
				}
				object element = target;
				object source = ctcl;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// A non-null ctcl that is not an XmlObject raises IncompatibleClassChangeError. A
				// null ctcl is forwarded as null.
				if (ctcl != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxd(element, xmlValue);
			}
		}
		// Always appends a new hiLowLines element and returns it cast to the chart-lines class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewHiLowLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetChartLinesClass());
				}
				return element;
			}
		}
		// Removes the first hiLowLines element only.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetHiLowLines()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.HiLowLinesName, 0);
			}
		}
		// Returns the first upDownBars child cast to the class from GetUpDownBarsClass, or null
		// when there is none.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getUpDownBars()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetUpDownBarsClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on upDownBars, checked against its own class and written through ckxe.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setUpDownBars(object ctudb)
		{
			object checkedValue = ctudb;
			if (ctudb != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetUpDownBarsClass());
			}
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetUpDownBarsClass());
				}
				object target = found;
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetUpDownBarsClass());
					}
					target = added;
				}
				object element = target;
				object source = ctudb;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// A non-null ctudb that is not an XmlObject raises IncompatibleClassChangeError. A
				// null ctudb is forwarded as null.
				if (ctudb != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxe(element, xmlValue);
			}
		}
		// Always appends a new upDownBars element and returns it cast to its class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewUpDownBars()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetUpDownBarsClass());
				}
				return element;
			}
		}
		// Removes the first upDownBars element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetUpDownBars()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.UpDownBarsName, 0);
			}
		}
		// Returns the first marker child as CTBoolean, or null when absent. Like varyColors, it
		// uses a direct cast instead of a class lookup.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean getMarker()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName, 0);
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on marker, then element.set(ctb) writes into that one element, so the marker
		// child is not duplicated.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMarker(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean ctb)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName, 0);
				if (element == null)
				{
					element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName);
				}
				element.set(ctb);
			}
		}
		// Appends a marker element even if one exists; the getter and setter then work only on the
		// first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean addNewMarker()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName);
				return element;
			}
		}
		// Removes the first marker element. After this getMarker returns null unless a second
		// marker had been added.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMarker()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.MarkerName, 0);
			}
		}
		// Returns the first smooth child as CTBoolean, or null when there is none.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean getSmooth()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName, 0);
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on smooth, then element.set(ctb) writes into the element that was found or
		// added.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSmooth(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean ctb)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName, 0);
				if (element == null)
				{
					element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName);
				}
				element.set(ctb);
			}
		}
		// Appends a smooth element even if one already exists.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean addNewSmooth()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName);
				return element;
			}
		}
		// Removes the first smooth element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetSmooth()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.SmoothName, 0);
			}
		}
		// Resolves by name the nested list class checked in getAxIdList and caches it in
		// axIdListClass.
		internal static global::java.lang.Class GetAxIdListClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.axIdListClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.axIdListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl$1AxIdList", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.axIdListClass;
		}
		// Same pattern as getSerList, but the list comes from ckxg(this) and the signature types
		// its entries as CTUnsignedInt. A non-list result throws IncompatibleClassChangeError, and
		// null is returned as null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTUnsignedInt;>;")]
		public virtual global::java.util.List getAxIdList()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				// The class check happens before ckxg is called, so the axId list class is
				// resolved on the first call.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetAxIdListClass());
				object created = global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxg(this);
				if (created != null)
				{
					global::java.util.List list = created as global::java.util.List;
					if (list == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
					return list;
				}
				else
				{
					global::java.util.List list = null;
					return list;
				}
			}
		}
		// Copies every axId child into a new CTUnsignedInt array in store order. With none present
		// the array has length zero. Example: two axId elements give an array of length 2.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt[] getAxIdArray()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName, arrayList);
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt[] array = new global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt[arrayList.size()];
				arrayList.toArray(array);
				return array;
			}
		}
		// Counts axId children in the store. The count bounds the indexes that insertNewAxId and
		// removeAxId work with.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfAxIdArray()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName);
			}
		}
		// Passes ctuiarr and the axId name to arraySetterHelper, which rewrites the axId children
		// to match the array.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setAxIdArray(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt[] ctuiarr)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.arraySetterHelper(ctuiarr, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName);
			}
		}
		// Inserts a new axId element at position i among the axId children and returns it. Entries
		// from i onward shift one place later.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt insertNewAxId(int i)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)this.get_store().insert_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName, i);
				return element;
			}
		}
		// Appends a new axId element and returns it, so sizeOfAxIdArray grows by one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt addNewAxId()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt element = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName);
				return element;
			}
		}
		// Removes the i-th axId child, and later ones move down one index, as with removeSer.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeAxId(int i)
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.AxIdName, i);
			}
		}
		// Resolves and caches the extension-list class used by every extLst accessor.
		internal static global::java.lang.Class GetExtensionListClass()
		{
			if (global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.extensionListClass == null)
			{
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.extensionListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ajqc());
			}
			return global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.extensionListClass;
		}
		// Returns the first extLst child cast to the extension-list class, or null when absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getExtLst()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName, 0);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetExtensionListClass());
				}
				if (element == null)
				{
					return null;
				}
				return element;
			}
		}
		// Find-or-add on extLst, checked against the extension-list class and written through
		// ckxf.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setExtLst(object ctel)
		{
			object checkedValue = ctel;
			if (ctel != null)
			{
				checkedValue = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedValue, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetExtensionListClass());
			}
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object found = this.get_store().find_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetExtensionListClass());
				}
				object target = found;
				if (target == null)
				{
					object added = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName);
					if (added != null)
					{
						added = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(added, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetExtensionListClass());
					}
					target = added;
				}
				object element = target;
				object source = ctel;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// A non-null ctel that is not an XmlObject raises IncompatibleClassChangeError. A
				// null ctel is passed on as null.
				if (ctel != null)
				{
					xmlObject = (source as global::org.apache.xmlbeans.XmlObject);
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				global::org.apache.xmlbeans.XmlObject xmlValue = xmlObject;
				global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ckxf(element, xmlValue);
			}
		}
		// Always appends a new extLst element and returns it cast to the extension-list class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewExtLst()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				object element = this.get_store().add_element_user(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.GetExtensionListClass());
				}
				return element;
			}
		}
		// Removes the first extLst element. getExtLst then returns null unless another extLst
		// element remains.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetExtLst()
		{
			lock (((object)this.monitor()))
			{
				this.check_orphaned();
				this.get_store().remove_element(global::org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineChartImpl.ExtLstName, 0);
			}
		}
	}
}
