using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.inject
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.inject.$ProxyNamed", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.inject.Named"})]
	public sealed class NamedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.inject.Named
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public NamedAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public NamedAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.inject.Named>.Value)
		{
		}

		[HideFromJava]
		public NamedAttribute(string value) : this()
		{
			this.setValue("value", (object)value);
		}

		string global::javax.inject.Named.value()
		{
			return (string)this.getValue("value");
		}
	}
}
