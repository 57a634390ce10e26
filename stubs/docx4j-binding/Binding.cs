// Stand-in for docx4j's JAXB plumbing (org.docx4j.jaxb: Context, NamespacePrefixMapperUtils,
// JAXBAssociation, and the binding of a part's XML to the element model) and for org.docx4j.XmlUtils.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;
using org.jvnet.jaxb2_commons.ppp;
using Xml = System.Xml;

namespace org.docx4j.jaxb
{
	public class Context : java.lang.Object
	{
		/// <summary>
		/// Unlike docx4j's Context.jc, which JAXBContext.newInstance builds over many packages,
		/// this context binds no classes itself; marshalling goes through XmlBinding, whose tables
		/// hold only the wml and vml ObjectFactory classes.
		/// </summary>
		public static JAXBContext jc = new JAXBContext();
		private static readonly org.docx4j.wml.ObjectFactory wmlObjectFactory = new org.docx4j.wml.ObjectFactory();

		public static org.docx4j.wml.ObjectFactory getWmlObjectFactory()
		{
			return wmlObjectFactory;
		}
	}

	/// <summary>Gives each namespace its usual prefix.</summary>
	internal sealed class NamespacePrefixMapper : java.lang.Object
	{
		internal static readonly string[] Prefixes =
		{
			"w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main",
			"r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships",
			"v", "urn:schemas-microsoft-com:vml",
			"o", "urn:schemas-microsoft-com:office:office",
			"w10", "urn:schemas-microsoft-com:office:word",
			"wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing",
			"a", "http://schemas.openxmlformats.org/drawingml/2006/main",
			"pic", "http://schemas.openxmlformats.org/drawingml/2006/picture",
			"m", "http://schemas.openxmlformats.org/officeDocument/2006/math",
			"mc", "http://schemas.openxmlformats.org/markup-compatibility/2006",
			"wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape",
			"wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup",
			"wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas",
			"wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk",
			"wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing",
			"w14", "http://schemas.microsoft.com/office/word/2010/wordml",
			"w15", "http://schemas.microsoft.com/office/word/2012/wordml",
			"wne", "http://schemas.microsoft.com/office/word/2006/wordml",
			"a14", "http://schemas.microsoft.com/office/drawing/2010/main",
			"c", "http://schemas.openxmlformats.org/drawingml/2006/chart",
			// SpreadsheetML is written as the default namespace; its XPaths name it "s".
			"s", "http://schemas.openxmlformats.org/spreadsheetml/2006/main"
		};

		public string getPreferredPrefix(string namespaceUri, string suggestion, bool requirePrefix)
		{
			int index = Array.IndexOf(Prefixes, namespaceUri);
			return index > 0 && index % 2 == 1 ? Prefixes[index - 1] : suggestion;
		}
	}

	public class NamespacePrefixMapperUtils : java.lang.Object
	{
		internal const string PrefixMapperProperty = "com.sun.xml.bind.namespacePrefixMapper";
		internal static readonly NamespacePrefixMapper Usual = new NamespacePrefixMapper();

		public static object getPrefixMapper()
		{
			return Usual;
		}

		public static void setProperty(Marshaller marshaller, object namespacePrefixMapper)
		{
			marshaller.setProperty(PrefixMapperProperty, namespacePrefixMapper);
		}
	}

	public class JAXBAssociation : java.lang.Object
	{
		private readonly org.w3c.dom.Node domNode;
		private readonly object jaxbObject;

		public JAXBAssociation(org.w3c.dom.Node domNode, object jaxbObject)
		{
			this.domNode = domNode;
			this.jaxbObject = jaxbObject;
		}

		public virtual org.w3c.dom.Node getDomNode() { return domNode; }
		public virtual object getJaxbObject() { return jaxbObject; }
	}

	/// <summary>
	/// Binds XML to the element model by the model's annotations: the ObjectFactory classes give the
	/// root elements (their create methods' classes with XmlRootElement) and the elements wrapped in a
	/// JAXBElement (their XmlElementDecl methods). Elements that neither names stay DOM elements.
	/// </summary>
	public static class XmlBinding
	{
		internal const string XML = "http://www.w3.org/XML/1998/namespace";
		internal const string XMLNS = "http://www.w3.org/2000/xmlns/";
		private static readonly Type[] Factories = { typeof(org.docx4j.wml.ObjectFactory), typeof(org.docx4j.vml.ObjectFactory) };
		private static readonly Dictionary<string, string> PackageNamespaces = new Dictionary<string, string>
		{
			{ "org.docx4j.wml", "http://schemas.openxmlformats.org/wordprocessingml/2006/main" },
			{ "org.docx4j.vml", "urn:schemas-microsoft-com:vml" }
		};
		private static readonly Dictionary<QName, Type> Roots = new Dictionary<QName, Type>();
		// Keyed by element name and scope (null for a global declaration).
		private static readonly Dictionary<(QName, Type), MethodInfo> Declarations = new Dictionary<(QName, Type), MethodInfo>();
		private static readonly ConcurrentDictionary<Type, FieldInfo[]> FieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();
		private static readonly ConcurrentDictionary<MemberInfo, object[]> AnnotationCache = new ConcurrentDictionary<MemberInfo, object[]>();
		// The name each bound object was read from, for objects that have no root element of their own.
		private static readonly ConditionalWeakTable<object, QName> BoundNames = new ConditionalWeakTable<object, QName>();

