/*
 * Marker attribute form of the NotThreadSafe annotation for classes, structs, enums, interfaces
 * and delegates. With no members to set, the public parameterless constructor is all .NET code
 * needs, while the definition-array constructor stays hidden from editors.
 */
using System;
using System.ComponentModel;

namespace net.jcip.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "net.jcip.annotations.NotThreadSafe" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class NotThreadSafeAttribute : AnnotationAttributeBase, NotThreadSafe
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public NotThreadSafeAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		public NotThreadSafeAttribute() : base(ClassLiteral<NotThreadSafe>.Value)
		{
		}
	}
}
