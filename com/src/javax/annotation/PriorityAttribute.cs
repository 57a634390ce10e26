using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.annotation
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.annotation.$ProxyPriority", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.annotation.Priority"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PriorityAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.annotation.Priority
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PriorityAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		private PriorityAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.annotation.Priority>.Value)
		{
		}

		[HideFromJava]
		public PriorityAttribute(int value) : this()
		{
			this.setValue("value", (object)value);
		}

		int global::javax.annotation.Priority.value()
		{
			return base.getIntValue("value");
		}
	}
}