		static XmlBinding()
		{
			foreach (Type factory in Factories)
			{
				foreach (MethodInfo method in factory.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					XmlElementDecl declaration = Annotation<XmlElementDecl>(method);
					if (declaration != null)
					{
						Type scope = declaration.scope().Type;
						Declarations[(new QName(declaration.@namespace(), declaration.name()), scope == typeof(XmlElementDecl.GLOBAL) ? null : scope)] = method;
					}
					else if (method.GetParameters().Length == 0 && RootName(method.ReturnType) != null)
					{
						Roots[RootName(method.ReturnType)] = method.ReturnType;
					}
				}
			}
		}

		public static object unmarshal(Xml.XmlDocument document)
		{
			return BindItem(document.DocumentElement, null);
		}

		public static java.util.List getAssociations(object jaxbElement, string xpath)
		{
			Xml.XmlDocument document = new Xml.XmlDocument();
			Writer writer = new Writer(document, NamespacePrefixMapperUtils.Usual);
			document.AppendChild(writer.Root(jaxbElement));
			Xml.XmlNamespaceManager namespaces = new Xml.XmlNamespaceManager(document.NameTable);
			for (int i = 0; i < NamespacePrefixMapper.Prefixes.Length; i += 2)
			{
				namespaces.AddNamespace(NamespacePrefixMapper.Prefixes[i], NamespacePrefixMapper.Prefixes[i + 1]);
			}
			foreach (Xml.XmlAttribute attribute in document.DocumentElement.Attributes)
			{
				if (attribute.NamespaceURI == XMLNS && attribute.Prefix == "xmlns")
				{
					namespaces.AddNamespace(attribute.LocalName, attribute.Value);
				}
			}
			java.util.List associations = new java.util.ArrayList();
			foreach (Xml.XmlNode node in document.SelectNodes(xpath, namespaces))
			{
				object bound;
				writer.Objects.TryGetValue(node, out bound);
				associations.add(new JAXBAssociation(org.w3c.dom.DomNodes.wrap(node), bound));
			}
			return associations;
		}

		// A child of a content list, or a root: a JAXBElement where a factory declares the name in this
		// scope or globally, a bound object where a class is that root element, else the DOM element.
		private static object BindItem(Xml.XmlElement element, object owner)
		{
			QName name = NameOf(element);
			MethodInfo declaration;
			if ((owner != null && Declarations.TryGetValue((name, owner.GetType()), out declaration)) || Declarations.TryGetValue((name, null), out declaration))
			{
				object value = Bind(element, declaration.GetParameters()[0].ParameterType, owner);
				return declaration.Invoke(Activator.CreateInstance(declaration.DeclaringType), new object[] { value });
			}
			Type type;
			return Roots.TryGetValue(name, out type) ? Bind(element, type, owner) : (object)org.w3c.dom.DomNodes.wrap(element);
		}

		private static object Bind(Xml.XmlElement element, Type type, object owner)
		{
			object obj = Activator.CreateInstance(type);
			BoundNames.AddOrUpdate(obj, NameOf(element));
			if (obj is Child child)
			{
				child.setParent(owner);
			}
			FieldInfo[] fields = Fields(type);
			FieldInfo any = fields.FirstOrDefault(f => Annotation<XmlAnyElement>(f) != null);
			foreach (FieldInfo field in fields)
			{
				XmlAttribute attribute = Annotation<XmlAttribute>(field);
				if (attribute != null)
				{
					QName name = AttributeName(field, attribute);
					Xml.XmlAttribute node = element.GetAttributeNode(name.getLocalPart(), name.getNamespaceURI());
					if (node != null)
					{
						field.SetValue(obj, FromText(node.Value, field.FieldType));
					}
				}
				else if (Annotation<XmlValue>(field) != null)
				{
					field.SetValue(obj, FromText(element.InnerText, field.FieldType));
				}
			}
			foreach (Xml.XmlNode node in element.ChildNodes)
			{
				if (!(node is Xml.XmlElement childElement))
				{
					continue;
				}
				QName name = NameOf(childElement);
				FieldInfo field = fields.FirstOrDefault(f => Annotation<XmlElement>(f) != null && ElementName(f).equals(name));
				if (field != null)
				{
					field.SetValue(obj, Bind(childElement, field.FieldType, obj));
				}
				else if (any != null)
				{
					java.util.List list = (java.util.List)any.GetValue(obj);
					if (list == null)
					{
						list = new java.util.ArrayList();
						any.SetValue(obj, list);
					}
					list.add(BindItem(childElement, obj));
				}
			}
			return obj;
		}

