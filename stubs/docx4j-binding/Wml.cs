// Stand-in for docx4j's WordprocessingML element model (org.docx4j.wml): the elements the sample
// packages hold, bound by org.docx4j.jaxb.XmlBinding through their JAXB annotations.
using IKVM.Attributes;
using ikvm.@internal;
using java.util;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;
using org.jvnet.jaxb2_commons.ppp;

namespace org.docx4j.wml
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "", propOrder = new string[] { "body" })]
	[XmlRootElement(name = "document")]
	public class Document : java.lang.Object, Child
	{
		// docx4j's Document also binds w:background; here only body is bound, and any other child
		// is dropped on read, since the class has no XmlAnyElement field.
		[XmlElement(name = "body")]
		protected internal Body body;
		[XmlTransient]
		private object parent;

		public virtual Body getBody() { return body; }
		public virtual void setBody(Body value) { body = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_Body", propOrder = new string[] { "content", "sectPr" })]
	public class Body : java.lang.Object, Child
	{
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List content;
		[XmlElement(name = "sectPr")]
		protected internal SectPr sectPr;
		[XmlTransient]
		private object parent;

		public virtual SectPr getSectPr() { return sectPr; }
		public virtual void setSectPr(SectPr value) { sectPr = value; }

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getContent()
		{
			if (content == null)
			{
				content = new ArrayList();
			}
			return content;
		}

		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_SectPr", propOrder = new string[] { "pgSz" })]
	public class SectPr : java.lang.Object, Child
	{
		// docx4j's SectPr binds many children, such as pgMar and cols. This stub has pgSz only and
		// no XmlAnyElement field, so every other child is dropped when read.
		[XmlElement(name = "pgSz")]
		protected internal SectPr.PgSz pgSz;
		[XmlTransient]
		private object parent;

		public virtual SectPr.PgSz getPgSz() { return pgSz; }
		public virtual void setPgSz(SectPr.PgSz value) { pgSz = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }

		[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
		[XmlType(name = "")]
		public class PgSz : java.lang.Object, Child
		{
			/// <summary>
			/// docx4j's PgSz also carries the orient and code attributes; here they are not read,
			/// so they disappear on write.
			/// </summary>
			[XmlAttribute(name = "w", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
			protected internal java.math.BigInteger w;
			[XmlAttribute(name = "h", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
			protected internal java.math.BigInteger h;
			[XmlTransient]
			private object parent;

			public virtual java.math.BigInteger getW() { return w; }
			public virtual void setW(java.math.BigInteger value) { w = value; }
			public virtual java.math.BigInteger getH() { return h; }
			public virtual void setH(java.math.BigInteger value) { h = value; }
			public virtual object getParent() { return parent; }
			public virtual void setParent(object parent) { this.parent = parent; }
		}
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "", propOrder = new string[] { "pPr", "content" })]
	[XmlRootElement(name = "p")]
	public class P : java.lang.Object, Child
	{
		[XmlAttribute(name = "rsidR", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal string rsidR;
		[XmlAttribute(name = "rsidRDefault", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal string rsidRDefault;
		[XmlAttribute(name = "rsidP", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal string rsidP;
		[XmlElement(name = "pPr")]
		protected internal PPr pPr;
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List content;
		[XmlTransient]
		private object parent;

		public virtual PPr getPPr() { return pPr; }
		public virtual void setPPr(PPr value) { pPr = value; }

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getContent()
		{
			if (content == null)
			{
				content = new ArrayList();
			}
			return content;
		}

		public virtual string getRsidR() { return rsidR; }
		public virtual void setRsidR(string value) { rsidR = value; }
		public virtual string getRsidRDefault() { return rsidRDefault; }
		public virtual void setRsidRDefault(string value) { rsidRDefault = value; }
		public virtual string getRsidP() { return rsidP; }
		public virtual void setRsidP(string value) { rsidP = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_PPr", propOrder = new string[] { "jc" })]
	public class PPr : java.lang.Object, Child
	{
		// docx4j's PPr binds many properties, such as pStyle, spacing and ind. This stub binds jc
		// only, and any other child is dropped on read.
		[XmlElement(name = "jc")]
		protected internal Jc jc;
		[XmlTransient]
		private object parent;

		public virtual Jc getJc() { return jc; }
		public virtual void setJc(Jc value) { jc = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "")]
	public class Jc : java.lang.Object, Child
	{
		[XmlAttribute(name = "val", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", required = true)]
		protected internal JcEnumeration val;
		[XmlTransient]
		private object parent;

		public virtual JcEnumeration getVal() { return val; }
		public virtual void setVal(JcEnumeration value) { val = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlEnum]
	[XmlType(name = "ST_Jc")]
	public sealed class JcEnumeration : java.lang.Enum
	{
		/// <summary>
		/// docx4j lists more values, such as numTab and thaiDistribute. Here such a value makes
		/// fromValue throw, so XmlBinding.FromText leaves val null.
		/// </summary>
		[XmlEnumValue("start")]
		public static readonly JcEnumeration START = new JcEnumeration("START", 0, "start");
		[XmlEnumValue("center")]
		public static readonly JcEnumeration CENTER = new JcEnumeration("CENTER", 1, "center");
		[XmlEnumValue("end")]
		public static readonly JcEnumeration END = new JcEnumeration("END", 2, "end");
		[XmlEnumValue("both")]
		public static readonly JcEnumeration BOTH = new JcEnumeration("BOTH", 3, "both");
		[XmlEnumValue("distribute")]
		public static readonly JcEnumeration DISTRIBUTE = new JcEnumeration("DISTRIBUTE", 4, "distribute");
		[XmlEnumValue("left")]
		public static readonly JcEnumeration LEFT = new JcEnumeration("LEFT", 5, "left");
		[XmlEnumValue("right")]
		public static readonly JcEnumeration RIGHT = new JcEnumeration("RIGHT", 6, "right");
		private readonly string jcValue;

		public enum __Enum { START, CENTER, END, BOTH, DISTRIBUTE, LEFT, RIGHT }

		private JcEnumeration(string name, int ordinal, string v) : base(name, ordinal) { jcValue = v; }

		public static JcEnumeration[] values() { return new JcEnumeration[] { START, CENTER, END, BOTH, DISTRIBUTE, LEFT, RIGHT }; }

		public static JcEnumeration valueOf(string name) { return (JcEnumeration)java.lang.Enum.valueOf(ClassLiteral<JcEnumeration>.Value, name); }

		public string value() { return jcValue; }

		public static JcEnumeration fromValue(string v)
		{
			foreach (JcEnumeration c in values())
			{
				if (c.jcValue == v)
				{
					return c;
				}
			}
			throw new java.lang.IllegalArgumentException(v);
		}
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_R", propOrder = new string[] { "rPr", "content" })]
	[XmlRootElement(name = "r")]
	public class R : java.lang.Object, Child
	{
		[XmlAttribute(name = "rsidRPr", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal string rsidRPr;
		[XmlElement(name = "rPr")]
		protected internal RPr rPr;
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List content;
		[XmlTransient]
		private object parent;

		public virtual RPr getRPr() { return rPr; }
		public virtual void setRPr(RPr value) { rPr = value; }

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getContent()
		{
			if (content == null)
			{
				content = new ArrayList();
			}
			return content;
		}

		public virtual string getRsidRPr() { return rsidRPr; }
		public virtual void setRsidRPr(string value) { rsidRPr = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_RPr", propOrder = new string[] { "b", "i", "sz" })]
	public class RPr : java.lang.Object, Child
	{
		// docx4j's RPr binds many more properties, such as rStyle, color and u. This stub binds b,
		// i and sz only and drops every other child when read.
		[XmlElement(name = "b")]
		protected internal BooleanDefaultTrue b;
		[XmlElement(name = "i")]
		protected internal BooleanDefaultTrue i;
		[XmlElement(name = "sz")]
		protected internal HpsMeasure sz;
		[XmlTransient]
		private object parent;

		public virtual BooleanDefaultTrue getB() { return b; }
		public virtual void setB(BooleanDefaultTrue value) { b = value; }
		public virtual BooleanDefaultTrue getI() { return i; }
		public virtual void setI(BooleanDefaultTrue value) { i = value; }
		public virtual HpsMeasure getSz() { return sz; }
		public virtual void setSz(HpsMeasure value) { sz = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_OnOff")]
	public class BooleanDefaultTrue : java.lang.Object, Child
	{
		[XmlAttribute(name = "val", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		protected internal java.lang.Boolean val;
		[XmlTransient]
		private object parent;

		public virtual bool isVal() { return val == null || val.booleanValue(); }
		public virtual java.lang.Boolean getVal() { return val; }
		public virtual void setVal(java.lang.Boolean value) { val = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_HpsMeasure")]
	public class HpsMeasure : java.lang.Object, Child
	{
		[XmlAttribute(name = "val", @namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", required = true)]
		protected internal java.math.BigInteger val;
		[XmlTransient]
		private object parent;

		public virtual java.math.BigInteger getVal() { return val; }
		public virtual void setVal(java.math.BigInteger value) { val = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_Text", propOrder = new string[] { "value" })]
	public class Text : java.lang.Object, Child
	{
		[XmlValue]
		protected internal string value;
		[XmlAttribute(name = "space", @namespace = "http://www.w3.org/XML/1998/namespace")]
		protected internal string space;
		[XmlTransient]
		private object parent;

		public virtual string getValue() { return value; }
		public virtual void setValue(string value) { this.value = value; }
		public virtual string getSpace() { return space; }
		public virtual void setSpace(string value) { space = value; }
		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_Picture", propOrder = new string[] { "anyAndAny" })]
	public class Pict : java.lang.Object, Child
	{
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List anyAndAny;
		[XmlTransient]
		private object parent;

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getAnyAndAny()
		{
			if (anyAndAny == null)
			{
				anyAndAny = new ArrayList();
			}
			return anyAndAny;
		}

		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_TxbxContent", propOrder = new string[] { "content" })]
	[XmlRootElement(name = "txbxContent")]
	public class CTTxbxContent : java.lang.Object, Child
	{
		[XmlAnyElement(lax = true)]
		[Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List content;
		[XmlTransient]
		private object parent;

		[Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual List getContent()
		{
			if (content == null)
			{
				content = new ArrayList();
			}
			return content;
		}

		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CT_CustomXmlRun")]
	public class CTCustomXmlRun : java.lang.Object, Child
	{
		/// <summary>
		/// Unlike docx4j's CTCustomXmlRun, this class has no fields. Since it has no root element
		/// and no factory declaration, a w:customXml element stays a DOM element when read.
		/// </summary>
		[XmlTransient]
		private object parent;

		public virtual object getParent() { return parent; }
		public virtual void setParent(object parent) { this.parent = parent; }
	}

	public class ObjectFactory : java.lang.Object
	{
		public virtual Document createDocument() { return new Document(); }
		public virtual Body createBody() { return new Body(); }
		public virtual SectPr createSectPr() { return new SectPr(); }
		public virtual SectPr.PgSz createSectPrPgSz() { return new SectPr.PgSz(); }
		public virtual P createP() { return new P(); }
		public virtual PPr createPPr() { return new PPr(); }
		public virtual Jc createJc() { return new Jc(); }
		public virtual R createR() { return new R(); }
		public virtual RPr createRPr() { return new RPr(); }
		public virtual BooleanDefaultTrue createBooleanDefaultTrue() { return new BooleanDefaultTrue(); }
		public virtual HpsMeasure createHpsMeasure() { return new HpsMeasure(); }
		public virtual Text createText() { return new Text(); }
		public virtual Pict createPict() { return new Pict(); }
		public virtual CTTxbxContent createCTTxbxContent() { return new CTTxbxContent(); }
		public virtual CTCustomXmlRun createCTCustomXmlRun() { return new CTCustomXmlRun(); }

		/// <summary>
		/// docx4j's ObjectFactory declares many more run children in R scope, such as w:tab. With
		/// only t and pict declared here, the other run children are kept as DOM elements.
		/// </summary>
		[XmlElementDecl(@namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", name = "t", scope = typeof(R))]
		[Signature("(Lorg/docx4j/wml/Text;)Ljavax/xml/bind/JAXBElement<Lorg/docx4j/wml/Text;>;")]
		public virtual JAXBElement createRT(Text value)
		{
			return new JAXBElement(new QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "t"), ClassLiteral<Text>.Value, ClassLiteral<R>.Value, value);
		}

		[XmlElementDecl(@namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", name = "pict", scope = typeof(R))]
		[Signature("(Lorg/docx4j/wml/Pict;)Ljavax/xml/bind/JAXBElement<Lorg/docx4j/wml/Pict;>;")]
		public virtual JAXBElement createRPict(Pict value)
		{
			return new JAXBElement(new QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "pict"), ClassLiteral<Pict>.Value, ClassLiteral<R>.Value, value);
		}
	}
}
