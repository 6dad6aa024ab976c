/*
 * Represents the AdviceName annotation as a method-only attribute with one string element stored
 * under the key value.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.AdviceName" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class AdviceNameAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.AdviceName {
    
        // Loads the element from a definition array instead.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AdviceNameAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        private AdviceNameAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.AdviceName>.Value) {
        }
    
        // Stores the given name under value after the private constructor binds the base to the
        // AdviceName class literal.
        [global::IKVM.Attributes.HideFromJava]
        public AdviceNameAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Reads that same entry back and casts it to string.
        string org.mp4parser.aspectj.lang.annotation.AdviceName.value() {
            return (string)getValue("value");
        }
    }
}
