using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.jersey.process.@internal
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.process.internal.$ProxyRequestScoped", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.process.internal.RequestScoped"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class RequestScopedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.process.@internal.RequestScoped
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public RequestScopedAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public RequestScopedAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.process.@internal.RequestScoped>.Value)
		{
		}
	}
}
