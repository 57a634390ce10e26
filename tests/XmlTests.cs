/*
 * Tests two pieces of XML plumbing through recording handlers. XPathTrackingFilter passes SAX
 * events to its handler unchanged while tracking the xpath of the current element. DomToSaxWalker
 * turns a System.Xml document, wrapped as org.w3c.dom nodes by DomNodes.wrap, into SAX events.
 * Recorder writes each event it receives as one string, so one assertion on the list checks both
 * content and order. LexicalRecorder adds the LexicalHandler callbacks, and the walker reports
 * comments and CDATA bounds only to a handler that implements them.
 */
using System.Collections.Generic;
using System.Xml;
using Codegen.Xml;
using org.w3c.dom;
using org.xml.sax;
using org.xml.sax.ext;
using org.xml.sax.helpers;
using Xunit;

public class XmlTests
{
	private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

	private class Recorder : DefaultHandler
	{
		public readonly List<string> events = new List<string>();
		/// <summary>
		/// Keeps the Attributes object from the latest startElement, so a test can check that the
		/// filter passes on the same instance.
		/// </summary>
		public Attributes lastAttributes;

		public override void startDocument() { events.Add("startDocument"); }
		public override void endDocument() { events.Add("endDocument"); }
		public override void startPrefixMapping(string prefix, string uri) { events.Add("startPrefixMapping " + prefix + " " + uri); }
		public override void endPrefixMapping(string prefix) { events.Add("endPrefixMapping " + prefix); }
		public override void endElement(string uri, string localName, string qName) { events.Add("endElement " + uri + " " + localName + " " + qName); }
		public override void characters(char[] ch, int start, int length) { events.Add("characters " + new string(ch, start, length)); }
		public override void processingInstruction(string target, string data) { events.Add("processingInstruction " + target + " " + data); }
		public override void skippedEntity(string name) { events.Add("skippedEntity " + name); }

		public override void startElement(string uri, string localName, string qName, Attributes atts)
		{
			string text = "startElement " + uri + " " + localName + " " + qName;
			for (int i = 0; i < atts.getLength(); i++)
			{
				// Each attribute is written as [uri localName qName=value]; an attribute in no
				// namespace shows an empty uri, as in "[ y y=2]".
				text += " [" + atts.getURI(i) + " " + atts.getLocalName(i) + " " + atts.getQName(i) + "=" + atts.getValue(i) + "]";
			}
			events.Add(text);
			lastAttributes = atts;
		}
	}

	private class LexicalRecorder : Recorder, LexicalHandler
	{
		public void startCDATA() { events.Add("startCDATA"); }
		public void endCDATA() { events.Add("endCDATA"); }
		public void comment(char[] ch, int start, int length) { events.Add("comment " + new string(ch, start, length)); }
	}

	/// <summary>
	/// Exposes walk to the tests through a public method.
	/// </summary>
	private class Walker : global::a.a.a.a.a.DomToSaxWalker
	{
		public void Walk(Node n, ContentHandler ch) { walk(n, ch); }
	}

	private static void Open(XPathTrackingFilter f, string uri, string localName, string qName)
	{
		// An empty AttributesImpl is enough where only element names and the xpath matter.
		f.startElement(uri, localName, qName, new AttributesImpl());
	}

	[Fact]
	public void FilterPassesEventsOnAndTracksXPath()
	{
		Recorder recorder = new Recorder();
		XPathTrackingFilter filter = new XPathTrackingFilter(recorder);
		filter.startDocument();
		Open(filter, W, "document", "w:document");
		Open(filter, W, "body", "w:body");
		Open(filter, W, "p", "w:p");
		Open(filter, W, "pPr", "w:pPr");
		filter.endElement(W, "pPr", "w:pPr");
		Open(filter, W, "r", "w:r");
		filter.endElement(W, "r", "w:r");
		// The o:r in another namespace does not add to the w:r count, so the next w:r is still
		// number 2.
		Open(filter, "urn:other", "r", "o:r");
		filter.endElement("urn:other", "r", "o:r");
		AttributesImpl atts = new AttributesImpl();
		atts.addAttribute(W, "rsidR", "w:rsidR", "CDATA", "00A1");
		filter.startElement(W, "r", "w:r", atts);
		// Siblings are counted per name within the parent: the second w:r becomes w:r[2] even
		// though pPr and o:r came before it.
		Assert.Equal("/w:document[1]/w:body[1]/w:p[1]/w:r[2]", filter.getXPath());
		filter.characters("hi".ToCharArray(), 0, 2);
		filter.endElement(W, "r", "w:r");
		filter.endDocument();
		// The filter must pass on the very Attributes instance it received, not a copy.
		Assert.Same(atts, recorder.lastAttributes);
		Assert.Equal(new[] { "startDocument", "startElement " + W + " document w:document", "startElement " + W + " body w:body",
			"startElement " + W + " p w:p", "startElement " + W + " pPr w:pPr", "endElement " + W + " pPr w:pPr",
			"startElement " + W + " r w:r", "endElement " + W + " r w:r", "startElement urn:other r o:r", "endElement urn:other r o:r",
			"startElement " + W + " r w:r [" + W + " rsidR w:rsidR=00A1]", "characters hi", "endElement " + W + " r w:r", "endDocument" },
			recorder.events);
	}

