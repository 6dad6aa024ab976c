/*
 * Wraps a document root that holds a single Masters element from the Visio 2012 main namespace,
 * built on XmlBeans complex content. Each accessor takes the lock from monitor() and calls
 * check_orphaned() before touching get_store(), so a detached object is rejected before any read
 * or change. Every lookup, replacement and append of the Masters child goes through the one shared
 * mastersQName.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		@"com.microsoft.schemas.office.visio.x2012.main.MastersDocument"
	})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class MastersDocumentImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.MastersDocument
	{
		// Qualified name used for every store lookup and append of the Masters child; it is
		// assigned once in the static constructor.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName mastersQName;
		
		static MastersDocumentImpl()
		{
			// bacy() is called before mastersQName is assigned, so it has finished before any
			// instance method can use the name.
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			mastersQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Masters");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MastersDocumentImpl(global::org.apache.xmlbeans.SchemaType st) : 
				base(st)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.MastersType getMasters()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MastersType target = default;
				// Index 0 selects the first Masters child; when there is none the store yields
				// null, and that null is what the caller receives.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)get_store().find_element_user(mastersQName, 0);
				if ((target == null))
				{
					return null;
				}
				return target;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMasters(global::com.microsoft.schemas.office.visio.x2012.main.MastersType mt)
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MastersType target = default;
				// The first existing Masters child is reused, so repeated calls overwrite one
				// element instead of piling up new ones; a child is appended only when none exists
				// yet.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)get_store().find_element_user(mastersQName, 0);
				if ((target == null))
				{
					target = (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)get_store().add_element_user(mastersQName);
				}
				// Replaces the stored element's contents with the value of mt through the
				// XmlObject set call.
				target.set(mt);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.visio.x2012.main.MastersType addNewMasters()
		{
			lock (monitor())
			{
				check_orphaned();
				global::com.microsoft.schemas.office.visio.x2012.main.MastersType target = default;
				// Appends without checking for an existing child: two calls leave two Masters
				// elements, and getMasters then returns the first of them.
				target = (global::com.microsoft.schemas.office.visio.x2012.main.MastersType)get_store().add_element_user(mastersQName);
				return target;
			}
		}
	}
}
