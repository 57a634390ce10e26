// Stand-in for the W3C DOM (org.w3c.dom): read-only views over System.Xml nodes, one view per node.
using global::System.Xml;

namespace org.w3c.dom
{
	/// <summary>
	/// Read-only DOM interfaces over System.Xml: DomNodes.wrap returns one cached view per XmlNode,
	/// and each view reads its node directly, hiding the XML declaration and reporting whitespace
	/// as text.
	/// </summary>
	public interface Node
	{
		public const short ELEMENT_NODE = 1;
		public const short ATTRIBUTE_NODE = 2;
		public const short TEXT_NODE = 3;
		public const short CDATA_SECTION_NODE = 4;
		public const short ENTITY_REFERENCE_NODE = 5;
		public const short ENTITY_NODE = 6;
		public const short PROCESSING_INSTRUCTION_NODE = 7;
		public const short COMMENT_NODE = 8;
		public const short DOCUMENT_NODE = 9;
		public const short DOCUMENT_TYPE_NODE = 10;
		public const short DOCUMENT_FRAGMENT_NODE = 11;
		public const short NOTATION_NODE = 12;

		short getNodeType();
		string getNodeName();
		string getNodeValue();
		string getNamespaceURI();
		string getPrefix();
		string getLocalName();
		Node getParentNode();
		Node getFirstChild();
		Node getNextSibling();
		NodeList getChildNodes();
		NamedNodeMap getAttributes();
	}

	public interface NodeList
	{
		int getLength();
		Node item(int index);
	}

	public interface NamedNodeMap
	{
		int getLength();
		Node item(int index);
	}

	public interface Document : Node
	{
		Element getDocumentElement();
	}

	public interface DocumentFragment : Node { }
	public interface Element : Node { }
	public interface Attr : Node { }
	public interface CharacterData : Node { }
	public interface Text : CharacterData { }
	public interface CDATASection : Text { }
	public interface Comment : CharacterData { }
	public interface ProcessingInstruction : Node { }
	public interface EntityReference : Node { }

	public static class DomNodes
	{
		private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<XmlNode, Node> views = new global::System.Runtime.CompilerServices.ConditionalWeakTable<XmlNode, Node>();

		public static Node wrap(XmlNode node)
		{
			return node == null ? null : views.GetValue(node, Create);
		}

		public static XmlNode unwrap(Node node)
		{
			return node == null ? null : ((NodeView)node).node;
		}

		private static Node Create(XmlNode node)
		{
			switch (node.NodeType)
			{
			case XmlNodeType.Document: return new NodeView.DocumentView(node);
			case XmlNodeType.DocumentFragment: return new NodeView.Fragment(node);
			case XmlNodeType.Element: return new NodeView.ElementView(node);
			case XmlNodeType.Attribute: return new NodeView.AttrView(node);
			case XmlNodeType.CDATA: return new NodeView.CDataView(node);
			case XmlNodeType.Text:
			case XmlNodeType.Whitespace:
			case XmlNodeType.SignificantWhitespace: return new NodeView.TextView(node);
			case XmlNodeType.Comment: return new NodeView.CommentView(node);
			case XmlNodeType.ProcessingInstruction: return new NodeView.PIView(node);
			case XmlNodeType.EntityReference: return new NodeView.EntityReferenceView(node);
			default: return new NodeView(node);
			}
		}
	}

	internal class NodeView : java.lang.Object, Node
	{
		internal readonly XmlNode node;

		internal NodeView(XmlNode node) { this.node = node; }

		public short getNodeType()
		{
			XmlNodeType type = node.NodeType;
			// DOM has no whitespace node types: whitespace is text.
			return type == XmlNodeType.Whitespace || type == XmlNodeType.SignificantWhitespace ? Node.TEXT_NODE : (short)type;
		}

		/// <summary>
		/// Whitespace nodes keep System.Xml's names such as "#whitespace", though their type reads
		/// as text, where DOM names every text node "#text".
		/// </summary>
		public string getNodeName() { return node.Name; }

		public string getNodeValue() { return node.Value; }

		// System.Xml gives "" where DOM gives null; only elements and attributes have names in a namespace.
		public string getNamespaceURI() { return Named() ? NullIfEmpty(node.NamespaceURI) : null; }

		public string getPrefix() { return Named() ? NullIfEmpty(node.Prefix) : null; }

		public string getLocalName() { return Named() ? node.LocalName : null; }

		public Node getParentNode() { return DomNodes.wrap(node.ParentNode); }

		public Node getFirstChild() { return DomNodes.wrap(Visible(node.FirstChild)); }

		public Node getNextSibling() { return node is XmlAttribute ? null : DomNodes.wrap(Visible(node.NextSibling)); }

		/// <summary>
		/// The list is a copy made at this call, where a DOM NodeList is live and follows later
		/// changes.
		/// </summary>
		public NodeList getChildNodes()
		{
			NodeListView list = new NodeListView();
			for (XmlNode child = Visible(node.FirstChild); child != null; child = Visible(child.NextSibling))
			{
				list.nodes.Add(DomNodes.wrap(child));
			}
			return list;
		}

		public NamedNodeMap getAttributes()
		{
			return node.Attributes == null ? null : new AttributeMapView(node.Attributes);
		}

		private bool Named() { return node.NodeType == XmlNodeType.Element || node.NodeType == XmlNodeType.Attribute; }

		private static string NullIfEmpty(string s) { return s.Length == 0 ? null : s; }

		// The XML declaration is a node in System.Xml but not in DOM.
		private static XmlNode Visible(XmlNode n)
		{
			return n != null && n.NodeType == XmlNodeType.XmlDeclaration ? n.NextSibling : n;
		}

		internal sealed class DocumentView : NodeView, Document
		{
			internal DocumentView(XmlNode n) : base(n) { }

			public Element getDocumentElement() { return (Element)DomNodes.wrap(((XmlDocument)node).DocumentElement); }
		}

		internal sealed class Fragment : NodeView, DocumentFragment { internal Fragment(XmlNode n) : base(n) { } }
		internal sealed class ElementView : NodeView, Element { internal ElementView(XmlNode n) : base(n) { } }
		internal sealed class AttrView : NodeView, Attr { internal AttrView(XmlNode n) : base(n) { } }
		internal class TextView : NodeView, Text { internal TextView(XmlNode n) : base(n) { } }
		internal sealed class CDataView : TextView, CDATASection { internal CDataView(XmlNode n) : base(n) { } }
		internal sealed class CommentView : NodeView, Comment { internal CommentView(XmlNode n) : base(n) { } }
		internal sealed class PIView : NodeView, ProcessingInstruction { internal PIView(XmlNode n) : base(n) { } }
		internal sealed class EntityReferenceView : NodeView, EntityReference { internal EntityReferenceView(XmlNode n) : base(n) { } }

		private sealed class NodeListView : java.lang.Object, NodeList
		{
			internal readonly global::System.Collections.Generic.List<Node> nodes = new global::System.Collections.Generic.List<Node>();

			public int getLength() { return nodes.Count; }

			public Node item(int index) { return index >= 0 && index < nodes.Count ? nodes[index] : null; }
		}

		private sealed class AttributeMapView : java.lang.Object, NamedNodeMap
		{
			private readonly XmlAttributeCollection attributes;

			internal AttributeMapView(XmlAttributeCollection attributes) { this.attributes = attributes; }

			public int getLength() { return attributes.Count; }

			public Node item(int index) { return DomNodes.wrap(index >= 0 && index < attributes.Count ? attributes[index] : null); }
		}
	}
}
