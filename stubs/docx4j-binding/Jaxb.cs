// Stand-in for the JAXB runtime (javax.xml.bind: JAXBContext, Marshaller, JAXBElement, JAXBException)
// over org.docx4j.jaxb.XmlBinding, and for jaxb2-commons' Child (org.jvnet.jaxb2_commons.ppp).
using IKVM.Attributes;
using ikvm.@internal;
using javax.xml.@namespace;
using Xml = System.Xml;

namespace javax.xml.bind
{
	/// <summary>
	/// JAXB's JAXBContext is abstract and made by newInstance for a set of classes. This one has
	/// only an internal constructor, and every instance marshals the same way.
	/// </summary>
	public class JAXBContext : java.lang.Object
	{
		internal JAXBContext()
		{
		}

		public virtual Marshaller createMarshaller()
		{
			return new MarshallerImpl();
		}
	}

	public interface Marshaller
	{
		void setProperty(string name, object value);
		void marshal(object jaxbElement, org.xml.sax.ContentHandler handler);
		void marshal(object jaxbElement, org.w3c.dom.Node node);
	}

	/// <summary>Builds the element in System.Xml, then hands it to the target as SAX events or as a child node.</summary>
	internal sealed class MarshallerImpl : java.lang.Object, Marshaller
	{
		private org.docx4j.jaxb.NamespacePrefixMapper mapper = org.docx4j.jaxb.NamespacePrefixMapperUtils.Usual;

		/// <summary>
		/// Unknown property names and values that are not this stub's mapper are silently ignored
		/// here, whereas a JAXB marshaller throws PropertyException for a property it does not
		/// support.
		/// </summary>
		public void setProperty(string name, object value)
		{
			if (name == org.docx4j.jaxb.NamespacePrefixMapperUtils.PrefixMapperProperty && value is org.docx4j.jaxb.NamespacePrefixMapper m)
			{
				mapper = m;
			}
		}

		public void marshal(object jaxbElement, org.xml.sax.ContentHandler handler)
		{
			Xml.XmlElement root = Build(jaxbElement, new Xml.XmlDocument());
			handler.startDocument();
			Emit(root, handler);
			handler.endDocument();
		}

		public void marshal(object jaxbElement, org.w3c.dom.Node node)
		{
			Xml.XmlNode target = org.w3c.dom.DomNodes.unwrap(node);
			target.AppendChild(Build(jaxbElement, target as Xml.XmlDocument ?? target.OwnerDocument));
		}

		private Xml.XmlElement Build(object obj, Xml.XmlDocument document)
		{
			if (!(obj is JAXBElement) && !(obj is org.w3c.dom.Element) && org.docx4j.jaxb.XmlBinding.RootName(obj.GetType()) == null)
			{
				throw new JAXBException("unable to marshal type \"" + java.lang.Object.instancehelper_getClass(obj).getName()
					+ "\" as an element because it is missing an @XmlRootElement annotation");
			}
			return new org.docx4j.jaxb.XmlBinding.Writer(document, mapper).Root(obj);
		}

		private static void Emit(Xml.XmlElement element, org.xml.sax.ContentHandler handler)
		{
			System.Collections.Generic.List<string> declared = new System.Collections.Generic.List<string>();
			org.xml.sax.helpers.AttributesImpl attributes = new org.xml.sax.helpers.AttributesImpl();
			foreach (Xml.XmlAttribute attribute in element.Attributes)
			{
				if (attribute.NamespaceURI == org.docx4j.jaxb.XmlBinding.XMLNS)
				{
					string prefix = attribute.Prefix.Length == 0 ? "" : attribute.LocalName;
					handler.startPrefixMapping(prefix, attribute.Value);
					declared.Add(prefix);
				}
				else
				{
					attributes.addAttribute(attribute.NamespaceURI, attribute.LocalName, attribute.Name, "CDATA", attribute.Value);
				}
			}
			handler.startElement(element.NamespaceURI, element.LocalName, element.Name, attributes);
			foreach (Xml.XmlNode child in element.ChildNodes)
			{
				if (child is Xml.XmlElement e)
				{
					Emit(e, handler);
				}
				else if (child is Xml.XmlText || child is Xml.XmlCDataSection || child is Xml.XmlSignificantWhitespace)
				{
					char[] chars = child.Value.ToCharArray();
					handler.characters(chars, 0, chars.Length);
				}
			}
			handler.endElement(element.NamespaceURI, element.LocalName, element.Name);
			foreach (string prefix in declared)
			{
				handler.endPrefixMapping(prefix);
			}
		}
	}

	[Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class JAXBElement : java.lang.Object
	{
		protected internal QName name;
		[Signature("Ljava/lang/Class<TT;>;")]
		protected internal java.lang.Class declaredType;
		protected internal java.lang.Class scope;
		[Signature("TT;")]
		protected internal object value;

		[Signature("(Ljavax/xml/namespace/QName;Ljava/lang/Class<TT;>;Ljava/lang/Class;TT;)V")]
		public JAXBElement(QName name, java.lang.Class declaredType, java.lang.Class scope, object value)
		{
			// JAXB's JAXBElement constructor throws IllegalArgumentException when name or
			// declaredType is null; this stub accepts both.
			this.name = name;
			this.declaredType = declaredType;
			this.scope = scope ?? ClassLiteral<GlobalScope>.Value;
			this.value = value;
		}

		public virtual QName getName() { return name; }

		[Signature("()TT;")]
		public virtual object getValue() { return value; }

		[Signature("()Ljava/lang/Class<TT;>;")]
		public virtual java.lang.Class getDeclaredType() { return declaredType; }

		public virtual java.lang.Class getScope() { return scope; }

		public sealed class GlobalScope : java.lang.Object
		{
		}
	}

	public class JAXBException : java.lang.Exception
	{
		public JAXBException(string message) : base(message) { }
	}
}

namespace org.jvnet.jaxb2_commons.ppp
{
	public interface Child
	{
		object getParent();
		void setParent(object parent);
	}
}
