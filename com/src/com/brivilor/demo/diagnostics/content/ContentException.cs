/*
 * Declares an exception type derived from docx4j's Docx4JException, so content failures can be
 * caught together with docx4j's own package errors, optionally wrapping a Java exception as the
 * cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using org.docx4j.openpackaging.exceptions;

#pragma warning disable 1591

namespace com.brivilor.demo.diagnostics.content
{
	[Serializable]
	public class ContentException : Docx4JException
	{
		[LineNumberTable(new byte[] { 159, 144, 137 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContentException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Hands the Java exception to the base class as the cause, so the underlying failure stays
		/// reachable.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 143, 138 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContentException(string message, java.lang.Exception e)
			: base(message, e)
		{
		}

		/// <summary>
		/// Deserialization constructor for .NET serialization, hidden from Java callers.
		/// </summary>
		[HideFromJava]
		protected ContentException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
