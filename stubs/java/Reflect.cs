// Stand-in for java.lang.Class, java.lang.Package and java.lang.reflect over .NET reflection:
// one Class per type with its Java name, generic types read from the Signature attributes,
// annotations from the attributes that implement them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using global::System.Reflection;

namespace java.lang
{
	public sealed class Class : Object, java.lang.reflect.Type
	{
		private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();
		private static readonly ConcurrentDictionary<string, global::System.Type> byJavaName = new ConcurrentDictionary<string, global::System.Type>();
		private static readonly Dictionary<global::System.Type, string> primitives = new Dictionary<global::System.Type, string>
		{
			{ typeof(int), "int" }, { typeof(long), "long" }, { typeof(short), "short" }, { typeof(byte), "byte" },
			{ typeof(sbyte), "byte" }, { typeof(char), "char" }, { typeof(bool), "boolean" }, { typeof(float), "float" },
			{ typeof(double), "double" }, { typeof(void), "void" }
		};

		internal readonly global::System.Type type;

		private Class(global::System.Type type) { this.type = type; }

		public static Class forType(global::System.Type type) { return classes.GetOrAdd(type, t => new Class(t)); }

		public global::System.Type Type { get { return type; } }

		public string getName()
		{
			string name;
			if (primitives.TryGetValue(type, out name)) return name;
			if (type == typeof(string)) return "java.lang.String";
			if (type == typeof(object)) return "java.lang.Object";
			if (type.IsArray)
			{
				global::System.Type element = type.GetElementType();
				string code = element == typeof(byte) || element == typeof(sbyte) ? "B" : element == typeof(int) ? "I"
					: element == typeof(long) ? "J" : element == typeof(char) ? "C" : element == typeof(bool) ? "Z"
					: element == typeof(short) ? "S" : element == typeof(float) ? "F" : element == typeof(double) ? "D" : null;
				string elementName = forType(element).getName();
				return "[" + (code ?? (element.IsArray ? elementName : "L" + elementName + ";"));
			}
			string simple = type.Name;
			int tick = simple.IndexOf('`');
			if (tick >= 0) simple = simple.Substring(0, tick);
			if (type.IsNested) return forType(type.DeclaringType).getName() + "$" + simple;
			return string.IsNullOrEmpty(type.Namespace) ? simple : type.Namespace + "." + simple;
		}

		public Package getPackage()
		{
			if (type.IsPrimitive || type.IsArray) return null;
			global::System.Type outer = type;
			while (outer.IsNested) outer = outer.DeclaringType;
			return Package.get(outer == typeof(string) || outer == typeof(object) ? "java.lang" : outer.Namespace ?? "");
		}

		public bool isPrimitive() { return type.IsPrimitive || type == typeof(void); }

		public bool isInterface() { return type.IsInterface; }

		public bool isAssignableFrom(Class other) { return type.IsAssignableFrom(other.type); }

		/// <summary>
		/// A new ClassLoader on every call, where Java returns the class's defining loader, or null
		/// for bootstrap classes such as String.
		/// </summary>
		public ClassLoader getClassLoader(ikvm.@internal.CallerID caller) { return new ClassLoader(); }

		public java.lang.reflect.Method[] getDeclaredMethods()
		{
			return DeclaredMethods().Select(m => new java.lang.reflect.Method(m)).ToArray();
		}

		public java.lang.reflect.Method[] getMethods()
		{
			return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
				.Where(IsJavaMethod).OrderBy(m => m.MetadataToken).Select(m => new java.lang.reflect.Method(m)).ToArray();
		}

		public java.lang.reflect.Method getDeclaredMethod(string name, Class[] parameterTypes, ikvm.@internal.CallerID caller)
		{
			foreach (MethodInfo method in DeclaredMethods())
			{
				if (method.Name == name && method.GetParameters().Select(p => p.ParameterType)
					.SequenceEqual(parameterTypes.Select(c => c.type)))
				{
					return new java.lang.reflect.Method(method);
				}
			}
			throw new NoSuchMethodException(getName() + "." + name + "(" + string.Join(", ", parameterTypes.Select(c => c.getName())) + ")");
		}

