/*
 * Represents the DeclareWarning annotation as a field-only attribute with one string element kept
 * under the key value in the base class's store.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclareWarning" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Field)]
    public sealed class DeclareWarningAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclareWarning {
    
        // Loads the element from a definition array.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclareWarningAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        private DeclareWarningAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclareWarning>.Value) {
        }
    
        // Chains to the private constructor to bind the base to DeclareWarning, then stores the
        // string.
        [global::IKVM.Attributes.HideFromJava]
        public DeclareWarningAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Returns that entry cast to string.
        string org.mp4parser.aspectj.lang.annotation.DeclareWarning.value() {
            return (string)getValue("value");
        }
    }
}
