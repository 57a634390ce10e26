using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.jvnet.hk2.annotations
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.jvnet.hk2.annotations.$ProxyOptional", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.jvnet.hk2.annotations.Optional"})]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
	public sealed class OptionalAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.jvnet.hk2.annotations.Optional
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public OptionalAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public OptionalAttribute() : base(ikvm.@internal.ClassLiteral<global::org.jvnet.hk2.annotations.Optional>.Value)
		{
		}
	}
}