		private static object FromText(string text, Type type)
		{
			if (type == typeof(java.lang.Boolean))
			{
				return java.lang.Boolean.valueOf(text == "true" || text == "1");
			}
			if (type == typeof(java.math.BigInteger))
			{
				return new java.math.BigInteger(text);
			}
			if (type.IsSubclassOf(typeof(java.lang.Enum)))
			{
				try
				{
					return type.GetMethod("fromValue").Invoke(null, new object[] { text });
				}
				catch (TargetInvocationException)
				{
					return null;
				}
			}
			return text;
		}

		private static string ToText(object value)
		{
			return value is java.lang.Enum ? (string)value.GetType().GetMethod("value").Invoke(value, null) : java.lang.String.valueOf(value);
		}

		private static T Annotation<T>(MemberInfo member) where T : class
		{
			return (T)AnnotationCache.GetOrAdd(member, m => m.GetCustomAttributes(false)).FirstOrDefault(a => a is T);
		}

		private static FieldInfo[] Fields(Type type)
		{
			// Fields are read and written in declaration order, base classes first. The XmlType
			// propOrder is never consulted, whereas JAXB orders elements by it.
			return FieldCache.GetOrAdd(type, t => t == typeof(java.lang.Object) || t == typeof(object) ? new FieldInfo[0] : Fields(t.BaseType)
				.Concat(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).OrderBy(f => f.MetadataToken)).ToArray());
		}

		private static QName NameOf(Xml.XmlElement element)
		{
			return new QName(element.NamespaceURI, element.LocalName);
		}

		private static string Namespace(string given, Type declaring)
		{
			// "##default" resolves through the fixed two-package table, so a class outside
			// org.docx4j.wml and org.docx4j.vml gets the empty namespace. JAXB would instead take
			// the package's XmlSchema namespace.
			return given == "##default" ? PackageNamespaces.GetValueOrDefault(declaring.Namespace, "") : given;
		}

		/// <summary>
		/// The annotation's name is used as written. A root or element name left at "##default" is
		/// not derived from the class or field name, as JAXB derives it.
		/// </summary>
		internal static QName RootName(Type type)
		{
			XmlRootElement root = Annotation<XmlRootElement>(type);
			return root == null ? null : new QName(Namespace(root.@namespace(), type), root.name());
		}

		private static QName ElementName(FieldInfo field)
		{
			XmlElement element = Annotation<XmlElement>(field);
			return new QName(Namespace(element.@namespace(), field.DeclaringType), element.name());
		}

		private static QName AttributeName(FieldInfo field, XmlAttribute attribute)
		{
			return new QName(attribute.@namespace() == "##default" ? "" : attribute.@namespace(), attribute.name());
		}

		/// <summary>Writes objects as System.Xml elements of one document, remembering each element's object.</summary>
		internal sealed class Writer
		{
			private readonly Xml.XmlDocument document;
			private readonly NamespacePrefixMapper mapper;
			private readonly Dictionary<string, string> otherPrefixes = new Dictionary<string, string>();
			internal readonly Dictionary<Xml.XmlNode, object> Objects = new Dictionary<Xml.XmlNode, object>();

			internal Writer(Xml.XmlDocument document, NamespacePrefixMapper mapper)
			{
				this.document = document;
				this.mapper = mapper;
			}

			// The element of obj with the namespaces in use declared on it.
			internal Xml.XmlElement Root(object obj)
			{
				Xml.XmlElement root = Write(obj, null);
				List<KeyValuePair<string, string>> used = new List<KeyValuePair<string, string>>();
				Collect(root, used);
				foreach (KeyValuePair<string, string> pair in used.OrderBy(p => (uint)Array.IndexOf(NamespacePrefixMapper.Prefixes, p.Value)).Reverse())
				{
					if (!root.HasAttribute(pair.Key.Length == 0 ? "xmlns" : "xmlns:" + pair.Key))
					{
						Xml.XmlAttribute declaration = pair.Key.Length == 0 ? document.CreateAttribute("", "xmlns", XMLNS) : document.CreateAttribute("xmlns", pair.Key, XMLNS);
						declaration.Value = pair.Value;
						root.Attributes.Prepend(declaration);
					}
				}
				return root;
			}

