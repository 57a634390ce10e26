using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.checkerframework.checker.compilermsgs.qual
{
	/// <summary>
	/// Marker annotation with no elements; AttributeTargets.All is zero, so usage is not
	/// restricted to a listed target kind.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::System.AttributeUsage(AttributeTargets.All)]
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.checker.compilermsgs.qual.CompilerMessageKey" })]
	public sealed class CompilerMessageKeyAttribute : ikvm.@internal.AnnotationAttributeBase, CompilerMessageKey
	{
		// Used when the annotation is read from metadata: the element values arrive packed in the
		// array and are applied by setDefinition.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CompilerMessageKeyAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// The class literal ties this attribute to the annotation interface it implements.
		public CompilerMessageKeyAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.checker.compilermsgs.qual.CompilerMessageKey>.Value)
		{
		}
	}
}
