/*
 * Represents a document whose content is an encryption element, giving get, find-or-create set,
 * and append access to it. Each call locks on monitor(), calls check_orphaned, and then works on
 * the store. All lookups use the single qualified name the static constructor sets up after
 * calling bacy.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.EncryptionDocument" })]
	public class EncryptionDocumentImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.x2006.encryption.EncryptionDocument {
		
		// The encryption element name. It is assigned once in the static constructor and used by
		// all three accessors.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName EncryptionQName;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EncryptionDocumentImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st) {
		}
		
		// Returns the first encryption element (index 0), or null when the document has none.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTEncryption getEncryption() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTEncryption target = (global::com.microsoft.schemas.office.x2006.encryption.CTEncryption) get_store().find_element_user(EncryptionQName, 0);
				if (target == null) {
					return null;
				}
				return target;
			}
		}
		
		// Overwrites the first encryption element through target.set, or appends one when none
		// exists. The stored object is target, not cte.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setEncryption(global::com.microsoft.schemas.office.x2006.encryption.CTEncryption cte) {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTEncryption target = (global::com.microsoft.schemas.office.x2006.encryption.CTEncryption) get_store().find_element_user(EncryptionQName, 0);
				if (target == null) {
					target = (global::com.microsoft.schemas.office.x2006.encryption.CTEncryption) get_store().add_element_user(EncryptionQName);
				}
				target.set(cte);
			}
		}
		
		// Appends without checking for an existing element. A second call leaves two, and
		// getEncryption still returns only the first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTEncryption addNewEncryption() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTEncryption cTEncryption = (global::com.microsoft.schemas.office.x2006.encryption.CTEncryption) get_store().add_element_user(EncryptionQName);
				return cTEncryption;
			}
		}
		
		// bacy runs first, then the element name is assigned.
		static EncryptionDocumentImpl() {
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			EncryptionQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/2006/encryption", "encryption");
		}
	}
}
