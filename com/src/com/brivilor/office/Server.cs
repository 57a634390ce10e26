/*
 * Runs a web server for exploring a Word package. startServer builds one Grizzly HTTP server that
 * serves Jersey resources for package structure, part download and XPath queries, logs requests,
 * and serves static files from a class loader at the root path. main starts the server on port
 * 9998 and loads a document with docx4j. It then stores the document in the shared SimpleSession
 * under the name getPackageAttribute returns, and stays alive for 1,200,000 ms (20 minutes). Most
 * of the text used here comes from the strings table, which the static constructor fills before
 * any member runs.
 */
using com.brivilor.demo.diagnostics.Export;
using com.brivilor.demo.diagnostics.content;
using ikvm.@internal;
using java.io;
using java.net;
using java.util;
using javax.ws.rs.core;
using org.docx4j;
using org.docx4j.openpackaging.packages;
using org.glassfish.grizzly.http.server;
using org.glassfish.jersey.filter;
using org.glassfish.jersey.grizzly2.httpserver;
using org.glassfish.jersey.server;

namespace com.brivilor.office
{
	public class Server : object
	{
		private static Server instance;

		private HttpServer httpServer;

		private static string[] strings;

		private static CallerID callerId;

		/// <summary>
		/// Jersey reads these classes as resources and filters. Each call builds a new set.
		/// </summary>
		public static Set GetRegisteredClasses()
		{
			HashSet hashSet = new HashSet();
			hashSet.add(ClassLiteral<com.brivilor.demo.diagnostics.a.PkgStructure>.Value);
			hashSet.add(ClassLiteral<PartDownloadResource>.Value);
			hashSet.add(ClassLiteral<XPathResource>.Value);
			hashSet.add(ClassLiteral<LoggingFilter>.Value);
			return hashSet;
		}

		private Server(int port)
		{
			ResourceConfig resourceConfig = new ResourceConfig(GetRegisteredClasses());
			// The base URI comes from the table, and its port is set to the argument.
			URI uri = UriBuilder.fromUri(strings[1]).port(port).build(new object[0]);
			this.httpServer = GrizzlyHttpServerFactory.createHttpServer(uri, resourceConfig);
			CLStaticHttpHandler httpHandler = new CLStaticHttpHandler(ClassLiteral<HttpServer>.Value.getClassLoader(GetCallerId()), new string[]
			{
				strings[2]
			});
			this.httpServer.getServerConfiguration().addHttpHandler(httpHandler, new string[]
			{
				"/"
			});
		}

		public static Server startServer(int port)
		{
			// Later calls return the first server and ignore their port argument.
			if (null == instance)
			{
				instance = new Server(port);
			}
			return instance;
		}

		private Server()
		{
		}

		public static void main(string[] args)
		{
			startServer(9998);
			File file = new File(java.lang.System.getProperty(strings[0]) + strings[4]);
			WordprocessingMLPackage wordMLPackage = Docx4J.load(file);
			SimpleSession session = SimpleSession.getSession();
			session.setAttribute(strings[5], wordMLPackage);
			java.lang.System.@out.println(strings[3]);
			java.lang.Thread.sleep(1200000L);
		}

		static Server()
		{
			string[] table = new string[6];
			// The returned count is the slot where the second call starts writing. Together the
			// two strings must fill no more than the 6 slots.
			int count = ReadSegments("5.\u00C4y\u00EE?_2\u0015()\u00D5{\u00FAt\u0019,2\u00C2j\u00AC3Y3)\u008Ej\u00B02\u0019\to8\u00C2f\u00A1h\u0001vr\u001E\u000F\u0016\u008D+\u00B4)O`1\u00CEh\u00A17^/.\u00D51\u00F9b\u000Fxr\u00C0{\u00A9tF+:", 8, table, 0);
			ReadSegments("o)\u00C4s\u00B49Y8s\u00C5d\u00A3#\u000306\u00C6", 13, table, count);
			strings = table;
		}

		/// <summary>
		/// Splits data into segments and stores each one, unmasked, in the table. The first segment
		/// has firstLength chars, and each later one follows a single char whose code is its
		/// length. For example, with firstLength 8, chars 0 to 7 are the first segment, char 8
		/// gives the next length, and that segment begins at 9. Returns the next free slot.
		/// </summary>
		private static int ReadSegments(string data, int firstLength, string[] table, int count)
		{
			int start = 0;
			int length = firstLength;
			while (true)
			{
				table[count++] = Unmask(data.Substring(start, length));
				int next = start + length;
				if (next >= data.Length)
				{
					return count;
				}
				length = data[next];
				start = next + 1;
			}
		}

		private static string Unmask(string segment)
		{
			char[] chars = segment.ToCharArray();
			for (int position = 0; position < chars.Length; position++)
			{
				// XOR with a key that repeats every 7 chars, so position 9 uses MaskAt(2), which
				// is 161.
				chars[position] = (char)(chars[position] ^ MaskAt(position % 7));
			}
			return string.Intern(new string(chars));
		}

		private static int MaskAt(int slot)
		{
			switch (slot)
			{
				case 0:
					return 64;
				case 1:
					return 93;
				case 2:
					return 161;
				case 3:
					return 11;
				case 4:
					return 192;
				case 5:
					return 91;
				default:
					return 54;
			}
		}

		/// <summary>The name of the session attribute that holds the package being explored.</summary>
		public static string getPackageAttribute()
		{
			return strings[5];
		}

		internal static CallerID GetCallerId()
		{
			// Created on first use and then reused. The constructor passes it when it asks for
			// HttpServer's class loader.
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
