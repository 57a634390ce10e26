/*
 * Represents the Format annotation, whose value element is an array of conversion categories. The
 * public constructor stores a ConversionCategory.__Enum array under "value", and Format.value()
 * reads the same key back as a ConversionCategory array.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.formatter.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.All)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.formatter.qual.Format" })]
	public sealed class FormatAttribute : ikvm.@internal.AnnotationAttributeBase, Format
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FormatAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}

		// Private, so applying the attribute from C# requires the category array.
		private FormatAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.formatter.qual.Format>.Value)
		{
		}
		
		[HideFromJava]
		public FormatAttribute(
			global::org.checkerframework.checker.formatter.qual.ConversionCategory.__Enum[] value)
			: this()
		{
			base.setValue("value", (object)value);
		}
		
		global::org.checkerframework.checker.formatter.qual.ConversionCategory[] global::org.checkerframework.checker.formatter.qual.Format.value()
		{
			// Reached only through a Format reference. The stored object is cast through object to
			// ConversionCategory[].
			return (global::org.checkerframework.checker.formatter.qual.ConversionCategory[])(object)base.getValue("value");
		}
	}
}