		private IEnumerable<MethodInfo> DeclaredMethods()
		{
			return type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
				.Where(IsJavaMethod).OrderBy(m => m.MetadataToken);
		}

		private static bool IsJavaMethod(MethodInfo method)
		{
			return !method.IsSpecialName && method.DeclaringType != typeof(object) && method.DeclaringType != typeof(Object)
				&& !method.IsDefined(typeof(IKVM.Attributes.HideFromJavaAttribute), false)
				&& !method.IsDefined(typeof(global::System.Runtime.CompilerServices.CompilerGeneratedAttribute), false)
				&& method.Name.IndexOf('.') < 0 && method.Name.IndexOf('<') < 0;
		}

		public override string toString()
		{
			return (isInterface() ? "interface " : isPrimitive() ? "" : "class ") + getName();
		}

		/// <summary>The type with this Java name, or null.</summary>
		public static global::System.Type FindType(string javaName)
		{
			return byJavaName.GetOrAdd(javaName, name =>
			{
				switch (name)
				{
					case "java.lang.String": return typeof(string);
					case "java.lang.Object": return typeof(object);
					case "int": return typeof(int);
					case "long": return typeof(long);
					case "boolean": return typeof(bool);
					case "byte": return typeof(byte);
				}
				string clrName = name.Replace('$', '+');
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					global::System.Type found = assembly.GetType(clrName, false);
					if (found != null) return found;
				}
				return null;
			});
		}
	}

	public sealed class Package : Object
	{
		private static readonly ConcurrentDictionary<string, Package> packages = new ConcurrentDictionary<string, Package>();
		private readonly string name;

		private Package(string name) { this.name = name; }

		internal static Package get(string name) { return packages.GetOrAdd(name, n => new Package(n)); }

		public string getName() { return name; }

		public override string toString() { return "package " + name; }
	}
}

namespace java.lang.reflect
{
	public interface Type
	{
	}

	public interface ParameterizedType : Type
	{
		Type getRawType();
		Type[] getActualTypeArguments();
	}

	public sealed class InvocationTargetException : java.lang.ReflectiveOperationException
	{
		public InvocationTargetException(global::System.Exception cause) : base(cause) { }
	}

	public sealed class Method : java.lang.Object
	{
		private readonly MethodInfo method;

		internal Method(MethodInfo method) { this.method = method; }

		public string getName() { return method.Name; }

		public java.lang.Class getDeclaringClass() { return java.lang.Class.forType(method.DeclaringType); }

		public java.lang.Class getReturnType() { return java.lang.Class.forType(method.ReturnType); }

		public java.lang.Class[] getParameterTypes()
		{
			return method.GetParameters().Select(p => java.lang.Class.forType(p.ParameterType)).ToArray();
		}

		/// <summary>The return type from the Signature attribute where there is one.</summary>
		public Type getGenericReturnType()
		{
			Type[] parsed = ParseSignature();
			return parsed == null ? getReturnType() : parsed[parsed.Length - 1];
		}

		public Type[] getGenericParameterTypes()
		{
			Type[] parsed = ParseSignature();
			return parsed == null ? getParameterTypes() : parsed.Take(parsed.Length - 1).ToArray();
		}

		public object getAnnotation(java.lang.Class annotationClass)
		{
			if (annotationClass.Type == typeof(java.lang.Deprecated))
			{
				return method.IsDefined(typeof(ObsoleteAttribute), true) ? new DeprecatedAnnotation() : null;
			}
			// GetCustomAttributes(true) also finds attributes on overridden base methods, while
			// Java's getAnnotation sees only those present on this method.
			return method.GetCustomAttributes(true).FirstOrDefault(a => annotationClass.Type.IsInstanceOfType(a));
		}

		public object invoke(object obj, object[] args)
		{
			try
			{
				// A wrong argument count or type surfaces as .NET's TargetParameterCountException
				// or ArgumentException, where Java throws IllegalArgumentException.
				return method.Invoke(obj, args);
			}
			catch (TargetInvocationException e)
			{
				throw new InvocationTargetException(e.InnerException);
			}
		}

