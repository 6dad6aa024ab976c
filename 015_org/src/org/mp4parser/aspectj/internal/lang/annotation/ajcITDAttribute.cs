/*
 * Represents the ajcITD annotation as a method-only attribute carrying an integer modifiers value
 * plus targetType and name strings, stored by name in the base class.
 */
namespace org.mp4parser.aspectj.@internal.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.internal.lang.annotation.ajcITD" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class ajcITDAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.@internal.lang.annotation.ajcITD {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ajcITDAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so the attribute is only built with values or from a definition array.
        private ajcITDAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.@internal.lang.annotation.ajcITD>.Value) {
        }
    
        // Stores modifiers as an int and the two strings under the names the getters use.
        [global::IKVM.Attributes.HideFromJava]
        public ajcITDAttribute(int modifiers, string targetType, string name) : this() {
            setValue("modifiers", modifiers);
            setValue("targetType", targetType);
            setValue("name", name);
        }
    
        // Reads modifiers through getIntValue instead of casting, matching how the int was stored.
        int org.mp4parser.aspectj.@internal.lang.annotation.ajcITD.modifiers() {
            return getIntValue("modifiers");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcITD.targetType() {
            return (string)getValue("targetType");
        }
    
        string org.mp4parser.aspectj.@internal.lang.annotation.ajcITD.name() {
            return (string)getValue("name");
        }
    }
}
