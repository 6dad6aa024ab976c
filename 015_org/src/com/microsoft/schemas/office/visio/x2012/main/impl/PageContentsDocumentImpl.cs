/*
 * Wraps a document root that holds a single PageContents element from the Visio 2012 main
 * namespace, built on XmlBeans complex content. Each accessor locks monitor() and calls
 * check_orphaned() before using get_store(), so a detached object is rejected first. Every lookup,
 * replacement and append of the child goes through the one shared pageContentsQName.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		@"com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument"
	})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class PageContentsDocumentImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.PageContentsDocument
	{
		// Qualified name for every store operation on the PageContents child; it is assigned once
		// in the static constructor.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName pageContentsQName;
		
		static PageContentsDocumentImpl()
		{
			// bacy() runs before pageContentsQName is assigned, so it has completed before any
			// instance method reads the name.
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			pageContentsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "PageContents");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PageContentsDocumentImpl(global::org.apache.xmlbeans.SchemaType st) : 
				base(st)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType getPageContents()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType target = default;
				// Index 0 takes the first PageContents child; when none exists the store yields
				// null and the method returns null.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType)get_store().find_element_user(pageContentsQName, 0);
				if ((target == null))
				{
					return null;
				}
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setPageContents(global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType pct)
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType target = default;
				// Reuses the first existing PageContents child so repeated calls replace one
				// element; a new child is appended only when the lookup finds nothing.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType)get_store().find_element_user(pageContentsQName, 0);
				if ((target == null))
				{
					target = (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType)get_store().add_element_user(pageContentsQName);
				}
				// Overwrites the located element with the value of pct through the XmlObject set
				// call.
				target.set(pct);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType addNewPageContents()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType target = default;
				// Appends without checking for an existing child: calling this twice produces two
				// PageContents elements, and getPageContents returns the first.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.PageContentsType)get_store().add_element_user(pageContentsQName);
				return target;
			}
		}
	}
}
