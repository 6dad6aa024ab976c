/*
 * Exposes a repeating keyEncryptor child element as an indexed sequence supporting insert, append,
 * remove, count, array copy and bulk replace. Each of these runs under the lock from monitor()
 * after check_orphaned. getKeyEncryptorList wraps this node in a KeyEncryptorList view whose add,
 * set and size route back through the owner's indexed methods. Edits made through the list
 * therefore land straight in the node's store. The static constructor calls bacy and then sets the
 * single qualified name every call matches on.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors" })]
	public partial class CTKeyEncryptorsImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptors {
		
		// The one element name this class matches. Child elements under any other name are not
		// counted, returned or removed by these methods.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName KeyEncryptorQName;
		
		// Inserts a new empty element at position i among the keyEncryptor elements and returns it
		// for filling. KeyEncryptorList.add relies on this and then copies the caller's value into
		// the result.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor insertNewKeyEncryptor(int i) {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor keyEncryptor = (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor) get_store().insert_element_user(KeyEncryptorQName, i);
				return keyEncryptor;
			}
		}
		
		// Removes the i-th keyEncryptor element, so each later element's index drops by one. For
		// example, removing index 0 from three elements leaves the old index 2 at index 1.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeKeyEncryptor(int i) {
			lock (monitor()) {
				check_orphaned();
				get_store().remove_element(KeyEncryptorQName, i);
			}
		}
		
		// Counts the matching elements at call time; KeyEncryptorList.size reports this same
		// number.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfKeyEncryptorArray() {
			lock (monitor()) {
				check_orphaned();
				int result = get_store().count_elements(KeyEncryptorQName);
				return result;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CTKeyEncryptorsImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st) {
		}
		
		// Builds a new view on each call instead of a snapshot, so the view's size follows the
		// node as elements are added or removed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/x2006/encryption/CTKeyEncryptor;>;")]
		public virtual global::java.util.List getKeyEncryptorList() {
			lock (monitor()) {
				check_orphaned();
				return new global::com.microsoft.schemas.office.x2006.encryption.impl.CTKeyEncryptorsImpl.KeyEncryptorList(this);
			}
		}
		
		// Copies the current elements into a new array. find_all_element_users fills targets, and
		// the array is sized from that list so toArray fills it exactly. With no elements, the
		// result is a zero-length array.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor[] getKeyEncryptorArray() {
			lock (monitor()) {
				check_orphaned();
				global::java.util.ArrayList targets = new global::java.util.ArrayList();
				get_store().find_all_element_users(KeyEncryptorQName, (global::java.util.List) targets);
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor[] result = new global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor[((global::java.util.List) targets).size()];
				((global::java.util.List) targets).toArray((object[]) result);
				return result;
			}
		}
		
		// Replaces the whole run of keyEncryptor elements with the contents of ctkearr in one
		// call, through the base class's arraySetterHelper.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setKeyEncryptorArray(global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor[] ctkearr) {
			lock (monitor()) {
				check_orphaned();
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[]) ctkearr, KeyEncryptorQName);
			}
		}
		
		// Appends a new empty element after the existing ones and returns it. With three elements
		// present, the new one sits at index 3.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor addNewKeyEncryptor() {
			lock (monitor()) {
				check_orphaned();
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor keyEncryptor = (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor) get_store().add_element_user(KeyEncryptorQName);
				return keyEncryptor;
			}
		}
		
		// Runs once per type: bacy first, then the name used by every accessor here.
		static CTKeyEncryptorsImpl() {
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			KeyEncryptorQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/2006/encryption", "keyEncryptor");
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.Signature("Ljava/util/AbstractList<Lcom/microsoft/schemas/office/x2006/encryption/CTKeyEncryptor;>;")]
		[global::IKVM.Attributes.EnclosingMethod(null, "getKeyEncryptorList", "()Ljava.util.List;")]
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		internal sealed partial class KeyEncryptorList : global::java.util.AbstractList {
			
			/// <summary>
			/// The node this view reads and writes; every list operation shown is forwarded to it.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal global::com.microsoft.schemas.office.x2006.encryption.impl.CTKeyEncryptorsImpl owner;
			
			/// <summary>
			/// Inserts an empty element at index, then copies keyEncryptor into it. On a list of
			/// size 2, add(1, x) puts x at index 1 and moves the old second element to index 2.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void @add(int index, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor keyEncryptor) {
				owner.insertNewKeyEncryptor(index).set(keyEncryptor);
			}
			
			/// <summary>
			/// Reads the element at index before writing so it can be returned. The write then goes
			/// through setKeyEncryptorArray(index, ...), and the method returns whatever
			/// getKeyEncryptorArray(index) gave before that write.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor @set(int index, global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor keyEncryptor) {
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor previous = owner.getKeyEncryptorArray(index);
				owner.setKeyEncryptorArray(index, keyEncryptor);
				return previous;
			}
			
			/// <summary>
			/// Queries the owner on every call, so the size always matches the node's current
			/// element count.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override int size() {
				int result = owner.sizeOfKeyEncryptorArray();
				return result;
			}
			
			/// <summary>
			/// Untyped overload that casts its argument and forwards to the typed add. An argument
			/// that is not a CTKeyEncryptor fails at the cast before anything is inserted.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			public override void @add(int index, object keyEncryptor) {
				this.@add(index, (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor) keyEncryptor);
			}
			
			/// <summary>
			/// Untyped overload that casts and forwards to the typed set, returning the previous
			/// element as object. An argument of the wrong type fails at the cast before anything
			/// is read or written.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			public override object @set(int index, object keyEncryptor) {
				global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor previous = this.@set(index, (global::com.microsoft.schemas.office.x2006.encryption.CTKeyEncryptor) keyEncryptor);
				return (object) previous;
			}
		}
	}
}
