/*
 * Attribute form of the FenumTop annotation, usable on any target and carrying no elements. Its
 * only state lives in the base class.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.fenum.qual.FenumTop" })]
	public sealed class FenumTopAttribute : ikvm.@internal.AnnotationAttributeBase, FenumTop
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FenumTopAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Public and argument-free, so it can be applied bare. It passes the class literal to the
		// base.
		public FenumTopAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.fenum.qual.FenumTop>.Value)
		{
		}
	}
}
