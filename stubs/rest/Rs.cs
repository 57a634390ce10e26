// Stand-in for JAX-RS (javax.ws.rs, javax.ws.rs.core: annotations, Response, StreamingOutput,
// UriBuilder) and the servlet interfaces handed to [Context] parameters.
using System;
using System.Collections.Generic;
using ikvm.@internal;

namespace javax.ws.rs
{
	/// <summary>
	/// JAX-RS annotation interfaces, with attribute classes for GET and Context, plus a Response
	/// builder and UriBuilder that differ from javax.ws.rs where noted.
	/// </summary>
	public interface Path : java.lang.annotation.Annotation
	{
		string value();
	}

	public interface QueryParam : java.lang.annotation.Annotation
	{
		string value();
	}

	public interface Consumes : java.lang.annotation.Annotation
	{
		string[] value();
	}

	public interface Produces : java.lang.annotation.Annotation
	{
		string[] value();
	}

	public interface ConstrainedTo : java.lang.annotation.Annotation
	{
		RuntimeType value();
	}

	public interface GET : java.lang.annotation.Annotation
	{
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class GETAttribute : AnnotationAttributeBase, GET
	{
		public GETAttribute() : base(ClassLiteral<GET>.Value)
		{
		}
	}

	public sealed class RuntimeType : java.lang.Enum
	{
		public static readonly RuntimeType CLIENT = new RuntimeType("CLIENT", 0);
		public static readonly RuntimeType SERVER = new RuntimeType("SERVER", 1);

		public enum __Enum
		{
			CLIENT,
			SERVER
		}

		private RuntimeType(string name, int ordinal) : base(name, ordinal)
		{
		}
	}

	public class WebApplicationException : java.lang.RuntimeException
	{
		internal readonly core.Response.Status status;

		public WebApplicationException(System.Exception cause, core.Response.Status status) : base(cause)
		{
			this.status = status;
		}

		public WebApplicationException(core.Response.Status status)
		{
			this.status = status;
		}
	}
}

namespace javax.ws.rs.container
{
	public interface PreMatching : java.lang.annotation.Annotation
	{
	}
}

namespace javax.ws.rs.core
{
	public interface Context : java.lang.annotation.Annotation
	{
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Method)]
	public sealed class ContextAttribute : AnnotationAttributeBase, Context
	{
		public ContextAttribute() : base(ClassLiteral<Context>.Value)
		{
		}
	}

	public interface StreamingOutput
	{
		void write(java.io.OutputStream output);
	}

	/// <summary>Status, media type, headers and entity (a string, a byte[] or a StreamingOutput).</summary>
	public class Response : java.lang.Object
	{
		internal int status = 200;
		internal object entity;
		internal string mediaType;
		internal readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();

		public static ResponseBuilder ok(object entity)
		{
			return new ResponseBuilder(entity);
		}

		public static ResponseBuilder ok(object entity, string type)
		{
			return ok(entity).type(type);
		}

		public sealed class ResponseBuilder : java.lang.Object
		{
			private readonly Response response = new Response();

			internal ResponseBuilder(object entity)
			{
				response.entity = entity;
			}

			public ResponseBuilder type(string type)
			{
				response.mediaType = type;
				return this;
			}

			public ResponseBuilder header(string name, object value)
			{
				// The value goes through String.valueOf even when null, where JAX-RS removes the
				// header on a null value.
				response.headers.Add(new KeyValuePair<string, string>(name, java.lang.String.valueOf(value)));
				return this;
			}

			public Response build()
			{
				return response;
			}
		}

		public sealed class Status : java.lang.Enum
		{
			public static readonly Status INTERNAL_SERVER_ERROR = new Status("INTERNAL_SERVER_ERROR", 0, 500);
			public static readonly Status BAD_REQUEST = new Status("BAD_REQUEST", 1, 400);
			public static readonly Status NOT_FOUND = new Status("NOT_FOUND", 2, 404);

			internal readonly int code;

			private Status(string name, int ordinal, int code) : base(name, ordinal)
			{
				this.code = code;
			}
		}
	}

	public sealed class UriBuilder : java.lang.Object
	{
		private readonly System.UriBuilder builder;

		private UriBuilder(string uri)
		{
			builder = new System.UriBuilder(uri);
		}

		public static UriBuilder fromUri(string uri)
		{
			return new UriBuilder(uri);
		}

		public UriBuilder port(int port)
		{
			builder.Port = port;
			return this;
		}

		public java.net.URI build(object[] values)
		{
			// The values are ignored, so template parameters are not filled in as JAX-RS does.
			return new java.net.URI(builder.Uri.AbsoluteUri);
		}
	}
}

namespace javax.servlet
{
	public interface ServletContext
	{
	}
}

namespace javax.servlet.http
{
	public interface HttpServletRequest
	{
	}
}
