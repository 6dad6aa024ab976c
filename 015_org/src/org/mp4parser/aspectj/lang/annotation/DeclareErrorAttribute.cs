/*
 * Represents the DeclareError annotation as a field-only attribute with one string element kept
 * under the key value in the base class's store.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclareError" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Field)]
    public sealed class DeclareErrorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclareError {
    
        // Loads the element from a definition array.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclareErrorAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        private DeclareErrorAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclareError>.Value) {
        }
    
        // Chains to the private constructor to bind the base to DeclareError, then stores the
        // string.
        [global::IKVM.Attributes.HideFromJava]
        public DeclareErrorAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Returns that entry cast to string.
        string org.mp4parser.aspectj.lang.annotation.DeclareError.value() {
            return (string)getValue("value");
        }
    }
}
