/*
 * Binds one key-encryptor XML node to typed accessors for two optional child elements and an
 * enumerated uri attribute. The children are a password-based encrypted key and a
 * certificate-based one. Every accessor takes the lock from monitor(), calls check_orphaned, and
 * only then reads or edits the node's backing store through get_store(). That keeps all store
 * access inside the lock. The static constructor calls bacy and then builds the three qualified
 * names every lookup matches on. UriImpl holds the uri attribute's enumerated string value.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor" })]
	public class CTKeyEncryptorImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor {
		
		// Both key elements have the local name encryptedKey and differ only by namespace. This
		// name and EncryptedCertificateKeyQName must keep distinct namespaces, or the password and
		// certificate accessors would read and write the same element.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName EncryptedPasswordKeyQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName EncryptedCertificateKeyQName;
		
		// Name of the uri attribute. It is looked up with the store's attribute calls, while the
		// other two names go through the element calls.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName UriQName;
		
		// Forwards the schema type to the base class; the instance holds no state of its own
		// beyond what the base keeps.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CTKeyEncryptorImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st) {
		}
		
		// Looks up only the first password key element (index 0) and returns null when the node
		// has none.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor getEncryptedPasswordKey() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor) get_store().find_element_user(EncryptedPasswordKeyQName, 0);
				if (target == null) {
					return null;
				}
				return target;
			}
		}
		
		// Reuses the first password key element, or appends one when there is none, so repeated
		// calls update a single element rather than adding more. The value goes in through
		// target.set, so the object kept in the store is target, not ctpke.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setEncryptedPasswordKey(global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor ctpke) {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor) get_store().find_element_user(EncryptedPasswordKeyQName, 0);
				if (target == null) {
					target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor) get_store().add_element_user(EncryptedPasswordKeyQName);
				}
				target.set(ctpke);
			}
		}
		
		// Appends a new empty element without checking for an existing one. After two calls the
		// node holds two, and getEncryptedPasswordKey only ever sees the first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor addNewEncryptedPasswordKey() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor tTPasswordKeyEncryptor = (global::com.microsoft.schemas.office.x2006.keyEncryptor.password.CTPasswordKeyEncryptor) get_store().add_element_user(EncryptedPasswordKeyQName);
				return tTPasswordKeyEncryptor;
			}
		}
		
		// Removes only the first matching element; any further password key elements added through
		// addNewEncryptedPasswordKey stay in place.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetEncryptedPasswordKey() {
			lock (monitor()) {
				check_orphaned();
				get_store().remove_element(EncryptedPasswordKeyQName, 0);
			}
		}
		
		// Same first-element lookup as getEncryptedPasswordKey, matched on the
		// certificate-namespace name instead, so it never returns the password key element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor getEncryptedCertificateKey() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor) get_store().find_element_user(EncryptedCertificateKeyQName, 0);
				if (target == null) {
					return null;
				}
				return target;
			}
		}
		
		// Find-or-append like setEncryptedPasswordKey: an existing first certificate key element
		// is overwritten through target.set, and one is created only when none exists.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setEncryptedCertificateKey(global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor ctcke) {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor) get_store().find_element_user(EncryptedCertificateKeyQName, 0);
				if (target == null) {
					target = (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor) get_store().add_element_user(EncryptedCertificateKeyQName);
				}
				target.set(ctcke);
			}
		}
		
		// Appends unconditionally, so calling it when a certificate key already exists leaves two,
		// with only index 0 visible to the getter.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor addNewEncryptedCertificateKey() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor tTCertificateKeyEncryptor = (global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor) get_store().add_element_user(EncryptedCertificateKeyQName);
				return tTCertificateKeyEncryptor;
			}
		}
		
		// Removes the first certificate key element only, leaving the password key element
		// untouched.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetEncryptedCertificateKey() {
			lock (monitor()) {
				check_orphaned();
				get_store().remove_element(EncryptedCertificateKeyQName, 0);
			}
		}
		
		// Reads the uri attribute as its enum constant and returns null when the attribute is
		// absent. Otherwise the holder's getEnumValue result is cast to CTKeyEncryptor.Uri.Enum.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum getUri() {
			lock (monitor()) {
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue) get_store().find_attribute_user(UriQName);
				if (target == null) {
					return null;
				}
				return (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum) target.getEnumValue();
			}
		}
		
		// Returns the attribute's typed holder rather than its enum constant, with no null check.
		// Callers therefore get whatever the store lookup yields when the attribute is missing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri xgetUri() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri target = (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri) get_store().find_attribute_user(UriQName);
				return target;
			}
		}
		
		// Creates the attribute on first use, then stores the enum constant through setEnumValue.
		// A second call changes the same attribute instead of adding one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setUri(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri.Enum ctkeue) {
			lock (monitor()) {
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue) get_store().find_attribute_user(UriQName);
				if (target == null) {
					target = (global::org.apache.xmlbeans.SimpleValue) get_store().add_attribute_user(UriQName);
				}
				target.setEnumValue(ctkeue);
			}
		}
		
		// Same find-or-create as setUri, but copies a whole Uri holder through set instead of
		// assigning an enum constant.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetUri(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri ctkeu) {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri target = (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri) get_store().find_attribute_user(UriQName);
				if (target == null) {
					target = (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri) get_store().add_attribute_user(UriQName);
				}
				target.set(ctkeu);
			}
		}
		
		// Removes the uri attribute by name; unlike the element removals, no index is involved,
		// since an attribute occurs at most once per node.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetUri() {
			lock (monitor()) {
				check_orphaned();
				get_store().remove_attribute(UriQName);
			}
		}
		
		// Runs once per type. bacy is called before the three names are assigned, and every
		// accessor above depends on those names being set.
		static CTKeyEncryptorImpl() {
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			EncryptedPasswordKeyQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/2006/keyEncryptor/password", "encryptedKey");
			EncryptedCertificateKeyQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/2006/keyEncryptor/certificate", "encryptedKey");
			UriQName = new global::javax.xml.@namespace.QName("", "uri");
		}
		
		// Holder for the uri attribute value: a string limited to an enumeration, with all value
		// handling inherited from JavaStringEnumerationHolderEx.
		[global::System.Serializable]
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor$Uri" })]
		public class UriImpl : global::org.apache.xmlbeans.impl.values.JavaStringEnumerationHolderEx, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor.Uri {
			
			// Passes the schema type and false to the base constructor and adds nothing else.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public UriImpl(global::org.apache.xmlbeans.SchemaType st)
				: base(st, false) {
			}
		}
	}
}