			private void Collect(Xml.XmlElement element, List<KeyValuePair<string, string>> used)
			{
				foreach (Xml.XmlNode node in new Xml.XmlNode[] { element }.Concat(element.Attributes.Cast<Xml.XmlNode>()))
				{
					if (node.NamespaceURI.Length > 0 && node.NamespaceURI != XML && node.NamespaceURI != XMLNS && !used.Any(p => p.Key == node.Prefix))
					{
						used.Add(new KeyValuePair<string, string>(node.Prefix, node.NamespaceURI));
					}
				}
				foreach (Xml.XmlElement child in element.ChildNodes.OfType<Xml.XmlElement>())
				{
					Collect(child, used);
				}
			}

			private Xml.XmlElement Write(object obj, QName name)
			{
				Xml.XmlElement element;
				if (obj is JAXBElement wrapped)
				{
					element = Write(wrapped.getValue(), wrapped.getName());
				}
				else if (obj is org.w3c.dom.Element kept)
				{
					element = (Xml.XmlElement)document.ImportNode(org.w3c.dom.DomNodes.unwrap(kept), true);
				}
				else
				{
					QName bound;
					// The read-from name lets marshaltoString and getAssociations write an object
					// that has no XmlRootElement, where a JAXB marshaller throws.
					// MarshallerImpl.Build checks for a root name first, so it keeps the throwing
					// behaviour.
					name = name ?? RootName(obj.GetType()) ?? (BoundNames.TryGetValue(obj, out bound) ? bound : null)
						?? throw new JAXBException("unable to marshal type \"" + java.lang.Object.instancehelper_getClass(obj).getName() + "\" as an element because it is missing an @XmlRootElement annotation");
					element = document.CreateElement(Prefix(name.getNamespaceURI()), name.getLocalPart(), name.getNamespaceURI());
					WriteFields(obj, element);
				}
				Objects[element] = obj;
				return element;
			}

			private void WriteFields(object obj, Xml.XmlElement element)
			{
				foreach (FieldInfo field in Fields(obj.GetType()))
				{
					object value = field.GetValue(obj);
					XmlAttribute attribute = Annotation<XmlAttribute>(field);
					if (value == null)
					{
						continue;
					}
					if (attribute != null)
					{
						QName name = AttributeName(field, attribute);
						string ns = name.getNamespaceURI();
						element.SetAttributeNode(document.CreateAttribute(ns == XML ? "xml" : ns.Length == 0 ? "" : Prefix(ns), name.getLocalPart(), ns)).Value = ToText(value);
					}
					else if (Annotation<XmlValue>(field) != null)
					{
						element.AppendChild(document.CreateTextNode(ToText(value)));
					}
					else if (Annotation<XmlElement>(field) != null)
					{
						element.AppendChild(Write(value, ElementName(field)));
					}
					else if (Annotation<XmlAnyElement>(field) != null)
					{
						foreach (object item in (java.util.List)value)
						{
							element.AppendChild(Write(item, null));
						}
					}
				}
			}

			private string Prefix(string ns)
			{
				string prefix = mapper.getPreferredPrefix(ns, null, true);
				if (prefix == null && !otherPrefixes.TryGetValue(ns, out prefix))
				{
					prefix = "ns" + otherPrefixes.Count;
					otherPrefixes[ns] = prefix;
				}
				return prefix;
			}
		}
	}
}

namespace org.docx4j
{
	public class XmlUtils : java.lang.Object
	{
		public static object unwrap(object o)
		{
			return o is JAXBElement element ? element.getValue() : o;
		}

		public static org.w3c.dom.Document neww3cDomDocument()
		{
			return (org.w3c.dom.Document)org.w3c.dom.DomNodes.wrap(new Xml.XmlDocument());
		}

		public static org.w3c.dom.Document marshaltoW3CDomDocument(object o, JAXBContext jc, string uri, string local, java.lang.Class declaredType)
		{
			org.w3c.dom.Document document = neww3cDomDocument();
			Marshaller marshaller = jc.createMarshaller();
			org.docx4j.jaxb.NamespacePrefixMapperUtils.setProperty(marshaller, org.docx4j.jaxb.NamespacePrefixMapperUtils.getPrefixMapper());
			marshaller.marshal(new JAXBElement(new QName(uri, local), declaredType, ClassLiteral<JAXBElement.GlobalScope>.Value, o), document);
			return document;
		}

		/// <summary>The XML of o; an object with no root element of its own is written under the name it was read from.</summary>
		public static string marshaltoString(object o)
		{
			try
			{
				return new org.docx4j.jaxb.XmlBinding.Writer(new Xml.XmlDocument(), org.docx4j.jaxb.NamespacePrefixMapperUtils.Usual).Root(o).OuterXml;
			}
			catch (JAXBException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}
	}
}
