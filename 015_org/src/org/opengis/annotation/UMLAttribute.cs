using System;

#pragma warning disable 1591

namespace org.opengis.annotation
{
	[global::IKVM.Attributes.Implements(new string[] { "org.opengis.annotation.UML" })]
#if !COMPACT_FRAMEWORK
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
#endif
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class UMLAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.opengis.annotation.UML
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public UMLAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}
		private UMLAttribute()
			: base(ikvm.@internal.ClassLiteral<UML>.Value)
		{
		}
		[global::IKVM.Attributes.HideFromJava]
		public UMLAttribute(string identifier, global::org.opengis.annotation.Specification.__Enum specification)
			: this()
		{
			setValue("identifier", identifier);
			setValue("specification", specification);
		}
		string global::org.opengis.annotation.UML.identifier()
			{ return (string)base.getValue("identifier"); }
		global::org.opengis.annotation.Obligation global::org.opengis.annotation.UML.obligation()
			{ return (global::org.opengis.annotation.Obligation)base.getValue("obligation"); }
		[global::IKVM.Attributes.HideFromJava]
		public global::org.opengis.annotation.Obligation.__Enum obligation { [global::IKVM.Attributes.HideFromJava] get { return (global::org.opengis.annotation.Obligation.__Enum)((global::org.opengis.annotation.Obligation)base.getValue("obligation")).ordinal(); } [global::IKVM.Attributes.HideFromJava] set { setValue("obligation", value); } }
		global::org.opengis.annotation.Specification global::org.opengis.annotation.UML.specification()
			{ return (global::org.opengis.annotation.Specification)base.getValue("specification"); }
	}
}
