/*
 * Exposes the FenumUnqualified annotation as a sealed .NET attribute with no elements. The
 * Implements attribute links it to the Java interface of the same name, and the base keeps the
 * class literal.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.fenum.qual.FenumUnqualified" })]
	public sealed class FenumUnqualifiedAttribute : ikvm.@internal.AnnotationAttributeBase, FenumUnqualified
	{
		// Runs the parameterless constructor first, then hands the array to setDefinition.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FenumUnqualifiedAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		public FenumUnqualifiedAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.fenum.qual.FenumUnqualified>.Value)
		{
		}
	}
}
