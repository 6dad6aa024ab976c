/*
 * Marker attribute form of the ThreadSafe annotation for classes, structs, enums, interfaces and
 * delegates. It carries no members, so applying it from .NET needs only the public parameterless
 * constructor; the definition-array constructor is hidden from editors.
 */
using System;
using System.ComponentModel;

namespace net.jcip.annotations
{
	using ikvm.@internal;
	using IKVM.Attributes;
	using Modifiers = global::IKVM.Attributes.Modifiers;

	[ModifiersAttribute(Modifiers.Final), Implements(new string[] { "net.jcip.annotations.ThreadSafe" }), AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ThreadSafeAttribute : AnnotationAttributeBase, ThreadSafe
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ThreadSafeAttribute(object[] definition) : this()
		{
			setDefinition(definition);
		}

		public ThreadSafeAttribute() : base(ClassLiteral<ThreadSafe>.Value)
		{
		}
	}
}
