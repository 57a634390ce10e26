/*
 * A SAX content handler that turns XML events into a text dump through the writer it inherits,
 * tracking whether a start tag is still open, whether the element had text or a newline, and a
 * stack of path levels. startDocument resets the stack, characters closes any pending start tag
 * before writing text, and endElement picks one of four ways to close the element and then pops
 * the stack. main loads a Word package and marshals its main document part through JAXB into this
 * handler. Literal text lives in a static string table filled by the static constructor.
 */
using System;
using IKVM.Attributes;
using java.io;
using java.util;
using org.docx4j.jaxb;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts;
using org.docx4j.openpackaging.parts.WordprocessingML;
using org.slf4j;

namespace com.brivilor.demo.diagnostics.content
{
	[Implements(new string[]
	{
		"org.xml.sax.ContentHandler"
	})]
	public class ContentHandlerOutputter : ContentDumpHandler
	{
		public ContentHandlerOutputter(Writer w) : base(w)
		{
			// Brackets and the quote are kept in fields so every tag written by endElement and
			// characters goes through the same delimiters.
			this.enabled = true;
			this.started = false;
			this.namespaces = new HashMap();
			this.openBracket = "<";
			this.closeBracket = ">";
			this.quote = ContentHandlerOutputter.strings[11];
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		protected internal virtual Map getNamespaces()
		{
			// Hands back the live map, so changes by callers are seen here and the reverse.
			return this.namespaces;
		}

		private void resetStack()
		{
			this.stack.clear();
			// The stack always starts again with one fresh level, which endElement's pops later
			// remove.
			this.stack.push(new global::Codegen.Xml.XPathLevel());
			this.started = true;
		}

		private void registerNamespace(string namespaceUri, string qualifiedName)
		{
			// The prefix is taken only when the colon sits after at least one character; for "w:p"
			// colon is 1 and "w" is mapped to the URI.
			int colon = qualifiedName.IndexOf(":", StringComparison.Ordinal);
			if (colon > 0)
			{
				string prefix = qualifiedName.Substring(0, colon);
				this.namespaces.put(prefix, namespaceUri);
				return;
			}
			// Unprefixed names map only for this one URI; any other URI is logged and left
			// unregistered.
			if (string.Equals(namespaceUri, ContentHandlerOutputter.strings[7]))
			{
				this.namespaces.put("s", namespaceUri);
				return;
			}
			ContentHandlerOutputter.log.warn(ContentHandlerOutputter.strings[10] + namespaceUri);
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void startDocument()
		{
			this.resetStack();
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void endDocument()
		{
			this.write("\"", false);
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void startPrefixMapping(string prefix, string uri)
		{
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void endElement(string uri, string localName, string qName)
		{
			// The four branches are checked in order, so an open start tag wins over the newline
			// and text flags.
			if (this.elementOpen)
			{
				// No content arrived, so the pending start tag is closed as self-closing and no
				// separate end tag is written.
				this.write("/" + this.closeBracket + ContentHandlerOutputter.strings[2], false);
				this.elementOpen = false;
			}
			else if (this.containsNewline)
			{
				this.write(ContentHandlerOutputter.strings[4] + this.openBracket + "/" + qName + this.closeBracket + ContentHandlerOutputter.strings[2], true);
				this.containsNewline = false;
			}
			else if (this.hasText)
			{
				this.write(this.openBracket + "/" + qName + this.closeBracket + ContentHandlerOutputter.strings[2], false);
			}
			else
			{
				this.write(ContentHandlerOutputter.strings[4] + this.openBracket + "/" + qName + this.closeBracket + ContentHandlerOutputter.strings[2], true);
			}
			// The pop and the clearing of hasText run on every branch, so the parent element
			// starts without the child's text flag.
			this.stack.pop();
			this.hasText = false;
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void characters(char[] ch, int start, int length)
		{
			if (this.elementOpen)
			{
				// Text ends a pending start tag first, so this write must come before the text
				// itself.
				this.write(this.closeBracket, false);
				if (new string(ch, start, length).Trim().Length == 0)
				{
					this.write("\"", false);
				}
				this.elementOpen = false;
			}
			// Each backslash in the text is replaced by a table entry before writing.
			this.write(new string(ch, start, length).Replace("\\", ContentHandlerOutputter.strings[1]), false);
			this.hasText = true;
		}

		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		public static void main(string[] args)
		{
			OutputStreamWriter writer = new OutputStreamWriter(global::java.lang.System.@out);
			ContentHandlerOutputter handler = new ContentHandlerOutputter(writer);
			// The input path is a system property value joined with a fixed table entry.
			WordprocessingMLPackage wordprocessingMLPackage = WordprocessingMLPackage.load(new global::java.io.File(global::java.lang.System.getProperty(ContentHandlerOutputter.strings[6]) + ContentHandlerOutputter.strings[8]));
			MainDocumentPart mainDocumentPart = wordprocessingMLPackage.getMainDocumentPart();
			global::javax.xml.bind.Marshaller marshaller = Context.jc.createMarshaller();
			NamespacePrefixMapperUtils.setProperty(marshaller, NamespacePrefixMapperUtils.getPrefixMapper());
			// Marshalling drives startDocument, characters, endElement and the rest on this
			// handler; closing the writer afterwards flushes the output.
			marshaller.marshal(mainDocumentPart.getJaxbElement(), handler);
			writer.close();
		}

		static ContentHandlerOutputter()
		{
			ContentDumpHandler.placeholder();
			string[] array = new string[15];
			// The first call returns the next free slot, so the second call appends its entries
			// after the first ones.
			int count = ContentHandlerOutputter.decodeSegments("\u0002</\u0001j\u0000\u0000\u0000", 0, array, 0);
			ContentHandlerOutputter.decodeSegments("\u0015\u0000\u00EA\u00F4\u000A\u00F3\u00F3\u00129\u0008\u0007\u00FB\u00F6\u001E\u00B8\u00B5\u0013\u0010\u00E7\u00E3I\u00F6\u00E9N\u001C\u00FF\u00E3J\u00EF\u00F7\u000C\u0015\u00E0\u00F4I\u00F6\u00EE\u0013]\u00E0\u00F4C\u00B8\u00E9\u0010\u0001\u00EA\u00E7@\u00E4\u00F2\u0005\u0016\u00FB\u00EBH\u00B8\u00A8PC\u00B9\u00A9I\u00F6\u00F3\u000E\u000DO\u0007\u00EA\u00FEP\u00F5\u00F5\u0018]\u00EB\u00E9G\u00EF\u0000\u0018.\u001C\u00AF\u00F6V\u00F2\u00FC\u0009\u000B\u00AF\u00E0K\u00E5\u00BA\u000E\u0012\u00E2\u00E3W\u00E7\u00FB\u0003\u0016\u00AF\u0001G", 8, array, count);
			ContentHandlerOutputter.strings = array;
			ContentHandlerOutputter.log = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ContentHandlerOutputter>.Value);
		}

		// Reads firstLength characters as the first entry, then each later entry is preceded by
		// one character holding its length; a length character of 3 makes the next three
		// characters one entry. Every entry is decoded, and the next free index is returned.
		private static int decodeSegments(string text, int firstLength, string[] target, int index)
		{
			int length = text.Length;
			int segmentLength = firstLength;
			int position = -1;
			do
			{
				position++;
				target[index++] = ContentHandlerOutputter.decode(text.Substring(position, segmentLength));
				position += segmentLength;
				if (position < length)
				{
					segmentLength = text[position];
				}
			}
			while (position < length);
			return index;
		}

		// Each character is XORed with one of seven keys chosen by its index mod 7, so index 9
		// uses the same key as index 2; the result is interned.
		private static string decode(string segment)
		{
			char[] chars = segment.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				int key;
				switch (i % 7)
				{
				case 0:
					key = 96;
					break;
				case 1:
					key = 115;
					break;
				case 2:
					key = 143;
					break;
				case 3:
					key = 134;
					break;
				case 4:
					key = 36;
					break;
				case 5:
					key = 151;
					break;
				default:
					key = 154;
					break;
				}
				chars[i] = (char)(chars[i] ^ key);
			}
			return string.Intern(new string(chars));
		}

		// Set once in the static constructor, after the string table.
		protected internal static Logger log;

		internal bool enabled;

		internal bool started;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map namespaces;

		// Filled only by the static constructor and read by index throughout the class.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string[] strings;
	}
}
