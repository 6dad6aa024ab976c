/*
 * Holds an int-valued schema simple type. All value storage and checking is inherited from
 * JavaIntHolderEx.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.STSaltSize" })]
	public class STSaltSizeImpl : global::org.apache.xmlbeans.impl.values.JavaIntHolderEx, global::com.microsoft.schemas.office.x2006.encryption.STSaltSize {
		
		// Passes the schema type and false to the base constructor and adds nothing else.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public STSaltSizeImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st, false) {
		}
	}
}
