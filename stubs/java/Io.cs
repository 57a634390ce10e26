// Stand-in for java.io, java.net and java.nio: files, streams and writers over .NET streams,
// URL encoding as Java's URLEncoder does it, URIs and byte buffers.
using System;
using System.IO;
using System.Text;

namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
		public IOException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message) { }
	}

	public class File : java.lang.Object
	{
		private readonly string path;

		public File(string path) { this.path = path; }

		public string getPath() { return path; }
		public override string toString() { return path; }
	}

	public abstract class InputStream : java.lang.Object
	{
		public abstract int read();

		public virtual int read(byte[] buffer, int offset, int length)
		{
			int count = 0;
			while (count < length)
			{
				int b = read();
				if (b < 0) break;
				buffer[offset + count++] = (byte)b;
			}
			return count == 0 && length > 0 ? -1 : count;
		}

		public virtual void close() { }
	}

	public class ByteArrayInputStream : InputStream
	{
		private readonly byte[] bytes;
		private int position;
		public ByteArrayInputStream(byte[] bytes) { this.bytes = bytes; }
		public override int read() { return position < bytes.Length ? bytes[position++] : -1; }
	}

	public abstract class OutputStream : java.lang.Object
	{
		public abstract void write(int b);

		public virtual void write(byte[] bytes) { write(bytes, 0, bytes.Length); }

		public virtual void write(byte[] bytes, int offset, int length)
		{
			for (int i = 0; i < length; i++) write(bytes[offset + i]);
		}

		public virtual void flush() { }
		public virtual void close() { flush(); }
	}

	public class ByteArrayOutputStream : OutputStream
	{
		private readonly MemoryStream stream = new MemoryStream();
		public override void write(int b) { stream.WriteByte((byte)b); }
		public override void write(byte[] bytes, int offset, int length) { stream.Write(bytes, offset, length); }
		public byte[] toByteArray() { return stream.ToArray(); }
		/// <summary>
		/// Decodes as UTF-8, whereas Java's no-argument toString uses the platform's default
		/// charset.
		/// </summary>
		public override string toString() { return Encoding.UTF8.GetString(stream.ToArray()); }
	}

	/// <summary>A print stream over a text writer, looked up at each write (System.out and err).</summary>
	public class PrintStream : OutputStream
	{
		private readonly Func<TextWriter> target;
		private readonly Decoder decoder = Encoding.UTF8.GetDecoder();

		public PrintStream(Func<TextWriter> target) { this.target = target; }

		public override void write(int b) { write(new[] { (byte)b }, 0, 1); }

		public override void write(byte[] bytes, int offset, int length)
		{
			lock (decoder)
			{
				char[] chars = new char[decoder.GetCharCount(bytes, offset, length)];
				decoder.GetChars(bytes, offset, length, chars, 0);
				target().Write(chars);
			}
		}

		public void println(string s) { target().WriteLine(s ?? "null"); }
		public void println(object o) { target().WriteLine(java.lang.String.valueOf(o)); }
		public override void flush() { target().Flush(); }
		public override void close() { flush(); }
	}

	public abstract class Writer : java.lang.Object
	{
		public abstract void write(char[] chars, int offset, int length);
		public virtual void write(string s) { write(s.ToCharArray(), 0, s.Length); }
		public virtual void flush() { }
		public virtual void close() { flush(); }
	}

	public class StringWriter : Writer
	{
		private readonly StringBuilder sb = new StringBuilder();
		public override void write(char[] chars, int offset, int length) { sb.Append(chars, offset, length); }
		public override string toString() { return sb.ToString(); }
	}

	/// <summary>Encodes characters as UTF-8 onto an output stream; close flushes and closes it.</summary>
	public class OutputStreamWriter : Writer
	{
		private readonly OutputStream stream;
		private readonly Encoder encoder = Encoding.UTF8.GetEncoder();

		public OutputStreamWriter(OutputStream stream) { this.stream = stream; }

		public override void write(char[] chars, int offset, int length)
		{
			byte[] bytes = new byte[encoder.GetByteCount(chars, offset, length, false)];
			encoder.GetBytes(chars, offset, length, bytes, 0, false);
			stream.write(bytes);
		}

		public override void flush() { stream.flush(); }
		public override void close() { stream.close(); }
	}
}

namespace java.net
{
	public static class URLEncoder
	{
		/// <summary>Form encoding: letters, digits and ".-*_" stay, space is '+', the rest %XX of the bytes.</summary>
		public static string encode(string s, string encoding)
		{
			var sb = new StringBuilder();
			// An unknown encoding name makes Encoding.GetEncoding throw ArgumentException, where
			// Java's URLEncoder throws UnsupportedEncodingException.
			foreach (byte b in Encoding.GetEncoding(encoding).GetBytes(s))
			{
				char c = (char)b;
				if (c < 128 && (char.IsLetterOrDigit(c) || ".-*_".IndexOf(c) >= 0)) sb.Append(c);
				else if (c == ' ') sb.Append('+');
				else sb.Append('%').Append(b.ToString("X2"));
			}
			return sb.ToString();
		}
	}

	public static class URLDecoder
	{
		public static string decode(string s, string encoding)
		{
			// The encoding argument is ignored: Uri.UnescapeDataString always decodes escapes as
			// UTF-8, where Java uses the named charset.
			return Uri.UnescapeDataString(s.Replace('+', ' '));
		}
	}

	public class URI : java.lang.Object
	{
		private readonly Uri uri;

		public URI(string text) { uri = new Uri(text); }

		public static URI create(string text) { return new URI(text); }

		public string getHost() { return uri.Host; }
		/// <summary>
		/// For a URI with no explicit port, .NET's Uri.Port gives the scheme's default (80 for
		/// http), where Java's getPort gives -1.
		/// </summary>
		public int getPort() { return uri.Port; }
		public string getPath() { return uri.AbsolutePath; }
		public override string toString() { return uri.OriginalString; }
	}
}

namespace java.nio
{
	public abstract class Buffer : java.lang.Object
	{
		public abstract int limit();
	}

	public sealed class ByteBuffer : Buffer
	{
		private readonly byte[] bytes;
		private int position;

		private ByteBuffer(byte[] bytes) { this.bytes = bytes; }

		public static ByteBuffer wrap(byte[] bytes) { return new ByteBuffer(bytes); }

		public override int limit() { return bytes.Length; }

		public ByteBuffer get(byte[] target)
		{
			// Reading past the end throws ArgumentException from Array.Copy rather than Java's
			// BufferUnderflowException.
			Array.Copy(bytes, position, target, 0, target.Length);
			position += target.Length;
			return this;
		}

		public byte[] array() { return bytes; }
	}
}
