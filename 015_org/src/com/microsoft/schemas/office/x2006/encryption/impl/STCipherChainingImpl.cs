/*
 * Holds a string value restricted to an enumeration of cipher chaining modes. All behavior is
 * inherited from JavaStringEnumerationHolderEx.
 */
#pragma warning disable 109

namespace com.microsoft.schemas.office.x2006.encryption.impl {
	
	[global::System.Serializable]
	
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.microsoft.schemas.office.x2006.encryption.STCipherChaining" })]
	public class STCipherChainingImpl : global::org.apache.xmlbeans.impl.values.JavaStringEnumerationHolderEx, global::com.microsoft.schemas.office.x2006.encryption.STCipherChaining {
		
		// Passes the schema type and false to the base constructor and adds nothing else.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public STCipherChainingImpl(global::org.apache.xmlbeans.SchemaType st)
			: base(st, false) {
		}
	}
}
