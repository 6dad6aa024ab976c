/*
 * Represents the Around annotation as a method-only attribute. The constructor sets the required
 * value string and the write-only argNames property sets an optional one, both kept by name in the
 * base class and read back by the explicit Around methods.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.Around" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class AroundAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.Around {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AroundAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so value must be given directly or supplied through a definition array.
        private AroundAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.Around>.Value) {
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public AroundAttribute(string value) : this() {
            setValue("value", value);
        }
    
        string org.mp4parser.aspectj.lang.annotation.Around.value() {
            return (string)getValue("value");
        }
    
        string org.mp4parser.aspectj.lang.annotation.Around.argNames() {
            return (string)getValue("argNames");
        }
    
        // Write-only so it works as a named attribute argument; the Around.argNames getter above
        // reads the same key.
        [global::IKVM.Attributes.HideFromJava]
        public string argNames {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("argNames", value);
            }
        }
    }
}
