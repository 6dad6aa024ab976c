/*
 * Backs a Masters element whose children are repeated Master and MasterShortcut elements, kept in
 * the XmlBeans store. Master accessors work directly with the MasterType interface. MasterShortcut
 * accessors pass values as object and resolve the MasterShortcutType class and its array class at
 * run time through ByteCodeHelper. Each resolved Class is cached in a static field by one of the
 * getXxxClass helpers at the end. Every accessor locks monitor() and calls check_orphaned() before
 * get_store(). The two list getters hand the work to agxl and ckem and then check the result's
 * type after the lock is released.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		@"com.microsoft.schemas.office.visio.x2012.main.MastersType"
	})]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.MastersTypeImpl$1MasterList")]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.MastersTypeImpl$1MasterShortcutList")]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public partial class MastersTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.MastersType
	{
		// Name of every Master child, shared by the Master array, size, insert, add and remove
		// methods.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName masterQName;
		
		// Name of every MasterShortcut child, used by the shortcut accessors the same way
		// masterQName is used for Master.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName masterShortcutQName;
		
		// Cached Class for MastersTypeImpl$1MasterList; it stays null until getMasterListClass
		// first resolves it.
		internal static global::java.lang.Class masterListClass;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		internal static global::IKVM.Runtime.MH<MastersTypeImpl,object> newMasterListHandle;
		
		// Cached Class for MastersTypeImpl$1MasterShortcutList, filled on the first call to
		// getMasterShortcutListClass.
		internal static global::java.lang.Class masterShortcutListClass;
		
		internal static global::IKVM.Runtime.MH<MastersTypeImpl,object> newMasterShortcutListHandle;
		
		// Cached Class for MasterShortcutType, the element type used to build and cast shortcut
		// values; filled by getMasterShortcutTypeClass.
		internal static global::java.lang.Class masterShortcutTypeClass;
		
		// Cached Class for the MasterShortcutType array, the type setMasterShortcutArray casts its
		// argument against.
		internal static global::java.lang.Class masterShortcutArrayClass;
		
		internal static global::IKVM.Runtime.MH<object,global::org.apache.xmlbeans.XmlObject,global::org.apache.xmlbeans.XmlObject> elementHandle;
		
		static MastersTypeImpl()
		{
			// bacy() is called before either name is built, as in the other types in this package.
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			masterQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Master");
			masterShortcutQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "MasterShortcut");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MastersTypeImpl(global::org.apache.xmlbeans.SchemaType st) : 
				base(st)
		{
		}
		
		// The class check and the call to agxl both run under the lock. The type test runs after
		// the lock is released: a non-null result that is not a java.util.List throws
		// IncompatibleClassChangeError, and a null result is returned as null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/MasterType;>;")]
		public virtual global::java.util.List getMasterList()
		{
			object xgetter_result = default;
			lock (monitor())
			{
				check_orphaned();
				// ByteCodeHelper checks the class from getMasterListClass first, so that class is
				// resolved and cached before agxl(this) runs.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getMasterListClass());
				xgetter_result = agxl(this);
			}
			global::java.util.List list = xgetter_result as global::java.util.List;
			if (xgetter_result != null && list == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return list;
		}
		
		// Builds a new array on every call. All Master children are first gathered into a
		// temporary ArrayList, then copied into an array of exactly that size. Three Master
		// children give a three-element array, and none gives an empty array rather than null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.MasterType[] getMasterArray()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MasterType[] result = default;
				global::java.util.List list = new global::java.util.ArrayList();
				get_store().find_all_element_users(masterQName, list);
				result = new global::com.microsoft.schemas.office.visio.x2012.main.MasterType[list.size()];
				list.toArray(result);
				return result;
			}
		}
		
		// Asks the store for the count directly instead of building the array; MasterShortcut
		// siblings are not counted.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfMasterArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(masterQName);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMasterArray(global::com.microsoft.schemas.office.visio.x2012.main.MasterType[] mtarr)
		{
			lock (monitor())
			{
				check_orphaned();
				// arraySetterHelper receives the whole array and aligns the Master children with
				// mtarr; children under masterShortcutQName are addressed by a different name.
				arraySetterHelper(mtarr, masterQName);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.MasterType insertNewMaster(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MasterType target = default;
				// i goes straight to insert_element_user, which places the new Master at position
				// i among the Master children; for example, i = 0 puts it before the current first
				// Master.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)get_store().insert_element_user(masterQName, i);
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.MasterType addNewMaster()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MasterType target = default;
				// Appends the new Master after the existing ones, so no index is needed.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.MasterType)get_store().add_element_user(masterQName);
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeMaster(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the i-th Master child, where i counts Master elements only.
				get_store().remove_element(masterQName, i);
			}
		}
		
		// Works like getMasterList, except that the MasterShortcutList class is checked and
		// ckem(this) produces the result, with the same IncompatibleClassChangeError test after
		// the lock.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/MasterShortcutType;>;")]
		public virtual global::java.util.List getMasterShortcutList()
		{
			object xgetter_result = default;
			lock (monitor())
			{
				check_orphaned();
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getMasterShortcutListClass());
				xgetter_result = ckem(this);
			}
			global::java.util.List list = xgetter_result as global::java.util.List;
			if (xgetter_result != null && list == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return list;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getMasterShortcutArray()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = default;
				global::java.util.List list = new global::java.util.ArrayList();
				get_store().find_all_element_users(masterShortcutQName, list);
				// The array is created from the Class that getMasterShortcutTypeClass resolves.
				// Its elements are therefore MasterShortcutType even though the method returns
				// object, and its length equals the number of MasterShortcut children found.
				result = global::IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), getMasterShortcutTypeClass());
				object[] resultArray = result as object[];
				// toArray needs an object[]; if the created array is not one,
				// IncompatibleClassChangeError is thrown before any copying.
				if (result != null && resultArray == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				list.toArray(resultArray);
				return result;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfMasterShortcutArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Counts only MasterShortcut children; Master siblings are left out.
				return get_store().count_elements(masterShortcutQName);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMasterShortcutArray(object mstarr)
		{
			// A non-null argument is cast to the MasterShortcutType array class before the lock is
			// taken, so a wrongly typed array fails without entering the store. A null argument
			// skips the cast.
			if ((mstarr != null))
			{
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(mstarr, getMasterShortcutArrayClass());
			}
			
			lock (monitor())
			{
				check_orphaned();
				// arraySetterHelper takes XmlObject[]. A non-null value that is not one raises
				// IncompatibleClassChangeError, while null is passed on to arraySetterHelper
				// unchanged.
				global::org.apache.xmlbeans.XmlObject[] elements = mstarr as global::org.apache.xmlbeans.XmlObject[];
				if (mstarr != null && elements == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				arraySetterHelper(elements, masterShortcutQName);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewMasterShortcut(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = default;
				// The store returns the inserted child untyped. It is cast to MasterShortcutType
				// only when it is non-null, so a null from the store is returned as null.
				result = get_store().insert_element_user(masterShortcutQName, i);
				if (result != null)
				{
					result = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, getMasterShortcutTypeClass());
				}
				return result;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewMasterShortcut()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = default;
				// Appends after the existing MasterShortcut children and applies the same non-null
				// cast as insertNewMasterShortcut.
				result = get_store().add_element_user(masterShortcutQName);
				if (result != null)
				{
					result = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(result, getMasterShortcutTypeClass());
				}
				return result;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeMasterShortcut(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the i-th MasterShortcut child, where i counts shortcut elements only.
				get_store().remove_element(masterShortcutQName, i);
			}
		}
		
		// On the first call the Class is resolved through DynamicClassLiteral with agxk() and
		// stored in the static field, and later calls return the cached value. The three getters
		// below follow the same pattern for their own names.
		internal static global::java.lang.Class getMasterListClass()
		{
			if ((object)masterListClass == null)
			{
				masterListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.MastersTypeImpl$1MasterList", agxk());
			}
			return masterListClass;
		}
		
		internal static global::java.lang.Class getMasterShortcutListClass()
		{
			if ((object)masterShortcutListClass == null)
			{
				masterShortcutListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.MastersTypeImpl$1MasterShortcutList", agxk());
			}
			return masterShortcutListClass;
		}
		
		internal static global::java.lang.Class getMasterShortcutTypeClass()
		{
			if ((object)masterShortcutTypeClass == null)
			{
				masterShortcutTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.MasterShortcutType", agxk());
			}
			return masterShortcutTypeClass;
		}
		
		internal static global::java.lang.Class getMasterShortcutArrayClass()
		{
			if ((object)masterShortcutArrayClass == null)
			{
				// The name uses the JVM array form [L...; so the resolved Class is the
				// MasterShortcutType array rather than the element type.
				masterShortcutArrayClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lcom.microsoft.schemas.office.visio.x2012.main.MasterShortcutType;", agxk());
			}
			return masterShortcutArrayClass;
		}
	}
}
