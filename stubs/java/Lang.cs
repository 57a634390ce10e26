// Stand-in for the Java class library's java.lang core (Object, String helpers, boxes, Enum,
// exceptions, StringBuilder, System), with Java's behaviour where the program relies on it.
using System;
using global::System.Runtime.CompilerServices;
using System.Text;
using global::System.Text.RegularExpressions;

namespace java.lang
{
	/// <summary>A Java object: ToString, Equals and GetHashCode are its toString, equals and hashCode.</summary>
	public partial class Object
	{
		public Class getClass() { return Class.forType(GetType()); }

		public virtual string toString()
		{
			return getClass().getName() + "@" + hashCode().ToString("x");
		}

		public virtual bool equals(object obj) { return ReferenceEquals(this, obj); }

		public virtual int hashCode() { return RuntimeHelpers.GetHashCode(this); }

		public sealed override string ToString() { return toString(); }

		public sealed override bool Equals(object obj) { return equals(obj); }

		public sealed override int GetHashCode() { return hashCode(); }

		public static Class instancehelper_getClass(object obj) { return Class.forType(obj.GetType()); }

		public static string instancehelper_toString(object obj) { return String.valueOf(obj); }

		public static bool instancehelper_equals(object obj, object other) { return obj.Equals(other); }

		public static int instancehelper_hashCode(object obj)
		{
			return obj is string s ? String.instancehelper_hashCode(s) : obj.GetHashCode();
		}
	}

	/// <summary>Java's String methods on System.String.</summary>
	public static class String
	{
		public static string valueOf(object obj)
		{
			if (obj == null) return "null";
			if (obj is bool b) return b ? "true" : "false";
			if (obj is char[] chars) return new string(chars);
			// Doubles and floats take .NET's text, so 1.0 prints as "1" where Java prints "1.0";
			// boxed numbers and StringBuilder.append(object) go through here too.
			if (obj is IFormattable f && !(obj is Enum)) return f.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
			return obj.ToString();
		}

		public static bool instancehelper_equals(string s, object other) { return other is string o && string.Equals(s, o); }

		public static int instancehelper_hashCode(string s)
		{
			int h = 0;
			foreach (char c in s) h = 31 * h + c;
			return h;
		}

		public static string instancehelper_replaceAll(string s, string regex, string replacement)
		{
			// Uses .NET regex syntax; in the replacement only $ substitutions are special, whereas
			// Java also treats a backslash as an escape.
			return Regex.Replace(s, regex, replacement);
		}

		/// <summary>Java's Formatter for the conversions in use: %s, %d, %x, %X, %c, %b, %n and %%.</summary>
		public static string format(string format, params object[] args)
		{
			int next = 0;
			// Conversions outside this set, such as %f, stay in the text unchanged, where Java's
			// Formatter would format them or throw; the ',', '+', ' ' and '#' flags match but
			// change nothing.
			return Regex.Replace(format, @"%(\d+\$)?([-0#+ ,]*)(\d+)?([sdxXcbn%])", m =>
			{
				char conversion = m.Groups[4].Value[0];
				if (conversion == '%') return "%";
				if (conversion == 'n') return "\n";
				object arg = m.Groups[1].Success ? args[int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1] : args[next++];
				string flags = m.Groups[2].Value;
				string text;
				switch (conversion)
				{
					case 'd': text = Convert.ToInt64(Unbox(arg)).ToString(); break;
					case 'x':
					case 'X':
						object v = Unbox(arg);
						text = v is byte by ? by.ToString("x") : v is sbyte sb ? ((byte)sb).ToString("x")
							: v is short sh ? ((ushort)sh).ToString("x") : v is int i ? i.ToString("x") : Convert.ToInt64(v).ToString("x");
						if (conversion == 'X') text = text.ToUpperInvariant();
						break;
					// %b and %c fall back to valueOf here, so %b of a non-Boolean gives its text
					// rather than Java's "true" (and "null" rather than "false"), and %c of an int
					// gives digits rather than the character.
					default: text = valueOf(arg); break;
				}
				if (m.Groups[3].Success)
				{
					int width = int.Parse(m.Groups[3].Value);
					text = flags.Contains("-") ? text.PadRight(width) : text.PadLeft(width, flags.Contains("0") ? '0' : ' ');
				}
				return text;
			});
		}

		private static object Unbox(object arg)
		{
			return arg is Number n ? n.Value : arg;
		}
	}

	public interface Comparable
	{
		int compareTo(object obj);
	}

	public interface Iterable
	{
		java.util.Iterator iterator();
	}

	public interface Deprecated : java.lang.annotation.Annotation
	{
	}

	/// <summary>The boxed numbers; Value is the .NET value.</summary>
	public abstract class Number : Object
	{
		internal abstract object Value { get; }
		public virtual int intValue() { return Convert.ToInt32(Value); }
		public override string toString() { return String.valueOf(Value); }
		public override bool equals(object obj) { return obj != null && obj.GetType() == GetType() && Value.Equals(((Number)obj).Value); }
		public override int hashCode() { return Value.GetHashCode(); }
	}

	public sealed class Integer : Number, Comparable
	{
		public static readonly Class TYPE = Class.forType(typeof(int));
		private readonly int value;
		public Integer(int value) { this.value = value; }
		internal override object Value { get { return value; } }
		/// <summary>
		/// A new box on every call, whereas Java returns cached instances for -128 to 127.
		/// </summary>
		public static Integer valueOf(int i) { return new Integer(i); }
		public override int intValue() { return value; }
		public int compareTo(object obj) { return value.CompareTo(((Integer)obj).value); }
	}

