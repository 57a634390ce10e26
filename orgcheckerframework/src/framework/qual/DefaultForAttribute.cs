/*
 * Represents the DefaultFor annotation, restricted to interface declarations, with one element
 * holding TypeUseLocation values. The public constructor stores them under "value", and
 * DefaultFor.value() reads that key back.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.DefaultFor" })]
	public sealed class DefaultForAttribute : ikvm.@internal.AnnotationAttributeBase, DefaultFor
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DefaultForAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Private, so any use from C# must pass the location array.
		private DefaultForAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.DefaultFor>.Value)
		{
		}
		
		/// <summary>Multiple TypeUseLocations</summary>
		[HideFromJava]
		public DefaultForAttribute(
			global::org.checkerframework.framework.qual.TypeUseLocation.__Enum[] value)
			: this()
		{
			base.setValue("value", (object)value);
		}
		
		global::org.checkerframework.framework.qual.TypeUseLocation[] global::org.checkerframework.framework.qual.DefaultFor.value()
		{
			// Casts the stored object through object to the interface's TypeUseLocation[] return
			// type. The constructor side takes the __Enum array form instead.
			return (global::org.checkerframework.framework.qual.TypeUseLocation[])(object)base.getValue("value");
		}
	}
}
