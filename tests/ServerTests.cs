/*
 * Starts the program's HTTP server once for all tests in the class, on a background thread, and
 * waits for its first stdout output. The tests then call its pkg, part and objx endpoints and its
 * static files over localhost:9998 and check the responses, blocking on each request. The package
 * served is the one stored in the shared session, which Use sets; the constructor puts
 * textbox.docx back before each test, and some tests switch to files under data. Tests open a part
 * with api/part before asking objx for an xpath, and objx answers against the part opened last, as
 * ObjxNamesAPartThatCannotDoXPath shows.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using com.brivilor.office;
using Xunit;

public class ServerTests : IClassFixture<ServerTests.Running>
{
	/// <summary>The program's server, started as Server.main starts it, with stdout and stderr kept.</summary>
	public sealed class Running
	{
		/// <summary>
		/// Receives stdout; once the buffer is non-empty, the server counts as started.
		/// </summary>
		internal readonly StringWriter output = new StringWriter();
		/// <summary>
		/// Receives stderr, where the request and response log lines are expected.
		/// </summary>
		internal readonly StringWriter log = new StringWriter();
		internal readonly HttpClient client = new HttpClient { BaseAddress = new Uri("http://localhost:9998/") };

		public Running()
		{
			// The synchronized wrappers let the server thread write while tests read the same
			// buffers.
			Console.SetOut(TextWriter.Synchronized(output));
			Console.SetError(TextWriter.Synchronized(log));
			// A background thread does not keep the test process alive after the tests end,
			// whatever main does once the server is up.
			new Thread(() => Server.main(new string[0])) { IsBackground = true }.Start();
			// Polls up to 300 times at 100 ms, about 30 seconds, and returns without error even if
			// nothing was printed by then.
			for (int i = 0; i < 300 && output.ToString().Length == 0; i++)
			{
				Thread.Sleep(100);
			}
		}
	}

	private readonly Running server;

	public ServerTests(Running server)
	{
		this.server = server;
		// xUnit makes a new instance for each test, so this resets the package to textbox.docx
		// whatever the previous test chose.
		Use("textbox.docx");
	}

	private static void Use(string file)
	{
		// Replaces the package stored in the shared session under the server's package attribute;
		// later requests answer for this package.
		SimpleSession.getSession().setAttribute(Server.getPackageAttribute(), org.docx4j.Docx4J.load(new java.io.File(file)));
	}

	private HttpResponseMessage Get(string path)
	{
		return server.client.GetAsync(path).Result;
	}

	private string Text(string path)
	{
		return Get(path).Content.ReadAsStringAsync().Result;
	}

	private string Part(string name)
	{
		// EscapeDataString encodes slashes as well, so /word/document.xml is sent as
		// %2Fword%2Fdocument.xml.
		return Text("api/part?name=" + Uri.EscapeDataString(name));
	}

	private string Object(string xpath)
	{
		return Text("api/objx?xpath=" + Uri.EscapeDataString(xpath));
	}

	[Fact]
	public void StartPrintsItsReadyLineAndLogsEachRequestAndResponse()
	{
		Assert.NotEqual("", server.output.ToString().Trim());
		Assert.Equal(System.Net.HttpStatusCode.OK, Get("api/pkg").StatusCode);
		Assert.Contains("Request", server.log.ToString());
		Assert.Contains("Response", server.log.ToString());
	}

	[Fact]
	public void PkgGivesTheSameGraphOfThePackageOnEveryRequest()
	{
		HttpResponseMessage response = Get("api/pkg");
		string graph = response.Content.ReadAsStringAsync().Result;
		Assert.Equal("application/x-dot", response.Content.Headers.ContentType.MediaType);
		Assert.StartsWith("digraph G {", graph);
		Assert.Contains("/word/document.xml", graph);
		Assert.Contains("/docProps/core.xml", graph);
		// A second request must return identical text, so node names and their order may not
		// change between calls.
		Assert.Equal(graph, Text("api/pkg"));
		AssertWellFormed(graph);
	}

	[Fact]
	public void PkgGivesEachPartItsOwnNodeOnConcurrentRequests()
	{
		Use("data/parts.docx");
		string graph = Text("api/pkg");
		AssertWellFormed(graph);
		Assert.Contains("\"_0000/word/media/image1.png\" [URL=", graph);
		Assert.Contains("\"_0000/word/embeddings/oleObject1.bin\" [URL=", graph);
		object package = SimpleSession.getSession().getAttribute(Server.getPackageAttribute());
		// Runs 400 graph builds at once on one package, and each must equal the single-request
		// graph, so no call may disturb another's output.
		System.Threading.Tasks.Parallel.For(0, 400, i => Assert.Equal(graph, com.brivilor.demo.diagnostics.a.PkgStructure.getPkgStructureFilter((org.docx4j.openpackaging.packages.OpcPackage)package, "0")));
	}

	/// <summary>Outside its quoted strings, a graph closes each bracket it opens and gives each attribute list a node.</summary>
	private static void AssertWellFormed(string graph)
	{
		// Replaces every quoted string, escapes included, with "" so that brackets inside labels
		// or URLs are not counted; for example "a[b" becomes "".
		string bare = System.Text.RegularExpressions.Regex.Replace(graph, "\"(\\\\.|[^\"\\\\])*\"", "\"\"");
		// Equal piece counts from Split mean equal numbers of opening and closing brackets; their
		// order is not checked.
		Assert.Equal(bare.Split('[').Length, bare.Split(']').Length);
		Assert.Equal(bare.Split('{').Length, bare.Split('}').Length);
		// The sequence ;[ would be an attribute list standing after a statement's end with no node
		// before it.
		Assert.DoesNotContain(";[", bare);
	}

	[Fact]
	public void PartGivesTheLinkedPageOfAnXmlPartOrAMessage()
	{
		Assert.Contains("<a href=\"/api/objx?xpath=%2Fw%3Adocument%5B1%5D%2Fw%3Abody%5B1%5D\">w:body</a>", Part("/word/document.xml"));
		// A part that does not exist still gets an answer, a page that names it.
		Assert.Contains("/word/nothing.xml", Part("/word/nothing.xml"));
		Assert.NotEqual("", Text("api/part").Trim());
		// A name of one space gives the same answer as no name at all.
		Assert.Equal(Text("api/part"), Part(" "));
	}

	[Fact]
	public void PartGivesImagesOleObjectsAndAltChunks()
	{
		Use("data/parts.docx");
		HttpResponseMessage image = Get("api/part?name=/word/media/image1.png");
		Assert.Equal("image/png", image.Content.Headers.ContentType.MediaType);
		byte[] png = image.Content.ReadAsByteArrayAsync().Result;
		Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[..4]);
		Assert.Contains("Stream", Part("/word/embeddings/oleObject1.bin"));
		HttpResponseMessage html = Get("api/part?name=/word/afchunk1.html");
		Assert.Equal("text/html", html.Content.Headers.ContentType.MediaType);
		Assert.Contains("<", html.Content.ReadAsStringAsync().Result);
		Assert.Contains("application/pdf", Part("/word/afchunk3.pdf"));
		// An altChunk that is itself a .docx is answered with a package graph, the same kind
		// api/pkg gives.
		Assert.StartsWith("digraph G {", Part("/word/afchunk2.docx"));
	}

	[Fact]
	public void AnEmbeddedPackageBecomesThePackageExplored()
	{
		Use("data/parts.docx");
		// Opening an embedded .docx makes it the session's package, so later part and pkg requests
		// answer for it, and its graph has no afchunk parts.
		Assert.StartsWith("digraph G {", Part("/word/embeddings/Embedded1.docx"));
		string page = Part("/word/document.xml");
		Assert.Contains("w:document", page);
		Assert.DoesNotContain("afchunk", Text("api/pkg"));
	}

	[Fact]
	public void ObjxShowsTheObjectItsCodeAndItsXml()
	{
		Part("/word/document.xml");
		string page = Object("/w:document[1]/w:body[1]/w:p[1]");
		// The page links the class's API doc path, gives objx links, Java code that builds the
		// object and its escaped XML.
		Assert.Contains("/org/docx4j/wml/P.html", page);
		Assert.Contains("<a href=\"/api/objx?xpath=", page);
		Assert.Contains("import org.docx4j.wml.P;", page);
		Assert.Contains("P p = wmlObjectFactory.createP();", page);
		Assert.Contains("rpr.setB(booleandefaulttrue);", page);
		Assert.Contains("text.setValue(&quot;Hello &quot;);", page);
		Assert.Contains("&lt;w:p ", page);
		string text = Object("/w:document[1]/w:body[1]/w:p[1]/w:r[1]/w:t[1]");
		// A w:t comes wrapped in a JAXBElement, so the generated code goes through createRT.
		Assert.Contains("javax.xml.bind.JAXBElement of /org/docx4j/wml/Text.html", text);
		Assert.Contains("= wmlObjectFactory.createRT(text);", text);
		Assert.Contains("text.setValue(&quot;Hello &quot;);", text);
		Assert.Contains("sectprpgsz.setW(BigInteger.valueOf(11906L));", Object("/w:document[1]/w:body[1]/w:sectPr[1]"));
		Assert.Contains("Text in a box", Object("/w:document[1]/w:body[1]/w:p[2]/w:r[1]/w:pict[1]/v:shape[1]/v:textbox[1]/w:txbxContent[1]/w:p[1]"));
		Assert.Contains("/w:document[1]/w:body[1]/w:p[9]", Object("/w:document[1]/w:body[1]/w:p[9]"));
	}

	[Fact]
	public void ObjxWritesTheValuesOfAnotherPackage()
	{
		Use("data/other.docx");
		Part("/word/document.xml");
		string page = Object("/w:document[1]/w:body[1]/w:p[1]");
		Assert.Contains("jc.setVal(JcEnumeration.CENTER);", page);
		Assert.Contains("BigInteger.valueOf(28", page);
		Assert.Contains("Centred words in italics", page);
		Part("/word/styles.xml");
		Assert.Contains("package org.w3c.dom", Object("/w:styles[1]"));
	}

	[Fact]
	public void ObjxNamesAPartThatCannotDoXPath()
	{
		Part("/docProps/core.xml");
		// core.xml cannot be queried by xpath, so objx answers with the part's class name instead.
		Assert.Contains("DocPropsCorePart", Object("/w:document[1]"));
	}

	[Fact]
	public void StaticFilesComeFromTheProgramsFolder()
	{
		Assert.Contains("/api/pkg", Text(""));
		// The empty path and index.html must give the same static file.
		Assert.Equal(Text(""), Text("index.html"));
	}
}
