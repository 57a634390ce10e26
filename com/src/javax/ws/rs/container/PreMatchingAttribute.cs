using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.ws.rs.container
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.container.$ProxyPreMatching", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.container.PreMatching"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PreMatchingAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.container.PreMatching
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PreMatchingAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public PreMatchingAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.container.PreMatching>.Value)
		{
		}
	}
}
