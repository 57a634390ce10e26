/*
 * Sealed attribute for the FormatMethod annotation, with no elements. Its usage is limited to
 * methods and constructors, and each constructor binds the base to the FormatMethod class literal.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.formatter.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.formatter.qual.FormatMethod" })]
	public sealed class FormatMethodAttribute : ikvm.@internal.AnnotationAttributeBase, FormatMethod
	{
		// Chains to this() so the base is bound to FormatMethod before setDefinition gets the
		// array.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FormatMethodAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public FormatMethodAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.formatter.qual.FormatMethod>.Value)
		{
		}
	}
}
