/*
 * Gives typed access to the repeated child elements of a group element kept in an XmlBeans store.
 * Each child kind has its own static element key field, and every accessor for that kind passes
 * that same key to get_store(). Each method takes the object's monitor() lock and calls
 * check_orphaned() before it touches the store. Nothing is cached in this class: counts, arrays
 * and new elements all come from the store at the time of the call. Some kinds are returned as
 * System.Object and pass through IKVM runtime cast helpers, while others use ordinary C# casts to
 * their interface type.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

namespace com.microsoft.schemas.vml.impl
{
	public partial class CTGroupImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.vml.CTGroup, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// Appends a new child under key ahpo and returns it as System.Object. The store decides
		/// where the element goes, so callers cannot choose its position here; insertNew-style
		/// methods elsewhere take an index for that.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object addNewBorderleft()
		{
			// The lock object is stored in a local so that the finally block releases the same
			// object that was entered, even if monitor() could return a different one later.
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				// Runs before any store access so that an element detached from its document fails
				// here rather than editing a store it no longer belongs to.
				this.check_orphaned();
				global::System.Object element = this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpo);
				// A null from the store is returned unchanged, because the runtime cast is only
				// applied to a non-null element.
				if (element != null)
				{
					// Checks the new element against the type given by ckij(); the same helper is
					// used for the border-right elements below.
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, ckij());
				}
				global::System.Object result = element;
				return (result);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Deletes the child at zero-based index i among the elements under key ahpo. The index
		/// counts only elements under that key, and the store's own rules apply when it is out of
		/// range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBorderleft(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpo, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Returns a list view of the border-right children built by the static helper ckks with
		/// this object. The type check and the helper call run under the lock, but the conversion
		/// of the result to java.util.List runs after the lock is released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/word/CTBorder;>;")]
		public virtual global::java.util.List getBorderrightList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				// Only checks that the type from ckin() can be instantiated; nothing is created
				// here. The real object comes from ckks on the next line.
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckin());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckks(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			// Runs outside the lock because it only inspects the object that was already built,
			// not the store.
			global::System.Object value = created;
			// A null from the helper is passed to the caller as null rather than treated as an
			// error.
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			// Any non-null result that does not implement java.util.List raises
			// IncompatibleClassChangeError instead of a C# cast exception.
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Takes a snapshot of all border-right children. Later changes to the store do not affect
		/// the returned array, and the method returns a zero-length array when there are none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object getBorderrightArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				// The store fills this temporary list in one pass, which gives the exact count
				// needed to size the typed array.
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp, arrayList);
				// The array is created with the element type from ckij() and exactly size() slots.
				// For example, three children give a three-slot array that toArray fills without
				// reallocating.
				global::System.Object array = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(arrayList.size(), ckij());
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Asks the store for the number of children under key ahpp without building an array; it
		/// matches the length getBorderrightArray would return at the same moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfBorderrightArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Replaces every border-right child with the given array through arraySetterHelper under
		/// key ahpp.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBorderrightArray(global::System.Object ctbarr)
		{
			// The cast against the type from ckik() happens before the lock is taken, so an array
			// of the wrong type fails without locking or changing the store. A null argument skips
			// the cast and goes straight to arraySetterHelper.
			if (ctbarr != null)
			{
				ctbarr = IKVM.Runtime.ByteCodeHelper.DynamicCast(ctbarr, ckik());
			}
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				// The C# cast to XmlObject[] relies on array covariance, which holds because the
				// checked array's elements are XmlBeans objects.
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctbarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Creates a new border-right child at zero-based position i among the elements under key
		/// ahpp. Existing elements at i and after move back one place; for example, i = 0 with two
		/// present makes the new one first of three.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object insertNewBorderright(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::System.Object element = this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp, i);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, ckij());
				}
				global::System.Object result = element;
				return (result);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Same as addNewBorderleft but under key ahpp. The new child is appended after any
		/// existing border-right elements rather than placed at an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object addNewBorderright()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::System.Object element = this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, ckij());
				}
				global::System.Object result = element;
				return (result);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes the border-right child at index i; later elements under key ahpp shift forward
		/// by one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBorderright(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpp, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Builds the client-data list view through ckkt after checking the type from ckio(). The
		/// null and IncompatibleClassChangeError handling after the lock matches
		/// getBorderrightList.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/excel/CTClientData;>;")]
		public virtual global::java.util.List getClientDataList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckio());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckkt(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Returns a new CTClientData[] holding every child under key ahpq, or a zero-length array
		/// if there are none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.excel.CTClientData[] getClientDataArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq, arrayList);
				// This array is typed directly as CTClientData[], unlike the border and text-data
				// getters. It is cast to Object[] only so that java.util.ArrayList.toArray can
				// fill it.
				global::com.microsoft.schemas.office.excel.CTClientData[] array = new global::com.microsoft.schemas.office.excel.CTClientData[arrayList.size()];
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Counts the children under key ahpq from the store at the moment of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfClientDataArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// No runtime cast is needed before locking because the parameter is already typed
		/// CTClientData[]. The whole set under key ahpq is replaced through arraySetterHelper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setClientDataArray(global::com.microsoft.schemas.office.excel.CTClientData[] ctcdarr)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctcdarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Inserts at index i under key ahpq and casts the result with a plain C# cast. That cast
		/// throws InvalidCastException if the store returns an object that is not CTClientData, and
		/// lets a null through.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.excel.CTClientData insertNewClientData(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.office.excel.CTClientData)this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Appends under key ahpq and returns the new element already typed as CTClientData, so
		/// callers need no cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.excel.CTClientData addNewClientData()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.office.excel.CTClientData)this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes one client-data child by its index among the elements under key ahpq.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeClientData(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpq, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Builds the text-data list view through ckku after the check on ckip(). The result is
		/// converted to java.util.List outside the lock, and null is returned as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/powerpoint/CTRel;>;")]
		public virtual global::java.util.List getTextdataList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckip());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckku(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Snapshots the children under key ahpr into an array whose element type comes from
		/// ckiq(), returned as System.Object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object getTextdataArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr, arrayList);
				// The length comes from the list that was just filled, so an empty store yields a
				// zero-length array rather than null.
				global::System.Object array = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(arrayList.size(), ckiq());
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Counts the children under key ahpr; the count can change as soon as the lock is
		/// released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfTextdataArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Replaces all text-data children under key ahpr. The argument is checked against the type
		/// from ckir() before locking, as in setBorderrightArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTextdataArray(global::System.Object ctrarr)
		{
			if (ctrarr != null)
			{
				ctrarr = IKVM.Runtime.ByteCodeHelper.DynamicCast(ctrarr, ckir());
			}
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctrarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Inserts a text-data child at index i under key ahpr, then checks it against the type
		/// from ckiq() only when it is non-null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object insertNewTextdata(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::System.Object element = this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr, i);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, ckiq());
				}
				global::System.Object result = element;
				return (result);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Appends a text-data child under key ahpr and returns it through the same null-tolerant
		/// cast as insertNewTextdata.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Object addNewTextdata()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::System.Object element = this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr);
				if (element != null)
				{
					element = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(element, ckiq());
				}
				global::System.Object result = element;
				return (result);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes the text-data child at position i among the elements under key ahpr.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeTextdata(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpr, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Gives a list view of nested group children through ckkv after the check on ckis(). A
		/// group can therefore hold other groups, and each nested one has its own store.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/vml/CTGroup;>;")]
		public virtual global::java.util.List getGroupList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckis());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckkv(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Copies every nested group under key ahps into a new CTGroup[] sized from the filled
		/// list. Changing the returned array does not change the document.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTGroup[] getGroupArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps, arrayList);
				global::com.microsoft.schemas.vml.CTGroup[] array = new global::com.microsoft.schemas.vml.CTGroup[arrayList.size()];
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Counts the nested groups directly under this element under key ahps, not groups nested
		/// deeper inside them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfGroupArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Replaces the nested groups under key ahps with the given array inside the lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGroupArray(global::com.microsoft.schemas.vml.CTGroup[] ctgarr)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctgarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Adds a nested group at index i under key ahps and returns it typed as CTGroup with a
		/// plain C# cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTGroup insertNewGroup(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTGroup)this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Appends a nested group after the existing ones under key ahps and returns it as CTGroup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTGroup addNewGroup()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTGroup)this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes the nested group at index i; the store handles the removed element and its
		/// children.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGroup(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahps, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Builds the shape list view through ckkw after checking the type from ckit(). Only the
		/// store work is done under the lock; the List conversion runs afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/vml/CTShape;>;")]
		public virtual global::java.util.List getShapeList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckit());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckkw(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Returns a new CTShape[] with every shape child under key ahpt; a zero-length array means
		/// there are none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShape[] getShapeArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt, arrayList);
				global::com.microsoft.schemas.vml.CTShape[] array = new global::com.microsoft.schemas.vml.CTShape[arrayList.size()];
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Counts the children under key ahpt. The count is read while the lock is held, but the
		/// value returned may be out of date once the lock is released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfShapeArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Replaces all shape children under key ahpt with the contents of the given array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShapeArray(global::com.microsoft.schemas.vml.CTShape[] ctsarr)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctsarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Inserts a shape at zero-based index i among the shapes under key ahpt. Only shapes are
		/// counted, so other kinds of children do not affect the index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShape insertNewShape(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTShape)this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Appends a shape under key ahpt and returns it cast to CTShape.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShape addNewShape()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTShape)this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes the shape at index i under key ahpt, so each later shape's index drops by one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShape(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpt, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Builds the shape-type list view through ckkx after checking the type from ckiu(). A null
		/// result is passed through, and any non-List result raises IncompatibleClassChangeError.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/vml/CTShapetype;>;")]
		public virtual global::java.util.List getShapetypeList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckiu());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckkx(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}

		/// <summary>
		/// Snapshots the children under key ahpu into a CTShapetype[] of exactly the found size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShapetype[] getShapetypeArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				this.get_store().find_all_element_users(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu, arrayList);
				global::com.microsoft.schemas.vml.CTShapetype[] array = new global::com.microsoft.schemas.vml.CTShapetype[arrayList.size()];
				arrayList.toArray((global::System.Object[])array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Counts the children under key ahpu without allocating an array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::System.Int32 sizeOfShapetypeArray()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return this.get_store().count_elements(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Replaces the whole set of children under key ahpu with the given CTShapetype array
		/// through arraySetterHelper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShapetypeArray(global::com.microsoft.schemas.vml.CTShapetype[] ctsarr)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctsarr, global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Inserts a new shape type at index i under key ahpu and returns it as CTShapetype.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShapetype insertNewShapetype(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTShapetype)this.get_store().insert_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Appends a shape type after the existing ones under key ahpu and returns it cast to
		/// CTShapetype.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.vml.CTShapetype addNewShapetype()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				return (global::com.microsoft.schemas.vml.CTShapetype)this.get_store().add_element_user(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Removes the shape type at index i under key ahpu; the index counts only shape types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShapetype(global::System.Int32 i)
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			try
			{
				this.check_orphaned();
				this.get_store().remove_element(global::com.microsoft.schemas.vml.impl.CTGroupImpl.ahpu, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
		}

		/// <summary>
		/// Returns the arc list view built by ckky after checking the type from ckiv(). It follows
		/// the same lock-then-convert pattern as the other list getters, and a null from the helper
		/// is returned as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/vml/CTArc;>;")]
		public virtual global::java.util.List getArcList()
		{
			global::System.Object lockObject;
			global::System.Threading.Monitor.Enter(lockObject = monitor());
			global::System.Object created;
			try
			{
				this.check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ckiv());
				created = global::com.microsoft.schemas.vml.impl.CTGroupImpl.ckky(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(lockObject);
			}
			global::System.Object value = created;
			if (value == null)
			{
				return null;
			}
			global::java.util.List result;
			if ((result = (value as global::java.util.List)) == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return result;
		}
	}
}
