/*
 * Implements the certificate key encryptor element on top of the XmlBeans complex-content base,
 * storing three binary attributes: encryptedKeyValue, X509Certificate and certVerifier. Every
 * accessor follows the same path: it takes the object's monitor, runs check_orphaned, looks the
 * attribute up in the backing store by its QName, and releases the lock in a finally block. The
 * get methods return bytes, the xget methods return the typed XmlBase64Binary node, and both give
 * null when the attribute is absent. The set and xset methods add the attribute only when the
 * lookup finds none, then overwrite its value, so a second call updates the existing attribute
 * instead of adding another.
 */
namespace com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl
{
	/// <summary>
	/// Marked Serializable. The class declares only static name fields, so every per-instance value
	/// lives in the store inherited from the base.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {"com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor"})]
	public class CTCertificateKeyEncryptorImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.x2006.keyEncryptor.certificate.CTCertificateKeyEncryptor
	{
		// Qualified name of the encryptedKeyValue attribute, built in the static constructor. All
		// four encryptedKeyValue accessors share it, so get and set always address the same
		// attribute.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private)]
		private static global::javax.xml.@namespace.QName encryptedKeyValueName;

		// Qualified name used by the four X509Certificate accessors; QName comparison is
		// case-sensitive, so the upper-case X must match the document exactly.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private)]
		private static global::javax.xml.@namespace.QName x509CertificateName;

		// Qualified name used by the four certVerifier accessors.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private)]
		private static global::javax.xml.@namespace.QName certVerifierName;

		// Passes the schema type straight to the base. No attribute is created here, so a new
		// instance returns null from every getter until a setter runs.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CTCertificateKeyEncryptorImpl(global::org.apache.xmlbeans.SchemaType st)
            : base(st)
		{
		}

		// Returns the attribute value as bytes, or null when the attribute is missing. Example:
		// after setEncryptedKeyValue(new byte[]{1,2,3}), the lookup finds the attribute and this
		// returns those three bytes; on a fresh instance the lookup gives null, and so does this
		// method.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual byte[] getEncryptedKeyValue()
		{
			object a;
            // The entered lock object is kept in a, so the finally block exits exactly the monitor
            // that was entered.
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				// Runs inside the lock, before the store is touched; if it throws, the finally
				// block still releases the monitor.
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				if (b == null)
				{
					return null;
				}

				return b.getByteArrayValue();
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Returns the stored attribute as a typed XmlBase64Binary node rather than bytes. When the
		// attribute is absent, the lookup yields null and casting null gives null, so no exception
		// is raised.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlBase64Binary xgetEncryptedKeyValue()
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				return b;
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Find-or-create: if the lookup returns null, the attribute is added to the store first,
		// and its value is then replaced with barr. What a null array does is decided by
		// setByteArrayValue.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setEncryptedKeyValue(byte[] barr)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				}

				b.setByteArrayValue(barr);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Same find-or-create step as setEncryptedKeyValue, but the value comes from another
		// XmlBase64Binary and is written into this store's attribute node through XmlObject.set.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetEncryptedKeyValue(global::org.apache.xmlbeans.XmlBase64Binary xbb)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName);
				}

				((global::org.apache.xmlbeans.XmlObject)b).set(xbb);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Same lookup-and-decode pattern as getEncryptedKeyValue, keyed by x509CertificateName; it
		// returns null when the certificate attribute has not been written.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual byte[] getX509Certificate()
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				if (b == null)
				{
					return null;
				}

				return b.getByteArrayValue();
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlBase64Binary xgetX509Certificate()
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				return b;
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Creates the X509Certificate attribute on first use, then stores barr in it; later calls
		// reuse the attribute found by the lookup.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setX509Certificate(byte[] barr)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				}

				b.setByteArrayValue(barr);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Typed counterpart of setX509Certificate; it copies xbb's value into the attribute node
		// that it finds or creates.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetX509Certificate(global::org.apache.xmlbeans.XmlBase64Binary xbb)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName);
				}

				((global::org.apache.xmlbeans.XmlObject)b).set(xbb);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Returns the certVerifier bytes, or null when that attribute is absent, following the
		// same locked lookup as the other getters.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual byte[] getCertVerifier()
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				if (b == null)
				{
					return null;
				}

				return b.getByteArrayValue();
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlBase64Binary xgetCertVerifier()
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				return b;
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Find-or-create for certVerifier: it adds the attribute only when the lookup misses, then
		// sets the bytes.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCertVerifier(byte[] barr)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue b = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				}

				b.setByteArrayValue(barr);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetCertVerifier(global::org.apache.xmlbeans.XmlBase64Binary xbb)
		{
			object a;
            System.Threading.Monitor.Enter(a = monitor());
			try
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlBase64Binary b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().find_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				if (b == null)
				{
					b = (global::org.apache.xmlbeans.XmlBase64Binary)get_store().add_attribute_user(com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName);
				}

				((global::org.apache.xmlbeans.XmlObject)b).set(xbb);
            }
			finally
			{
                System.Threading.Monitor.Exit(a);
            }
		}

		// Runs once, before the class is first used. bacy() is called first, and then the three
		// QNames are built that every accessor depends on.
		static CTCertificateKeyEncryptorImpl()
		{
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // An empty namespace URI makes these names match attributes that carry no namespace
            // prefix.
            com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.encryptedKeyValueName = new global::javax.xml.@namespace.QName("", "encryptedKeyValue");
            com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.x509CertificateName = new global::javax.xml.@namespace.QName("", "X509Certificate");
            com.microsoft.schemas.office.x2006.keyEncryptor.certificate.impl.CTCertificateKeyEncryptorImpl.certVerifierName = new global::javax.xml.@namespace.QName("", "certVerifier");
        }
	}
}
