using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.jersey.message
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("org.glassfish.jersey.message.$ProxyXmlHeader", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.jersey.message.XmlHeader"})]
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class XmlHeaderAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.glassfish.jersey.message.XmlHeader
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlHeaderAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		private XmlHeaderAttribute() : base(ikvm.@internal.ClassLiteral<global::org.glassfish.jersey.message.XmlHeader>.Value)
		{
		}

		[HideFromJava]
		public XmlHeaderAttribute(string value) : this()
		{
			this.setValue("value", (object)value);
		}

		string global::org.glassfish.jersey.message.XmlHeader.value()
		{
			return (string)this.getValue("value");
		}
	}
}
