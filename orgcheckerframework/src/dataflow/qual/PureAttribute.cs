/*
 * Sealed attribute for the Pure annotation, carrying no elements and allowed only on methods and
 * constructors.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.dataflow.qual
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.dataflow.qual.Pure" })]
	public sealed class PureAttribute : ikvm.@internal.AnnotationAttributeBase, Pure
	{
		// Hidden from IntelliSense. setDefinition receives the array after this() binds the base
		// to Pure.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PureAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public PureAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.dataflow.qual.Pure>.Value)
		{
		}
	}
}
