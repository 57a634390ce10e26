/*
 * Represents the CompilerMessageKeyBottom annotation as a sealed attribute with no elements. Both
 * constructors bind the base to the annotation's class literal, and the array form also passes the
 * array to setDefinition.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.compilermsgs.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.All)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.compilermsgs.qual.CompilerMessageKeyBottom" })]
	public sealed class CompilerMessageKeyBottomAttribute : ikvm.@internal.AnnotationAttributeBase, CompilerMessageKeyBottom
	{
		// The call to this() runs first, so the base is bound before setDefinition gets the array.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CompilerMessageKeyBottomAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public CompilerMessageKeyBottomAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.compilermsgs.qual.CompilerMessageKeyBottom>.Value)
		{
		}
	}
}
