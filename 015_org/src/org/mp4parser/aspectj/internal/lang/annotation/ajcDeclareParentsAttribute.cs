/*
 * Represents the ajcDeclareParents annotation as a method-only attribute carrying a target type
 * pattern, a parentTypes string and an isExtends flag, kept by name in the base class's value
 * store.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcDeclareParents" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcDeclareParentsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareParents {
    
        // Chains to the private constructor first, then fills the elements from args.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcDeclareParentsAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so every instance gets its values from a constructor with arguments.
        private ajcDeclareParentsAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareParents>.Value) {
        }
    
        // Writes the three values under the names used by the getters; changing one key string
        // without the other makes that getter read a different entry.
        [global::IKVM.Attributes.HideFromJava]
        public ajcDeclareParentsAttribute(string targetTypePattern, string parentTypes, bool isExtends) : this() {
            setValue("targetTypePattern", targetTypePattern);
            setValue("parentTypes", parentTypes);
            setValue("isExtends", isExtends);
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareParents.targetTypePattern() {
            return (string)getValue("targetTypePattern");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareParents.parentTypes() {
            return (string)getValue("parentTypes");
        }
    
        // Reads the flag through getBooleanValue, matching the bool stored by the constructor.
        bool org.mp4parser.aspectj.@internal.lang.annotation.ajcDeclareParents.isExtends() {
            return getBooleanValue("isExtends");
        }
    }
}
