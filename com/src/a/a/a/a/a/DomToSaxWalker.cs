/*
 * Turns a DOM node tree into SAX ContentHandler events. walk picks an action by node type, and
 * walkChildren walks each child in sibling order by calling walk again, so the whole subtree is
 * visited depth first. For elements, attributes are gathered into an AttributesImpl. Unless
 * namespace declarations are to be kept as attributes, each element is wrapped in
 * startPrefixMapping and endPrefixMapping calls, chosen by comparing attributes against entries of
 * a static string table that the static constructor builds. Text and CDATA go through
 * WriteCharacters. The static walkCount is shared by every instance.
 */
using IKVM.Attributes;

#pragma warning disable 1591

namespace a.a.a.a.a
{
	public class DomToSaxWalker
	{
		private bool namespaceDeclarationsAsAttributes;

		private bool secondaryOption;

		private bool documentEvents;

		public static int walkCount;

		private static string[] strings;

		public static void placeholder()
		{
		}

		/// <summary>
		/// Document events are on by default, while the two other flags start as false.
		/// </summary>
		public DomToSaxWalker()
		{
			documentEvents = true;
		}

		/// <summary>
		/// Fills the string table in two calls. The second call starts at the index the first one
		/// returns, so its entries come right after the first batch.
		/// </summary>
		static DomToSaxWalker()
		{
			string[] values = new string[6];
			int count = DecodeSegments(values, 0, "3Z1_fQ=FZ5Ul\u0006'\u001FD?\u000B)'3Z;SeCs\u0012[zAhT \u0003\u00144PdC \u0016U9T)B6\u0005X;ChR:\tZ`\u0011\u0012\u0007x5RhJ\u001D\u0007Y?\u0011`Us\u0008A6]\u0005%p\u001BeH", 19);
			DecodeSegments(values, count, "\u000E@.A3\t|\u0011C-\u001F~\u0015}\tF=\u001E;\u0016cV\u001B\"\\eH I\u0005\u001EY6_z", 29);
			strings = values;
		}

		/// <summary>
		/// Reads length-prefixed segments: the first is firstLength chars long from position 0, and
		/// each later one is preceded by a single char whose code is its length. With firstLength
		/// 19, chars 0 to 18 form the first entry, the char at 19 gives the next length, and that
		/// segment starts at 20. Returns the next free slot in target.
		/// </summary>
		private static int DecodeSegments(string[] target, int index, string encoded, int firstLength)
		{
			int length = firstLength;
			int position = -1;
			while (true)
			{
				position++;
				target[index++] = Decode(encoded.Substring(position, length));
				position += length;
				if (position >= encoded.Length)
				{
					return index;
				}
				length = encoded[position];
			}
		}

		/// <summary>
		/// XORs each char with a key that cycles every seven positions, so char 9 uses slot 2. The
		/// result is interned.
		/// </summary>
		private static string Decode(string segment)
		{
			char[] chars = segment.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				chars[i] = (char)(chars[i] ^ KeyAt(i % 7));
			}
			return string.Intern(new string(chars));
		}

		/// <summary>
		/// Slots 0 to 5 have their own cases, and the default case covers slot 6.
		/// </summary>
		private static int KeyAt(int slot)
		{
			switch (slot)
			{
			case 0:
				return 102;
			case 1:
				return 52;
			case 2:
				return 90;
			case 3:
				return 49;
			case 4:
				return 9;
			case 5:
				return 38;
			default:
				return 83;
			}
		}

