/*
 * Extends SheetTypeImpl with access to an optional UniqueID attribute on a page sheet element. A
 * plain string view (get and set) and an XmlString view (xget and xset) both read and write the
 * same attribute through get_store(). Every accessor locks monitor() and calls check_orphaned()
 * first. The setters create the attribute only when it is missing, and unsetUniqueID removes it.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		@"com.microsoft.schemas.office.visio.x2012.main.PageSheetType"
	})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class PageSheetTypeImpl : global::com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl, global::com.microsoft.schemas.office.visio.x2012.main.PageSheetType
	{
		// The namespace URI is empty, so UniqueID is matched as an unqualified attribute on the
		// element.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName uniqueIdQName;
		
		static PageSheetTypeImpl()
		{
			// The base class's ahcf() runs before uniqueIdQName is assigned.
			global::com.microsoft.schemas.office.visio.x2012.main.impl.SheetTypeImpl.ahcf();
			uniqueIdQName = new global::javax.xml.@namespace.QName("", "UniqueID");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PageSheetTypeImpl(global::org.apache.xmlbeans.SchemaType st) : 
				base(st)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string getUniqueID()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = default;
				// find_attribute_user yields null when the attribute is absent, and the method
				// then returns null; otherwise the attribute's text is returned.
				target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(uniqueIdQName);
				if ((target == null))
				{
					return null;
				}
				return target.getStringValue();
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlString xgetUniqueID()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlString target = default;
				// Returns the attribute as a typed XmlString, or null when it is absent.
				target = (global::org.apache.xmlbeans.XmlString)get_store().find_attribute_user(uniqueIdQName);
				return (global::org.apache.xmlbeans.XmlString)target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setUniqueID(string str)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = default;
				// Creates the attribute only if it is missing, so repeated calls keep one UniqueID
				// and just replace its text.
				target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(uniqueIdQName);
				if ((target == null))
				{
					target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(uniqueIdQName);
				}
				target.setStringValue(str);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetUniqueID(global::org.apache.xmlbeans.XmlString xs)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlString target = default;
				// Follows the same create-if-missing rule as setUniqueID, but takes the value from
				// an XmlString instead of a plain string.
				target = (global::org.apache.xmlbeans.XmlString)get_store().find_attribute_user(uniqueIdQName);
				if ((target == null))
				{
					target = (global::org.apache.xmlbeans.XmlString)get_store().add_attribute_user(uniqueIdQName);
				}
				target.set(xs);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetUniqueID()
		{
			lock (monitor())
			{
				check_orphaned();
				// After removal, getUniqueID and xgetUniqueID return null until the attribute is
				// set again.
				get_store().remove_attribute(uniqueIdQName);
			}
		}
	}
}
