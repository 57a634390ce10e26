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
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.$ProxyConsumes", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.Consumes"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ConsumesAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.Consumes
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ConsumesAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public ConsumesAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.Consumes>.Value)
		{
		}

		[HideFromJava]
		public ConsumesAttribute(string[] value) : this()
		{
			this.setValue("value", (object)value);
		}

		string[] global::javax.ws.rs.Consumes.value()
		{
			return (string[])this.getValue("value");
		}
	}
}
