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
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.$ProxyConstrainedTo", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.ConstrainedTo"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class ConstrainedToAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.ConstrainedTo
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ConstrainedToAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		private ConstrainedToAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.ConstrainedTo>.Value)
		{
		}

		[HideFromJava]
		public ConstrainedToAttribute(global::javax.ws.rs.RuntimeType.__Enum value) : this()
		{
			this.setValue("value", (object)value);
		}

		global::javax.ws.rs.RuntimeType global::javax.ws.rs.ConstrainedTo.value()
		{
			return (global::javax.ws.rs.RuntimeType)this.getValue("value");
		}
	}
}
