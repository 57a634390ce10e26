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
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.internal.util.$ProxyPropertiesClass", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.internal.util.PropertiesClass"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PropertiesClassAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.@internal.util.PropertiesClass
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PropertiesClassAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public PropertiesClassAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.@internal.util.PropertiesClass>.Value)
		{
		}
	}
}
