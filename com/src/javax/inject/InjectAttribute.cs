using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.inject
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.inject.$ProxyInject", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.inject.Inject"})]
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class InjectAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.inject.Inject
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public InjectAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public InjectAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.inject.Inject>.Value)
		{
		}
	}
}
