/*
 * Backs a PageContents element that may carry a Shapes child and a Connects child in the XmlBeans
 * store. Each child is handled as a single element: get, set and unset all address index 0, while
 * addNew appends another element of that name. Every accessor locks monitor() and calls
 * check_orphaned() before get_store(). Shapes and Connects use separate names, so changes to one
 * never reach the other.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		@"com.microsoft.schemas.office.visio.x2012.main.PageContentsType"
	})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class PageContentsTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType
	{
		// Name of the Shapes child, shared by getShapes, setShapes, addNewShapes and unsetShapes.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName shapesQName;
		
		// Name of the Connects child, used by the four Connects accessors in the same way.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName connectsQName;
		
		static PageContentsTypeImpl()
		{
			// bacy() is called before either name is built.
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			shapesQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Shapes");
			connectsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Connects");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PageContentsTypeImpl(global::org.apache.xmlbeans.SchemaType st) : 
				base(st)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.ShapesType getShapes()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ShapesType target = default;
				// The first Shapes child is read; when it is absent the result is null.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType)get_store().find_element_user(shapesQName, 0);
				if ((target == null))
				{
					return null;
				}
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setShapes(global::com.microsoft.schemas.office.visio.x2012.main.ShapesType st)
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ShapesType target = default;
				// Looks up the first Shapes child and appends one only when it is missing, so
				// repeated calls keep a single Shapes element.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType)get_store().find_element_user(shapesQName, 0);
				if ((target == null))
				{
					target = (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType)get_store().add_element_user(shapesQName);
				}
				// Copies the value of st into the located or newly appended Shapes element.
				target.set(st);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.ShapesType addNewShapes()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ShapesType target = default;
				// Appends unconditionally: if a Shapes child already exists, a second one is added
				// after it, and getShapes still returns the first.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ShapesType)get_store().add_element_user(shapesQName);
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetShapes()
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the Shapes child at index 0, which is the first Shapes element; the
				// Connects child is not affected.
				get_store().remove_element(shapesQName, 0);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType getConnects()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType target = default;
				// The first Connects child is read; when it is absent the result is null.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)get_store().find_element_user(connectsQName, 0);
				if ((target == null))
				{
					return null;
				}
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setConnects(global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType ct)
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType target = default;
				// Reuses the first Connects child when present and appends one only when it is
				// missing.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)get_store().find_element_user(connectsQName, 0);
				if ((target == null))
				{
					target = (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)get_store().add_element_user(connectsQName);
				}
				// Copies the value of ct into the Connects element found or created above.
				target.set(ct);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType addNewConnects()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType target = default;
				// Appends unconditionally, so a second call yields two Connects elements, and
				// getConnects returns the first.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.ConnectsType)get_store().add_element_user(connectsQName);
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetConnects()
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes only the first Connects element, at index 0.
				get_store().remove_element(connectsQName, 0);
			}
		}
	}
}
