/*
 * Exposes the repeated Shape child elements of a Visio 2012 XML element through an XmlBeans store.
 * Every instance accessor follows the same steps: take the monitor() lock, call check_orphaned,
 * act on the store, then release the lock in a finally block. The store finds the children by the
 * static ShapeName qualified name, so the static constructor must set ShapeName before any
 * accessor runs. The array, count, insert, add and remove methods use the store directly, while
 * getShapeList hands off to ahbo.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[Implements(new string[] { "com.microsoft.schemas.office.visio.x2012.main.ShapesType" })]
	[SourceFile(null)]
	[NonNestedInnerClass("com.microsoft.schemas.office.visio.x2012.main.impl.ShapesTypeImpl$1ShapeList")]
	[Serializable]
	public partial class ShapesTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, ShapesType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShapesTypeImpl(org.apache.xmlbeans.SchemaType st)
			: base(st)
		{
		}

		[Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/ShapeSheetType;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getShapeList()
		{
			// The lock covers both check_orphaned and the store call, so no other caller using the
			// same monitor can change the children in between. The finally block releases the lock
			// even when either call throws.
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				// Only checks the class returned by GetShapeListClass and discards the result. The
				// returned list comes from ahbo(this).
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetShapeListClass());
				object obj2 = ahbo(this);
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj3 = result;
			// A null result is returned as null. A non-null object that is not a java.util.List
			// throws IncompatibleClassChangeError.
			if (obj3 == null)
			{
				return null;
			}
			return (obj3 as global::java.util.List) ?? throw new global::java.lang.IncompatibleClassChangeError();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ShapeSheetType[] getShapeArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			ShapeSheetType[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				// Collects every Shape child into arrayList. With no Shape children the result is
				// a zero-length array.
				get_store().find_all_element_users(ShapeName, arrayList);
				ShapeSheetType[] array = new ShapeSheetType[arrayList.size()];
				// The array is sized from arrayList.size(), so toArray fills the given array
				// itself.
				arrayList.toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfShapeArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				// Counts only children whose name equals ShapeName; other child elements are not
				// included.
				result = get_store().count_elements(ShapeName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShapeArray(ShapeSheetType[] sstarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				// Hands the whole replacement to arraySetterHelper, keyed on ShapeName.
				arraySetterHelper(sstarr, ShapeName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ShapeSheetType insertNewShape(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			ShapeSheetType result;
			try
			{
				check_orphaned();
				// The index i is a position among Shape children, not among all children. The cast
				// relies on the store returning a ShapeSheetType for ShapeName.
				ShapeSheetType shapeSheetType = (ShapeSheetType)get_store().insert_element_user(ShapeName, i);
				result = shapeSheetType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ShapeSheetType addNewShape()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			ShapeSheetType result;
			try
			{
				check_orphaned();
				// Unlike insertNewShape, takes no index and places the new Shape through
				// add_element_user.
				ShapeSheetType shapeSheetType = (ShapeSheetType)get_store().add_element_user(ShapeName);
				result = shapeSheetType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShape(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				// The index i counts only Shape children.
				get_store().remove_element(ShapeName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		static ShapesTypeImpl()
		{
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			// Every accessor locates its children by this namespace plus the local name "Shape".
			ShapeName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Shape");
		}

		internal static global::java.lang.Class GetShapeListClass()
		{
			// The class is resolved on the first call and cached for all later calls.
			if ((object)shapeListClass == null)
			{
				shapeListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.ShapesTypeImpl$1ShapeList", ahbn());
			}
			return shapeListClass;
		}

		// Fields
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::javax.xml.@namespace.QName ShapeName;

		// Stays null until GetShapeListClass runs for the first time.
		internal static global::java.lang.Class shapeListClass;

		[SpecialName]
		private static global::ikvm.@internal.CallerID ahbj;

		internal static MH<ShapesTypeImpl, object> ahbk;
	}
}
