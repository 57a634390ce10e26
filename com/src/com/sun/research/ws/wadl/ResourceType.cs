using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace com.sun.research.ws.wadl
{
	/// <summary>
	/// <p>Java class for resource_type complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType name="resource_type">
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
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// 
	/// 
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"doc", "param", "methodOrResource", "any"})]
	[javax.xml.bind.annotation.XmlRootElementAttribute(name = "resource_type")]
	public class ResourceType : java.lang.Object
	{

		// Same layout as Resource; propOrder must list these field names in schema order.
		protected internal java.util.List doc;
		protected internal java.util.List param;
		// Method and resource children share one list in document order, as the schema allows them
		// to alternate.
		[javax.xml.bind.annotation.XmlElementsAttribute(new object[] {
			(byte)64, "Ljavax/xml/bind/annotation/XmlElements;",
			"value", new object[] {
				(byte)91,
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "method", "type", new object[] { (byte)99, "Lcom/sun/research/ws/wadl/Method;" } },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "resource", "type", new object[] { (byte)99, "Lcom/sun/research/ws/wadl/Resource;" } }
			}
		})]
		protected internal java.util.List methodOrResource;
		// Lax wildcard for other-namespace elements after the method or resource children.
		[javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
		protected internal java.util.List any;
		// The ID value is whitespace-collapsed on read and must be unique among IDs in the
		// document.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "id"), javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(javax.xml.bind.annotation.adapters.CollapsedStringAdapter)), javax.xml.bind.annotation.XmlIDAttribute, javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "ID")]
		protected internal string id;
		[javax.xml.bind.annotation.XmlAnyAttributeAttribute]
		private java.util.Map otherAttributes;

		// The attribute map is made eagerly so getOtherAttributes never returns null; lists wait
		// for first access.
		public ResourceType() : base()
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
			// Items are Method or Resource; check each item's type before casting.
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
		/// Map to contain the value of all otherAttributes attribute
		/// See How to access otherAttributesMap for more info: http://jaxb.dev.java.net/faq/index.html#any_attribute
		/// </summary>
		public virtual java.util.Map getOtherAttributes()
		{
			return this.otherAttributes;
		}
	}

}
