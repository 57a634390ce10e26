using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.jersey.@internal.util
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.internal.util.$ProxyPropertyAlias", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.internal.util.PropertyAlias"})]
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class PropertyAliasAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.@internal.util.PropertyAlias
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PropertyAliasAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public PropertyAliasAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.@internal.util.PropertyAlias>.Value)
		{
		}
	}
}
