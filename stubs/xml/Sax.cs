// Stand-in for SAX (org.xml.sax, org.xml.sax.helpers, org.xml.sax.ext): the handler interfaces, the
// no-op handler, an attribute list and a filter that passes every event on.
namespace org.xml.sax
{
	/// <summary>
	/// The SAX Locator interface declares getters for the public id, system id, line and column,
	/// but this stub declares none of them.
	/// </summary>
	public interface Locator
	{
	}

	public interface Attributes
	{
		int getLength();
		string getURI(int index);
		string getLocalName(int index);
		string getQName(int index);
		string getValue(int index);
	}

	public interface ContentHandler
	{
		void setDocumentLocator(Locator locator);
		void startDocument();
		void endDocument();
		void startPrefixMapping(string prefix, string uri);
		void endPrefixMapping(string prefix);
		void startElement(string uri, string localName, string qName, Attributes atts);
		void endElement(string uri, string localName, string qName);
		void characters(char[] ch, int start, int length);
		void ignorableWhitespace(char[] ch, int start, int length);
		void processingInstruction(string target, string data);
		void skippedEntity(string name);
	}

	/// <summary>
	/// This stub declares only setContentHandler, while the SAX XMLReader also declares parse,
	/// feature and property access and the other handler setters.
	/// </summary>
	public interface XMLReader
	{
		void setContentHandler(ContentHandler handler);
	}

	public class SAXException : java.lang.Exception
	{
		public SAXException(string message) : base(message) { }
		public SAXException(global::System.Exception e) : base(e == null ? null : java.lang.Throwable.instancehelper_getMessage(e), e) { }
	}
}

namespace org.xml.sax.ext
{
	/// <summary>
	/// The SAX LexicalHandler also declares startDTD, endDTD, startEntity and endEntity, which this
	/// stub leaves out.
	/// </summary>
	public interface LexicalHandler
	{
		void startCDATA();
		void endCDATA();
		void comment(char[] ch, int start, int length);
	}
}

namespace org.xml.sax.helpers
{
	public class DefaultHandler : java.lang.Object, ContentHandler
	{
		public virtual void setDocumentLocator(Locator locator) { }
		public virtual void startDocument() { }
		public virtual void endDocument() { }
		public virtual void startPrefixMapping(string prefix, string uri) { }
		public virtual void endPrefixMapping(string prefix) { }
		public virtual void startElement(string uri, string localName, string qName, Attributes atts) { }
		public virtual void endElement(string uri, string localName, string qName) { }
		public virtual void characters(char[] ch, int start, int length) { }
		public virtual void ignorableWhitespace(char[] ch, int start, int length) { }
		public virtual void processingInstruction(string target, string data) { }
		public virtual void skippedEntity(string name) { }
	}

	public class AttributesImpl : java.lang.Object, Attributes
	{
		private readonly global::System.Collections.Generic.List<string[]> items = new global::System.Collections.Generic.List<string[]>();

		public virtual void addAttribute(string uri, string localName, string qName, string type, string value)
		{
			items.Add(new string[] { uri, localName, qName, type, value });
		}

		public virtual int getLength() { return items.Count; }
		public virtual string getURI(int index) { return Field(index, 0); }
		public virtual string getLocalName(int index) { return Field(index, 1); }
		public virtual string getQName(int index) { return Field(index, 2); }
		public virtual string getValue(int index) { return Field(index, 4); }

		// Java's AttributesImpl answers null for an index out of range.
		private string Field(int index, int field)
		{
			return index >= 0 && index < items.Count ? items[index][field] : null;
		}
	}

	public class XMLFilterImpl : java.lang.Object, XMLReader, ContentHandler
	{
		private XMLReader parent;

		private ContentHandler handler;

		public XMLFilterImpl() { }

		public XMLFilterImpl(XMLReader parent) { this.parent = parent; }

		public virtual void setContentHandler(ContentHandler handler) { this.handler = handler; }

		/// <summary>
		/// The SAX XMLFilterImpl also stores the locator here before passing it on, but this stub
		/// only forwards it.
		/// </summary>
		public virtual void setDocumentLocator(Locator locator) { if (handler != null) handler.setDocumentLocator(locator); }
		public virtual void startDocument() { if (handler != null) handler.startDocument(); }
		public virtual void endDocument() { if (handler != null) handler.endDocument(); }
		public virtual void startPrefixMapping(string prefix, string uri) { if (handler != null) handler.startPrefixMapping(prefix, uri); }
		public virtual void endPrefixMapping(string prefix) { if (handler != null) handler.endPrefixMapping(prefix); }
		public virtual void startElement(string uri, string localName, string qName, Attributes atts) { if (handler != null) handler.startElement(uri, localName, qName, atts); }
		public virtual void endElement(string uri, string localName, string qName) { if (handler != null) handler.endElement(uri, localName, qName); }
		public virtual void characters(char[] ch, int start, int length) { if (handler != null) handler.characters(ch, start, length); }
		public virtual void ignorableWhitespace(char[] ch, int start, int length) { if (handler != null) handler.ignorableWhitespace(ch, start, length); }
		public virtual void processingInstruction(string target, string data) { if (handler != null) handler.processingInstruction(target, data); }
		public virtual void skippedEntity(string name) { if (handler != null) handler.skippedEntity(name); }
	}
}
