// Stand-in for the JAXB annotations (javax.xml.bind.annotation and .adapters): annotation interfaces
// and their attributes, each element given back through its interface method.
using System;
using System.ComponentModel;
using IKVM.Attributes;
using ikvm.@internal;

namespace javax.xml.bind.annotation
{
	public sealed class XmlAccessType : java.lang.Enum
	{
		public enum __Enum { PACKAGE, FIELD, PROPERTY, PUBLIC_MEMBER, NONE }
		public static readonly XmlAccessType PACKAGE = new XmlAccessType("PACKAGE", 0);
		public static readonly XmlAccessType FIELD = new XmlAccessType("FIELD", 1);
		public static readonly XmlAccessType PROPERTY = new XmlAccessType("PROPERTY", 2);
		public static readonly XmlAccessType PUBLIC_MEMBER = new XmlAccessType("PUBLIC_MEMBER", 3);
		public static readonly XmlAccessType NONE = new XmlAccessType("NONE", 4);
		private XmlAccessType(string name, int ordinal) : base(name, ordinal) { }
	}

	/// <summary>
	/// JAXB's XmlElementDecl also has substitutionHeadNamespace, substitutionHeadName and
	/// defaultValue. This stub has only namespace, name and scope.
	/// </summary>
	public interface XmlElementDecl : java.lang.annotation.Annotation
	{
		string @namespace();
		string name();
		java.lang.Class scope();

		public sealed class GLOBAL : java.lang.Object
		{
		}
	}

