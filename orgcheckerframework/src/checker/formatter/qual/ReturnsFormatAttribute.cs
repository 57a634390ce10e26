/*
 * Attribute form of the ReturnsFormat annotation, with no elements and restricted to methods. Each
 * constructor binds the base to its class literal.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.formatter.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.Method)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.formatter.qual.ReturnsFormat" })]
	public sealed class ReturnsFormatAttribute : ikvm.@internal.AnnotationAttributeBase, ReturnsFormat
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ReturnsFormatAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Public and parameterless, so it is applied bare to a method.
		public ReturnsFormatAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.formatter.qual.ReturnsFormat>.Value)
		{
		}
	}
}
