using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace com.sun.research.ws.wadl
{
	/// <summary>
	/// <p>Java class for resource complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType name="resource">
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence minOccurs="0">
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}doc" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}param" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;choice maxOccurs="unbounded" minOccurs="0">
	///           &lt;element ref="{http://wadl.dev.java.net/2009/02}method"/>
	///           &lt;element ref="{http://wadl.dev.java.net/2009/02}resource"/>
	///         &lt;/choice>
	///         &lt;any processContents='lax' maxOccurs="unbounded" minOccurs="0" namespace="##other"/>
	///       &lt;/sequence>
	///       &lt;attribute name="id" type="{http://www.w3.org/2001/XMLSchema}ID" />
	///       &lt;attribute name="type">
	///         &lt;simpleType>
	///           &lt;list itemType="{http://www.w3.org/2001/XMLSchema}anyURI" />
	///         &lt;/simpleType>
	///       &lt;/attribute>
	///       &lt;attribute name="queryType" type="{http://www.w3.org/2001/XMLSchema}string" default="application/x-www-form-urlencoded" />
	///       &lt;attribute name="path" type="{http://www.w3.org/2001/XMLSchema}string" />
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// 
	/// 
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"doc", "param", "methodOrResource", "any"})]
	[javax.xml.bind.annotation.XmlRootElementAttribute(name = "resource")]
	public class Resource : java.lang.Object
	{

		// Field names here must match the propOrder entries on the class; the order there fixes
		// the order of child elements on output.
		protected internal java.util.List doc;
		protected internal java.util.List param;
		// One list holds both method and resource children in document order, since the schema
		// lets them interleave; each item is a Method or a Resource, told apart by its runtime
		// type.
		[javax.xml.bind.annotation.XmlElementsAttribute(new object[] {
			(byte)64, "Ljavax/xml/bind/annotation/XmlElements;",
			"value", new object[] {
				(byte)91,
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "method", "type", new object[] { (byte)99, "Lcom/sun/research/ws/wadl/Method;" } },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "resource", "type", new object[] { (byte)99, "Lcom/sun/research/ws/wadl/Resource;" } }
			}
		})]
		protected internal java.util.List methodOrResource;
		// Lax wildcard: known foreign elements are bound, unknown ones are kept as DOM elements.
		[javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
		protected internal java.util.List any;
		// Collapsed string: leading and trailing whitespace is dropped and inner runs become one
		// space on read; as an XML ID the value must be unique within the document.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "id"), javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(javax.xml.bind.annotation.adapters.CollapsedStringAdapter)), javax.xml.bind.annotation.XmlIDAttribute, javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "ID")]
		protected internal string id;
		// A space-separated list in the attribute, each item a URI, read into separate strings.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "type")]
		protected internal java.util.List type;
		// Stays null when the attribute is absent; getQueryType supplies the schema default in
		// that case.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "queryType")]
		protected internal string queryType;
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "path")]
		protected internal string path;
		[javax.xml.bind.annotation.XmlAnyAttributeAttribute]
		private java.util.Map otherAttributes;

		// Only the attribute map is built here; the lists start null and are made on first access.
		public Resource() : base()
		{
			this.otherAttributes = new java.util.HashMap();
		}

		/// <summary>
		/// Gets the value of the doc property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the doc property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getDoc().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Doc }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getDoc()
		{
			// Lazy creation: a resource with no doc children gives an empty list, never null.
			if (this.doc == null)
			{
				this.doc = new java.util.ArrayList();
			}
			return this.doc;
		}

		/// <summary>
		/// Gets the value of the param property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the param property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getParam().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Param }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getParam()
		{
			if (this.param == null)
			{
				this.param = new java.util.ArrayList();
			}
			return this.param;
		}

		/// <summary>
		/// Gets the value of the methodOrResource property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the methodOrResource property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getMethodOrResource().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Method }
		/// {@link Resource }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getMethodOrResource()
		{
			// Callers must type-check each item, because this list mixes Method and Resource.
			if (this.methodOrResource == null)
			{
				this.methodOrResource = new java.util.ArrayList();
			}
			return this.methodOrResource;
		}

		/// <summary>
		/// Gets the value of the any property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the any property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getAny().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Object }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getAny()
		{
			if (this.any == null)
			{
				this.any = new java.util.ArrayList();
			}
			return this.any;
		}

		/// <summary>
		/// Gets the value of the id property.
		/// 
		/// possible object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual string getId()
		{
			return this.id;
		}

		/// <summary>
		/// Sets the value of the id property.
		/// 
		/// allowed object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual void setId(string value)
		{
			this.id = value;
		}

		/// <summary>
		/// Gets the value of the type property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the type property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getType().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link String }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getType()
		{
			// Each entry is one URI from the type attribute; an empty list means the attribute is
			// absent.
			if (this.type == null)
			{
				this.type = new java.util.ArrayList();
			}
			return this.type;
		}

		/// <summary>
		/// Gets the value of the queryType property.
		/// 
		/// possible object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual string getQueryType()
		{
			// A null field means the attribute was absent, so the schema default is returned; e.g.
			// after setQueryType(null) this still gives application/x-www-form-urlencoded.
			if (this.queryType == null)
			{
				return "application/x-www-form-urlencoded";
			}
			else
			{
				return this.queryType;
			}
		}

		/// <summary>
		/// Sets the value of the queryType property.
		/// 
		/// allowed object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual void setQueryType(string value)
		{
			// Setting null restores the default on read and leaves the attribute out on output.
			this.queryType = value;
		}

		/// <summary>
		/// Gets the value of the path property.
		/// 
		/// possible object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual string getPath()
		{
			return this.path;
		}

		/// <summary>
		/// Sets the value of the path property.
		/// 
		/// allowed object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual void setPath(string value)
		{
			this.path = value;
		}

		/// <summary>
		/// Map to contain the value of all otherAttributes attribute
		/// See How to access otherAttributesMap for more info: http://jaxb.dev.java.net/faq/index.html#any_attribute
		/// </summary>
		public virtual java.util.Map getOtherAttributes()
		{
			return this.otherAttributes;
		}
	}

}