	public sealed class XmlElementDeclAttribute : AnnotationAttributeBase, XmlElementDecl
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlElementDeclAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlElementDeclAttribute() : base(ClassLiteral<XmlElementDecl>.Value) { }
		[HideFromJava] public string @namespace { get { return (string)getValue("namespace"); } set { setValue("namespace", value); } }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		[HideFromJava] public Type scope { get { return ((java.lang.Class)getValue("scope"))?.Type; } set { setValue("scope", value); } }
		string XmlElementDecl.@namespace() { return (string)getValue("namespace") ?? "##default"; }
		string XmlElementDecl.name() { return (string)getValue("name"); }
		java.lang.Class XmlElementDecl.scope() { return (java.lang.Class)getValue("scope") ?? ClassLiteral<XmlElementDecl.GLOBAL>.Value; }
	}

	public interface XmlRootElement : java.lang.annotation.Annotation
	{
		string @namespace();
		string name();
	}

	public sealed class XmlRootElementAttribute : AnnotationAttributeBase, XmlRootElement
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlRootElementAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlRootElementAttribute() : base(ClassLiteral<XmlRootElement>.Value) { }
		[HideFromJava] public string @namespace { get { return (string)getValue("namespace"); } set { setValue("namespace", value); } }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		string XmlRootElement.@namespace() { return (string)getValue("namespace") ?? "##default"; }
		string XmlRootElement.name() { return (string)getValue("name") ?? "##default"; }
	}

	/// <summary>
	/// The library's XmlType also declares namespace, factoryClass and factoryMethod, which this
	/// stub omits.
	/// </summary>
	public interface XmlType : java.lang.annotation.Annotation
	{
		string name();
		string[] propOrder();
	}

	public sealed class XmlTypeAttribute : AnnotationAttributeBase, XmlType
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlTypeAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlTypeAttribute() : base(ClassLiteral<XmlType>.Value) { }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		[HideFromJava] public string[] propOrder { get { return (string[])getValue("propOrder"); } set { setValue("propOrder", value); } }
		string XmlType.name() { return (string)getValue("name") ?? "##default"; }
		string[] XmlType.propOrder() { return (string[])getValue("propOrder") ?? new string[] { "" }; }
	}

	/// <summary>
	/// JAXB's XmlElement also has nillable, defaultValue and type, and this stub has none of them.
	/// </summary>
	public interface XmlElement : java.lang.annotation.Annotation
	{
		string name();
		string @namespace();
		bool required();
	}

	public sealed class XmlElementAttribute : AnnotationAttributeBase, XmlElement
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlElementAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlElementAttribute() : base(ClassLiteral<XmlElement>.Value) { }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		[HideFromJava] public string @namespace { get { return (string)getValue("namespace"); } set { setValue("namespace", value); } }
		[HideFromJava] public bool required { get { return getValue("required") is bool b && b; } set { setValue("required", value); } }
		string XmlElement.name() { return (string)getValue("name") ?? "##default"; }
		string XmlElement.@namespace() { return (string)getValue("namespace") ?? "##default"; }
		bool XmlElement.required() { return getValue("required") is bool b && b; }
	}

	public interface XmlElements : java.lang.annotation.Annotation
	{
		XmlElement[] value();
	}

	/// <summary>Set from a definition array; value() builds each nested XmlElement from its own definition.</summary>
	public sealed class XmlElementsAttribute : AnnotationAttributeBase, XmlElements
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlElementsAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlElementsAttribute() : base(ClassLiteral<XmlElements>.Value) { }
		XmlElement[] XmlElements.value()
		{
			object[] definitions = (object[])getValue("value") ?? new object[1];
			XmlElement[] elements = new XmlElement[definitions.Length - 1];
			for (int i = 0; i < elements.Length; i++)
			{
				elements[i] = new XmlElementAttribute((object[])definitions[i + 1]);
			}
			return elements;
		}
	}

	public interface XmlElementRef : java.lang.annotation.Annotation
	{
		string name();
		string @namespace();
		java.lang.Class type();
	}

	public sealed class XmlElementRefAttribute : AnnotationAttributeBase, XmlElementRef
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlElementRefAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlElementRefAttribute() : base(ClassLiteral<XmlElementRef>.Value) { }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		[HideFromJava] public string @namespace { get { return (string)getValue("namespace"); } set { setValue("namespace", value); } }
		[HideFromJava] public Type type { get { return ((java.lang.Class)getValue("type"))?.Type; } set { setValue("type", value); } }
		string XmlElementRef.name() { return (string)getValue("name") ?? "##default"; }
		string XmlElementRef.@namespace() { return (string)getValue("namespace") ?? ""; }
		/// <summary>
		/// JAXB gives type() XmlElementRef.DEFAULT.class when it is unset. This stub returns the
		/// stored value with no fallback.
		/// </summary>
		java.lang.Class XmlElementRef.type() { return (java.lang.Class)getValue("type"); }
	}

	public interface XmlAttribute : java.lang.annotation.Annotation
	{
		string name();
		string @namespace();
		bool required();
	}

	public sealed class XmlAttributeAttribute : AnnotationAttributeBase, XmlAttribute
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlAttributeAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlAttributeAttribute() : base(ClassLiteral<XmlAttribute>.Value) { }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		[HideFromJava] public string @namespace { get { return (string)getValue("namespace"); } set { setValue("namespace", value); } }
		[HideFromJava] public bool required { get { return getValue("required") is bool b && b; } set { setValue("required", value); } }
		string XmlAttribute.name() { return (string)getValue("name") ?? "##default"; }
		string XmlAttribute.@namespace() { return (string)getValue("namespace") ?? "##default"; }
		bool XmlAttribute.required() { return getValue("required") is bool b && b; }
	}

	public interface XmlAccessorType : java.lang.annotation.Annotation
	{
		XmlAccessType value();
	}

	public sealed class XmlAccessorTypeAttribute : AnnotationAttributeBase, XmlAccessorType
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlAccessorTypeAttribute(object[] definition) : this() { setDefinition(definition); }
		private XmlAccessorTypeAttribute() : base(ClassLiteral<XmlAccessorType>.Value) { }
		[HideFromJava] public XmlAccessorTypeAttribute(XmlAccessType.__Enum value) : this() { setValue("value", value); }
		/// <summary>
		/// No fallback is supplied here, whereas JAXB's XmlAccessorType defaults value() to
		/// PUBLIC_MEMBER.
		/// </summary>
		XmlAccessType XmlAccessorType.value() { return (XmlAccessType)getValue("value"); }
	}

	/// <summary>
	/// JAXB's XmlAnyElement also has value(), a DOM handler class that defaults to W3CDomHandler.
	/// This stub has only lax().
	/// </summary>
	public interface XmlAnyElement : java.lang.annotation.Annotation
	{
		bool lax();
	}

	public sealed class XmlAnyElementAttribute : AnnotationAttributeBase, XmlAnyElement
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlAnyElementAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlAnyElementAttribute() : base(ClassLiteral<XmlAnyElement>.Value) { }
		[HideFromJava] public bool lax { get { return getValue("lax") is bool b && b; } set { setValue("lax", value); } }
		bool XmlAnyElement.lax() { return getValue("lax") is bool b && b; }
	}

	/// <summary>
	/// The library's XmlSchemaType also has namespace and type elements, which this stub omits.
	/// </summary>
	public interface XmlSchemaType : java.lang.annotation.Annotation
	{
		string name();
	}

	public sealed class XmlSchemaTypeAttribute : AnnotationAttributeBase, XmlSchemaType
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlSchemaTypeAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlSchemaTypeAttribute() : base(ClassLiteral<XmlSchemaType>.Value) { }
		[HideFromJava] public string name { get { return (string)getValue("name"); } set { setValue("name", value); } }
		string XmlSchemaType.name() { return (string)getValue("name"); }
	}

	public interface XmlEnumValue : java.lang.annotation.Annotation
	{
		string value();
	}

	public sealed class XmlEnumValueAttribute : AnnotationAttributeBase, XmlEnumValue
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlEnumValueAttribute(object[] definition) : this() { setDefinition(definition); }
		private XmlEnumValueAttribute() : base(ClassLiteral<XmlEnumValue>.Value) { }
		[HideFromJava] public XmlEnumValueAttribute(string value) : this() { setValue("value", value); }
		string XmlEnumValue.value() { return (string)getValue("value"); }
	}

	public interface XmlEnum : java.lang.annotation.Annotation
	{
		java.lang.Class value();
	}

	public sealed class XmlEnumAttribute : AnnotationAttributeBase, XmlEnum
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlEnumAttribute(object[] definition) : this() { setDefinition(definition); }
		public XmlEnumAttribute() : base(ClassLiteral<XmlEnum>.Value) { }
		[HideFromJava] public XmlEnumAttribute(Type value) : this() { setValue("value", value); }
		java.lang.Class XmlEnum.value() { return (java.lang.Class)getValue("value") ?? ClassLiteral<string>.Value; }
	}

	// The marker annotations: no elements.
	public interface XmlAnyAttribute : java.lang.annotation.Annotation { }
	public sealed class XmlAnyAttributeAttribute : AnnotationAttributeBase, XmlAnyAttribute
	{
		public XmlAnyAttributeAttribute() : base(ClassLiteral<XmlAnyAttribute>.Value) { }
	}

	public interface XmlID : java.lang.annotation.Annotation { }
	public sealed class XmlIDAttribute : AnnotationAttributeBase, XmlID
	{
		public XmlIDAttribute() : base(ClassLiteral<XmlID>.Value) { }
	}

	public interface XmlValue : java.lang.annotation.Annotation { }
	public sealed class XmlValueAttribute : AnnotationAttributeBase, XmlValue
	{
		public XmlValueAttribute() : base(ClassLiteral<XmlValue>.Value) { }
	}

	public interface XmlTransient : java.lang.annotation.Annotation { }
	public sealed class XmlTransientAttribute : AnnotationAttributeBase, XmlTransient
	{
		public XmlTransientAttribute() : base(ClassLiteral<XmlTransient>.Value) { }
	}
}

namespace javax.xml.bind.annotation.adapters
{
	/// <summary>
	/// JAXB's XmlAdapter declares abstract marshal and unmarshal, and CollapsedStringAdapter
	/// collapses whitespace when unmarshalling. Both stubs here are empty.
	/// </summary>
	public abstract class XmlAdapter : java.lang.Object
	{
	}

	public class CollapsedStringAdapter : XmlAdapter
	{
	}

	/// <summary>
	/// JAXB's XmlJavaTypeAdapter also has a type() element, which this stub lacks.
	/// </summary>
	public interface XmlJavaTypeAdapter : java.lang.annotation.Annotation
	{
		java.lang.Class value();
	}

	public sealed class XmlJavaTypeAdapterAttribute : AnnotationAttributeBase, XmlJavaTypeAdapter
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlJavaTypeAdapterAttribute(object[] definition) : this() { setDefinition(definition); }
		private XmlJavaTypeAdapterAttribute() : base(ClassLiteral<XmlJavaTypeAdapter>.Value) { }
		[HideFromJava] public XmlJavaTypeAdapterAttribute(Type value) : this() { setValue("value", value); }
		java.lang.Class XmlJavaTypeAdapter.value() { return (java.lang.Class)getValue("value"); }
	}
}
