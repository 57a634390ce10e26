/*
 * Represents the Fenum annotation, which has a single string element. The value is stored in the
 * base under the key "value" and read back through the explicit Fenum.value() implementation.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.fenum.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.All)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.fenum.qual.Fenum" })]
	public sealed class FenumAttribute : ikvm.@internal.AnnotationAttributeBase, Fenum
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FenumAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}

		// Private, so C# code must go through the string constructor or the array constructor.
		private FenumAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.fenum.qual.Fenum>.Value)
		{
		}
		
		[HideFromJava]
		public FenumAttribute(
			string value)
			: this()
		{
			base.setValue("value", (object)value);
		}
		
		string global::org.checkerframework.checker.fenum.qual.Fenum.value()
		{
			// Casts the stored object back to string.
			return (string)(object)base.getValue("value");
		}
	}
}