	public sealed class Long : Number
	{
		public static readonly Class TYPE = Class.forType(typeof(long));
		private readonly long value;
		public Long(long value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static Long valueOf(long l) { return new Long(l); }
	}

	public sealed class Short : Number
	{
		public static readonly Class TYPE = Class.forType(typeof(short));
		private readonly short value;
		public Short(short value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static Short valueOf(short s) { return new Short(s); }
	}

	public sealed class Byte : Number
	{
		public static readonly Class TYPE = Class.forType(typeof(byte));
		private readonly byte value;
		public Byte(byte value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static Byte valueOf(byte b) { return new Byte(b); }
	}

	public sealed class Double : Number
	{
		public static readonly Class TYPE = Class.forType(typeof(double));
		private readonly double value;
		public Double(double value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static Double valueOf(double d) { return new Double(d); }
	}

	public sealed class Float : Number
	{
		public static readonly Class TYPE = Class.forType(typeof(float));
		private readonly float value;
		public Float(float value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static Float valueOf(float f) { return new Float(f); }
	}

	public sealed class Boolean : Object
	{
		public static readonly Class TYPE = Class.forType(typeof(bool));
		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);
		private readonly bool value;
		public Boolean(bool value) { this.value = value; }
		public static Boolean valueOf(bool b) { return b ? TRUE : FALSE; }
		public bool booleanValue() { return value; }
		public override string toString() { return value ? "true" : "false"; }
		public override bool equals(object obj) { return obj is Boolean b && b.value == value; }
		public override int hashCode() { return value ? 1231 : 1237; }
	}

	/// <summary>A Java enum: a name and an ordinal; valueOf looks the constant up by name.</summary>
	public abstract class Enum : Object, Comparable
	{
		private readonly string enumName;
		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name() { return enumName; }
		public int ordinal() { return enumOrdinal; }
		public override string toString() { return enumName; }
		public int compareTo(object obj) { return enumOrdinal - ((Enum)obj).enumOrdinal; }

		public static object valueOf(Class enumType, string name)
		{
			foreach (var field in enumType.type.GetFields(global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic))
			{
				if (field.FieldType == enumType.type && field.GetValue(null) is Enum constant && constant.enumName == name)
				{
					return constant;
				}
			}
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}

	public class Throwable : global::System.Exception
	{
		private readonly string message;

		public Throwable() : this(null, null) { }
		public Throwable(string message) : this(message, null) { }
		public Throwable(global::System.Exception cause) : this(cause == null ? null : cause.ToString(), cause) { }
		public Throwable(string message, global::System.Exception cause) : base(message ?? "", cause) { this.message = message; }
		protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public virtual string getMessage() { return message; }
		public void printStackTrace() { instancehelper_printStackTrace(this); }

		public override string ToString()
		{
			string name = Class.forType(GetType()).getName();
			// Reads the message field directly, so a subclass that overrides getMessage is not
			// reflected, unlike Java, whose toString goes through getLocalizedMessage.
			return message == null ? name : name + ": " + message;
		}

		public static string instancehelper_getMessage(global::System.Exception e)
		{
			return e is Throwable t ? t.getMessage() : e.Message;
		}

		public static void instancehelper_printStackTrace(global::System.Exception e)
		{
			// Prints only the ToString line, without the stack frames or causes that Java prints.
			Console.Error.WriteLine(e.ToString());
		}
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(global::System.Exception cause) : base(cause) { }
		public Exception(string message, global::System.Exception cause) : base(message, cause) { }
		protected Exception(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(global::System.Exception cause) : base(cause) { }
		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message) { }
	}

	public class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException(string message) : base(message) { }
		public ReflectiveOperationException(global::System.Exception cause) : base(cause) { }
	}

	public class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException(string message) : base(message) { }
	}

	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuilder() { }
		public StringBuilder(string s) { sb.Append(s); }

		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuilder append(object o) { sb.Append(String.valueOf(o)); return this; }
		public StringBuilder append(char c) { sb.Append(c); return this; }
		public StringBuilder append(int i) { sb.Append(i); return this; }
		public StringBuilder append(long l) { sb.Append(l); return this; }
		public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }
		public int length() { return sb.Length; }
		public override string toString() { return sb.ToString(); }
	}

	public sealed class StringBuffer : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuffer append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuffer append(object o) { sb.Append(String.valueOf(o)); return this; }
		public override string toString() { return sb.ToString(); }
	}

	public static class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(() => Console.Out);
		public static readonly java.io.PrintStream err = new java.io.PrintStream(() => Console.Error);

		public static string getProperty(string key)
		{
			switch (key)
			{
				case "user.dir": return global::System.IO.Directory.GetCurrentDirectory();
				// Keys other than user.dir give null, where Java defines many standard properties
				// such as line.separator.
				default: return null;
			}
		}
	}

	public static class Thread
	{
		public static void sleep(long millis)
		{
			global::System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
		}
	}

	public class ClassLoader : Object
	{
	}
}

namespace java.lang.annotation
{
	public interface Annotation
	{
		java.lang.Class annotationType();
	}
}

namespace java.math
{
	public sealed class BigInteger : java.lang.Number
	{
		private readonly global::System.Numerics.BigInteger value;
		public BigInteger(string text) { value = global::System.Numerics.BigInteger.Parse(text); }
		private BigInteger(global::System.Numerics.BigInteger value) { this.value = value; }
		internal override object Value { get { return value; } }
		public static BigInteger valueOf(long l) { return new BigInteger(l); }
		/// <summary>
		/// The explicit conversion throws OverflowException outside the int range, where Java keeps
		/// the low 32 bits.
		/// </summary>
		public override int intValue() { return (int)value; }
	}
}
