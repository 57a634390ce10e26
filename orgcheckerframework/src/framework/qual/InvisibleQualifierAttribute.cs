/*
 * Exposes the InvisibleQualifier annotation as a sealed attribute with no elements that applies
 * only to interface declarations. Its state lives only in the base class.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.InvisibleQualifier" })]
	public sealed class InvisibleQualifierAttribute : ikvm.@internal.AnnotationAttributeBase, InvisibleQualifier
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public InvisibleQualifierAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Public and argument-free. It passes the InvisibleQualifier class literal to the base.
		public InvisibleQualifierAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.InvisibleQualifier>.Value)
		{
		}
	}
}
