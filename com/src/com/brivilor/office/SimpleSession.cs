/*
 * Keeps one shared session object that maps string names to arbitrary values. getSession creates
 * that shared instance on first use, unless guard is nonzero, in which case it returns whatever
 * instance currently holds, which may be null. Attributes are stored in a java.util.HashMap that
 * the constructor creates.
 */
using System;
namespace com.brivilor.office
{
	public class SimpleSession : java.lang.Object
	{
		private static SimpleSession instance;
		
		internal global::java.util.HashMap attributes;
		
		public static int guard;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 140, 70, 63, 46, 255, 12, 61 })]
		public static SimpleSession getSession()
		{
			SimpleSession current = instance;
			// While guard is nonzero, no instance is created, so a call before the first creation
			// returns null.
			if (guard != 0)
			{
				return current;
			}
			if (current == null)
			{
				instance = new SimpleSession();
			}
			return instance;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 5)]
		public virtual object getAttribute(string name)
		{
			// Returns null for a name that was never set, as HashMap.get does.
			return attributes.get(name);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 148, 238, 59 })]
		public virtual void setAttribute(string name, object val)
		{
            // Replaces any earlier value stored under the same name.
            attributes.put(name, val);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 144, 104 })]
		public SimpleSession()
		{
            attributes = new java.util.HashMap();
		}
	}
}
