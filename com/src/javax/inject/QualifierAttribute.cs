using System;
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
	[global::IKVM.Attributes.InnerClassAttribute("javax.inject.$ProxyQualifier", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.inject.Qualifier"})]
	[AttributeUsage(AttributeTargets.Interface)]
	public sealed class QualifierAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.inject.Qualifier
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public QualifierAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public QualifierAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.inject.Qualifier>.Value)
		{
		}
	}
}
