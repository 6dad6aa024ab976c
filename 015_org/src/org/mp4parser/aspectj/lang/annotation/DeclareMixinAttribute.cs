/*
 * Represents the DeclareMixin annotation as a method-only attribute with a required value string
 * and an optional interfaces array set by a write-only property, both stored by name in the base
 * class.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclareMixin" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class DeclareMixinAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclareMixin {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclareMixinAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        private DeclareMixinAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclareMixin>.Value) {
        }
    
        // Stores value after the private constructor binds the base.
        [global::IKVM.Attributes.HideFromJava]
        public DeclareMixinAttribute(string value) : this() {
            setValue("value", value);
        }
    
        string org.mp4parser.aspectj.lang.annotation.DeclareMixin.value() {
            return (string)getValue("value");
        }
    
        // Casts the interfaces entry to a java.lang.Class array, while the setter below accepts
        // System.Type values.
        java.lang.Class[] org.mp4parser.aspectj.lang.annotation.DeclareMixin.interfaces() {
            return (java.lang.Class[])getValue("interfaces");
        }
    
        // Write-only so it can be given as a named attribute argument.
        [global::IKVM.Attributes.HideFromJava]
        public global::System.Type[] interfaces {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("interfaces", value);
            }
        }
    }
}