		public string toGenericString()
		{
			string modifiers = method.IsPublic ? "public " : method.IsFamily || method.IsFamilyOrAssembly ? "protected " : method.IsPrivate ? "private " : "";
			if (method.IsStatic) modifiers += "static ";
			return modifiers + TypeName(getGenericReturnType()) + " " + getDeclaringClass().getName() + "." + method.Name
				+ "(" + string.Join(",", getGenericParameterTypes().Select(TypeName)) + ")";
		}

		/// <summary>
		/// Java's toString uses erased types; here it gives the generic form.
		/// </summary>
		public override string toString() { return toGenericString(); }

		private static string TypeName(Type type)
		{
			return type is java.lang.Class c ? c.getName() : type.ToString();
		}

		private Type[] ParseSignature()
		{
			var signature = method.GetCustomAttribute<IKVM.Attributes.SignatureAttribute>();
			if (signature == null) return null;
			string text = signature.Signature;
			int position = 0;
			if (text[0] == '<')
			{
				int depth = 0;
				do
				{
					depth += text[position] == '<' ? 1 : text[position] == '>' ? -1 : 0;
					position++;
				} while (depth > 0);
			}
			var types = new List<Type>();
			position++;
			while (text[position] != ')') types.Add(ParseType(text, ref position));
			position++;
			types.Add(ParseType(text, ref position));
			return types.ToArray();
		}

		private static Type ParseType(string text, ref int position)
		{
			char code = text[position++];
			switch (code)
			{
				case 'V': return java.lang.Class.forType(typeof(void));
				case 'I': return java.lang.Class.forType(typeof(int));
				case 'J': return java.lang.Class.forType(typeof(long));
				case 'Z': return java.lang.Class.forType(typeof(bool));
				case 'B': return java.lang.Class.forType(typeof(byte));
				case 'S': return java.lang.Class.forType(typeof(short));
				case 'C': return java.lang.Class.forType(typeof(char));
				case 'F': return java.lang.Class.forType(typeof(float));
				case 'D': return java.lang.Class.forType(typeof(double));
				// Wildcards are not modeled: '*' becomes Object and a '+' or '-' bound becomes the
				// bound itself, where Java gives a WildcardType.
				case '*': return java.lang.Class.forType(typeof(object));
				case '+':
				case '-': return ParseType(text, ref position);
				case '[':
					Type element = ParseType(text, ref position);
					// An array of a parameterized type becomes Object[], where Java gives a
					// GenericArrayType.
					return element is java.lang.Class ec ? java.lang.Class.forType(ec.Type.MakeArrayType()) : java.lang.Class.forType(typeof(object[]));
				case 'T':
					// A type variable becomes Object, where Java gives a TypeVariable.
					position = text.IndexOf(';', position) + 1;
					return java.lang.Class.forType(typeof(object));
			}
			int start = position;
			while (text[position] != ';' && text[position] != '<') position++;
			string name = text.Substring(start, position - start).Replace('/', '.');
			// A class that FindType cannot resolve becomes Object, where Java would throw
			// TypeNotPresentException.
			java.lang.Class raw = java.lang.Class.forType(java.lang.Class.FindType(name) ?? typeof(object));
			Type result = raw;
			if (text[position] == '<')
			{
				position++;
				var arguments = new List<Type>();
				while (text[position] != '>') arguments.Add(ParseType(text, ref position));
				position++;
				result = new ParameterizedTypeImpl(raw, arguments.ToArray());
			}
			position++;
			return result;
		}

		private sealed class ParameterizedTypeImpl : java.lang.Object, ParameterizedType
		{
			private readonly java.lang.Class raw;
			private readonly Type[] arguments;

			internal ParameterizedTypeImpl(java.lang.Class raw, Type[] arguments)
			{
				this.raw = raw;
				this.arguments = arguments;
			}

			public Type getRawType() { return raw; }

			public Type[] getActualTypeArguments() { return arguments; }

			public override string toString()
			{
				return raw.getName() + "<" + string.Join(", ", arguments.Select(TypeName)) + ">";
			}
		}

		private sealed class DeprecatedAnnotation : java.lang.Object, java.lang.Deprecated
		{
			public java.lang.Class annotationType() { return java.lang.Class.forType(typeof(java.lang.Deprecated)); }
		}
	}
}
