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
	[global::IKVM.Attributes.InnerClassAttribute("javax.inject.$ProxyScope", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.inject.Scope"})]
	[AttributeUsage(AttributeTargets.Interface)]
	public sealed class ScopeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.inject.Scope
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ScopeAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public ScopeAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.inject.Scope>.Value)
		{
		}
	}
}
