/*
 * Carries the UnknownCompilerMessageKey annotation as a sealed .NET attribute with no elements
 * that can be used on any target. The base class is tied to the class literal of the annotation
 * interface.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.compilermsgs.qual.UnknownCompilerMessageKey" })]
	public sealed class UnknownCompilerMessageKeyAttribute : ikvm.@internal.AnnotationAttributeBase, UnknownCompilerMessageKey
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public UnknownCompilerMessageKeyAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Public and argument-free, so the attribute can be written bare. It only passes the class
		// literal to the base constructor.
		public UnknownCompilerMessageKeyAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.compilermsgs.qual.UnknownCompilerMessageKey>.Value)
		{
		}
	}
}
