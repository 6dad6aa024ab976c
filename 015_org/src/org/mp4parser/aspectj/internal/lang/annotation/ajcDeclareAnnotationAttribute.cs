/*
 * Represents the ajcDeclareAnnotation annotation as a method-only attribute carrying three
 * strings, pattern, annotation and kind, held in the base class's name-keyed store.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcDeclareAnnotation" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcDeclareAnnotationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareAnnotation {
    
        // Fills the elements from a packed definition array instead of named arguments.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcDeclareAnnotationAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Binds the base to the ajcDeclareAnnotation class literal; private, so the attribute
        // cannot be applied without values.
        private ajcDeclareAnnotationAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareAnnotation>.Value) {
        }
    
        // Stores all three elements under their names; the explicit interface getters below read
        // the same keys and cast to string, so the keys must stay in step.
        [global::IKVM.Attributes.HideFromJava]
        public ajcDeclareAnnotationAttribute(string pattern, string annotation, string kind) : this() {
            setValue("pattern", pattern);
            setValue("annotation", annotation);
            setValue("kind", kind);
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareAnnotation.pattern() {
            return (string)getValue("pattern");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareAnnotation.annotation() {
            return (string)getValue("annotation");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareAnnotation.kind() {
            return (string)getValue("kind");
        }
    }
}
