/*
 * Exposes the SignedInfo, SignatureValue, KeyInfo and Object child elements and the Id attribute
 * of a signature element as accessors over the XMLBeans store returned by get_store(). Each
 * accessor takes the lock from monitor() and calls check_orphaned() before touching the store. It
 * then finds, adds, inserts, counts or removes a child or attribute by its qualified name.
 * Single-valued setters reuse the first matching node when there is one and create it otherwise,
 * then copy the caller's value into it. KeyInfo values and the Object list are handled through
 * ayvu and ayvw rather than through static types, so they come back typed as Object and
 * java.util.List.
 */
using System;

namespace org.w3.x2000.x09.xmldsig.impl
{
	[Serializable]
	[global::IKVM.Attributes.NonNestedInnerClass("org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl$1ObjectList")]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] {"org.w3.x2000.x09.xmldsig.SignatureType"})]
	public partial class SignatureTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, org.w3.x2000.x09.xmldsig.SignatureType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Qualified names used as lookup keys for every store call in this class; the static
		// constructor assigns each of them once.
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName SignedInfoQName;
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName SignatureValueQName;
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName KeyInfoQName;
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName ObjectQName;
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName IdQName;
		internal static global::java.lang.Class keyInfoClass;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerID;
		internal static global::IKVM.Runtime.MH<global::System.Object,global::org.apache.xmlbeans.XmlObject,global::org.apache.xmlbeans.XmlObject> keyInfoSetHandle;
		internal static global::java.lang.Class objectListClass;
		internal static global::IKVM.Runtime.MH<org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl,global::System.Object> objectListHandle;
		
		// Returns the first SignedInfo child (index 0), or null when the store has none; later
		// SignedInfo children, if any, are not visible through this getter.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.SignedInfoType getSignedInfo()
		{
			object obj;
			// monitor() supplies the lock object, and the finally block releases it even when a
			// store call or cast throws.
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				// Confirms that this object is still attached to its document before the store is
				// used, so a detached object fails here rather than in a store call.
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignedInfoType signedInfoType = (global::org.w3.x2000.x09.xmldsig.SignedInfoType)get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignedInfoQName, 0);
				if (signedInfoType == null)
				{
					return null;
				}
				return signedInfoType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Finds the first SignedInfo child or appends one, then copies sit into it with set().
		// Repeated calls therefore overwrite one element rather than adding more. For example,
		// with no SignedInfo present, the first call appends one; the second call finds it at
		// index 0 and overwrites it.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSignedInfo(global::org.w3.x2000.x09.xmldsig.SignedInfoType sit)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignedInfoType signedInfoType = (global::org.w3.x2000.x09.xmldsig.SignedInfoType)get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignedInfoQName, 0);
				if (signedInfoType == null)
				{
					signedInfoType = (global::org.w3.x2000.x09.xmldsig.SignedInfoType)get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignedInfoQName);
				}
				signedInfoType.set(sit);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Appends a new SignedInfo child without checking for an existing one and returns it for
		// the caller to fill. Calling it twice leaves two children, and getSignedInfo sees only
		// the first.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.SignedInfoType addNewSignedInfo()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignedInfoType signedInfoType = (global::org.w3.x2000.x09.xmldsig.SignedInfoType)get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignedInfoQName);
				return signedInfoType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Returns the first SignatureValue child, or null when there is none.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.SignatureValueType getSignatureValue()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignatureValueType signatureValueType = (global::org.w3.x2000.x09.xmldsig.SignatureValueType)get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignatureValueQName, 0);
				if (signatureValueType == null)
				{
					return null;
				}
				return signatureValueType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Uses the same find-or-append pattern as setSignedInfo. The value is copied through the
		// XmlObject view of the found or new element.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSignatureValue(global::org.w3.x2000.x09.xmldsig.SignatureValueType svt)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignatureValueType signatureValueType = (global::org.w3.x2000.x09.xmldsig.SignatureValueType)get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignatureValueQName, 0);
				if (signatureValueType == null)
				{
					signatureValueType = (global::org.w3.x2000.x09.xmldsig.SignatureValueType)get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignatureValueQName);
				}
				global::org.apache.xmlbeans.XmlObject xmlObject = signatureValueType;
				xmlObject.set(svt);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Appends a SignatureValue child even if one already exists, so callers that want a single
		// value should use setSignatureValue instead.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.SignatureValueType addNewSignatureValue()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.SignatureValueType signatureValueType = (global::org.w3.x2000.x09.xmldsig.SignatureValueType)get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignatureValueQName);
				return signatureValueType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Returns the first KeyInfo child cast to the class returned by ayvu(), or null when there
		// is none. The declared return type is Object, so callers cast the result themselves.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.Object getKeyInfo()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::System.Object obj2 = get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName, 0);
				if (obj2 != null)
				{
					// The cast is applied only to a non-null result, so a missing element yields
					// null instead of reaching DynamicCast.
					obj2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, ayvu());
				}
				if (obj2 == null)
				{
					return null;
				}
				return obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Checks kit against the ayvu() class before taking the lock, then finds or appends the
		// KeyInfo child and passes it, together with kit as an XmlObject, to ayvw. A null kit
		// skips both checks and is passed on as null.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setKeyInfo(global::System.Object kit)
		{
			object obj = kit;
			if (kit != null)
			{
				obj = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, ayvu());
			}
			object obj2;
			global::System.Threading.Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				global::System.Object obj3 = get_store().find_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName, 0);
				if (obj3 != null)
				{
					obj3 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj3, ayvu());
				}
				object obj4 = obj3;
				if (obj4 == null)
				{
					global::System.Object obj5 = get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName);
					if (obj5 != null)
					{
						obj5 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj5, ayvu());
					}
					obj4 = obj5;
				}
				object obj6 = obj4;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// A non-null kit must also implement XmlObject, or IncompatibleClassChangeError is
				// thrown while the lock is held. By that point a KeyInfo element may already have
				// been appended. For example, if none existed before the call, one now exists even
				// though nothing was written into it.
				if (kit != null)
				{
					xmlObject = kit as global::org.apache.xmlbeans.XmlObject;
					if (xmlObject == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				ayvw(obj6, xmlObject);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj2);
			}
		}
		
		// Appends a KeyInfo child even if one exists and returns it cast to the ayvu() class; with
		// a second KeyInfo added, getKeyInfo still returns only the first.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.Object addNewKeyInfo()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::System.Object obj2 = get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName);
				if (obj2 != null)
				{
					obj2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, ayvu());
				}
				global::System.Object obj3 = obj2;
				return obj3;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Removes only the KeyInfo child at index 0; any further KeyInfo children stay in place.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetKeyInfo()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Obtains the Object-children list from ayvw(this) under the lock, after
		// DynamicNewCheckOnly on the class from cpfz(). The cast to java.util.List is done after
		// the lock has been released. A non-null result that is not a List throws
		// IncompatibleClassChangeError, and a null result is returned as null.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature ("()Ljava/util/List<Lorg/w3/x2000/x09/xmldsig/ObjectType;>;")]
		public virtual global::java.util.List getObjectList()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			global::System.Object obj2;
			try
			{
				check_orphaned();
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(cpfz());
				obj2 = ayvw(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			global::java.util.List obj3;
			if (obj2 != null)
			{
				obj3 = obj2 as global::java.util.List;
				if (obj3 == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				obj3 = null;
			}
			return obj3;
		}
		
		// Collects all Object children into a temporary ArrayList, then copies them into an array
		// sized to match, so the array's membership is fixed at call time. For example, three
		// Object children give an array of length 3. With none, the result is an empty array
		// rather than null.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.ObjectType[] getObjectArray()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				global::org.apache.xmlbeans.impl.values.TypeStore typeStore = get_store();
				global::javax.xml.@namespace.QName qName = global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName;
				global::java.util.List list = (global::java.util.List)arrayList;
				typeStore.find_all_element_users(qName, list);
				global::org.w3.x2000.x09.xmldsig.ObjectType[] array = new global::org.w3.x2000.x09.xmldsig.ObjectType[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				return array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Counts the Object children by name. At the same moment under the lock, this equals the
		// length of the array that getObjectArray returns.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfObjectArray()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Replaces the Object children with the contents of otarr through the base class's
		// arraySetterHelper, keyed by ObjectQName.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setObjectArray(global::org.w3.x2000.x09.xmldsig.ObjectType[] otarr)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper(otarr, global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Inserts a new Object child at position i among the Object children and returns it. For
		// example, i = 0 with two existing children makes the new one first, and the others move
		// to positions 1 and 2.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.ObjectType insertNewObject(int i)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.ObjectType objectType = (global::org.w3.x2000.x09.xmldsig.ObjectType)get_store().insert_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName, i);
				return objectType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Appends a new Object child after any existing ones and returns it for the caller to
		// fill.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.ObjectType addNewObject()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.ObjectType objectType = (global::org.w3.x2000.x09.xmldsig.ObjectType)get_store().add_element_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName);
				return objectType;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Removes the i-th Object child, counting only Object children; later ones shift down by
		// one position.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeObject(int i)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Returns the Id attribute's text through SimpleValue.getStringValue(), or null when the
		// attribute is absent.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string getId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				return stringValue;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Returns the typed XmlID attribute node itself instead of its text, so callers can read
		// or validate it as XmlID.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlID xgetId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID xmlID = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				return xmlID;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Finds the Id attribute or adds it, then writes str as its text, so the attribute exists
		// after the call.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setId(string str)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				if (simpleValue == null)
				{
					simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				}
				simpleValue.setStringValue(str);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Typed counterpart of setId: finds or adds the attribute, then copies xid into it through
		// XmlObject.set.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetId(global::org.apache.xmlbeans.XmlID xid)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID xmlID = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				if (xmlID == null)
				{
					xmlID = (global::org.apache.xmlbeans.XmlID)get_store().add_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
				}
				global::org.apache.xmlbeans.XmlObject xmlObject = xmlID;
				xmlObject.set(xid);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Removes the Id attribute entirely, so a later getId returns null until setId or xsetId
		// adds it again.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_attribute(global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Calls the base class's bacy() before building the qualified names. Every element name
		// shares the XML Signature namespace URI.
		static SignatureTypeImpl()
		{
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignedInfoQName = new global::javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "SignedInfo");
			global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.SignatureValueQName = new global::javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "SignatureValue");
			global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.KeyInfoQName = new global::javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "KeyInfo");
			global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.ObjectQName = new global::javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "Object");
			global::org.w3.x2000.x09.xmldsig.impl.SignatureTypeImpl.IdQName = new global::javax.xml.@namespace.QName("", "Id");
		}
	}
}
