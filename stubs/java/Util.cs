// Stand-in for java.util's collections: Java's interfaces over .NET collections, with keys and
// elements compared by equals/hashCode and null keys allowed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
	/// <summary>
	/// Java's collection interfaces over .NET lists, dictionaries and sets. The iterators work on a
	/// copy taken when they are made, so changing the collection while iterating never throws
	/// ConcurrentModificationException, as Java's ArrayList and HashSet iterators do.
	/// </summary>
	public interface Iterator
	{
		bool hasNext();
		object next();
		void remove();
	}

	public interface Collection : java.lang.Iterable, IEnumerable
	{
		int size();
		bool isEmpty();
		bool contains(object o);
		bool add(object o);
		bool remove(object o);
		void clear();
		object[] toArray();
	}

	public interface List : Collection
	{
		object get(int index);
		object set(int index, object element);
		void add(int index, object element);
		object remove(int index);
		int indexOf(object o);
	}

	public interface Set : Collection
	{
	}

	public interface Map
	{
		object get(object key);
		object put(object key, object value);
		object remove(object key);
		int size();
		void clear();
	}

	internal sealed class EnumeratorIterator : java.lang.Object, Iterator
	{
		private readonly IList<object> items;
		private readonly Action<object> remover;
		private int position;

		internal EnumeratorIterator(IEnumerable items, Action<object> remover)
		{
			this.items = items.Cast<object>().ToList();
			this.remover = remover;
		}

		public bool hasNext() { return position < items.Count; }

		public object next()
		{
			if (position >= items.Count) throw new NoSuchElementException();
			return items[position++];
		}

		/// <summary>
		/// Before any next() this indexes -1 and throws ArgumentOutOfRangeException, where Java
		/// throws IllegalStateException. For ArrayList the remover drops the first element that
		/// .NET Equals matches, which may be an earlier duplicate, while Java removes the element
		/// last returned.
		/// </summary>
		public void remove() { remover(items[position - 1]); }
	}

	public class NoSuchElementException : java.lang.RuntimeException
	{
	}

	/// <summary>Java's equality for .NET collections: equals and hashCode, with null allowed.</summary>
	internal sealed class JavaEquality : IEqualityComparer<object>
	{
		internal static readonly JavaEquality Instance = new JavaEquality();
		public new bool Equals(object a, object b) { return a == null ? b == null : a.Equals(b); }
		public int GetHashCode(object o) { return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o); }
	}

	public class ArrayList : java.lang.Object, List
	{
		internal readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

		public ArrayList() { }
		public ArrayList(int capacity) { }
		public ArrayList(Collection c) { foreach (object o in c) items.Add(o); }

		public int size() { return items.Count; }
		public bool isEmpty() { return items.Count == 0; }
		public bool contains(object o) { return indexOf(o) >= 0; }
		public bool add(object o) { items.Add(o); return true; }
		public void add(int index, object element) { items.Insert(index, element); }
		public object get(int index) { return items[index]; }
		public object set(int index, object element) { object old = items[index]; items[index] = element; return old; }
		public int indexOf(object o) { return items.FindIndex(x => JavaEquality.Instance.Equals(o, x)); }

		public bool remove(object o)
		{
			int index = indexOf(o);
			if (index < 0) return false;
			items.RemoveAt(index);
			return true;
		}

		public object remove(int index) { object old = items[index]; items.RemoveAt(index); return old; }
		public void clear() { items.Clear(); }
		public object[] toArray() { return items.ToArray(); }
		public Iterator iterator() { return new EnumeratorIterator(items, o => items.Remove(o)); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		public override string toString() { return "[" + string.Join(", ", items.Select(java.lang.String.valueOf)) + "]"; }
	}

	/// <summary>
	/// Unlike Java's Vector, no method here is synchronized.
	/// </summary>
	public class Vector : ArrayList
	{
	}

	/// <summary>A stack that iterates from bottom to top, as Java's does.</summary>
	public class Stack : Vector
	{
		public object push(object o) { items.Add(o); return o; }
		public object peek() { if (items.Count == 0) throw new EmptyStackException(); return items[items.Count - 1]; }
		public object pop() { object top = peek(); items.RemoveAt(items.Count - 1); return top; }
	}

	public class EmptyStackException : java.lang.RuntimeException
	{
	}

	public class HashMap : java.lang.Object, Map
	{
		private readonly Dictionary<object, object> map = new Dictionary<object, object>(JavaEquality.Instance);
		private bool hasNullKey;
		private object nullValue;

		public object get(object key)
		{
			if (key == null) return nullValue;
			object value;
			return map.TryGetValue(key, out value) ? value : null;
		}

		public object put(object key, object value)
		{
			object old = get(key);
			if (key == null) { hasNullKey = true; nullValue = value; }
			else map[key] = value;
			return old;
		}

		public object remove(object key)
		{
			object old = get(key);
			if (key == null) { hasNullKey = false; nullValue = null; }
			else map.Remove(key);
			return old;
		}

		public int size() { return map.Count + (hasNullKey ? 1 : 0); }
		public void clear() { map.Clear(); hasNullKey = false; nullValue = null; }
	}

	public class HashSet : java.lang.Object, Set
	{
		/// <summary>
		/// Iteration follows insertion order here, while Java's HashSet promises no order.
		/// </summary>
		private readonly System.Collections.Generic.List<object> order = new System.Collections.Generic.List<object>();
		private readonly HashSet<object> set = new HashSet<object>(JavaEquality.Instance);

		public HashSet() { }

		public int size() { return order.Count; }
		public bool isEmpty() { return order.Count == 0; }
		public bool contains(object o) { return set.Contains(o); }

		public bool add(object o)
		{
			if (!set.Add(o)) return false;
			order.Add(o);
			return true;
		}

		public bool remove(object o)
		{
			if (!set.Remove(o)) return false;
			order.RemoveAt(order.FindIndex(x => JavaEquality.Instance.Equals(o, x)));
			return true;
		}

		public void clear() { set.Clear(); order.Clear(); }
		public object[] toArray() { return order.ToArray(); }
		public Iterator iterator() { return new EnumeratorIterator(order, o => remove(o)); }
		public IEnumerator GetEnumerator() { return order.ToList().GetEnumerator(); }
	}

	public static class Collections
	{
		/// <summary>Sorts by the elements' natural order: strings by their UTF-16 code units.</summary>
		public static void sort(List list)
		{
			object[] items = list.toArray();
			// Array.Sort is not stable, so equal elements may change places, where Java's sort
			// keeps their order.
			Array.Sort(items, (a, b) => a is string sa ? string.CompareOrdinal(sa, (string)b) : ((java.lang.Comparable)a).compareTo(b));
			for (int i = 0; i < items.Length; i++) list.set(i, items[i]);
		}
	}
}

