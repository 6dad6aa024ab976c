/*
 * Represents the ajcDeclarePrecedence annotation as a method-only attribute with a single string
 * element stored under the key value.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcDeclarePrecedence" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcDeclarePrecedenceAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclarePrecedence {
    
        // Alternative path that loads the element from a definition array.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcDeclarePrecedenceAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        private ajcDeclarePrecedenceAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclarePrecedence>.Value) {
        }
    
        // Chains to the private constructor, which binds the base to the ajcDeclarePrecedence
        // class literal, then stores the string under value.
        [global::IKVM.Attributes.HideFromJava]
        public ajcDeclarePrecedenceAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Reads the entry written by the constructor and casts it to string.
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclarePrecedence.value() {
            return (string)getValue("value");
        }
    }
}
