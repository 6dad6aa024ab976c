/*
 * Holds a schema simple type backed by a long rather than an int. All value handling is inherited
 * from JavaLongHolderEx.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.STKeyBits" })]
	public class STKeyBitsImpl : global::org.apache.xmlbeans.impl.values.JavaLongHolderEx, global::com.microsoft.schemas.office.x2006.encryption.STKeyBits {
		
		// Passes the schema type and false to the base constructor and adds nothing else.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public STKeyBitsImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st, false) {
		}
	}
}
