// Stand-in for Jersey on Grizzly (org.glassfish.jersey.server, .filter, .grizzly2.httpserver and
// org.glassfish.grizzly.http.server): a GET-only HTTP server on System.Net.HttpListener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using javax.ws.rs.core;

namespace org.glassfish.jersey.server
{
	/// <summary>
	/// A Jersey-on-Grizzly look-alike on HttpListener: a background thread accepts requests and
	/// queues each on the thread pool. Only GET is served, and any other method gets 405 where
	/// Jersey would run it. Paths under the base URI go to the resource class whose Path attribute
	/// equals the rest exactly, and all other paths go to the added static handlers.
	/// </summary>
	public class ResourceConfig : java.lang.Object
	{
		internal readonly java.util.Set classes;

		public ResourceConfig(java.util.Set classes)
		{
			this.classes = classes;
		}
	}
}

namespace org.glassfish.jersey.filter
{
	/// <summary>Registered as a class: the server then logs each request and response through it.</summary>
	public class LoggingFilter : java.lang.Object
	{
		private static readonly java.util.logging.Logger logger = java.util.logging.Logger.getLogger("org.glassfish.jersey.filter.LoggingFilter");
		private static int count;

		internal int request(HttpListenerRequest request)
		{
			int id = Interlocked.Increment(ref count);
			logger.info(id + " * Request on thread " + Thread.CurrentThread.ManagedThreadId + ": " + request.HttpMethod + " " + request.Url);
			return id;
		}

		internal void response(int id, int status, string type)
		{
			logger.info(id + " * Response on thread " + Thread.CurrentThread.ManagedThreadId + ": " + status + " " + (type ?? "(no content type)"));
		}
	}
}

namespace org.glassfish.jersey.grizzly2.httpserver
{
	public static class GrizzlyHttpServerFactory
	{
		public static grizzly.http.server.HttpServer createHttpServer(java.net.URI uri, server.ResourceConfig config)
		{
			return new grizzly.http.server.HttpServer(uri, config);
		}
	}
}

namespace org.glassfish.grizzly.http.server
{
	public abstract class HttpHandler : java.lang.Object
	{
		/// <summary>Answers a GET for path (relative to the handler's mapping); false if it has nothing there.</summary>
		internal abstract bool service(HttpListenerResponse response, string path);
	}

	public class ServerConfiguration : java.lang.Object
	{
		internal readonly List<KeyValuePair<string, HttpHandler>> handlers = new List<KeyValuePair<string, HttpHandler>>();

		public void addHttpHandler(HttpHandler handler, string[] mappings)
		{
			lock (handlers)
			{
				foreach (string mapping in mappings)
				{
					handlers.Add(new KeyValuePair<string, HttpHandler>("/" + mapping.Trim('/'), handler));
				}
				handlers.Sort((x, y) => y.Key.Length - x.Key.Length);
			}
		}
	}

