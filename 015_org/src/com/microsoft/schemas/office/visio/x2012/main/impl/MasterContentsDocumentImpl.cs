/*
 * Gives typed access to a document whose root element is MasterContents in the Visio 2012 main
 * namespace, backed by an XmlBeans store. Each accessor locks the object's monitor and checks that
 * the object is not orphaned. It then finds or adds the element by the static QName, which the
 * static constructor sets before any instance exists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using com.microsoft.schemas.office.visio.x2012.main;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[Implements(new string[] { "com.microsoft.schemas.office.visio.x2012.main.MasterContentsDocument" })]
	[Serializable]
	[SourceFile(null)]
	public class MasterContentsDocumentImpl : XmlComplexContentImpl, MasterContentsDocument, XmlObject, XmlTokenSource
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName masterContentsQName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MasterContentsDocumentImpl(SchemaType st)
			: base(st)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageContentsType getMasterContents()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				PageContentsType val = (PageContentsType)(object)get_store().find_element_user(masterContentsQName, 0);
				// find_element_user returns null when no MasterContents element exists, so callers
				// get null rather than an exception.
				if (val == null)
				{
					return null;
				}
				return val;
			}
			finally
			{
				// Releasing in finally frees the lock even if the store throws.
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMasterContents(PageContentsType pct)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				PageContentsType val = (PageContentsType)(object)get_store().find_element_user(masterContentsQName, 0);
				// Creates the element only when it is absent, so repeated calls overwrite one
				// element instead of adding duplicates.
				if (val == null)
				{
					val = (PageContentsType)(object)get_store().add_element_user(masterContentsQName);
				}
				val.set(pct);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageContentsType addNewMasterContents()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				// Unlike setMasterContents, this adds without looking for an existing element.
				PageContentsType result = (PageContentsType)(object)get_store().add_element_user(masterContentsQName);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		static MasterContentsDocumentImpl()
		{
			XmlComplexContentImpl.bacy();
			masterContentsQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "MasterContents");
		}
	}
}
