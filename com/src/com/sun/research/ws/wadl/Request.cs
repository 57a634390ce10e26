using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace com.sun.research.ws.wadl
{
	/// <summary>
	/// <p>Java class for request complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType name="request">
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence minOccurs="0">
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}doc" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}param" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://wadl.dev.java.net/2009/02}representation" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;any processContents='lax' maxOccurs="unbounded" minOccurs="0" namespace="##other"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// 
	/// 
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"doc", "param", "representation", "any"})]
	[javax.xml.bind.annotation.XmlRootElementAttribute(name = "request")]
	public class Request : java.lang.Object
	{

		// Fields are bound directly (XmlAccessType FIELD), so renaming one changes which element
		// it maps to; propOrder lists these names and must be kept in step.
		protected internal java.util.List doc;
		protected internal java.util.List param;
		protected internal java.util.List representation;
		// Lax: elements from other namespaces land here, as bound objects when their type is known
		// to the context and as raw DOM elements otherwise.
		[javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
		protected internal java.util.List any;
		// Attributes with no matching field are kept here by qualified name, so they survive a
		// read and write unchanged.
		[javax.xml.bind.annotation.XmlAnyAttributeAttribute]
		private java.util.Map otherAttributes;

		// The attribute map is created eagerly, unlike the lists, so getOtherAttributes never
		// returns null.
		public Request() : base()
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
			// Lists stay null until first asked for; an element with no children of this kind and
			// an empty list then look the same to callers.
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
			// Holds the extension content that follows representation, in document order.
			if (this.any == null)
			{
				this.any = new java.util.ArrayList();
			}
			return this.any;
		}

		/// <summary>
		/// Map to contain the value of all otherAttributes attribute
		/// See How to access otherAttributesMap for more info: http://jaxb.dev.java.net/faq/index.html#any_attribute
		/// </summary>
		public virtual java.util.Map getOtherAttributes()
		{
			// Returns the live map, so callers add or remove attributes on it directly.
			return this.otherAttributes;
		}
	}

}
