using System;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.grizzly.attributes
{
	public interface AttributeBuilder
	{
		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;)Lorg/glassfish/grizzly/attributes/Attribute<TT;>;")]
		global::org.glassfish.grizzly.attributes.Attribute createAttribute(string str);

		global::org.glassfish.grizzly.attributes.AttributeHolder createUnsafeAttributeHolder();

		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;TT;)Lorg/glassfish/grizzly/attributes/Attribute<TT;>;")]
		global::org.glassfish.grizzly.attributes.Attribute createAttribute(string str, object obj);

		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Lorg/glassfish/grizzly/utils/NullaryFunction<TT;>;)Lorg/glassfish/grizzly/attributes/Attribute<TT;>;")]
		global::org.glassfish.grizzly.attributes.Attribute createAttribute(string str, global::org.glassfish.grizzly.utils.NullaryFunction nf);

		[Obsolete]
		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Lorg/glassfish/grizzly/attributes/NullaryFunction<TT;>;)Lorg/glassfish/grizzly/attributes/Attribute<TT;>;")]
		global::org.glassfish.grizzly.attributes.Attribute createAttribute(string str, global::org.glassfish.grizzly.attributes.NullaryFunction nf);

		global::org.glassfish.grizzly.attributes.AttributeHolder createSafeAttributeHolder();

		public static readonly global::org.glassfish.grizzly.attributes.AttributeBuilder DEFAULT_ATTRIBUTE_BUILDER;

		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			public static readonly global::org.glassfish.grizzly.attributes.AttributeBuilder DEFAULT_ATTRIBUTE_BUILDER = global::org.glassfish.grizzly.attributes.AttributeBuilder.DEFAULT_ATTRIBUTE_BUILDER;
		}
	}
}
