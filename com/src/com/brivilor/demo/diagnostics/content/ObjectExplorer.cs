using javax.xml.bind;
using org.docx4j;
using org.docx4j.jaxb;
using org.docx4j.openpackaging.parts;

namespace com.brivilor.demo.diagnostics.content
{
	/// <summary>
	/// What XPathResource shows of a bound object: its class path, a link to its own page, the code
	/// that builds it and its XML.
	/// </summary>
	public class ObjectExplorer : java.lang.Object
	{
		public static void Placeholder()
		{
		}

		/// <summary>The object's class as a path, the way PkgStructure's labels write it.</summary>
		public static string BuildResourcePath(object obj)
		{
			return "/" + java.lang.Object.instancehelper_getClass(obj).getName().Replace(".", "/") + ".html";
		}

		/// <summary>The address of this object's own page (its node's XPath), or null without a node.</summary>
		protected internal virtual string BuildObjectLink(JAXBAssociation association, JaxbXmlPart part)
		{
			org.w3c.dom.Node node = association.getDomNode();
			if (node == null || node.getNodeType() != org.w3c.dom.Node.ELEMENT_NODE)
			{
				return null;
			}
			// Each step is counted and written by an XPathLevel, as the linked pages count them.
			string xpath = "";
			for (; node != null && node.getNodeType() == org.w3c.dom.Node.ELEMENT_NODE; node = node.getParentNode())
			{
				Codegen.Xml.XPathLevel level = new Codegen.Xml.XPathLevel();
				for (org.w3c.dom.Node sibling = node.getParentNode().getFirstChild(); sibling != node.getNextSibling(); sibling = sibling.getNextSibling())
				{
					if (sibling.getNodeType() == org.w3c.dom.Node.ELEMENT_NODE)
					{
						level.addChild(sibling.getNamespaceURI(), sibling.getLocalName(), sibling.getNodeName());
					}
				}
				java.lang.StringBuilder step = new java.lang.StringBuilder();
				level.appendTo(step);
				xpath = step.toString() + xpath;
			}
			return "/api/objx?xpath=" + java.net.URLEncoder.encode(xpath, "UTF-8");
		}

		/// <summary>The Java code that builds the object through the ObjectFactory classes, as HTML text.</summary>
		protected internal virtual string TryObjectFactoryHints(JAXBAssociation association, JaxbXmlPart part)
		{
			try
			{
				object obj = association.getJaxbObject();
				org.w3c.dom.Node node = association.getDomNode() ?? JaxbElementInspector.MarshalToNode(obj, part.getJAXBContext(), null);
				return System.Net.WebUtility.HtmlEncode(JaxbElementInspector.DescribeElement(obj, node));
			}
			catch (System.Exception e)
			{
				return System.Net.WebUtility.HtmlEncode(java.lang.Throwable.instancehelper_getMessage(e) ?? e.ToString());
			}
		}

		/// <summary>The object's XML.</summary>
		protected internal virtual string AssociationToString(JAXBAssociation association, JaxbXmlPart part)
		{
			try
			{
				return XmlUtils.marshaltoString(association.getJaxbObject());
			}
			catch (System.Exception e)
			{
				throw new ContentException("Cannot write the object as XML: " + java.lang.Throwable.instancehelper_getMessage(e), e as java.lang.Exception);
			}
		}
	}
}
