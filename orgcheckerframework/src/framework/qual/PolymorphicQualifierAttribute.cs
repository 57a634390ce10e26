/*
 * Represents the PolymorphicQualifier annotation, limited to interfaces, with one value element
 * holding a type. Its parameterless constructor is public, so the attribute can be applied with or
 * without a Type argument.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.framework.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.Interface)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.PolymorphicQualifier" })]
	public sealed class PolymorphicQualifierAttribute : ikvm.@internal.AnnotationAttributeBase, PolymorphicQualifier
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PolymorphicQualifierAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public PolymorphicQualifierAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.PolymorphicQualifier>.Value)
		{
		}
		
		[HideFromJava]
		public PolymorphicQualifierAttribute(
			global::System.Type value)
			: this()
		{
			// Stores the .NET Type under "value". PolymorphicQualifier.value() reads the same key
			// and casts it to java.lang.Class.
			base.setValue("value", (object)value);
		}
		
		global::java.lang.Class global::org.checkerframework.framework.qual.PolymorphicQualifier.value()
		{
			// Reachable only through a PolymorphicQualifier reference.
			return (global::java.lang.Class)(object)base.getValue("value");
		}
	}
}
