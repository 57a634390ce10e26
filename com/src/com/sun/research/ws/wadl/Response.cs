using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace com.sun.research.ws.wadl
{
	/// <summary>
	/// <p>Java class for response complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType name="response">
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence minOccurs="0">
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}doc" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}param" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}representation" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;any processContents='lax' maxOccurs="unbounded" minOccurs="0" namespace="##other"/>
	///       &lt;/sequence>
	///       &lt;attribute name="status">
	///         &lt;simpleType>
	///           &lt;list itemType="{http://www.w3.org/2001/XMLSchema}unsignedInt" />
	///         &lt;/simpleType>
	///       &lt;/attribute>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// 
	/// 
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"doc", "param", "representation", "any"})]
	[javax.xml.bind.annotation.XmlRootElementAttribute(name = "response")]
	public class Response : java.lang.Object
	{

		// Field names must match the propOrder entries, which fix child element order on output.
		protected internal java.util.List doc;
		protected internal java.util.List param;
		protected internal java.util.List representation;
		// Lax wildcard: other-namespace elements are bound when known, else kept as DOM elements.
		[javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
		protected internal java.util.List any;
		// A space-separated list of unsigned ints; e.g. "200 201" reads as two entries.
		[javax.xml.bind.annotation.XmlAttributeAttribute(name = "status")]
		protected internal java.util.List status;
		[javax.xml.bind.annotation.XmlAnyAttributeAttribute]
		private java.util.Map otherAttributes;

		// The attribute map is made eagerly; the lists start null until first accessed.
		public Response() : base()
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
		/// Gets the value of the representation property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the representation property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getRepresentation().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Representation }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getRepresentation()
		{
			if (this.representation == null)
			{
				this.representation = new java.util.ArrayList();
			}
			return this.representation;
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
		/// Gets the value of the status property.
		/// 
		/// <para>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the status property.
		/// 
		/// <para>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getStatus().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <para>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Long }
		/// 
		/// 
		/// </summary>
		public virtual java.util.List getStatus()
		{
			// An empty list means no status attribute, so none is written on output.
			if (this.status == null)
			{
				this.status = new java.util.ArrayList();
			}
			return this.status;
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
