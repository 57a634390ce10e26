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
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.internal.util.$ProxyProperty", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.internal.util.Property"})]
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class PropertyAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.@internal.util.Property
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PropertyAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public PropertyAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.@internal.util.Property>.Value)
		{
		}
	}
}
