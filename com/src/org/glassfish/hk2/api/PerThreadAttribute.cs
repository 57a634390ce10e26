using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.hk2.api
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.hk2.api.$ProxyPerThread", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.hk2.api.PerThread"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PerThreadAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.hk2.api.PerThread
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PerThreadAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public PerThreadAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.hk2.api.PerThread>.Value)
		{
		}
	}
}
