using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.jersey.@internal.inject
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.internal.inject.$ProxyCustom", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.internal.inject.Custom"})]
	public sealed class CustomAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.@internal.inject.Custom
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CustomAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public CustomAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.@internal.inject.Custom>.Value)
		{
		}
	}
}