	[Fact]
	public void FilterNamesUnprefixedSpreadsheetElementsWithPrefixS()
	{
		XPathTrackingFilter filter = new XPathTrackingFilter(new Recorder());
		filter.startDocument();
		// An unprefixed element in the SpreadsheetML namespace is named with s: in the xpath,
		// while prefixed ones keep their own prefix, as sl:schema shows.
		Open(filter, "http://schemas.openxmlformats.org/spreadsheetml/2006/main", "worksheet", "worksheet");
		Open(filter, "urn:other", "schema", "sl:schema");
		Assert.Equal("/s:worksheet[1]/sl:schema[1]", filter.getXPath());
	}

	private static Node Parse(string xml)
	{
		// System.Xml parses the text, and DomNodes.wrap gives the org.w3c.dom view that the walker
		// takes.
		XmlDocument document = new XmlDocument();
		document.LoadXml(xml);
		return DomNodes.wrap(document);
	}

	/// <summary>
	/// Holds a prefixed and an unprefixed attribute, a comment, text, a CDATA section, a processing
	/// instruction and a child that declares a default namespace, so one walk covers each of these.
	/// </summary>
	private const string Sample = "<?xml version=\"1.0\"?><a:root xmlns:a=\"urn:a\" a:x=\"1\" y=\"2\"><!--note-->text<![CDATA[<raw>]]><?go now?><a:leaf xmlns=\"urn:b\"/></a:root>";

	[Fact]
	public void WalkerSendsDocumentToLexicalHandler()
	{
		LexicalRecorder recorder = new LexicalRecorder();
		new Walker().Walk(Parse(Sample), recorder);
		// Namespace declarations become prefix mappings announced before their element and ended
		// after it, with the default namespace under the empty prefix, and the xmlns attributes
		// are left out of the list. The leaf declares xmlns="urn:b" but carries the a: prefix, so
		// it stays in urn:a.
		Assert.Equal(new[] { "startDocument", "startPrefixMapping a urn:a", "startElement urn:a root a:root [urn:a x a:x=1] [ y y=2]",
			"comment note", "characters text", "startCDATA", "characters <raw>", "endCDATA", "processingInstruction go now",
			"startPrefixMapping  urn:b", "startElement urn:a leaf a:leaf", "endElement urn:a leaf a:leaf", "endPrefixMapping ",
			"endElement urn:a root a:root", "endPrefixMapping a", "endDocument" },
			recorder.events);
	}

	[Fact]
	public void WalkerSendsCDataAsCharactersAndDropsCommentsForPlainHandler()
	{
		Recorder recorder = new Recorder();
		new Walker().Walk(Parse(Sample), recorder);
		// Without LexicalHandler the comment is dropped, and the CDATA content arrives as plain
		// characters with no CDATA bounds.
		Assert.Equal(new[] { "startDocument", "startPrefixMapping a urn:a", "startElement urn:a root a:root [urn:a x a:x=1] [ y y=2]",
			"characters text", "characters <raw>", "processingInstruction go now",
			"startPrefixMapping  urn:b", "startElement urn:a leaf a:leaf", "endElement urn:a leaf a:leaf", "endPrefixMapping ",
			"endElement urn:a root a:root", "endPrefixMapping a", "endDocument" },
			recorder.events);
	}

	[Fact]
	public void WalkerKeepsDeclarationsAsAttributesAndSkipsDocumentEvents()
	{
		Recorder recorder = new Recorder();
		Walker walker = new Walker();
		// With declarations kept as attributes, xmlns:a appears in the list under the xmlns
		// namespace URI and no prefix mappings are sent; with document events off, startDocument
		// and endDocument are not sent either.
		walker.setNamespaceDeclarationsAsAttributes(true);
		walker.setDocumentEvents(false);
		walker.Walk(Parse("<a:root xmlns:a=\"urn:a\" y=\"2\"/>"), recorder);
		Assert.Equal(new[] { "startElement urn:a root a:root [http://www.w3.org/2000/xmlns/ a xmlns:a=urn:a] [ y y=2]", "endElement urn:a root a:root" },
			recorder.events);
	}

	[Fact]
	public void WalkerReportsEntityReferenceAsSkipped()
	{
		XmlDocument document = new XmlDocument();
		document.LoadXml("<root/>");
		document.DocumentElement.AppendChild(document.CreateEntityReference("ent"));
		Recorder recorder = new Recorder();
		new Walker().Walk(DomNodes.wrap(document.DocumentElement), recorder);
		// The entity reference arrives as skippedEntity with its name, and walking from the
		// element rather than the document also leaves out startDocument and endDocument.
		Assert.Equal(new[] { "startElement  root root", "skippedEntity ent", "endElement  root root" }, recorder.events);
	}

	[Fact]
	public void WalkerRejectsUnknownNodeType()
	{
		XmlDocument document = new XmlDocument();
		document.LoadXml("<root y=\"2\"/>");
		// An attribute node on its own is not a node type the walker accepts, so it throws
		// IllegalStateException.
		Assert.Throws<java.lang.IllegalStateException>(() => new Walker().Walk(DomNodes.wrap(document.DocumentElement.Attributes[0]), new Recorder()));
	}
}
