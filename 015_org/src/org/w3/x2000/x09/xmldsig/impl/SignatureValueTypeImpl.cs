/*
 * Represents a base64 signature value whose content is held by the JavaBase64HolderEx base class,
 * and adds accessors for an Id attribute. Each accessor locks on monitor() and calls
 * check_orphaned(), then looks the attribute up in get_store() by IdQName. getId and xgetId read
 * it as text or as XmlID, setId and xsetId add it when missing before writing, and unsetId deletes
 * it.
 */
using System;

namespace org.w3.x2000.x09.xmldsig.impl
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] {"org.w3.x2000.x09.xmldsig.SignatureValueType"})]
	public class SignatureValueTypeImpl : org.apache.xmlbeans.impl.values.JavaBase64HolderEx, org.w3.x2000.x09.xmldsig.SignatureValueType, org.apache.xmlbeans.XmlBase64Binary, org.apache.xmlbeans.XmlAnySimpleType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Qualified name used as the key for every Id attribute lookup in this class.
		[global::IKVM.Attributes.Modifiers (global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName IdQName;

		// Returns the Id attribute's text, or null when the store has no such attribute.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string getId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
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
		
		// Returns the typed XmlID node rather than its string value, and skips the text conversion
		// that getId performs.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlID xgetId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID xmlID = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
				return xmlID;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Finds the Id attribute or adds it, then writes str. A second call overwrites the same
		// attribute instead of adding another.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setId(string str)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
				if (simpleValue == null)
				{
					simpleValue = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
				}
				simpleValue.setStringValue(str);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Works like setId but copies a typed XmlID in through XmlObject.set rather than writing a
		// string.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetId(global::org.apache.xmlbeans.XmlID xid)
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID xmlID = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
				if (xmlID == null)
				{
					xmlID = (global::org.apache.xmlbeans.XmlID)get_store().add_attribute_user(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
				}
				global::org.apache.xmlbeans.XmlObject xmlObject = xmlID;
				xmlObject.set(xid);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
		
		// Deletes the Id attribute, so later getId calls return null.
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetId()
		{
			object obj;
			global::System.Threading.Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_attribute(global::org.w3.x2000.x09.xmldsig.impl.SignatureValueTypeImpl.IdQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}
	}
}
