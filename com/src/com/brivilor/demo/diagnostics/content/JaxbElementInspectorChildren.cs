/*
 * Turns a bound object into Java source lines that rebuild it. DescribeChildren reads each public
 * getter of obj and writes a setter call with a literal for a simple value or an enum constant.
 * Each list item or other nested object goes to DescribeChild. DescribeChild pairs the child with
 * a DOM element of the parent, asks the factory index for the creating method, and writes the
 * factory call and the call that attaches the child to its parent. It then recurses into
 * DescribeChildren with that element's children. The nodes list is shared by one parent's
 * children, and each matched element is removed from it, so later children of the same name pair
 * with later elements.
 */
#pragma warning disable 1591
namespace com.brivilor.demo.diagnostics.content
{
	public partial class JaxbElementInspector
	{
		/// <summary>
		/// The statements that build each child of obj (the variable called name): a factory call for
		/// each child object, the call that hands it to obj, and a setter call for each simple value,
		/// then the children's own statements. childNodes are obj's DOM children; a JAXBElement is described by its value.
		/// </summary>
		internal virtual string DescribeChildren(string name, object obj, org.w3c.dom.NodeList childNodes, string indent)
		{
			obj = org.docx4j.XmlUtils.unwrap(obj);
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			java.util.ArrayList nodes = new java.util.ArrayList();
			// childNodes is null when DescribeChild found no element, which leaves nodes empty.
			// Only element nodes are kept, so text and comments never pair with a child.
			for (int i = 0; childNodes != null && i < childNodes.getLength(); i++)
			{
				if (childNodes.item(i).getNodeType() == org.w3c.dom.Node.ELEMENT_NODE)
				{
					nodes.add(childNodes.item(i));
				}
			}
			java.lang.Class type = java.lang.Object.instancehelper_getClass(obj);
			foreach (java.lang.reflect.Method getter in type.getMethods())
			{
				string getterName = getter.getName();
				if (!getterName.StartsWith("get") || getterName.Length == 3 || getter.getParameterTypes().Length > 0
					|| getterName.Equals("getParent") || getterName.Contains("Rsid") || this.IsDeprecated(getter))
				{
					continue;
				}
				// Only the name is derived here, for example getVal gives setVal; HasSetterFor
				// decides whether such a setter exists.
				string setter = "s" + getterName.Substring(1);
				object value = getter.invoke(obj, new object[0]);
				// Lists are tested before the null and setter checks. Their items are therefore
				// written as getX().add calls even when the property has no setter.
				if (value is java.util.List)
				{
					foreach (object item in (java.util.List)value)
					{
						this.DescribeChild(sb, name, type, getterName + "().add", item, null, nodes, indent);
					}
				}
				else if (value == null || !this.HasSetterFor(getter, type, value))
				{
					continue;
				}
				else if (this.IsSimpleValue(value))
				{
					sb.append(indent + name + "." + setter + "(" + this.Literal(getter, type, value) + ");\n");
				}
				else if (value is java.lang.Enum)
				{
					// Java binary names join nested classes with $. Replacing it gives source
					// syntax, so Outer$Kind becomes Outer.Kind.
					sb.append(indent + name + "." + setter + "(" + this.RegisterTypeName(value).Replace("$", ".") + "." + ((java.lang.Enum)value).name() + ");\n");
				}
				else
				{
					this.DescribeChild(sb, name, type, setter, value, this.PropertyName(getter), nodes, indent);
				}
			}
			return sb.toString();
		}

		/// <summary>Creates one child object, hands it to its parent through call, and describes its children.</summary>
		private void DescribeChild(java.lang.StringBuilder sb, string parentName, java.lang.Class parentType, string call, object child, string elementName, java.util.ArrayList nodes, string indent)
		{
			// Raw DOM nodes and simple values in a list produce no statements.
			if (child is org.w3c.dom.Node || this.IsSimpleValue(child))
			{
				return;
			}
			if (child is javax.xml.bind.JAXBElement)
			{
				elementName = ((javax.xml.bind.JAXBElement)child).getName().getLocalPart();
			}
			org.w3c.dom.Node node = null;
			// Takes the first remaining element whose local name equals elementName, or simply the
			// first one when no name is known. Removing it stops a later child with the same name
			// from reusing it.
			for (int i = 0; i < nodes.size() && node == null; i++)
			{
				org.w3c.dom.Node candidate = (org.w3c.dom.Node)nodes.get(i);
				if (elementName == null || elementName.Equals(candidate.getLocalName()))
				{
					node = (org.w3c.dom.Node)nodes.remove(i);
				}
			}
			MethodIndex index = this.ResolveFactory(child, sb);
			if (index == null)
			{
				return;
			}
			java.lang.reflect.Method method = index.FindElementMethod(child, node != null ? node.getLocalName() : elementName, parentType);
			MethodDescriptor element = new MethodDescriptor(method, this.Counts, this.SeenTypeNames);
			// A JAXBElement is built from its value: the value is created first, then wrapped.
			string valueName = element.ShortName;
			string arguments = "";
			// A factory method with parameters wraps a value. The XmlElementDecl name finds the
			// value's own factory method, and the value is declared first and passed in as the
			// argument.
			if (method.getParameterTypes().Length > 0)
			{
				javax.xml.bind.annotation.XmlElementDecl declaration = (javax.xml.bind.annotation.XmlElementDecl)method.getAnnotation(ikvm.@internal.ClassLiteral<javax.xml.bind.annotation.XmlElementDecl>.Value);
				MethodDescriptor value = new MethodDescriptor(index.FindElementMethod(org.docx4j.XmlUtils.unwrap(child), declaration.name(), null), this.Counts, this.SeenTypeNames);
				sb.append(indent + value.TypeName + " " + value.ShortName + " = " + index.GetSimpleName() + "." + value.MemberName + "();\n");
				valueName = value.ShortName;
				arguments = value.ShortName;
			}
			sb.append(indent + element.TypeName + " " + element.ShortName + " = " + index.GetSimpleName() + "." + element.MemberName + "(" + arguments + ");\n");
			sb.append(indent + parentName + "." + call + "(" + element.ShortName + ");\n");
			// The recursion uses the matched element's children, or none when nothing matched.
			sb.append(this.DescribeChildren(valueName, child, node == null ? null : node.getChildNodes(), indent));
		}

		/// <summary>A simple value as a Java literal.</summary>
		private string Literal(java.lang.reflect.Method getter, java.lang.Class type, object value)
		{
			if (value is string)
			{
				// The backslash is escaped first so that the escapes added afterwards are not
				// doubled: a"b becomes "a\"b".
				return "\"" + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
			}
			if (value is byte[])
			{
				return this.ByteArrayLiteral((byte[])value);
			}
			if (value is java.lang.Boolean)
			{
				return value.ToString();
			}
			// A setter that takes a primitive gets a bare literal, such as 7L for a Long.
			if (value is java.lang.Long && this.NeedsPrimitiveSetter(getter, type, value))
			{
				return value + "L";
			}
			if (value is java.lang.Integer && this.NeedsPrimitiveSetter(getter, type, value))
			{
				return value.ToString();
			}
			// BigInteger is given the L suffix too. A boxed Long 7 gives valueOf(7L) on the
			// registered type name.
			string number = value is java.lang.Long ? value + "L" : value is java.math.BigInteger ? value + "L" : value.ToString();
			return this.RegisterTypeName(value) + ".valueOf(" + number + ")";
		}
	}
}
#pragma warning restore 1591
