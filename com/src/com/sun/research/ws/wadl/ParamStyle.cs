/*
 * Converts between parameter styles and their lowercase attribute text. The static constructor
 * builds five instances, with ordinals 0 to 4 and texts "plain" to "template", and keeps them in
 * allValues. values() hands out a copy of that array. fromValue walks the copy and returns the
 * first instance whose styleValue equals the given text. valueOf instead matches the constant
 * name, such as "QUERY". The static properties return the same five instances.
 */
using System;
using System.Runtime.CompilerServices;

using java.lang;
using javax.xml.bind.annotation;

namespace com.sun.research.ws.wadl
{
	[XmlEnum]
	[XmlType(name = "ParamStyle")]
	[global::System.Serializable]
	public sealed class ParamStyle : java.lang.Enum
	{
		[XmlEnumValue("plain")]
		internal static readonly ParamStyle plain;
		[XmlEnumValue("query")]
		internal static readonly ParamStyle query;
		[XmlEnumValue("matrix")]
		internal static readonly ParamStyle matrix;
		[XmlEnumValue("header")]
		internal static readonly ParamStyle header;
		[XmlEnumValue("template")]
		internal static readonly ParamStyle template;
		private string styleValue;
		private static ParamStyle[] allValues;


		public enum __Enum
		{
			PLAIN,
			QUERY,
			MATRIX,
			HEADER,
			TEMPLATE
		}


		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(34)]
		public static ParamStyle[] values()
		{
			// A clone is returned so that a caller who changes the array cannot reorder or replace
			// the shared allValues that later calls read.
			return (ParamStyle[])allValues.Clone();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			0,
			106,
			103
		})]
		private ParamStyle(string name, int ordinal, string v)
		  : base(name, ordinal)
		{
			this.styleValue = v;
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(34)]
		public static ParamStyle valueOf(string name)
		{
			// Matches by constant name, so "PLAIN" resolves but "plain" does not; fromValue
			// handles the attribute text.
			return (ParamStyle)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ParamStyle>.Value, name);
		}

		public string value()
		{
			return styleValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ParamStyle fromValue(string v)
		{
			ParamStyle[] styles = values();
			int count = styles.Length;
			int i = 0;
			while (true)
			{
				if (i >= count)
				{
					break;
				}
				ParamStyle style = styles[i];
				// The comparison is exact and case-sensitive. A null v matches nothing, because
				// every styleValue is non-null, so it falls through to the throw.
				if (java.lang.String.instancehelper_equals(style.styleValue, v))
				{
					return style;
				}
				i++;
			}
			// Text outside the five values, such as "Query", ends here, with the unmatched text as
			// the exception message.
			throw new IllegalArgumentException(v);
		}

		static ParamStyle()
		{
			plain = new ParamStyle("PLAIN", 0, "plain");
			query = new ParamStyle("QUERY", 1, "query");
			matrix = new ParamStyle("MATRIX", 2, "matrix");
			header = new ParamStyle("HEADER", 3, "header");
			template = new ParamStyle("TEMPLATE", 4, "template");
			// The order of this array sets the order of values() and matches the ordinals 0 to 4
			// passed above.
			allValues = new ParamStyle[]
			{
				plain,
				query,
				matrix,
				header,
				template
			};
		}
		public static ParamStyle PLAIN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return plain;
			}
		}
		public static ParamStyle QUERY
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return query;
			}
		}
		public static ParamStyle MATRIX
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return matrix;
			}
		}
		public static ParamStyle HEADER
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return header;
			}
		}
		public static ParamStyle TEMPLATE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return template;
			}
		}
	}
}