		/// <summary>
		/// Dispatches on node type and emits the matching SAX events, recursing through
		/// walkChildren for documents, fragments and elements.
		/// </summary>
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		protected internal virtual void walk(global::org.w3c.dom.Node n, global::org.xml.sax.ContentHandler ch)
		{
			int state = walkCount;
			switch (n.getNodeType())
			{
			case global::org.w3c.dom.Node.DOCUMENT_NODE:
			{
				// The flag is read once, so startDocument and endDocument are either both sent or
				// both left out for one document.
				bool withDocumentEvents = isDocumentEvents();
				if (withDocumentEvents)
				{
					ch.startDocument();
				}
				walkChildren(n, ch);
				if (withDocumentEvents)
				{
					ch.endDocument();
				}
				break;
			}
			case global::org.w3c.dom.Node.DOCUMENT_FRAGMENT_NODE:
				walkChildren(n, ch);
				break;
			case global::org.w3c.dom.Node.ELEMENT_NODE:
			{
				global::org.xml.sax.helpers.AttributesImpl attributes = new global::org.xml.sax.helpers.AttributesImpl();
				// When declarations are kept as attributes, no prefix-mapping events are sent and
				// the declaration attributes stay in the attribute list.
				bool keepDeclarations = isNamespaceDeclarationsAsAttributes();
				if (!keepDeclarations)
				{
					StartPrefixMappings(n, ch);
				}
				global::org.w3c.dom.NamedNodeMap attributeMap = n.getAttributes();
				if (attributeMap != null)
				{
					for (int index = 0; index < attributeMap.getLength(); index++)
					{
						global::org.w3c.dom.Node attribute = attributeMap.item(index);
						// Skips declaration attributes here because StartPrefixMappings has
						// already reported them as mappings.
						if (!keepDeclarations && strings[4] == attribute.getNamespaceURI())
						{
							continue;
						}
						string uri = attribute.getNamespaceURI();
						string localName = attribute.getLocalName();
						string qName = attribute.getNodeName();
						// A null local name is allowed only for an attribute with no namespace.
						// The qualified name is then used as the local name, and a namespaced
						// attribute without a local name throws.
						if (localName == null)
						{
							if (uri != null && uri.Length != 0)
							{
								throw new global::java.lang.IllegalStateException(strings[2]);
							}
							localName = qName;
						}
						// A null namespace is passed as an empty string.
						attributes.addAttribute(uri ?? "", localName, qName, strings[3], attribute.getNodeValue());
					}
				}
				string elementUri = n.getNamespaceURI() ?? "";
				ch.startElement(elementUri, n.getLocalName(), n.getNodeName(), attributes);
				walkChildren(n, ch);
				ch.endElement(elementUri, n.getLocalName(), n.getNodeName());
				// Mappings end only after endElement, so they enclose the whole element.
				if (!keepDeclarations)
				{
					EndPrefixMappings(n, ch);
				}
				break;
			}
			case global::org.w3c.dom.Node.TEXT_NODE:
				WriteCharacters(ch, n.getNodeValue(), false);
				break;
			case global::org.w3c.dom.Node.CDATA_SECTION_NODE:
				WriteCharacters(ch, n.getNodeValue(), true);
				break;
			case global::org.w3c.dom.Node.PROCESSING_INSTRUCTION_NODE:
				ch.processingInstruction(n.getNodeName(), n.getNodeValue());
				break;
			case global::org.w3c.dom.Node.ENTITY_REFERENCE_NODE:
				ch.skippedEntity(n.getNodeName());
				break;
			case global::org.w3c.dom.Node.COMMENT_NODE:
				// Comments are dropped unless the handler also implements LexicalHandler.
				if (ch is global::org.xml.sax.ext.LexicalHandler)
				{
					string nodeValue = n.getNodeValue();
					((global::org.xml.sax.ext.LexicalHandler)ch).comment(nodeValue.ToCharArray(), 0, nodeValue.Length);
				}
				break;
			default:
				// Any other node type, such as a document type or an attribute node, throws with
				// the numeric type appended to the message.
				throw new global::java.lang.IllegalStateException(strings[0] + n.getNodeType());
			}
			// The counter is bumped only under the external flag; walkCount is static, so all
			// instances share it.
			if (global::Codegen.Xml.XPathLevel.countWalks)
			{
				walkCount = state + 1;
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void StartAncestorPrefixMappings(global::org.w3c.dom.Node node, global::org.xml.sax.ContentHandler ch)
		{
			if (node == null)
			{
				return;
			}
			StartAncestorPrefixMappings(node.getParentNode(), ch);
			if (node.getNodeType() == global::org.w3c.dom.Node.ELEMENT_NODE)
			{
				StartPrefixMappings(node, ch);
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void StartPrefixMappings(global::org.w3c.dom.Node node, global::org.xml.sax.ContentHandler ch)
		{
			global::org.w3c.dom.NamedNodeMap attributes = node.getAttributes();
			if (attributes == null)
			{
				return;
			}
			for (int i = 0; i < attributes.getLength(); i++)
			{
				global::org.w3c.dom.Node attribute = attributes.item(i);
				if (strings[4] != attribute.getNamespaceURI())
				{
					continue;
				}
				string prefix;
				if (strings[5] == attribute.getPrefix())
				{
					prefix = attribute.getLocalName();
				}
				else if (strings[5] == attribute.getNodeName())
				{
					prefix = "";
				}
				else
				{
					throw new global::java.lang.IllegalStateException(strings[1] + attribute.getNodeName());
				}
				// A null declaration value maps the prefix to an empty URI.
				string namespaceUri = attribute.getNodeValue() ?? "";
				ch.startPrefixMapping(prefix, namespaceUri);
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void EndPrefixMappings(global::org.w3c.dom.Node node, global::org.xml.sax.ContentHandler ch)
		{
			global::org.w3c.dom.NamedNodeMap attributes = node.getAttributes();
			if (attributes == null)
			{
				return;
			}
			// Walks the attributes in reverse so that endPrefixMapping calls come in the opposite
			// order to the start calls. Unlike the start side, an attribute that is not prefixed
			// is ended as the default prefix instead of throwing.
			for (int i = attributes.getLength() - 1; i >= 0; i--)
			{
				global::org.w3c.dom.Node attribute = attributes.item(i);
				if (strings[4] == attribute.getNamespaceURI())
				{
					ch.endPrefixMapping(strings[5] == attribute.getPrefix() ? attribute.getLocalName() : "");
				}
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void EndAncestorPrefixMappings(global::org.w3c.dom.Node node, global::org.xml.sax.ContentHandler ch)
		{
			if (node == null)
			{
				return;
			}
			if (node.getNodeType() == global::org.w3c.dom.Node.ELEMENT_NODE)
			{
				EndPrefixMappings(node, ch);
			}
			EndAncestorPrefixMappings(node.getParentNode(), ch);
		}

		public virtual bool isNamespaceDeclarationsAsAttributes()
		{
			return namespaceDeclarationsAsAttributes;
		}

		public virtual bool isSecondaryOption()
		{
			return secondaryOption;
		}

		public virtual bool isDocumentEvents()
		{
			return documentEvents;
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		protected internal virtual void walkChildren(global::org.w3c.dom.Node n, global::org.xml.sax.ContentHandler ch)
		{
			for (global::org.w3c.dom.Node child = n.getFirstChild(); child != null; child = child.getNextSibling())
			{
				walk(child, ch);
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void WriteCharacters(global::org.xml.sax.ContentHandler handler, string text, bool asCData)
		{
			global::org.xml.sax.ext.LexicalHandler lexicalHandler = null;
			if (asCData && handler is global::org.xml.sax.ext.LexicalHandler)
			{
				lexicalHandler = (global::org.xml.sax.ext.LexicalHandler)handler;
			}
			if (lexicalHandler != null)
			{
				lexicalHandler.startCDATA();
			}
			handler.characters(text.ToCharArray(), 0, text.Length);
			if (lexicalHandler != null)
			{
				lexicalHandler.endCDATA();
			}
		}

		public virtual void setNamespaceDeclarationsAsAttributes(bool value)
		{
			namespaceDeclarationsAsAttributes = value;
		}

		public virtual void setSecondaryOption(bool value)
		{
			secondaryOption = value;
		}

		public virtual void setDocumentEvents(bool value)
		{
			documentEvents = value;
		}
	}
}
