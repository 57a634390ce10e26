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
	///         &lt;element ref="{http://research.sun.com/wadl/2006/10}param" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;any processContents='lax' namespace='##other' maxOccurs="unbounded" minOccurs="0"/>
	///       &lt;/sequence>
	///       &lt;attribute name="id" type="{http://www.w3.org/2001/XMLSchema}ID" />
	///       &lt;attribute name="element" type="{http://www.w3.org/2001/XMLSchema}QName" />
	///       &lt;attribute name="mediaType" type="{http://www.w3.org/2001/XMLSchema}string" />
	///       &lt;attribute name="href" type="{http://www.w3.org/2001/XMLSchema}anyURI" />
	///       &lt;attribute name="profile" type="{http://www.w3.org/2001/XMLSchema}anyURI" />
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
		"param",
		"any"
	})]
	[XmlRootElement(name = "representation")]
	public class Representation
	{
		// Lazily created by getDoc; null until first read.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/sun/research/ws/wadl/Doc;>;")]
		protected internal List doc;
		// Parameters carried by this representation; created on first call to getParam.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/sun/research/ws/wadl/Param;>;")]
		protected internal List param;
		// Lax wildcard for foreign-namespace elements, kept as bound objects or DOM elements.
		[XmlAnyElement(lax = true)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List any;
		// CollapsedStringAdapter folds whitespace on read, and XmlID makes this the target for
		// IDREF lookups, so values should be unique in one document.
		[XmlAttribute(name = "id")]
		[XmlID]
		[XmlJavaTypeAdapter(typeof(CollapsedStringAdapter))]
		[XmlSchemaType(name = "ID")]
		protected internal string id;
		// Qualified name of the root element of the representation; null when the attribute is
		// absent.
		[XmlAttribute(name = "element")]
		protected internal QName element;
		[XmlAttribute(name = "mediaType")]
		protected internal string mediaType;
		[XmlAttribute(name = "href")]
		[XmlSchemaType(name = "anyURI")]
		protected internal string href;
		// Declared as an attribute yet typed as a list, so JAXB reads and writes it as one
		// attribute holding whitespace separated items.
		[XmlAttribute(name = "profile")]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal List profile;
		// Foreign-namespace attributes; created in the constructor so it is never null.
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
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			60,
			104,
			139
		})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/sun/research/ws/wadl/Doc;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getDoc()
		{
			// Lazy creation; the same live list comes back on later calls.
			if (doc == null)
			{
				doc = new ArrayList();
			}
			return doc;
		}

		/// <summary>
		/// Gets the value of the param property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the param property.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getParam().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Param }
		/// </summary>
		/// <returns>
		/// The value of the param property.
		/// </returns>
		/// <returns>
		/// Always returns a non-null valid object, e.g the same object returned by subsequent calls.
		/// </returns>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			89,
			104,
			139
		})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/sun/research/ws/wadl/Param;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getParam()
		{
			// Same lazy rule: params added through the returned list are marshalled with this
			// object.
			if (param == null)
			{
				param = new ArrayList();
			}
			return param;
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
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			119,
			104,
			139
		})]
		public virtual List getAny()
		{
			// Lazy creation; additions through the result are kept.
			if (any == null)
			{
				any = new ArrayList();
			}
			return any;
		}

		/// <summary>
		/// Gets the value of the id property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getId()
		{
			return id;
		}

		/// <summary>
		/// Sets the value of the id property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setId(string value)
		{
			id = value;
		}

		/// <summary>
		/// Gets the value of the element property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link QName }
		/// </returns>
		/// </summary>
		public virtual QName getElement()
		{
			return element;
		}

		/// <summary>
		/// Sets the value of the element property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link QName }
		/// </param>
		public virtual void setElement(QName value)
		{
			element = value;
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
		/// Gets the value of the href property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getHref()
		{
			return href;
		}

		/// <summary>
		/// Sets the value of the href property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setHref(string value)
		{
			href = value;
		}

		/// <summary>
		/// Gets the value of the profile property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the profile property.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getProfile().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// {@link String }
		/// </summary>
		/// <returns>
		/// The value of the profile property.
		/// </returns>
		/// <returns>
		/// Always returns a non-null valid object, e.g the same object returned by subsequent calls.
		/// </returns>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			180,
			104,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getProfile()
		{
			// Lazy like the element lists; each entry becomes one whitespace separated token of
			// the profile attribute, so an entry containing spaces would read back as several.
			if (profile == null)
			{
				profile = new ArrayList();
			}
			return profile;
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
			// Returns the live map; edits through it are written out.
			return otherAttributes;
		}
		// Constructor fills otherAttributes so its getter never has to check for null.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			14,
			232,
			84
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Representation()
		{
			otherAttributes = new HashMap();
		}
	}
}
