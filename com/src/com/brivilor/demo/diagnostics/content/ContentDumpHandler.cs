/*
 * Prints a Word document's main part as indented, XML-like text by acting as the SAX handler that
 * a JAXB marshaller sends its events to. startElement writes a tag and its kept attributes but
 * leaves the tag unclosed, so the next event decides how it ends: ">" before a child or text, "/>"
 * if the element ends first. A stack holds one level entry per open element plus a root entry from
 * startDocument, and its size sets the indentation. Attributes whose local names are revision ids
 * are dropped. main loads textbox.docx from the working directory and writes the result to
 * standard output.
 */
using java.io;
using java.lang;
using java.util;
using javax.xml.bind;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts.WordprocessingML;
using org.slf4j;
using org.xml.sax;
using org.xml.sax.helpers;

namespace com.brivilor.demo.diagnostics.content
{
	public class ContentDumpHandler : DefaultHandler
	{
		protected internal static Logger log;

		/// <summary>
		/// Entry 7 (two spaces) is one indent unit, entries 0, 1, 2, 4 and 6 are attribute names
		/// skipped in startElement, and entries 3 and 5 build the input path in main.
		/// </summary>
		private static readonly string[] strings = new string[] { "rsidR", "rsidRPr", "rsidRDefault", "user.dir", "rsidP", "/textbox.docx", "rsidDel", "  " };

		protected internal Stack stack;

		protected internal string openBracket;

		protected internal string closeBracket;

		protected internal string quote;

		private Writer writer;

		/// <summary>
		/// True while a start tag has been written without its closing bracket.
		/// </summary>
		internal bool elementOpen;

		/// <summary>
		/// Set by characters and cleared by endElement, so a closing tag that follows text stays on
		/// the text's line.
		/// </summary>
		internal bool hasText;

		internal bool containsNewline;

		protected internal virtual void write(string text, bool indented)
		{
			// Overwritten on every write, so it reflects only the most recent text.
			containsNewline = text.Contains("\n");
			try
			{
				if (indented)
				{
					writer.write(indent());
				}
				writer.write(text);
			}
			catch (IOException ex)
			{
				// The IOException is wrapped in a SAXException so it can leave through the
				// handler's signature.
				throw new SAXException(ex);
			}
		}

		/// <summary>
		/// Adds two spaces per stack entry, root included: the top element's tag is written when
		/// the stack holds two entries, so it gets four spaces.
		/// </summary>
		private string indent()
		{
			StringBuilder stringBuilder = new StringBuilder();
			Iterator iterator = stack.iterator();
			while (iterator.hasNext())
			{
				iterator.next();
				stringBuilder.append(strings[7]);
			}
			return stringBuilder.toString();
		}

		public ContentDumpHandler(Writer w)
		{
			openBracket = "<";
			closeBracket = ">";
			quote = "\"";
			stack = new Stack();
			containsNewline = false;
			writer = w;
		}

		public override void endDocument()
		{
		}

		public override void endPrefixMapping(string prefix)
		{
		}

		public override void ignorableWhitespace(char[] ch, int start, int length)
		{
		}

		public override void processingInstruction(string target, string data)
		{
		}

		public override void setDocumentLocator(Locator locator)
		{
		}

		public override void skippedEntity(string name)
		{
		}

		public override void startDocument()
		{
			stack.clear();
			// The root entry lets the first startElement peek without hitting an empty stack.
			stack.push(new global::Codegen.Xml.XPathLevel());
		}

		public override void startPrefixMapping(string prefix, string uri)
		{
		}

		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if (elementOpen)
			{
				// The earlier tag now has a child, so it is closed with ">" and a newline before
				// the child starts.
				write(new StringBuilder().append(closeBracket).append("\n").toString(), false);
				elementOpen = false;
			}
			((global::Codegen.Xml.XPathLevel)stack.peek()).addChild(uri, localName, qName);
			// The push comes before the write, so the tag's indent counts its own level.
			stack.push(new global::Codegen.Xml.XPathLevel());
			write(new StringBuilder().append(openBracket).append(qName).toString(), true);
			int count = attributes.getLength();
			for (int index = 0; index < count; index++)
			{
				string attributeName = attributes.getLocalName(index);
				if (attributeName.Equals(strings[1])
					|| attributeName.Equals(strings[6])
					|| attributeName.Equals(strings[2])
					|| attributeName.Equals(strings[0])
					|| attributeName.Equals(strings[4]))
				{
					continue;
				}
				write(new StringBuilder().append(" ").append(attributes.getQName(index)).append("=").append(quote).append(attributes.getValue(index)).append(quote).toString(), false);
			}
			elementOpen = true;
		}

		public override void endElement(string uri, string localName, string qName)
		{
			if (elementOpen)
			{
				// No child or text arrived, so the element self-closes as "/>".
				write(new StringBuilder().append("/").append(closeBracket).append("\n").toString(), false);
				elementOpen = false;
			}
			else if (hasText)
			{
				write(new StringBuilder().append(openBracket).append("/").append(qName).append(closeBracket).append("\n").toString(), false);
			}
			else
			{
				write(new StringBuilder().append(openBracket).append("/").append(qName).append(closeBracket).append("\n").toString(), true);
			}
			// The pop comes after the write, so an indented closing tag lines up with its opening
			// tag.
			stack.pop();
			hasText = false;
		}

		public override void characters(char[] ch, int start, int length)
		{
			if (elementOpen)
			{
				// No newline here, so the text sits directly after the ">".
				write(closeBracket, false);
				elementOpen = false;
			}
			write(new string(ch, start, length), false);
			hasText = true;
		}

		public virtual string describeStack()
		{
			StringBuilder stringBuilder = new StringBuilder();
			Iterator iterator = stack.iterator();
			while (iterator.hasNext())
			{
				global::Codegen.Xml.XPathLevel item = (global::Codegen.Xml.XPathLevel)iterator.next();
				item.appendTo(stringBuilder);
			}
			return stringBuilder.toString();
		}

		public static void placeholder()
		{
		}

		public static void main(string[] args)
		{
			string path = new StringBuilder().append(java.lang.System.getProperty(strings[3])).append(strings[5]).toString();
			WordprocessingMLPackage wordprocessingMLPackage = WordprocessingMLPackage.load(new File(path));
			MainDocumentPart mainDocumentPart = wordprocessingMLPackage.getMainDocumentPart();
			Marshaller marshaller = global::org.docx4j.jaxb.Context.jc.createMarshaller();
			global::org.docx4j.jaxb.NamespacePrefixMapperUtils.setProperty(marshaller, global::org.docx4j.jaxb.NamespacePrefixMapperUtils.getPrefixMapper());
			// Closing the writer flushes its buffered text; it also closes the wrapped standard
			// output stream.
			OutputStreamWriter outputStreamWriter = new OutputStreamWriter(java.lang.System.@out);
			marshaller.marshal(mainDocumentPart.getJaxbElement(), new ContentDumpHandler(outputStreamWriter));
			outputStreamWriter.close();
		}

		static ContentDumpHandler()
		{
			log = LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(ContentDumpHandler).TypeHandle));
		}
	}
}
