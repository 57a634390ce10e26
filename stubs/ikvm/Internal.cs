// Stand-in for the converter's runtime support (ikvm.internal, ikvm.runtime): class literals,
// caller identities and the base of the annotation attributes.
using System;
using System.Collections.Generic;

namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value { get { return java.lang.Class.forType(typeof(T)); } }
	}

	public abstract class CallerID
	{
	}

	/// <summary>
	/// Holds an annotation's element values; .NET forms are given back in their Java form: a
	/// System.Type as java.lang.Class, a Java enum's __Enum value as that enum's constant.
	/// </summary>
	public abstract class AnnotationAttributeBase : Attribute, java.lang.annotation.Annotation
	{
		private readonly java.lang.Class annotationClass;
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected AnnotationAttributeBase(java.lang.Class annotationType)
		{
			this.annotationClass = annotationType;
		}

		/// <summary>The definition array: a marker and the annotation's type descriptor, then element names and values in pairs.</summary>
		protected void setDefinition(object[] definition)
		{
			for (int i = 2; i + 1 < definition.Length; i += 2)
			{
				values[(string)definition[i]] = definition[i + 1];
			}
		}

		protected void setValue(string name, object value)
		{
			values[name] = value;
		}

		protected object getValue(string name)
		{
			object value;
			return values.TryGetValue(name, out value) ? ToJava(value) : null;
		}

		protected int getIntValue(string name)
		{
			return Convert.ToInt32(getValue(name));
		}

		public java.lang.Class annotationType()
		{
			return annotationClass;
		}

		private static object ToJava(object value)
		{
			if (value is Type type)
			{
				return java.lang.Class.forType(type);
			}
			if (value is Enum && value.GetType().DeclaringType != null)
			{
				return java.lang.Enum.valueOf(java.lang.Class.forType(value.GetType().DeclaringType), value.ToString());
			}
			if (value is Array array && !(value is string[]) && array.GetType().GetElementType() != typeof(object))
			{
				Type element = array.GetType().GetElementType();
				Type target = element == typeof(Type) ? typeof(java.lang.Class)
					: element.IsEnum && element.DeclaringType != null ? element.DeclaringType : element;
				if (target == element)
				{
					return value;
				}
				Array result = Array.CreateInstance(target, array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					result.SetValue(ToJava(array.GetValue(i)), i);
				}
				return result;
			}
			return value;
		}
	}
}

namespace ikvm.runtime
{
	public static class Util
	{
		public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle)
		{
			return java.lang.Class.forType(Type.GetTypeFromHandle(handle));
		}
	}
}

namespace ikvm.extensions
{
	/// <summary>Java's Object and Throwable methods on any .NET object.</summary>
	public static class ExtensionMethods
	{
		public static java.lang.Class getClass(this object obj)
		{
			return java.lang.Object.instancehelper_getClass(obj);
		}

		public static string getMessage(this Exception e)
		{
			return java.lang.Throwable.instancehelper_getMessage(e);
		}

		public static void printStackTrace(this Exception e)
		{
			java.lang.Throwable.instancehelper_printStackTrace(e);
		}

		public static bool equals(this object obj, object other)
		{
			return java.lang.Object.instancehelper_equals(obj, other);
		}
	}
}
