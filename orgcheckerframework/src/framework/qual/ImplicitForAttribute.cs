/*
 * Represents the ImplicitFor annotation, limited to interfaces, with four array elements:
 * literals, types, typeNames and stringPatterns. Each element is set through a write-only property
 * and read through an explicit interface method. Both sides use the same string key in the base,
 * so the key text must match exactly on each side.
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
	[global::IKVM.Attributes.Implements(new string[] { "org.checkerframework.framework.qual.ImplicitFor" })]
	public sealed class ImplicitForAttribute : ikvm.@internal.AnnotationAttributeBase, ImplicitFor
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ImplicitForAttribute(object[] a)
			: this()
		{
			base.setDefinition(a);
		}
		
		// Public, so the attribute can be applied with any subset of the four named properties.
		public ImplicitForAttribute()
			: base(ikvm.@internal.ClassLiteral<global::org.checkerframework.framework.qual.ImplicitFor>.Value)
		{
		}
		
		global::org.checkerframework.framework.qual.LiteralKind[] global::org.checkerframework.framework.qual.ImplicitFor.literals()
		{
			return (global::org.checkerframework.framework.qual.LiteralKind[])(object)base.getValue("literals");
		}
		
		[HideFromJava]
		public global::org.checkerframework.framework.qual.LiteralKind.__Enum[] literals
		{
			[HideFromJava]
			set
			{
				// Write-only. Reads go through ImplicitFor.literals(), which casts the stored
				// object to LiteralKind[], while this setter takes the __Enum array form.
				base.setValue("literals", value);
			}
		}
		
		global::org.checkerframework.framework.qual.TypeKind[] global::org.checkerframework.framework.qual.ImplicitFor.types()
		{
			// Reads the "types" key written by the setter below, cast to TypeKind[].
			return (global::org.checkerframework.framework.qual.TypeKind[])(object)base.getValue("types");
		}
		
		[HideFromJava]
		public global::org.checkerframework.framework.qual.TypeKind.__Enum[] types
		{
			[HideFromJava]
			set
			{
				base.setValue("types", value);
			}
		}
		
		global::java.lang.Class[] global::org.checkerframework.framework.qual.ImplicitFor.typeNames()
		{
			return (global::java.lang.Class[])(object)base.getValue("typeNames");
		}
		
		[HideFromJava]
		public global::System.Type[] typeNames
		{
			[HideFromJava]
			set
			{
				// Takes .NET Type values, while typeNames() returns java.lang.Class[] from the
				// same key.
				base.setValue("typeNames", value);
			}
		}
		
		string[] global::org.checkerframework.framework.qual.ImplicitFor.stringPatterns()
		{
			// Reads back the string array stored under "stringPatterns".
			return (string[])(object)base.getValue("stringPatterns");
		}
		
		[HideFromJava]
		public string[] stringPatterns
		{
			[HideFromJava]
			set
			{
				base.setValue("stringPatterns", value);
			}
		}
	}
}