namespace java.util.logging
{
	public class Logger : java.lang.Object
	{
		private readonly string name;

		private Logger(string name) { this.name = name; }

		/// <summary>
		/// A new logger is made on each call, where Java returns the same logger for a given name.
		/// </summary>
		public static Logger getLogger(string name) { return new Logger(name); }

		public void info(string message) { Console.Error.WriteLine("INFO: " + message); }

	}
}

namespace org.slf4j
{
	public interface Logger
	{
		void debug(string message);
		void info(string message);
		void warn(string message);
		void error(string message);
		void error(string message, global::System.Exception e);
	}

	/// <summary>Stand-in for slf4j: debug off; info, warn and error to stderr.</summary>
	public static class LoggerFactory
	{
		public static Logger getLogger(java.lang.Class type) { return new SimpleLogger(type.getName()); }

		private sealed class SimpleLogger : java.lang.Object, Logger
		{
			private readonly string name;
			internal SimpleLogger(string name) { this.name = name; }
			public void debug(string message) { }
			public void info(string message) { Write("INFO", message); }
			public void warn(string message) { Write("WARN", message); }
			public void error(string message) { Write("ERROR", message); }
			public void error(string message, global::System.Exception e) { Write("ERROR", message + "\n" + e); }
			private void Write(string level, string message) { Console.Error.WriteLine("[" + level + "] " + name + " - " + message); }
		}
	}
}

namespace javax.xml.@namespace
{
	/// <summary>Stand-in for javax.xml.namespace.QName: equal when namespace and local part are.</summary>
	public class QName : java.lang.Object
	{
		private readonly string namespaceURI;
		private readonly string localPart;
		private readonly string prefix;

		public QName(string localPart) : this("", localPart, "") { }
		public QName(string namespaceURI, string localPart) : this(namespaceURI, localPart, "") { }

		public QName(string namespaceURI, string localPart, string prefix)
		{
			this.namespaceURI = namespaceURI ?? "";
			this.localPart = localPart;
			this.prefix = prefix ?? "";
		}

		public string getNamespaceURI() { return namespaceURI; }
		public string getLocalPart() { return localPart; }
		public string getPrefix() { return prefix; }

		public override bool equals(object obj)
		{
			return obj is QName other && other.namespaceURI == namespaceURI && other.localPart == localPart;
		}

		public override int hashCode() { return java.lang.String.instancehelper_hashCode(namespaceURI) ^ java.lang.String.instancehelper_hashCode(localPart); }

		public override string toString() { return namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart; }
	}
}
