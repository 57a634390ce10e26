/*
 * Maps the AwtAlphaCompositingRule annotation onto a sealed attribute with no elements. The
 * Implements attribute names the Java interface it stands for, and the base holds the class
 * literal.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.fenum.qual
{
	/// <summary>
	/// Final in the Java view, matching sealed here.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.All)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.fenum.qual.AwtAlphaCompositingRule" })]
	public sealed class AwtAlphaCompositingRuleAttribute : ikvm.@internal.AnnotationAttributeBase, AwtAlphaCompositingRule
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public AwtAlphaCompositingRuleAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public AwtAlphaCompositingRuleAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.fenum.qual.AwtAlphaCompositingRule>.Value)
		{
		}
	}
}
