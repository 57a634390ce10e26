/*
 * Represents the TargetLocations annotation, restricted to interface declarations, with one
 * element listing TypeUseLocation values. The public constructor writes them under "value", and
 * TargetLocations.value() reads the same key.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.TargetLocations" })]
	public sealed class TargetLocationsAttribute : ikvm.@internal.AnnotationAttributeBase, TargetLocations
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TargetLocationsAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Private, so only the two public constructors can create an instance.
		private TargetLocationsAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.TargetLocations>.Value)
		{
		}
		
		[HideFromJava]
		public TargetLocationsAttribute(
			global::org.checkerframework.framework.qual.TypeUseLocation.__Enum[] value)
			: this()
		{
			base.setValue("value", (object)value);
		}
		
		global::org.checkerframework.framework.qual.TypeUseLocation[] global::org.checkerframework.framework.qual.TargetLocations.value()
		{
			// Only reachable through a TargetLocations reference. The object is cast to
			// TypeUseLocation[], while the constructor takes the __Enum array form.
			return (global::org.checkerframework.framework.qual.TypeUseLocation[])(object)base.getValue("value");
		}
	}
}
