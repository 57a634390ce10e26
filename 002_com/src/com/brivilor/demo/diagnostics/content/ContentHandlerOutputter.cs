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
	public class ContentHandlerOutputter : f
	{
		public ContentHandlerOutputter(Writer w) : base(w)
		{
			this.enabled = true;
			this.started = false;
			this.namespaces = new HashMap();
			this.bas = "<";
			this.c = ">";
			this.d = ContentHandlerOutputter.strings[11];
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		protected internal virtual Map getNamespaces()
		{
			return this.namespaces;
		}

		private void resetStack()
		{
			this.bat.clear();
			this.bat.push(new global::a.b.a.a.ag());
			this.started = true;
		}

		private void registerNamespace(string namespaceUri, string qualifiedName)
		{
			int num = qualifiedName.IndexOf(":", StringComparison.Ordinal);
			if (num > 0)
			{
				string prefix = qualifiedName.Substring(0, num);
				this.namespaces.put(prefix, namespaceUri);
				return;
			}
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
			this.a("\"", false);
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void startPrefixMapping(string str1, string str2)
		{
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void endElement(string str1, string str2, string str3)
		{
			if (this.g)
			{
				this.a("/" + this.c + ContentHandlerOutputter.strings[2], false);
				this.g = false;
			}
			else if (this.i)
			{
				this.a(ContentHandlerOutputter.strings[4] + this.bas + "/" + str3 + this.c + ContentHandlerOutputter.strings[2], true);
				this.i = false;
			}
			else if (this.h)
			{
				this.a(this.bas + "/" + str3 + this.c + ContentHandlerOutputter.strings[2], false);
			}
			else
			{
				this.a(ContentHandlerOutputter.strings[4] + this.bas + "/" + str3 + this.c + ContentHandlerOutputter.strings[2], true);
			}
			this.bat.pop();
			this.h = false;
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void characters(char[] charr, int i1, int i2)
		{
			if (this.g)
			{
				this.a(this.c, false);
				if (new string(charr).Trim().Length == 0)
				{
					this.a("\"", false);
				}
				this.g = false;
			}
			this.a(new string(charr, i1, i2).Replace("\\", ContentHandlerOutputter.strings[1]), false);
			this.h = true;
		}

		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		public static void main(string[] strarr)
		{
			OutputStreamWriter writer = new OutputStreamWriter(global::java.lang.System.@out);
			ContentHandlerOutputter handler = new ContentHandlerOutputter(writer);
			WordprocessingMLPackage wordprocessingMLPackage = WordprocessingMLPackage.load(new global::java.io.File(global::java.lang.System.getProperty(ContentHandlerOutputter.strings[6]) + ContentHandlerOutputter.strings[8]));
			MainDocumentPart mainDocumentPart = wordprocessingMLPackage.getMainDocumentPart();
			global::javax.xml.bind.Marshaller marshaller = Context.jc.createMarshaller();
			NamespacePrefixMapperUtils.setProperty(marshaller, NamespacePrefixMapperUtils.getPrefixMapper());
			marshaller.marshal(((JaxbXmlPart)mainDocumentPart).getJaxbElement(), handler);
			writer.close();
		}

		static ContentHandlerOutputter()
		{
			f.bav();
			string[] array = new string[15];
			int count = 0;
			count = ContentHandlerOutputter.decodeSegments("", 5, array, count);
			ContentHandlerOutputter.decodeSegments("", 8, array, count);
			ContentHandlerOutputter.strings = array;
			ContentHandlerOutputter.log = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ContentHandlerOutputter>.Value);
		}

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
					segmentLength = (int)text[position];
				}
			}
			while (position < length);
			return index;
		}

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

		protected internal static Logger log;

		internal bool enabled;

		internal bool started;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map namespaces;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string[] strings;
	}
}
