/*
 * Wraps a document whose root holds one SignatureInfoV1 element in the digsig namespace, reading,
 * replacing or appending that child through the XmlBeans store it inherits from
 * XmlComplexContentImpl. Each accessor takes the lock returned by monitor(), calls check_orphaned,
 * and only then works on the store. The static constructor builds the element's QName, which all
 * three accessors use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using com.microsoft.schemas.office.x2006.digsig.impl;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace com.microsoft.schemas.office.x2006.digsig.impl
{
		[Implements(new string[]
		{
			"com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document"
		})]
		[Serializable]
		[SourceFile(null)]
		public class SignatureInfoV1DocumentImpl : XmlComplexContentImpl, com.microsoft.schemas.office.x2006.digsig.SignatureInfoV1Document, XmlObject, XmlTokenSource
		{
			// Qualified name, namespace plus local name, used for every lookup and insertion in
			// the store; assigned once by the static constructor.
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
			private static QName SignatureInfoV1QName;
			
			// Passes the schema type straight to the base class and adds no state of its own.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public SignatureInfoV1DocumentImpl(SchemaType st) : base(st)
			{
			}
			
			// Returns the first matching child, at index 0, or null when the store has none;
			// reading never creates an element.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 getSignatureInfoV1()
			{
				object obj;
				// The monitor is kept in obj so the finally block releases the same lock that was
				// entered, even when the store call throws.
				Monitor.Enter(obj = monitor());
				try
				{
					check_orphaned();
					com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 ctsignatureInfoV = (com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)get_store().find_element_user(SignatureInfoV1QName, 0);
					return ctsignatureInfoV;
				}
				finally
				{
					Monitor.Exit(obj);
				}
			}
			
			// Reuses the first existing child and adds one only when none is found, so repeated
			// calls leave a single element rather than piling up new ones.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setSignatureInfoV1(com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 ctsiv)
			{
				object obj;
				Monitor.Enter(obj = monitor());
				try
				{
					check_orphaned();
					com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 ctsignatureInfoV = (com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)get_store().find_element_user(SignatureInfoV1QName, 0);
					if (ctsignatureInfoV == null)
					{
						ctsignatureInfoV = (com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)get_store().add_element_user(SignatureInfoV1QName);
					}

					// set replaces the stored element's contents with a copy of ctsiv, so later
					// changes to ctsiv are not seen through the document.
					ctsignatureInfoV.set(ctsiv);
				}
				finally
				{
					Monitor.Exit(obj);
				}
			}

			// Always appends a new empty element and returns it for the caller to fill; unlike
			// setSignatureInfoV1 it never checks for an existing child, so two calls leave two
			// children.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 addNewSignatureInfoV1()
			{
				object obj;
				Monitor.Enter(obj = monitor());
				try
				{
					check_orphaned();
					com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1 result = (com.microsoft.schemas.office.x2006.digsig.CTSignatureInfoV1)get_store().add_element_user(SignatureInfoV1QName);
					return result;
				}
				finally
				{
					Monitor.Exit(obj);
				}
			}

		static SignatureInfoV1DocumentImpl()
			{
				SignatureInfoV1DocumentImpl.SignatureInfoV1QName = new QName("http://schemas.microsoft.com/office/2006/digsig", "SignatureInfoV1");
			}
		}
}
