/*
 * Represents the ajcDeclareSoft annotation as a method-only attribute holding an exception type
 * name and a pointcut, both strings in the base class's name-keyed store.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcDeclareSoft" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcDeclareSoftAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareSoft {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcDeclareSoftAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private; binds the base to the ajcDeclareSoft class literal before any value is set.
        private ajcDeclareSoftAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareSoft>.Value) {
        }
    
        // Stores exceptionType and pointcut under the keys their getters read back.
        [global::IKVM.Attributes.HideFromJava]
        public ajcDeclareSoftAttribute(string exceptionType, string pointcut) : this() {
            setValue("exceptionType", exceptionType);
            setValue("pointcut", pointcut);
        }
    
        // Casts the stored entry to string; the exception type travels as a name, not as a type
        // object.
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareSoft.exceptionType() {
            return (string)getValue("exceptionType");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareSoft.pointcut() {
            return (string)getValue("pointcut");
        }
    }
}
