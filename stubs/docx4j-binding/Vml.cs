// Stand-in for docx4j's VML element model (org.docx4j.vml): the shape and text box of a w:pict.
using IKVM.Attributes;
using ikvm.@internal;
using java.util;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;
using org.jvnet.jaxb2_commons.ppp;

namespace org.docx4j.vml
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_Shape", propOrder = new string[] { "egShapeElements" })]
	[XmlRootElement(name = "shape")]
	public class CTShape : java.lang.Object, Child
	{
		// docx4j's CTShape declares many more attributes (type, fillcolor and others). Here only
		// id and style are read, so the rest are lost when a shape is written back.
		[XmlAttribute(name = "id")]
		protected internal string id;
		[XmlAttribute(name = "style")]
		protected internal string style;
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List egShapeElements;
		[XmlTransient]
		private object parent;

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getEGShapeElements()
		{
			if (egShapeElements == null)
			{
				egShapeElements = new ArrayList();
			}
			return egShapeElements;
		}

		public virtual string getId() { return id; }
		public virtual void setId(string value) { id = value; }
		public virtual string getStyle() { return style; }
		public virtual void setStyle(string value) { style = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_Textbox", propOrder = new string[] { "txbxContent" })]
	public class CTTextbox : java.lang.Object, Child
	{
		[XmlAttribute(name = "style")]
		protected internal string style;
		[XmlElement(name = "txbxContent", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal org.docx4j.wml.CTTxbxContent txbxContent;
		[XmlTransient]
		private object parent;

		public virtual org.docx4j.wml.CTTxbxContent getTxbxContent() { return txbxContent; }
		public virtual void setTxbxContent(org.docx4j.wml.CTTxbxContent value) { txbxContent = value; }
		public virtual string getStyle() { return style; }
		public virtual void setStyle(string value) { style = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	public class ObjectFactory : java.lang.Object
	{
		public virtual CTShape createCTShape() { return new CTShape(); }
		public virtual CTTextbox createCTTextbox() { return new CTTextbox(); }

		[XmlElementDecl(@namespace = "urn:schemas-microsoft-com:vml", name = "textbox")]
		[Signature("(Lorg/docx4j/vml/CTTextbox;)Ljavax/xml/bind/JAXBElement<Lorg/docx4j/vml/CTTextbox;>;")]
		public virtual JAXBElement createTextbox(CTTextbox value)
		{
			return new JAXBElement(new QName("urn:schemas-microsoft-com:vml", "textbox"), ClassLiteral<CTTextbox>.Value, ClassLiteral<JAXBElement.GlobalScope>.Value, value);
		}
	}
}
