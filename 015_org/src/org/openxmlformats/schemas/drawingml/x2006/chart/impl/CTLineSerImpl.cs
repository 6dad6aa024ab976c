/*
 * Exposes the child elements of a line chart series XML element as typed properties, backed by an
 * XmlBeans store. Each accessor locks on monitor() and calls check_orphaned(). It then finds,
 * adds, inserts, counts or removes children in get_store(), keyed by one of the static QNames
 * built in the static constructor. Single children follow a get / set / addNew / unset pattern,
 * while dPt and trendline children repeat and have array, list, size, insert and remove forms. The
 * dPt, dLbls, trendline, errBars and extLst types are passed as object, resolved by name through
 * lazily cached Class fields and checked with IKVM runtime casts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{

	using XmlComplexContentImpl = org.apache.xmlbeans.impl.values.XmlComplexContentImpl;

	[IKVM.Attributes.SourceFile(null), IKVM.Attributes.NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineSerImpl$1TrendlineList"), IKVM.Attributes.NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineSerImpl$1DPtList"), Serializable, IKVM.Attributes.Implements(new string[]{"org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer"})]
	public partial class CTLineSerImpl : XmlComplexContentImpl, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLineSer, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{

		// QName keys for the child elements, one per child kind; each is assigned once in the
		// static constructor and then used by every accessor to address the store.
		private static global::javax.xml.@namespace.QName IdxQName;

		private static global::javax.xml.@namespace.QName OrderQName;

		private static global::javax.xml.@namespace.QName TxQName;

		private static global::javax.xml.@namespace.QName SpPrQName;

		private static global::javax.xml.@namespace.QName MarkerQName;

		private static global::javax.xml.@namespace.QName DPtQName;

		private static global::javax.xml.@namespace.QName DLblsQName;

		private static global::javax.xml.@namespace.QName TrendlineQName;

		private static global::javax.xml.@namespace.QName ErrBarsQName;

		private static global::javax.xml.@namespace.QName CatQName;

		private static global::javax.xml.@namespace.QName ValQName;

		private static global::javax.xml.@namespace.QName SmoothQName;

		private static global::javax.xml.@namespace.QName ExtLstQName;

		// Cache for DPtListClass(); it stays null until that method's first call and is reused
		// afterwards.
		internal static java.lang.Class dPtListClass;

		[SpecialName]
		private static global::ikvm.@internal.CallerID ajqs;

		internal static global::IKVM.Runtime.MH<CTLineSerImpl, object> ajqt;

		// Cache for CTDPtClass(), which element casts and getDPtArray use to type dPt results.
		internal static java.lang.Class ctDPtClass;

		// Cache for CTDPtArrayClass(), the array type that setDPtArray checks its argument
		// against.
		internal static java.lang.Class ctDPtArrayClass;

		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajqw;

		// Cache for CTDLblsClass(), used to type the dLbls child in the get, set and addNew
		// accessors.
		internal static java.lang.Class ctDLblsClass;

		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajqy;

		// Cache for TrendlineListClass(), which getTrendlineList checks before building its list.
		internal static java.lang.Class trendlineListClass;

		internal static global::IKVM.Runtime.MH<CTLineSerImpl, object> ajra;

		// Cache for CTTrendlineClass(), used to type trendline children and the getTrendlineArray
		// result.
		internal static java.lang.Class ctTrendlineClass;

		// Cache for CTTrendlineArrayClass(), the array type that setTrendlineArray checks against.
		internal static java.lang.Class ctTrendlineArrayClass;

		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajrd;

		// Cache for CTErrBarsClass(), used to type the errBars child.
		internal static java.lang.Class ctErrBarsClass;

		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajrf;

		// Cache for CTExtensionListClass(), used to type the extLst child.
		internal static java.lang.Class ctExtensionListClass;

		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajrh;

		// Passes the schema type to the base class. No fields are set here, because every accessor
		// reads and writes its children through the base's get_store().
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CTLineSerImpl(global::org.apache.xmlbeans.SchemaType st)
			:base(st)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt getIdx()
		{
			// Every accessor takes this same monitor lock and runs check_orphaned() before
			// touching the store, so store operations through this object do not interleave with
			// other callers holding that monitor.
			lock (this.monitor())
			{
				check_orphaned();
				// Index 0 selects the first idx child. find_element_user gives null when there is
				// none, and that null is returned unchanged by the branch below.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().find_element_user(IdxQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setIdx(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt ctui)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// This is find-or-append: an existing first idx child is reused and a new one is
				// appended only when none exists. Repeated calls therefore never produce a second
				// idx child before set applies ctui.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().find_element_user(IdxQName, 0);
				if (cTUnsignedInt == null)
				{
					cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().add_element_user(IdxQName);
				}
				cTUnsignedInt.set(ctui);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt addNewIdx()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends without looking for an existing child, unlike setIdx. Calling this when
				// an idx child already exists leaves two idx children in the store.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().add_element_user(IdxQName);
				return cTUnsignedInt;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt getOrder()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().find_element_user(OrderQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOrder(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt ctui)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Same find-or-append step as setIdx, keyed by OrderQName, so an existing order
				// child is updated in place rather than duplicated.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().find_element_user(OrderQName, 0);
				if (cTUnsignedInt == null)
				{
					cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().add_element_user(OrderQName);
				}
				cTUnsignedInt.set(ctui);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt addNewOrder()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Always appends a new order child, even if one is already present.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt cTUnsignedInt = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTUnsignedInt)get_store().add_element_user(OrderQName);
				return cTUnsignedInt;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx getTx()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Returns null when the series has no tx child, so callers must check for null
				// before using the result.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)get_store().find_element_user(TxQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTx(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx ctst)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Reuses the first tx child or appends one, then calls set with ctst on it.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx cTSerTx = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)get_store().find_element_user(TxQName, 0);
				if (cTSerTx == null)
				{
					cTSerTx = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)get_store().add_element_user(TxQName);
				}
				cTSerTx.set(ctst);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx addNewTx()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx cTSerTx = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTSerTx)get_store().add_element_user(TxQName);
				return cTSerTx;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetTx()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes only the tx child at index 0 and leaves any later ones in place.
				get_store().remove_element(TxQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties getSpPr()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Gives the first spPr child, or null when the series has none.
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSpPr(global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctsp)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Same find-or-append pattern as the other setters, keyed by SpPrQName.
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties cTShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
				if (cTShapeProperties == null)
				{
					cTShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(SpPrQName);
				}
				cTShapeProperties.set(ctsp);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties addNewSpPr()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties cTShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(SpPrQName);
				return cTShapeProperties;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetSpPr()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the first spPr child; getSpPr() returns null afterwards if there was
				// only one.
				get_store().remove_element(SpPrQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker getMarker()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Gives the first marker child, or null when none exists.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker)get_store().find_element_user(MarkerQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMarker(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker ctm)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Reuses an existing marker child before appending, so a marker that is already
				// present is overwritten by set rather than joined by a sibling.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker cTMarker = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker)get_store().find_element_user(MarkerQName, 0);
				if (cTMarker == null)
				{
					cTMarker = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker)get_store().add_element_user(MarkerQName);
				}
				cTMarker.set(ctm);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker addNewMarker()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker cTMarker = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTMarker)get_store().add_element_user(MarkerQName);
				return cTMarker;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetMarker()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the marker child at index 0 only.
				get_store().remove_element(MarkerQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTDPt;>;")]
		public virtual global::java.util.List getDPtList()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Resolves the dPt list class and runs the runtime creation check on it before
				// ajrl is called with this instance; the result is cast to java.util.List.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(DPtListClass());
				return (global::java.util.List)ajrl(this);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getDPtArray()
		{
			lock (this.monitor())
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				// Collects every dPt child in store order into a temporary ArrayList.
				get_store().find_all_element_users(DPtQName, (global::java.util.List)arrayList);
				// Builds a typed array with exactly as many slots as children found. For example,
				// three dPt children give a length-3 array filled by toArray in the same order,
				// and no children give a zero-length array.
				object array = global::IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), CTDPtClass());
				((global::java.util.List)arrayList).toArray((object[])array);
				return array;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfDPtArray()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Counts dPt children directly in the store without building an array, so it is
				// cheaper than getDPtArray when only the size is needed.
				return get_store().count_elements(DPtQName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDPtArray(object ctdparr)
		{
			// A non-null argument is cast-checked against the dPt array type before the lock is
			// taken, so an argument of the wrong type fails before the store is touched. A null
			// argument skips the check and goes straight to arraySetterHelper.
			if (ctdparr != null)
			{
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctdparr, CTDPtArrayClass());
			}
			lock (this.monitor())
			{
				check_orphaned();
				// arraySetterHelper applies the whole array to the children named by DPtQName in
				// one call under the lock.
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctdparr, DPtQName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewDPt(int i)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// i is a position among the dPt children only. A new child is inserted there, and
				// the result is cast to the dPt type unless it is null.
				object result = get_store().insert_element_user(DPtQName, i);
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDPtClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewDPt()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends a dPt child after any existing ones, so its index equals
				// sizeOfDPtArray() minus one after the call.
				object result = get_store().add_element_user(DPtQName);
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDPtClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeDPt(int i)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the dPt child at position i; later dPt children each shift down by one
				// index.
				get_store().remove_element(DPtQName, i);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getDLbls()
		{
			lock (this.monitor())
			{
				check_orphaned();
				object result = get_store().find_element_user(DLblsQName, 0);
				// The first dLbls child is cast to the resolved dLbls class, and null passes
				// through uncast when the series has none.
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDLblsClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDLbls(object ctdl)
		{
			if (ctdl != null)
			{
				// Checks a non-null argument against the dLbls type before locking; a null
				// argument is not checked and reaches ckxq as null.
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctdl, CTDLblsClass());
			}
			lock (this.monitor())
			{
				check_orphaned();
				// Looks up the first dLbls child and appends one only if none exists. The target
				// and ctdl are then passed to ckxq.
				object result = get_store().find_element_user(DLblsQName, 0);
				object target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDLblsClass()) : result);
				if (target == null)
				{
					result = get_store().add_element_user(DLblsQName);
					target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDLblsClass()) : result);
				}
				ckxq(target, (global::org.apache.xmlbeans.XmlObject)ctdl);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewDLbls()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends a new dLbls child unconditionally and returns it cast to the dLbls type.
				object result = get_store().add_element_user(DLblsQName);
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTDLblsClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetDLbls()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the first dLbls child.
				get_store().remove_element(DLblsQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTTrendline;>;")]
		public virtual global::java.util.List getTrendlineList()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(TrendlineListClass());
				// Mirrors getDPtList: resolves the trendline list class, runs the creation check,
				// then casts the result of ckxp(this) to java.util.List.
				return (global::java.util.List)ckxp(this);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getTrendlineArray()
		{
			lock (this.monitor())
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				// Gathers all trendline children in store order; the next step sizes the typed
				// array from this count, so an empty series yields a zero-length array.
				get_store().find_all_element_users(TrendlineQName, (global::java.util.List)arrayList);
				object array = global::IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), CTTrendlineClass());
				((global::java.util.List)arrayList).toArray((object[])array);
				return array;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfTrendlineArray()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Counts trendline children in the store, the same count that getTrendlineArray
				// would return as its length.
				return get_store().count_elements(TrendlineQName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTrendlineArray(object cttarr)
		{
			if (cttarr != null)
			{
				// A non-null argument must be a trendline array; the check runs before the lock,
				// and null skips it.
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(cttarr, CTTrendlineArrayClass());
			}
			lock (this.monitor())
			{
				check_orphaned();
				// Applies the array to all children named by TrendlineQName through
				// arraySetterHelper.
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])cttarr, TrendlineQName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewTrendline(int i)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Inserts at position i among trendline children only, and casts any non-null
				// result to the trendline type.
				object result = get_store().insert_element_user(TrendlineQName, i);
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTTrendlineClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewTrendline()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends a trendline after the existing ones.
				object result = get_store().add_element_user(TrendlineQName);
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTTrendlineClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeTrendline(int i)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the i-th trendline child; those after it move down one position.
				get_store().remove_element(TrendlineQName, i);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getErrBars()
		{
			lock (this.monitor())
			{
				check_orphaned();
				object result = get_store().find_element_user(ErrBarsQName, 0);
				// Returns the first errBars child cast to its resolved type, or null if there is
				// none.
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTErrBarsClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setErrBars(object cteb)
		{
			if (cteb != null)
			{
				// A non-null cteb is cast-checked before locking; null is passed on unchecked.
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(cteb, CTErrBarsClass());
			}
			lock (this.monitor())
			{
				check_orphaned();
				// Finds or appends the errBars child, then hands target and cteb to ckxs.
				object result = get_store().find_element_user(ErrBarsQName, 0);
				object target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTErrBarsClass()) : result);
				if (target == null)
				{
					result = get_store().add_element_user(ErrBarsQName);
					target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTErrBarsClass()) : result);
				}
				ckxs(target, (global::org.apache.xmlbeans.XmlObject)cteb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewErrBars()
		{
			lock (this.monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(ErrBarsQName);
				// Always appends another errBars child and returns it cast.
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTErrBarsClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetErrBars()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes only the errBars child at index 0.
				get_store().remove_element(ErrBarsQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource getCat()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Gives the first cat child, or null when the series has no category data element.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource)get_store().find_element_user(CatQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCat(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource ctads)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Same find-or-append step, so setCat updates an existing cat child in place.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource cTAxDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource)get_store().find_element_user(CatQName, 0);
				if (cTAxDataSource == null)
				{
					cTAxDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource)get_store().add_element_user(CatQName);
				}
				cTAxDataSource.set(ctads);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource addNewCat()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends unconditionally, so a second call without unsetCat leaves two cat
				// children.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource cTAxDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTAxDataSource)get_store().add_element_user(CatQName);
				return cTAxDataSource;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetCat()
		{
			lock (this.monitor())
			{
				check_orphaned();
				get_store().remove_element(CatQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource getVal()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Gives the first val child, or null when the series has none.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource)get_store().find_element_user(ValQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVal(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource ctnds)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Reuses or appends the val child, then calls set with ctnds on it.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource cTNumDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource)get_store().find_element_user(ValQName, 0);
				if (cTNumDataSource == null)
				{
					cTNumDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource)get_store().add_element_user(ValQName);
				}
				cTNumDataSource.set(ctnds);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource addNewVal()
		{
			lock (this.monitor())
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource cTNumDataSource = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTNumDataSource)get_store().add_element_user(ValQName);
				return cTNumDataSource;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetVal()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the first val child.
				get_store().remove_element(ValQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean getSmooth()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Gives the first smooth child, or null when absent.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean defaultValue = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)get_store().find_element_user(SmoothQName, 0);
				if (defaultValue == null)
				{
					return null;
				}
				return defaultValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSmooth(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean ctb)
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Find-or-append keyed by SmoothQName, so setSmooth never adds a duplicate smooth
				// child.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean cTBoolean = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)get_store().find_element_user(SmoothQName, 0);
				if (cTBoolean == null)
				{
					cTBoolean = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)get_store().add_element_user(SmoothQName);
				}
				cTBoolean.set(ctb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean addNewSmooth()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Appends a new smooth child even if one already exists.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean cTBoolean = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTBoolean)get_store().add_element_user(SmoothQName);
				return cTBoolean;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetSmooth()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the smooth child at index 0.
				get_store().remove_element(SmoothQName, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getExtLst()
		{
			lock (this.monitor())
			{
				check_orphaned();
				object result = get_store().find_element_user(ExtLstQName, 0);
				// The extLst child is cast to the resolved extension-list class, and null passes
				// through when none exists.
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTExtensionListClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setExtLst(object ctel)
		{
			if (ctel != null)
			{
				// Checks a non-null ctel against the extension-list type before the lock is taken.
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctel, CTExtensionListClass());
			}
			lock (this.monitor())
			{
				check_orphaned();
				// Finds the first extLst child or appends one, then passes target and ctel to
				// ckxt.
				object result = get_store().find_element_user(ExtLstQName, 0);
				object target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTExtensionListClass()) : result);
				if (target == null)
				{
					result = get_store().add_element_user(ExtLstQName);
					target = ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTExtensionListClass()) : result);
				}
				ckxt(target, (global::org.apache.xmlbeans.XmlObject)ctel);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewExtLst()
		{
			lock (this.monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(ExtLstQName);
				// Appends a new extLst child and returns it cast to the extension-list type.
				return ((result != null) ? global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, CTExtensionListClass()) : result);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetExtLst()
		{
			lock (this.monitor())
			{
				check_orphaned();
				// Removes the first extLst child.
				get_store().remove_element(ExtLstQName, 0);
			}
		}

		static CTLineSerImpl()
		{
			// Calls XmlComplexContentImpl.bacy() before any QName is assigned.
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			// All thirteen QNames share one namespace and differ only in local name. Each local
			// name must match the child element's name exactly, or every store lookup for that
			// child finds nothing.
			IdxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "idx");
			OrderQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "order");
			TxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "tx");
			SpPrQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
			MarkerQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "marker");
			DPtQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dPt");
			DLblsQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dLbls");
			TrendlineQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "trendline");
			ErrBarsQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "errBars");
			CatQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "cat");
			ValQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "val");
			SmoothQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "smooth");
			ExtLstQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
		}

		internal static java.lang.Class DPtListClass()
		{
			// On first call the class is resolved by name through DynamicClassLiteral with ajrk()
			// and stored; later calls return the cached value.
			if (object.ReferenceEquals(dPtListClass, null))
			{
				dPtListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineSerImpl$1DPtList", ajrk());
			}
			return dPtListClass;
		}

		internal static java.lang.Class CTDPtClass()
		{
			if (object.ReferenceEquals(ctDPtClass, null))
			{
				// Resolves the dPt element interface once, for the casts in insertNewDPt and
				// addNewDPt and for typing the getDPtArray result.
				ctDPtClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDPt", ajrk());
			}
			return ctDPtClass;
		}

		internal static java.lang.Class CTDPtArrayClass()
		{
			if (object.ReferenceEquals(ctDPtArrayClass, null))
			{
				// The name is in JVM array-descriptor form (a leading [ with L and ;), so the
				// resolved Class is the dPt array type rather than the element type.
				ctDPtArrayClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTDPt;", ajrk());
			}
			return ctDPtArrayClass;
		}

		internal static java.lang.Class CTDLblsClass()
		{
			if (object.ReferenceEquals(ctDLblsClass, null))
			{
				// Resolves the dLbls interface once for the getDLbls, setDLbls and addNewDLbls
				// casts.
				ctDLblsClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDLbls", ajrk());
			}
			return ctDLblsClass;
		}

		internal static java.lang.Class TrendlineListClass()
		{
			if (object.ReferenceEquals(trendlineListClass, null))
			{
				// Resolves the trendline list class that getTrendlineList checks before calling
				// ckxp.
				trendlineListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTLineSerImpl$1TrendlineList", ajrk());
			}
			return trendlineListClass;
		}

		internal static java.lang.Class CTTrendlineClass()
		{
			if (object.ReferenceEquals(ctTrendlineClass, null))
			{
				// Resolves the trendline element interface used by the trendline casts and
				// getTrendlineArray.
				ctTrendlineClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTTrendline", ajrk());
			}
			return ctTrendlineClass;
		}

		internal static java.lang.Class CTTrendlineArrayClass()
		{
			if (object.ReferenceEquals(ctTrendlineArrayClass, null))
			{
				// Array-descriptor name, so this resolves the trendline array type that
				// setTrendlineArray checks against.
				ctTrendlineArrayClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTTrendline;", ajrk());
			}
			return ctTrendlineArrayClass;
		}

		internal static java.lang.Class CTErrBarsClass()
		{
			if (object.ReferenceEquals(ctErrBarsClass, null))
			{
				// Resolves the errBars interface once for the errBars accessors.
				ctErrBarsClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTErrBars", ajrk());
			}
			return ctErrBarsClass;
		}

		internal static java.lang.Class CTExtensionListClass()
		{
			if (object.ReferenceEquals(ctExtensionListClass, null))
			{
				// Resolves the extension-list interface used by the extLst accessors, then keeps
				// it in ctExtensionListClass.
				ctExtensionListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", ajrk());
			}
			return ctExtensionListClass;
		}
	}
}
