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
	[global::IKVM.Attributes.InnerClassAttribute("javax.ws.rs.$ProxyQueryParam", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.ws.rs.QueryParam"})]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
	public sealed class QueryParamAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.ws.rs.QueryParam
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public QueryParamAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		private QueryParamAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.ws.rs.QueryParam>.Value)
		{
		}

		[HideFromJava]
		public QueryParamAttribute(string value) : this()
		{
			this.setValue("value", (object)value);
		}

		string global::javax.ws.rs.QueryParam.value()
		{
			return (string)this.getValue("value");
		}
	}
}
