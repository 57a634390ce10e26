using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace com.sun.research.ws.wadl
{
	/// <summary>
	/// <p>Java class for anonymous complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType>
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}doc" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}resource" maxOccurs="unbounded"/>
	///         &lt;any processContents='lax' maxOccurs="unbounded" minOccurs="0" namespace="##other"/>
	///       &lt;/sequence>
	///       &lt;attribute name="base" type="{http://www.w3.org/2001/XMLSchema}anyURI" />
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// 
	/// 
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"doc", "resource", "any"})]
	[javax.xml.bind.annotation.XmlRootElementAttribute(name = "resources")]
	public class Resources : java.lang.Object
	{

		// Field order in propOrder fixes output order: doc, then resource, then extensions.
		protected internal java.util.List doc;
		// Required: the schema needs at least one resource child, but an empty list is not
		// rejected here.
		[javax.xml.bind.annotation.XmlElementAttribute(required = true)]
		protected internal java.util.List resource;
		[javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
		protected internal java.util.List any;
		// Kept as a plain string; the URI is not parsed or checked.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "base"), javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "anyURI")]
		protected internal string @base;
		[javax.xml.bind.annotation.XmlAnyAttributeAttribute]
		private java.util.Map otherAttributes;

		// Only the attribute map is built here; the lists come into being on first access.
		public Resources() : base()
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
		/// Objects of the following type(s) are allowed in the list
		/// {@link Doc }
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
		/// Gets the value of the resource property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the resource property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getResource().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Resource }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getResource()
		{
			// Returns the live list; items added here are written as resource children.
			if (this.resource == null)
			{
				this.resource = new java.util.ArrayList();
			}
			return this.resource;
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
		/// Gets the value of the base property.
		/// 
		/// possible object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual string getBase()
		{
			// Null when the base attribute is absent; no default is filled in.
			return this.@base;
		}

		/// <summary>
		/// Sets the value of the base property.
		/// 
		/// allowed object is
		/// {@link String }
		/// 
		/// </summary>
		public virtual void setBase(string value)
		{
			this.@base = value;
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
