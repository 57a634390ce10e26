using System;
using System.Runtime.CompilerServices;

using java.lang;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using javax.xml.datatype;
using javax.xml.@namespace;
using javax.xml.parsers;
using java.net;
using java.io;
using java.util;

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
	///         &lt;element ref="{http://research.sun.com/wadl/2006/10}doc" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;any processContents='lax' namespace='##other' maxOccurs="unbounded" minOccurs="0"/>
	///       &lt;/sequence>
	///       &lt;attribute name="value" use="required" type="{http://www.w3.org/2001/XMLSchema}string" />
	///       &lt;attribute name="mediaType" type="{http://www.w3.org/2001/XMLSchema}string" />
	///       &lt;anyAttribute processContents='lax' namespace='##other'/>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "", propOrder = new string[]
	{
		"doc",
		"any"
	})]
	[XmlRootElement(name = "option")]
	public class Option
	{
		// Lazily created by getDoc; stays null until first asked for, so an option read from XML
		// with no doc children may hold null here.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/sun/research/ws/wadl/Doc;>;")]
		protected internal List doc;
		// Lax wildcard: elements from other namespaces land here, as bound objects when JAXB knows
		// their type and as DOM elements otherwise.
		[XmlAnyElement(lax = true)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List any;
		// Marked required for schema generation and validation; nothing in this class checks it,
		// so a value can still be null.
		[XmlAttribute(name = "value", required = true)]
		protected internal string value;
		[XmlAttribute(name = "mediaType")]
		protected internal string mediaType;
		// Catches attributes from other namespaces keyed by qualified name; created in the
		// constructor, so it is never null.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		[XmlAnyAttribute]
		private Map otherAttributes;

		/// <summary>
		/// Gets the value of the doc property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the doc property.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getDoc().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Doc }
		/// </summary>
		/// <returns>
		/// The value of the doc property.
		/// </returns>
		/// <returns>
		/// Always returns a non-null valid object, e.g the same object returned by subsequent calls.
		/// </returns>
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/sun/research/ws/wadl/Doc;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			40,
			104,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getDoc()
		{
			// Creating the list on first read means callers can always add to the result, and
			// later calls return the same live list.
			if (doc == null)
			{
				doc = new ArrayList();
			}
			return doc;
		}
		/// <summary>
		/// Gets the value of the any property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the any property.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getAny().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Object }
		/// </summary>
		/// <returns>
		/// The value of the any property.
		/// </returns>
		/// <returns>
		/// Always returns a non-null valid object, e.g the same object returned by subsequent calls.
		/// </returns>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			70,
			104,
			139
		})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAny()
		{
			// Same lazy rule as getDoc: the returned list is the one stored, so additions through
			// it are what gets written out.
			if (any == null)
			{
				any = new ArrayList();
			}
			return any;
		}

		/// <summary>
		/// Gets the value of the value property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getValue()
		{
			return value;
		}

		/// <summary>
		/// Sets the value of the value property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setValue(string value)
		{
			this.value = value;
		}

		/// <summary>
		/// Gets the value of the mediaType property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getMediaType()
		{
			return mediaType;
		}

		/// <summary>
		/// Sets the value of the mediaType property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setMediaType(string value)
		{
			mediaType = value;
		}

		/// <summary>
		/// Gets a map that contains attributes that aren't bound to any typed property on this class.
		/// 
		/// <p>
		/// the map is keyed by the name of the attribute and 
		/// the value is the string value of the attribute.
		/// 
		/// the map returned by this method is live, and you can add new attribute
		/// by updating the map directly. Because of this design, there's no setter.
		/// </summary>
		/// <returns>
		/// always non-null
		/// </returns>
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual Map getOtherAttributes()
		{
			// Returns the live map itself; edits through it change what is marshalled.
			return otherAttributes;
		}
		// The constructor fills otherAttributes so getOtherAttributes never has to check for null.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			5,
			232,
			73
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Option()
		{
			otherAttributes = new HashMap();
		}
	}
}
