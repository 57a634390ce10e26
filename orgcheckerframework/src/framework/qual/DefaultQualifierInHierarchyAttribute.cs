/*
 * Sealed attribute form of the DefaultQualifierInHierarchy annotation, with no elements.
 * AttributeUsage limits it to interface declarations, and every constructor binds the base to the
 * annotation's class literal.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.DefaultQualifierInHierarchy" })]
	public sealed class DefaultQualifierInHierarchyAttribute : ikvm.@internal.AnnotationAttributeBase, DefaultQualifierInHierarchy
	{
		// Hidden from IntelliSense. It runs this() first so setDefinition sees a bound base.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DefaultQualifierInHierarchyAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public DefaultQualifierInHierarchyAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.DefaultQualifierInHierarchy>.Value)
		{
		}
	}
}
