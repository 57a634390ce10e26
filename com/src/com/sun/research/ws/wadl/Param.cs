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
	///         &lt;element ref="{http://research.sun.com/wadl/2006/10}option" maxOccurs="unbounded" minOccurs="0"/>
	///         &lt;element ref="{http://research.sun.com/wadl/2006/10}link" minOccurs="0"/>
	///         &lt;any processContents='lax' namespace='##other' maxOccurs="unbounded" minOccurs="0"/>
	///       &lt;/sequence>
	///       &lt;attribute name="href" type="{http://www.w3.org/2001/XMLSchema}anyURI" />
	///       &lt;attribute name="name" type="{http://www.w3.org/2001/XMLSchema}NMTOKEN" />
	///       &lt;attribute name="style" type="{http://research.sun.com/wadl/2006/10}ParamStyle" />
	///       &lt;attribute name="id" type="{http://www.w3.org/2001/XMLSchema}ID" />
	///       &lt;attribute name="type" type="{http://www.w3.org/2001/XMLSchema}QName" default="xs:string" />
	///       &lt;attribute name="default" type="{http://www.w3.org/2001/XMLSchema}string" />
	///       &lt;attribute name="required" type="{http://www.w3.org/2001/XMLSchema}boolean" default="false" />
	///       &lt;attribute name="repeating" type="{http://www.w3.org/2001/XMLSchema}boolean" default="false" />
	///       &lt;attribute name="fixed" type="{http://www.w3.org/2001/XMLSchema}string" />
	///       &lt;attribute name="path" type="{http://www.w3.org/2001/XMLSchema}string" />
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
		"option",
		"link",
		"any"
	})]
	[XmlRootElement(name = "param")]
	public class Param
	{
		// Lazily created by getDoc; null until first read.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/sun/research/ws/wadl/Doc;>;")]
		protected internal List doc;
		// Each entry is an allowed value for this parameter; created on first call to getOption.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/sun/research/ws/wadl/Option;>;")]
		protected internal List option;
		// Zero or one link per the schema, so a single reference rather than a list; null when
		// absent.
		protected internal Link link;
		// Lax wildcard for foreign-namespace elements, kept as bound objects or DOM elements.
		[XmlAnyElement(lax = true)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal List any;
		[XmlAttribute(name = "href")]
		[XmlSchemaType(name = "anyURI")]
		protected internal string href;
		// CollapsedStringAdapter trims and folds whitespace on read, so a name of "  a  b " is
		// held as "a b".
		[XmlAttribute(name = "name")]
		[XmlJavaTypeAdapter(typeof(CollapsedStringAdapter))]
		[XmlSchemaType(name = "NMTOKEN")]
		protected internal string name;
		// Null when the attribute is absent; no style default is applied by this class.
		[XmlAttribute(name = "style")]
		protected internal ParamStyle style;
		// XmlID marks this as the object's identifier for IDREF resolution; values should be
		// unique within one document.
		[XmlAttribute(name = "id")]
		[XmlID]
		[XmlJavaTypeAdapter(typeof(CollapsedStringAdapter))]
		[XmlSchemaType(name = "ID")]
		protected internal string id;
		// Kept null when absent; getType supplies the schema default instead of storing it, so an
		// unset type is not written back out.
		[XmlAttribute(name = "type")]
		protected internal QName type;
		// Leading underscore because default is a C# keyword; maps to the attribute named default.
		[XmlAttribute(name = "default")]
		protected internal string _default;
		// Boxed so an absent attribute (null) differs from an explicit false; isRequired folds
		// both to false.
		[XmlAttribute(name = "required")]
		protected internal java.lang.Boolean required;
		[XmlAttribute(name = "repeating")]
		protected internal java.lang.Boolean repeating;
		// Verbatim identifier because fixed is a C# keyword.
		[XmlAttribute(name = "fixed")]
		protected internal string @fixed;
		[XmlAttribute(name = "path")]
		protected internal string path;
		// Created in the constructor, so it is never null.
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
			80,
			104,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getDoc()
		{
			// Lazy creation keeps the list null until needed; the same live list is returned on
			// every later call.
			if (doc == null)
			{
				doc = new ArrayList();
			}
			return doc;
		}

		/// <summary>
		/// Gets the value of the option property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// This is why there is not a <CODE>set</CODE> method for the option property.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getOption().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// {@link Option }
		/// </summary>
		/// <returns>
		/// The value of the option property.
		/// </returns>
		/// <returns>
		/// Always returns a non-null valid object, e.g the same object returned by subsequent calls.
		/// </returns>
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/sun/research/ws/wadl/Option;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			109,
			104,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getOption()
		{
			// Same lazy rule: the returned list is the stored one, so items added through it are
			// marshalled.
			if (option == null)
			{
				option = new ArrayList();
			}
			return option;
		}

		/// <summary>
		/// Gets the value of the link property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link Link }
		/// </returns>
		/// </summary>
		public virtual Link getLink()
		{
			return link;
		}

		/// <summary>
		/// Sets the value of the link property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link Link }
		/// </param>
		public virtual void setLink(Link value)
		{
			link = value;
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
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			99,
			104,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAny()
		{
			// Lazy creation as for the other lists; additions through the result are kept.
			if (any == null)
			{
				any = new ArrayList();
			}
			return any;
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
		/// Gets the value of the name property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// Sets the value of the name property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setName(string value)
		{
			name = value;
		}

		/// <summary>
		/// Gets the value of the style property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link ParamStyle }
		/// </returns>
		/// </summary>
		public virtual ParamStyle getStyle()
		{
			return style;
		}

		/// <summary>
		/// Sets the value of the style property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link ParamStyle }
		/// </param>
		public virtual void setStyle(ParamStyle value)
		{
			style = value;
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
		/// Gets the value of the type property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link QName }
		/// </returns>
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			210,
			104,
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual QName getType()
		{
			// Null falls back to xs:string, the schema default; a new QName is built on every
			// call, so callers should not compare by reference.
			return type != null ? type : new QName("http://www.w3.org/2001/XMLSchema", "string", "xs");
		}

		/// <summary>
		/// Sets the value of the type property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link QName }
		/// </param>
		public virtual void setType(QName value)
		{
			type = value;
		}

		/// <summary>
		/// Gets the value of the default property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getDefault()
		{
			return _default;
		}

		/// <summary>
		/// Sets the value of the default property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setDefault(string value)
		{
			_default = value;
		}

		/// <summary>
		/// Gets the value of the required property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link Boolean }
		/// </returns>
		/// <returns>
		/// possible object is
		/// {@link Boolean }
		/// </returns>
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			6,
			104,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isRequired()
		{
			// Absent attribute means false, per the schema default; only an explicit true gives
			// true.
			return !(required == null) && required.booleanValue();
		}

		/// <summary>
		/// Sets the value of the required property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link Boolean }
		/// </param>
		public virtual void setRequired(java.lang.Boolean value)
		{
			required = value;
		}

		/// <summary>
		/// Gets the value of the repeating property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link Boolean }
		/// </returns>
		/// <returns>
		/// possible object is
		/// {@link Boolean }
		/// </returns>
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			34,
			104,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isRepeating()
		{
			// Same rule as isRequired: null counts as false.
			return !(repeating == null) && repeating.booleanValue();
		}

		/// <summary>
		/// Sets the value of the repeating property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link Boolean }
		/// </param>
		public virtual void setRepeating(java.lang.Boolean value)
		{
			repeating = value;
		}

		/// <summary>
		/// Gets the value of the fixed property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getFixed()
		{
			return @fixed;
		}

		/// <summary>
		/// Sets the value of the fixed property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setFixed(string value)
		{
			@fixed = value;
		}

		/// <summary>
		/// Gets the value of the path property.
		/// 
		/// <returns>
		/// possible object is
		/// {@link String }
		/// </returns>
		/// </summary>
		public virtual string getPath()
		{
			return path;
		}

		/// <summary>
		/// Sets the value of the path property.
		/// </summary>
		/// <param name="value">
		/// allowed object is
		/// {@link String }
		/// </param>
		public virtual void setPath(string value)
		{
			path = value;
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
			// Returns the live map; changes made through it are written out.
			return otherAttributes;
		}
		// Constructor fills otherAttributes so its getter never returns null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			21,
			232,
			97
		})]
		public Param()
		{
			otherAttributes = new HashMap();
		}
	}
}
