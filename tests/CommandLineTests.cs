/*
 * Runs the command-line demo classes' main methods from the test folder, against the sample .docx
 * files there, and checks what they print; GenQuery is also called directly on loaded packages.
 * Parallel runs are turned off for the whole assembly, so Run's swap of the process-wide
 * Console.Out cannot capture output from other tests.
 */
using System;
using System.IO;
using com.brivilor.demo.diagnostics.content;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts.WordprocessingML;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CommandLineTests
{
	/// <summary>What a class's main prints on stdout, run from the test folder, which holds the samples.</summary>
	internal static string Run(Action<string[]> main)
	{
		// Console.Out is shared by the whole process, so restoring it in finally keeps later
		// output away from this writer even when main throws.
		TextWriter saved = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			main(new string[0]);
		}
		finally
		{
			Console.SetOut(saved);
		}
		return output.ToString();
	}

	[Fact]
	public void ContentDumpHandlerIndentsTheMainDocumentWithoutRsids()
	{
		string output = Run(ContentDumpHandler.main);
		// Each nesting level adds two spaces (w:p at 8, w:r at 10, w:t at 12), and the run text
		// keeps xml:space="preserve" for its trailing space.
		Assert.Contains("\n        <w:p>\n          <w:r>\n            <w:t xml:space=\"preserve\">Hello </w:t>\n", output);
		Assert.Contains("<w:t>Text in a box</w:t>", output);
		Assert.DoesNotContain("rsidR", output);
	}

	[Fact]
	public void ContentHandlerOutputterWritesTheMainDocument()
	{
		string output = Run(ContentHandlerOutputter.main);
		Assert.Contains("<v:shape id='TextBox1'", output);
		Assert.Contains("<w:t>world</w:t>", output);
	}

	[Fact]
	public void GenQueryHandlerLinksEveryElementToItsXPath()
	{
		string output = Run(GenQueryHandler.main);
		// The page embeds xpaths form-encoded, so the expected link is built with the same
		// encoder; the target is the second w:r of the first paragraph.
		string secondRun = java.net.URLEncoder.encode("/w:document[1]/w:body[1]/w:p[1]/w:r[2]", "UTF-8");
		Assert.Contains("&lt;<a href=\"/api/objx?xpath=" + secondRun + "\">w:r</a>&gt;", output);
		MainDocumentPart part = WordprocessingMLPackage.load(new java.io.File("test.docx")).getMainDocumentPart();
		Assert.Contains("<a href=\"/api/objx?xpath=" + secondRun + "\">w:r</a>", GenQuery.genQuery(part));
	}

	[Fact]
	public void MethodIndexDescribesTheMethodThatCreatesABody()
	{
		Assert.Equal("public org.docx4j.wml.Body org.docx4j.wml.ObjectFactory.createBody()", Run(MethodIndex.main).Trim());
	}

	[Fact]
	public void AnotherPackageGivesItsOwnContent()
	{
		// The page for data/other.docx must lack test.docx's text, which shows the page is built
		// from whichever package is loaded.
		string page = GenQuery.genQuery(WordprocessingMLPackage.load(new java.io.File("data/other.docx")).getMainDocumentPart());
		Assert.DoesNotContain("Hello", page);
		Assert.Contains("w:jc", page);
	}
}
