// Stand-in for the converter's runtime attributes (IKVM.Attributes): metadata that converted code
// carries; only ModifiersAttribute and SignatureAttribute are read back (by java.lang.reflect).
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001,
		Private = 0x0002,
		Protected = 0x0004,
		Static = 0x0008,
		Final = 0x0010,
		Synchronized = 0x0020,
		Volatile = 0x0040,
		Transient = 0x0080,
		Native = 0x0100,
		Interface = 0x0200,
		Abstract = 0x0400,
		Annotation = 0x2000,
		Enum = 0x4000
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { Modifiers = modifiers; }
		public Modifiers Modifiers { get; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces) { Interfaces = interfaces; }
		public string[] Interfaces { get; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute
	{
	}

	/// <summary>The Java generic signature of a method, field or class.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { Signature = signature; }
		public string Signature { get; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		/// <summary>
		/// This stub drops the table and the line number. IKVM keeps them so that Java stack traces
		/// can show source line numbers.
		/// </summary>
		public LineNumberTableAttribute(byte[] table) { }
		public LineNumberTableAttribute(ushort line) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(string[] classes) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string name, Modifiers modifiers) { }
	}
}

namespace IKVM.Runtime
{
	public static class ByteCodeHelper { }
}
