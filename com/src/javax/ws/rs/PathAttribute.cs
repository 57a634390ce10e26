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
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.$ProxyPath", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.Path"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PathAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.Path
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PathAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		private PathAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.Path>.Value)
		{
		}

		[HideFromJava]
		public PathAttribute(string value) : this()
		{
			this.setValue("value", (object)value);
		}

		string global::javax.ws.rs.Path.value()
		{
			return (string)this.getValue("value");
		}
	}
}
