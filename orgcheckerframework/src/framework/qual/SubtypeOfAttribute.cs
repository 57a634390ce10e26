/*
 * Represents the SubtypeOf annotation on interface declarations. Its value element is an array of
 * types stored under "value" in the base and read back by the explicit SubtypeOf.value() method.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.SubtypeOf" })]
	public sealed class SubtypeOfAttribute : ikvm.@internal.AnnotationAttributeBase, SubtypeOf
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SubtypeOfAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Private, so any use from C# must pass the Type array.
		private SubtypeOfAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.SubtypeOf>.Value)
		{
		}
		
		[HideFromJava]
		public SubtypeOfAttribute(
			global::System.Type[] value)
			: this()
		{
			base.setValue("value", (object)value);
		}
		
		global::java.lang.Class[] global::org.checkerframework.framework.qual.SubtypeOf.value()
		{
			// Reads the key the Type[] constructor wrote, cast to java.lang.Class[].
			return (global::java.lang.Class[])(object)base.getValue("value");
		}
	}
}
