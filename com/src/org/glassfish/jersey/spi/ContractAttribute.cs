using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.jersey.spi
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.spi.$ProxyContract", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.spi.Contract"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ContractAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.spi.Contract
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ContractAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public ContractAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.spi.Contract>.Value)
		{
		}
	}
}
