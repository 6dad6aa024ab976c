/*
 * Represents the ajcPrivileged annotation as an attribute with no elements, applicable to classes,
 * structs, enums, interfaces and delegates.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcPrivileged" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class ajcPrivilegedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcPrivileged {
    
        // Chains to the public constructor to bind the base, then loads whatever definition args
        // carries.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcPrivilegedAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Public, so the marker can be applied without arguments.
        public ajcPrivilegedAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcPrivileged>.Value) {
        }
    }
}
