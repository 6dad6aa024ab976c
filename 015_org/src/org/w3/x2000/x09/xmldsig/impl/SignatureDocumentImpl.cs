/*
 * Gives typed access to a document whose content is a Signature element in the XML Signature
 * namespace. It offers a getter, a find-or-create setter and an appending addNewSignature, each
 * run under the store's monitor after check_orphaned.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.w3.x2000.x09.xmldsig.impl
{
		[global::IKVM.Attributes.Implements(new string[] { "org.w3.x2000.x09.xmldsig.SignatureDocument" })]
		[global::IKVM.Attributes.SourceFile(null)]
		[global::System.Serializable]
		public class SignatureDocumentImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource, global::org.w3.x2000.x09.xmldsig.SignatureDocument
		{
			// Name used for every lookup and creation of the Signature child in this class.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName SignatureQName;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual SignatureType getSignature()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Takes the first Signature child. A document without one yields null through
					// the branch below.
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.SignatureType)(this.get_store().find_element_user(SignatureDocumentImpl.SignatureQName, 0)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					object result;
					if (xmlObject2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
						result = ((global::org.w3.x2000.x09.xmldsig.SignatureType)xmlObject3);
					}
					return (global::org.w3.x2000.x09.xmldsig.SignatureType)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setSignature(SignatureType st)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.SignatureType)(this.get_store().find_element_user(SignatureDocumentImpl.SignatureQName, 0)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					// An existing Signature child is reused, so setSignature never adds a second
					// one; a child is appended only when none exists.
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((global::org.w3.x2000.x09.xmldsig.SignatureType)(this.get_store().add_element_user(SignatureDocumentImpl.SignatureQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					((global::org.w3.x2000.x09.xmldsig.SignatureType)xmlObject5).set(st);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual SignatureType addNewSignature()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Appends a Signature child even when one already exists. getSignature keeps
					// returning the first one.
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.SignatureType)(this.get_store().add_element_user(SignatureDocumentImpl.SignatureQName)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (global::org.w3.x2000.x09.xmldsig.SignatureType)result;
				}
			}
		}
}
