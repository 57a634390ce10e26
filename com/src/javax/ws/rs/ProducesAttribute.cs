using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.ws.rs
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.$ProxyProduces", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.Produces"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ProducesAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.Produces
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ProducesAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public ProducesAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.Produces>.Value)
		{
		}

		[HideFromJava]
		public ProducesAttribute(string[] value) : this()
		{
			this.setValue("value", (object)value);
		}

		string[] global::javax.ws.rs.Produces.value()
		{
			return (string[])this.getValue("value");
		}
	}
}
