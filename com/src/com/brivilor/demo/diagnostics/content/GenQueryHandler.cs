/*
 * Serializes an XML element stream as text with a SAX handler built on ContentDumpHandler. Each
 * start tag is written with its attributes, except for a fixed set of skipped local names, and the
 * tag is left open until the next child element closes it. When linkElements is set, the tag name
 * is wrapped in markup that carries a URL-encoded form of the current element stack. main loads a
 * Word package, marshals its main document part through this handler to standard output, and
 * writes fixed text before and after the output. The static constructor must fill literals before
 * any constructor or main reads it.
 */
using java.io;
using java.net;
using org.docx4j.jaxb;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts;
using org.docx4j.openpackaging.parts.WordprocessingML;
using org.slf4j;
using org.xml.sax;

namespace com.brivilor.demo.diagnostics.content
{
	public class GenQueryHandler : ContentDumpHandler
	{
		protected internal static Logger logger;

		/// <summary>
		/// When true, each start tag embeds the URL-encoded stack description in link markup; when
		/// false, only the bracket and qualified name are written.
		/// </summary>
		internal bool linkElements;

		private static string[] literals;

		public static void placeholder()
		{
		}

		public GenQueryHandler(Writer w, bool linkElements)
			: base(w)
		{
			// The bracket fields come from the literal table, so they depend on the static
			// constructor having already run.
			openBracket = literals[8];
			closeBracket = literals[11];
			this.linkElements = linkElements;
		}

		public override void startPrefixMapping(string prefix, string uri)
		{
		}

		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			// elementOpen marks a start tag still waiting to be closed. It is closed here, before a child
			// element is written.
			if (elementOpen)
			{
				write(new java.lang.StringBuilder().append(closeBracket).append("\n").toString(), false);
				elementOpen = false;
			}

			((global::Codegen.Xml.XPathLevel)stack.peek()).addChild(uri, localName, qName);
			// The parent level records this element as a child, and a fresh level is then pushed
			// for the element's own children.
			stack.push(new global::Codegen.Xml.XPathLevel());

			try
			{
				if (linkElements)
				{
					// Encoding names a charset from the literal table; if that charset is
					// unsupported, the exception is rethrown as a SAXException.
					write(new java.lang.StringBuilder().append(openBracket).append(literals[1]).append(URLEncoder.encode(describeStack(), literals[12])).append(literals[4])
						.append(qName)
						.append(literals[10])
						.toString(), true);
				}
				else
				{
					write(new java.lang.StringBuilder().append(openBracket).append(qName).toString(), true);
				}
			}
			catch (UnsupportedEncodingException ex)
			{
				throw new SAXException(ex);
			}

			int length = attributes.getLength();
			for (int i = 0; i < length; i++)
			{
				string attributeName = attributes.getLocalName(i);
				// Attributes are filtered by local name, but any attribute that is kept is written
				// under its qualified name.
				if (attributeName.Equals(literals[15])
					|| attributeName.Equals(literals[0])
					|| attributeName.Equals(literals[13])
					|| attributeName.Equals(literals[2])
					|| attributeName.Equals(literals[9]))
				{
					continue;
				}
				write(new java.lang.StringBuilder().append(" ").append(attributes.getQName(i)).append(literals[6])
					.append(attributes.getValue(i))
					.append("\"")
					.toString(), false);
			}
			// The start tag stays open so that the next startElement call can close it.
			elementOpen = true;
		}

		public static void main(string[] args)
		{
			// The input path is a system property value with a fixed suffix appended.
			string text = new java.lang.StringBuilder().append(java.lang.System.getProperty(literals[5])).append(literals[7]).toString();
			WordprocessingMLPackage wordprocessingMLPackage = WordprocessingMLPackage.load(new File(text));
			MainDocumentPart mainDocumentPart = wordprocessingMLPackage.getMainDocumentPart();
			javax.xml.bind.Marshaller marshaller = Context.jc.createMarshaller();
			NamespacePrefixMapperUtils.setProperty(marshaller, NamespacePrefixMapperUtils.getPrefixMapper());
			OutputStreamWriter outputStreamWriter = new OutputStreamWriter(java.lang.System.@out);
			outputStreamWriter.write(literals[3]);
			// The marshaller drives the handler's callbacks while the JAXB tree is being written.
			marshaller.marshal(mainDocumentPart.getJaxbElement(), new GenQueryHandler(outputStreamWriter, true));
			outputStreamWriter.write(literals[14]);
			outputStreamWriter.close();
		}

		static GenQueryHandler()
		{
			ContentDumpHandler.placeholder();
			string[] array = new string[16];
			// The first call returns how many entries it filled, which becomes the starting index
			// for the second call.
			int count = unpack("a¯5ÑA\u0019/½|Ýcp#.þsÔa|j|¾6Í.m5r¨4\u0088\u0007a¯5ÑCE7\u0011/´(Ø}+yq³8Ì/)5a¹b\u00021â\u0008f¯9Ç?q,a\u0002.þ\n<¨9Æe;!|¿$\u00045°(\u008E\u0008a¯5ÑBp&g\u0004/ó=\u008B\u00045»(\u008E\u0005F\u0088\u001A\u0098)\u0005a¯5ÑC", 5, array, 0);
			unpack("/ó,Çt+y<¾3Ñh+y<´(Ø}+\u000Ca¯5ÑCQ u½)Ùe", 20, array, count);
			literals = array;
			logger = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<GenQueryHandler>.Value);
		}

		private static int unpack(string data, int length, string[] target, int index)
		{
			int position = 0;
			while (true)
			{
				target[index++] = decode(data.Substring(position, length));
				position += length;
				if (position >= data.Length)
				{
					return index;
				}
				// After the first chunk, each chunk's length is read from the single char that
				// comes before it; with a length of 5, chars 0 to 4 form the first chunk and char
				// 5 gives the next length.
				length = data[position];
				position++;
			}
		}

		private static string decode(string chunk)
		{
			char[] chars = chunk.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				// Each char is XORed with a mask chosen by its position within the chunk.
				chars[i] = (char)(chars[i] ^ maskAt(i));
			}
			return string.Intern(new string(chars));
		}

		/// <summary>
		/// The masks repeat every seven positions; for example, index 8 gives 8 % 7 = 1, which
		/// selects 220.
		/// </summary>
		private static int maskAt(int index)
		{
			switch (index % 7)
			{
			case 0:
				return 19;
			case 1:
				return 220;
			case 2:
				return 92;
			case 3:
				return 181;
			case 4:
				return 17;
			case 5:
				return 21;
			default:
				return 69;
			}
		}
	}
}
