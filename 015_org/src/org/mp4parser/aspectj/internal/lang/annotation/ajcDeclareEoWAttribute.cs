/*
 * Represents the ajcDeclareEoW annotation as a method-only attribute holding a message, a pointcut
 * string and an isError flag in the base class's name-keyed store.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcDeclareEoW" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcDeclareEoWAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareEoW {
    
        // Loads the elements from a packed definition array via setDefinition.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcDeclareEoWAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private and reached only through the other constructors, which chain to it before
        // storing values.
        private ajcDeclareEoWAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareEoW>.Value) {
        }
    
        // Stores each argument under the key its getter reads; isError goes in as a bool and comes
        // back through getBooleanValue rather than a cast.
        [global::IKVM.Attributes.HideFromJava]
        public ajcDeclareEoWAttribute(string message, string pointcut, bool isError) : this() {
            setValue("message", message);
            setValue("pointcut", pointcut);
            setValue("isError", isError);
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareEoW.message() {
            return (string)getValue("message");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareEoW.pointcut() {
            return (string)getValue("pointcut");
        }
    
        bool org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareEoW.isError() {
            return getBooleanValue("isError");
        }
    }
}