	/// <summary>Serves files from the folders named by the doc roots, beside the program.</summary>
	public class CLStaticHttpHandler : HttpHandler
	{
		private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ ".html", "text/html" }, { ".htm", "text/html" }, { ".css", "text/css" }, { ".js", "application/javascript" },
			{ ".png", "image/png" }, { ".svg", "image/svg+xml" }, { ".txt", "text/plain" }, { ".json", "application/json" }
		};

		private readonly string[] roots;

		/// <summary>
		/// The class loader is ignored and files are read from disk under the program's folder,
		/// where Grizzly's handler loads them as class loader resources.
		/// </summary>
		public CLStaticHttpHandler(java.lang.ClassLoader loader, string[] docRoots)
		{
			roots = docRoots.Select(r => Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, r.Trim('/')))).ToArray();
		}

		internal override bool service(HttpListenerResponse response, string path)
		{
			string name = Uri.UnescapeDataString(path.Length == 0 || path.EndsWith("/") ? path + "index.html" : path);
			foreach (string root in roots)
			{
				string file = Path.GetFullPath(Path.Combine(root, name.TrimStart('/')));
				if (file.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(file))
				{
					string type;
					response.ContentType = types.TryGetValue(Path.GetExtension(file), out type) ? type : "application/octet-stream";
					HttpServer.send(response, File.ReadAllBytes(file));
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Listens on the URI's host and port; paths under the URI's path go to the resource classes
	/// (by their Path attribute, to their GET method), the others to the added handlers.
	/// </summary>
	public class HttpServer : java.lang.Object
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly ServerConfiguration configuration = new ServerConfiguration();
		private readonly List<Type> resources = new List<Type>();
		private readonly jersey.filter.LoggingFilter logging;
		private readonly string basePath;

		internal HttpServer(java.net.URI uri, jersey.server.ResourceConfig config)
		{
			basePath = uri.getPath().TrimEnd('/');
			foreach (java.lang.Class c in config.classes)
			{
				if (c.Type == typeof(jersey.filter.LoggingFilter))
				{
					logging = new jersey.filter.LoggingFilter();
				}
				else
				{
					resources.Add(c.Type);
				}
			}
			listener.Prefixes.Add("http://" + uri.getHost() + ":" + uri.getPort() + "/");
			listener.Start();
			new Thread(accept) { IsBackground = true }.Start();
		}

		public ServerConfiguration getServerConfiguration()
		{
			return configuration;
		}

		public void shutdownNow()
		{
			listener.Close();
		}

		private void accept()
		{
			while (listener.IsListening)
			{
				try
				{
					HttpListenerContext context = listener.GetContext();
					ThreadPool.QueueUserWorkItem(_ => serve(context));
				}
				catch (Exception)
				{
				}
			}
		}

		private void serve(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				string path = context.Request.Url.AbsolutePath;
				if (context.Request.HttpMethod != "GET")
				{
					response.StatusCode = 405;
				}
				else if (path == basePath || path.StartsWith(basePath + "/"))
				{
					int id = logging == null ? 0 : logging.request(context.Request);
					dispatch(context.Request, response, path.Substring(basePath.Length));
					logging?.response(id, response.StatusCode, response.ContentType);
				}
				else if (!handle(response, path))
				{
					response.StatusCode = 404;
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
			}
			finally
			{
				try
				{
					response.Close();
				}
				catch (Exception)
				{
				}
			}
		}

		private bool handle(HttpListenerResponse response, string path)
		{
			KeyValuePair<string, HttpHandler>[] handlers;
			lock (configuration.handlers)
			{
				handlers = configuration.handlers.ToArray();
			}
			foreach (var h in handlers)
			{
				string mapping = h.Key == "/" ? "" : h.Key;
				if ((path == mapping || path.StartsWith(mapping + "/")) && h.Value.service(response, path.Substring(mapping.Length)))
				{
					return true;
				}
			}
			return false;
		}

		private void dispatch(HttpListenerRequest request, HttpListenerResponse response, string path)
		{
			Type type = resources.FirstOrDefault(t => t.GetCustomAttributes(true).OfType<javax.ws.rs.Path>().Any(p => "/" + p.value().Trim('/') == "/" + path.Trim('/')));
			// A matching path whose class has no GET method gives 404, where JAX-RS answers 405.
			MethodInfo method = type?.GetMethods().FirstOrDefault(m => m.IsDefined(typeof(javax.ws.rs.GETAttribute), true));
			if (method == null)
			{
				response.StatusCode = 404;
				return;
			}
			Response result;
			byte[] body;
			try
			{
				object[] args = method.GetParameters().Select(p => argument(p, request)).ToArray();
				result = (Response)method.Invoke(Activator.CreateInstance(type), args);
				body = entity(result.entity);
			}
			catch (Exception e)
			{
				Exception cause = e is TargetInvocationException ? e.InnerException : e;
				if (!(cause is javax.ws.rs.WebApplicationException))
				{
					Console.Error.WriteLine(cause);
				}
				response.StatusCode = cause is javax.ws.rs.WebApplicationException w ? w.status.code : 500;
				return;
			}
			response.StatusCode = result.status;
			if (result.mediaType != null)
			{
				response.ContentType = result.entity is string && !result.mediaType.Contains("charset") ? result.mediaType + "; charset=UTF-8" : result.mediaType;
			}
			foreach (var header in result.headers)
			{
				response.AppendHeader(header.Key, header.Value);
			}
			send(response, body);
		}

		private static object argument(ParameterInfo parameter, HttpListenerRequest request)
		{
			javax.ws.rs.QueryParam query = parameter.GetCustomAttributes(true).OfType<javax.ws.rs.QueryParam>().FirstOrDefault();
			if (query != null)
			{
				// The raw string, or null when absent, is passed whatever the parameter's type,
				// where JAX-RS converts it, so a non-string parameter makes Invoke fail and the
				// request gets 500.
				return request.QueryString[query.value()];
			}
			return parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
		}

		/// <summary>The entity's bytes: a string as UTF-8, a byte[] as is, a StreamingOutput as it writes itself.</summary>
		private static byte[] entity(object entity)
		{
			if (entity is StreamingOutput output)
			{
				java.io.ByteArrayOutputStream stream = new java.io.ByteArrayOutputStream();
				output.write(stream);
				return stream.toByteArray();
			}
			return entity is byte[] bytes ? bytes : entity == null ? new byte[0] : Encoding.UTF8.GetBytes(java.lang.String.valueOf(entity));
		}

		internal static void send(HttpListenerResponse response, byte[] body)
		{
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
		}
	}
}
