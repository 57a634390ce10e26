/*
 * Turns a JAXB object and its DOM node into generated text: the type names it needs, one line per
 * factory, and declarations that build the element through registered ObjectFactory methods. It
 * uses the Java class library via IKVM. DescribeElement maps each factory to its package and picks
 * the factory by the package of the object, or of its unwrapped value. It looks up the element's
 * create method and wraps the method in MethodDescriptor objects. These share one inspector's
 * Counts and SeenTypeNames, so variable names stay unique and every type used is recorded.
 * BuildImports runs last, so it sees every type recorded. The static constructor fills the Strings
 * table that all log and output text is taken from.
 */
#pragma warning disable 1591
namespace com.brivilor.demo.diagnostics.content
{
	public partial class JaxbElementInspector : java.lang.Object
	{
		protected internal static org.slf4j.Logger Log;
		/// <summary>
		/// Never changed after construction; no shown code reads it.
		/// </summary>
		internal readonly bool IsReady = true;
		/// <summary>
		/// Keyed by variable short name, holding how many descriptors have used that name.
		/// MethodDescriptor reads and updates it to add numeric suffixes.
		/// </summary>
		internal java.util.Map Counts;
		/// <summary>
		/// Fully qualified type names gathered while describing; BuildImports sorts and emits them.
		/// </summary>
		internal java.util.HashSet SeenTypeNames;
		/// <summary>
		/// Maps a java.lang.Package to the MethodIndex of that package's ObjectFactory;
		/// ResolveFactory reads it.
		/// </summary>
		internal java.util.Map FactoriesByPackage;
		/// <summary>
		/// Simple names of factories whose header line has already been appended, so each factory
		/// is listed once per inspector.
		/// </summary>
		internal java.util.List ElementNames;
		/// <summary>
		/// Filled once by the static constructor; indexes into it pick fixed message and output
		/// fragments.
		/// </summary>
		private static string[] Strings;
		/// <summary>
		/// Created lazily by GetCaller and reused for every reflective lookup.
		/// </summary>
		private static ikvm.@internal.CallerID callerId;

		private bool IsDeprecated(java.lang.reflect.Method method)
		{
			return method.getAnnotation(ikvm.@internal.ClassLiteral<java.lang.Deprecated>.Value) != null;
		}

		/// <summary>
		/// Builds the setter name by replacing the getter's first character with "s", so "getColor"
		/// becomes "setColor". It first looks for a declared setter taking the value's exact
		/// runtime class. If none exists, it retries with primitive long or int for Long and
		/// Integer values. Any other value type gives false.
		/// </summary>
		private bool HasSetterFor(java.lang.reflect.Method getter, java.lang.Class type, object value)
		{
			// getDeclaredMethod searches only methods declared on type itself, not inherited ones.
			string setterName = "s" + getter.getName().Substring(1);
			try
			{
				if (type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Object.instancehelper_getClass(value) }, GetCaller()) != null)
				{
					return true;
				}
				Log.debug(Strings[24] + setterName + Strings[12] + java.lang.Object.instancehelper_getClass(value).getName());
				return false;
			}
			catch (java.lang.NoSuchMethodException)
			{
			}
			Log.debug(Strings[24] + setterName + Strings[12] + java.lang.Object.instancehelper_getClass(value).getName());
			if (value is java.lang.Long)
			{
				try
				{
					if (type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Long.TYPE }, GetCaller()) == null)
					{
						Log.debug(Strings[24] + setterName + Strings[52]);
						return false;
					}
					Log.debug(Strings[27]);
					return true;
				}
				catch (java.lang.NoSuchMethodException)
				{
					Log.debug(Strings[24] + setterName + Strings[52]);
					return false;
				}
			}
			if (value is java.lang.Integer)
			{
				try
				{
					if (type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Integer.TYPE }, GetCaller()) == null)
					{
						Log.debug(Strings[24] + setterName + Strings[54]);
						return false;
					}
					Log.debug(Strings[85]);
					return true;
				}
				catch (java.lang.NoSuchMethodException)
				{
					Log.debug(Strings[24] + setterName + Strings[54]);
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// True for String, BigInteger, the boxed numeric and Boolean wrappers, and byte arrays;
		/// the byte-array test asks whether the value's class accepts byte[].
		/// </summary>
		private bool IsSimpleValue(object value)
		{
			return value is string
				|| value is java.math.BigInteger
				|| value is java.lang.Boolean
				|| value is java.lang.Byte
				|| java.lang.Object.instancehelper_getClass(value).isAssignableFrom(ikvm.@internal.ClassLiteral<byte[]>.Value)
				|| value is java.lang.Double
				|| value is java.lang.Float
				|| value is java.lang.Integer
				|| value is java.lang.Long
				|| value is java.lang.Short;
		}

		/// <summary>
		/// Records the full name for BuildImports and returns the part after the last dot. For
		/// example, "org.docx4j.wml.P" gives "P". A name without a dot is returned whole, since
		/// LastIndexOf gives -1 and the substring starts at 0.
		/// </summary>
		private string RegisterTypeName(object value)
		{
			string typeName = java.lang.Object.instancehelper_getClass(value).getName();
			this.SeenTypeNames.add(typeName);
			return typeName.Substring(typeName.LastIndexOf('.') + 1);
		}

		/// <summary>
		/// Writes an opening fragment, then each byte formatted and prefixed, with a separator
		/// between bytes but not after the last, then a closing brace. An empty array gives only
		/// the opening fragment and "}".
		/// </summary>
		private string ByteArrayLiteral(byte[] bytes)
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			sb.append(Strings[21]);
			for (int index = 0; index < bytes.Length; index++)
			{
				sb.append(Strings[72] + java.lang.String.format(Strings[26], new object[] { java.lang.Byte.valueOf(bytes[index]) }));
				// Skipping the separator on the last byte keeps the list free of a trailing
				// separator.
				if (index < bytes.Length - 1)
				{
					sb.append(Strings[47]);
				}
			}
			sb.append("}");
			return sb.toString();
		}

		/// <summary>
		/// Unlike HasSetterFor, this returns true only when no setter takes the boxed class but one
		/// takes the primitive long or int. That is the case where a value must be passed unboxed.
		/// </summary>
		private bool NeedsPrimitiveSetter(java.lang.reflect.Method getter, java.lang.Class type, object value)
		{
			string setterName = "s" + getter.getName().Substring(1);
			try
			{
				type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Object.instancehelper_getClass(value) }, GetCaller());
				// An exact-class setter exists, so no primitive setter is needed.
				return false;
			}
			catch (java.lang.NoSuchMethodException)
			{
			}
			Log.debug(Strings[24] + setterName + Strings[12] + java.lang.Object.instancehelper_getClass(value).getName());
			if (value is java.lang.Long)
			{
				try
				{
					type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Long.TYPE }, GetCaller());
					return true;
				}
				catch (java.lang.NoSuchMethodException)
				{
					return false;
				}
			}
			if (value is java.lang.Integer)
			{
				try
				{
					type.getDeclaredMethod(setterName, new java.lang.Class[] { java.lang.Integer.TYPE }, GetCaller());
					return true;
				}
				catch (java.lang.NoSuchMethodException)
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// A JAXBElement is looked up by the package of its unwrapped value, because the wrapper's
		/// own class belongs to the JAXB API and not to a registered factory package. On a miss it
		/// writes an error line into sb, logs it and returns null, and the caller then stops. On a
		/// hit it appends the factory's display line only the first time that factory's simple name
		/// is seen.
		/// </summary>
		protected internal virtual MethodIndex ResolveFactory(object obj, java.lang.StringBuilder sb)
		{
			MethodIndex index;
			if (obj is javax.xml.bind.JAXBElement)
			{
				index = (MethodIndex)this.FactoriesByPackage.get(java.lang.Object.instancehelper_getClass(org.docx4j.XmlUtils.unwrap(obj)).getPackage());
			}
			else
			{
				index = (MethodIndex)this.FactoriesByPackage.get(java.lang.Object.instancehelper_getClass(obj).getPackage());
			}
			if (index == null)
			{
				// The message names the package of obj itself, even when the lookup used the
				// unwrapped value's package.
				string message = new java.lang.StringBuilder().append(Strings[63]).append(java.lang.Object.instancehelper_getClass(obj).getPackage()).toString();
				sb.append(Strings[22] + message + Strings[45]);
				Log.error(message);
			}
			else if (!this.ElementNames.contains(index.GetSimpleName()))
			{
				sb.append(index.GetDisplayName() + "\n");
				this.ElementNames.add(index.GetSimpleName());
			}
			return index;
		}

		/// <summary>
		/// Drops a three-character prefix and lower-cases the next letter, so "getFooBar" gives
		/// "fooBar" and "getX" gives "x". Names shorter than four characters make Substring throw.
		/// </summary>
		private string PropertyName(java.lang.reflect.Method method)
		{
			Log.debug(method.getName());
			string first = method.getName().Substring(3, 1);
			return first.ToLower() + method.getName().Substring(4);
		}

		/// <summary>
		/// The factory map is held by reference; the counters and name sets start empty for each
		/// inspector.
		/// </summary>
		internal JaxbElementInspector(java.util.Map factoriesByPackage)
		{
			this.FactoriesByPackage = factoriesByPackage;
			this.Counts = new java.util.HashMap();
			this.SeenTypeNames = new java.util.HashSet();
			this.ElementNames = new java.util.ArrayList();
		}

		/// <summary>
		/// Emits one entry per recorded type name in sorted order. For a nested name such as
		/// "a.B$C", it first emits the outer "a.B" once, unless "a.B" is itself recorded or was
		/// already written. It then emits "a.B.C" with '$' turned into '.'.
		/// </summary>
		public virtual string BuildImports()
		{
			java.util.List sorted = CollectionSorter.SortedCopy(this.SeenTypeNames);
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			java.util.ArrayList written = new java.util.ArrayList();
			java.util.Iterator iterator = sorted.iterator();
			while (iterator.hasNext())
			{
				string name = (string)iterator.next();
				if (name.Contains("$"))
				{
					// Only the first '$' splits off the outer name, so "a.B$C$D" gives the outer
					// name "a.B".
					int dollar = name.IndexOf('$');
					string outer = name.Substring(0, dollar);
					if (!this.SeenTypeNames.contains(outer) && !written.contains(outer))
					{
						sb.append(Strings[57] + name.Substring(0, dollar) + Strings[61]);
						written.add(outer);
					}
					sb.append(Strings[57] + name.Replace("$", ".") + Strings[61]);
				}
				else
				{
					sb.append(Strings[57] + name + Strings[61]);
				}
			}
			return sb.toString();
		}

		/// <summary>
		/// First marshals obj into a new DOM document using the library's namespace prefix mapper.
		/// If JAXB rejects that, it marshals again with n's namespace and local name supplied as
		/// the element name. If that also fails, it logs the error and returns n unchanged. Only
		/// JAXBException triggers the fallback; other exceptions from the first attempt propagate.
		/// </summary>
		public static org.w3c.dom.Node MarshalToNode(object obj, javax.xml.bind.JAXBContext jaxbc, org.w3c.dom.Node n)
		{
			try
			{
				Log.debug(Strings[58]);
				javax.xml.bind.Marshaller marshaller = jaxbc.createMarshaller();
				org.w3c.dom.Document document = org.docx4j.XmlUtils.neww3cDomDocument();
				org.docx4j.jaxb.NamespacePrefixMapperUtils.setProperty(marshaller, org.docx4j.jaxb.NamespacePrefixMapperUtils.getPrefixMapper());
				marshaller.marshal(obj, document);
				return document.getDocumentElement();
			}
			catch (javax.xml.bind.JAXBException e)
			{
				Log.debug(e.getMessage());
				Log.debug(Strings[34]);
				try
				{
					return org.docx4j.XmlUtils.marshaltoW3CDomDocument(obj, jaxbc, n.getNamespaceURI(), n.getLocalName(), java.lang.Object.instancehelper_getClass(obj)).getDocumentElement();
				}
				catch (System.Exception ex)
				{
					Log.error(java.lang.Throwable.instancehelper_getMessage(ex), ex);
					return n;
				}
			}
		}

		/// <summary>
		/// Builds a fresh factory map and inspector on every call, so counters and recorded names
		/// never carry over between calls. Returns null when n is null, and only the error text
		/// when no factory matches. Otherwise it returns the import block, a newline, then the
		/// factory lines, declarations and child description.
		/// </summary>
		public static string DescribeElement(object obj, org.w3c.dom.Node n)
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			java.util.HashMap factories = new java.util.HashMap();
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.wml.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.w14.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.w15.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.pptx4j.pml.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.xlsx4j.sml.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.chart.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.chartDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.compatibility.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.diagram.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.diagram2008.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.lockedCanvas.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.picture.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.spreadsheetdrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.dml.wordprocessingDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.math.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.sharedtypes.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.officedrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.presentationDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.root.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.spreadsheetDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.vml.wordprocessingDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.mce.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.com.microsoft.schemas.office.word.x2010.wordprocessingCanvas.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.com.microsoft.schemas.office.word.x2010.wordprocessingDrawing.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.com.microsoft.schemas.office.word.x2010.wordprocessingGroup.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.com.microsoft.schemas.office.word.x2010.wordprocessingShape.ObjectFactory>.Value);
			MethodIndex.Register(factories, ikvm.@internal.ClassLiteral<org.docx4j.com.microsoft.schemas.office.word.x2012.wordprocessingDrawing.ObjectFactory>.Value);
			JaxbElementInspector inspector = new JaxbElementInspector(factories);
			if (n == null)
			{
				Log.debug(Strings[3]);
				return null;
			}
			// Stays null for a JAXBElement, or for an object that is not a Child or has no parent;
			// FindElementMethod then searches without a parent constraint.
			java.lang.Class parentClass = null;
			try
			{
				if (!(obj is javax.xml.bind.JAXBElement))
				{
					if (((org.jvnet.jaxb2_commons.ppp.Child)obj).getParent() != null)
					{
						parentClass = java.lang.Object.instancehelper_getClass(((org.jvnet.jaxb2_commons.ppp.Child)obj).getParent());
					}
				}
			}
			catch (System.InvalidCastException ex)
			{
				Log.warn(ex.Message);
			}
			MethodIndex index = inspector.ResolveFactory(obj, sb);
			if (index == null)
			{
				return sb.toString();
			}
			java.lang.reflect.Method method = index.FindElementMethod(obj, n.getLocalName(), parentClass);
			string body;
			// A create method with parameters wraps a value, so two declarations are written. The
			// first creates the value through the factory method named by the method's
			// XmlElementDecl annotation. The second passes that value into the wrapping method.
			if (method.getParameterTypes().Length > 0)
			{
				javax.xml.bind.annotation.XmlElementDecl declaration = (javax.xml.bind.annotation.XmlElementDecl)method.getAnnotation(ikvm.@internal.ClassLiteral<javax.xml.bind.annotation.XmlElementDecl>.Value);
				java.lang.reflect.Method valueMethod = index.FindElementMethod(org.docx4j.XmlUtils.unwrap(obj), declaration.name(), null);
				// The value descriptor is built before the element descriptor, so the value claims
				// the lower name counter when both share a short name.
				MethodDescriptor value = new MethodDescriptor(valueMethod, inspector.Counts, inspector.SeenTypeNames);
				MethodDescriptor element = new MethodDescriptor(method, inspector.Counts, inspector.SeenTypeNames);
				// The children are described before the declarations are appended, yet their text
				// is placed after them in sb.
				body = inspector.DescribeChildren(value.ShortName, obj, n.getChildNodes(), Strings[60]);
				sb.append(value.TypeName + " " + value.ShortName + Strings[65] + index.GetSimpleName() + "." + value.MemberName + Strings[40]);
				sb.append(element.TypeName + " " + element.ShortName + Strings[65] + index.GetSimpleName() + "." + element.MemberName + "(" + value.ShortName + Strings[53]);
			}
			else
			{
				MethodDescriptor element = new MethodDescriptor(method, inspector.Counts, inspector.SeenTypeNames);
				body = inspector.DescribeChildren(element.ShortName, obj, n.getChildNodes(), Strings[60]);
				sb.append(element.TypeName + " " + element.ShortName + Strings[65] + index.GetSimpleName() + "." + element.MemberName + Strings[40]);
			}
			sb.append(body);
			// BuildImports must come after every descriptor and DescribeChildren, because those
			// calls add to SeenTypeNames.
			return inspector.BuildImports() + "\n" + sb.toString();
		}

		/// <summary>
		/// Strings must be filled before any method that indexes it runs. The logger is created
		/// after it.
		/// </summary>
		static JaxbElementInspector()
		{
			string[] strings = new string[89];
			int count = DecodeInto(strings, 0, "~\u000C\u008Ee}\"\u001D9V\u0082\"s\"\u001D MÝ\"\r\"GÂgd7S$\u0002Àmv3\u0008l\u001E\u0081qb7Sn\n>WÂn28R4G\u008F\u0008\u0002GÝw~\"\u001Dw\t7GÚRs$X>V\u0012\u007FUÁpvyY?AÛow8I~ZÃn\u0006r\u000B\u008E+)\\\u0017pCÃm|1N$\u0002Íj{:YpGÂg\u007F3S$Q!\u0005QÇluvN$PÇluz\u001D>MÚ\"\\9Y5nÇqfz\u001D6MÜ\"2\u0016x\u0002ìku\u001FS$GÉg`xK1NÛg]0\u0015p\u0005y\u0002\u00879\u0018\u0010pUÇvzvM1PÏow\"X\"\u0002\u00037GÚ\u0016pUÆkq>\u001D\"GÚw`8\u001D5NËow8Ip\u000C<MÁi{8ZpDÁp2\u0004p\u000B\u0095\u0008\r~\u000C\u008Evz7IwQ\u008Emyv\u0004\u0016MÜ\"\u000F\u001EM\u008Ed{3Q4\u0002Àc\u007F3Yp\u0018Z(\u008EJs8Y<KÀe22R=\u0002Ënw;X>V\u008E\u000C>GÙ\"p/I5yó\"i\u001Bl\u001EÝrs8\u001D#V×nwk\u001F3MÂm`l\u001D\"GÊ90h\npkÀt}=T>E\u008E#\u0017GÚvw$\u001D8CÝ\"|9\u001D3MÜpw%M?LÊk|1\u001D#GÚvw$\u001D\u0008%QËp<2T\"\u0004u\u0012\u009CZ)~\u000C\u008E`g\"\u001D6MÛlvvT$\u0002Ùkf>\u001D CÜc\u007F3I5P\u008EN}8Z~v÷RWv\u0006x\u0002Àgev\u0018>gÂ\":\"R$CÂ\"q>T<F\u008El}2X#\u000B\u0093\u0008x\u000B\u0080cv2\u0015p\u0004pMÈ\"\u0003 OÂ\u001En\u0018\u0083\"\\9\u001D=GÚj}2\u001D6MÛlvvR>\u0002Á`x3^$\u0002\u0014\u001Fi\u0082\"g%XpJÇlf%\u001D$JËl<x\u000E\u007FU\u0094f}5H=GÀvIg`\u0015\u007F\r\u008EA`3\\$G\u008Emp<X3V\u008Ed}$\u001D\u0003x\u0002\u008C\u001Bp\nÙps&M5F\u008Ek|vw\u0011zìG~3P5LÚ+2\\\u0003x\u0002¤\u0005x\u000B\u0095\"\u0018\u001E\"GÍw`%T>E\u0082\"t9OpAÆk~2\u001D?D\u008En{%Ij\u0002\tx\u000B\u0080cv2\u0015p\0\u0005r\u000B\u0095\"\u0018\u0006y\u0002\u008792\\\tl\u001E\u0081qb7Sn(\u000F\u0004mêM(vN%RÞm`\"\u001Dp\u0002|\u0002\u001Ap\nÙps&M5F\u008Ek|vw\u0011zìG~3P5LÚ+\u0018\tpKÀt}=X4\u0002\u0014|\u0002Újw$XpKÝ\"|9\u001D3JÇnvv\u001A\u001EM\u008Eow\"U?F\u008Ed}#S4\u0002Ál29_:GÍv2!pUÇvzvM1PÏow\"X\"\u0002âm|1\u0013\u0004{þG23T$JËp2\u0004y\u0019\u008E\u0008$pUÇvzvM1PÏow\"X\"\u0002çlf3Z5P\u0080VK\u0006xpGÇvz3Op\u0005ZdÁp2\u0004\u0002QÇf\u00079OÞm`\"\u001D)$P×k|1\u001D$M\u008Ecd9T4\u0002Þmf3S$KÏn~/\u001D2PÁiw8\u001D2KÀfw$\u00034OÂ\u0004p\u0002\u008E\"\u0002k(\u000C$JÇq25U9NÊ82\"n\u0018\u0083\"\\9\u001D3MÊg21X>GÜcf9OpDÁp2&\\3IÏewv\u000E\u001CKÝv2?NpNÏqfi\u001D\u0003p\u001F\u008E\u0013pUÆkq>\u001D\"GÚw`8NpVÆcf\u0002Z(4\u0013JÇnv\u001ET>VÝ\"s$X>\u0005Ú\"svS?FË\"~?N$\u0002\u0083\"s:O5CÊ{2:R#V\u008Evz7I~\u000C\u0080=x\u0002Àgevy1VÏvk&X\u0016CÍv}$D~LËu[8N$CÀaw~\u0014~LËuJ\u001Bq\u0017PËe}$T1Líc~3S4CÜ*0\u000Cx\u000B\u0080cv2\u0015pLËu2\n\"GÍw`%T>E\u008E\u0008x@×vw\u007F\r((y\u0019\u008E\"=y\u001D\u0004mêM25R>TËpfvI8CÚ\"f9\u001D1\u0002êM_vS?FË\"\u0018\u0006p\u000B\u0095\"=y\u0011>\u0002\u0086q{,XpMÈ\"~?N$\u000B\u0093\u0011pFÁga8\u001A$\u0002Ím|\"\\9L\u008E&3JÇnv8R4G\u008Eo{%N9LÉ\"~9^1N\u008Els;Xk\u0002Ú{b3\u001D9Q\u008E\u000F\u0016MÜ\"a#M5PÍns%Np\u0003y\u0019¤\u001C\u007FQÜa=\"X#V\u0081pw%R%PÍgayP3G\u0080f}5E\u0004vNÚ9\u001Cx\u000B\u0080cv2\u0015p`Çe[8I5EËp< \\<WËMt~\u001D\r\u0016KÜqfv[9GÂf(v\u0002\u000C~,~\u000C\u008E`g\"\u001D6MÛlvvT$\u0002Ùkf>\u001D CÜc\u007F3I5P\u008EK|\"X7GÜ,F\u000Fm\u0015\u0002\u001A:CØcjxE=N\u0080`{8Y~hïZP\u0013Q5OËlf", 18, OuterKey);
			DecodeInto(strings, count, "", 9, OuterKey);
			Strings = strings;
			Log = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<JaxbElementInspector>.Value);
		}

		/// <summary>
		/// Reads a sequence of segments: the first has firstLength characters, and after each
		/// segment one character gives the length of the next. Each character is XORed with keyAt
		/// of its index within its own segment, and the result is interned into target. It returns
		/// the next free slot, so a second call can continue filling the same array.
		/// </summary>
		private static int DecodeInto(string[] target, int index, string encoded, int firstLength, System.Func<int, int> keyAt)
		{
			int length = firstLength;
			int position = 0;
			while (position < encoded.Length)
			{
				char[] chars = encoded.Substring(position, length).ToCharArray();
				for (int i = 0; i < chars.Length; i++)
				{
					chars[i] = (char)(chars[i] ^ keyAt(i));
				}
				target[index++] = string.Intern(new string(chars));
				position += length;
				// Stopping here keeps the reader from taking a length character past the end of
				// the stream.
				if (position >= encoded.Length)
				{
					break;
				}
				length = encoded[position];
				position++;
			}
			return index;
		}

		/// <summary>
		/// The key repeats every seven positions; for example, positions 2 and 9 both use the third
		/// value.
		/// </summary>
		private static int OuterKey(int position)
		{
			switch (position % 7)
			{
				case 0:
					return 80;
				case 1:
					return 34;
				case 2:
					return 174;
				case 3:
					return 2;
				case 4:
					return 18;
				case 5:
					return 86;
				default:
					return 61;
			}
		}

		/// <summary>
		/// Creates the CallerID on first use and caches it statically. Later calls reuse the same
		/// instance for getDeclaredMethod.
		/// </summary>
		internal static ikvm.@internal.CallerID GetCaller()
		{
			if (callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		/// <summary>
		/// Derives a type name, a unique variable name and the method name from a factory create
		/// method. It records the types it uses in the shared set and bumps the shared counter.
		/// </summary>
		internal class MethodDescriptor : java.lang.Object
		{
			internal string TypeName;
			internal string MemberName;
			internal string ShortName;
			private static string[] DescriptorStrings;

			internal MethodDescriptor(java.lang.reflect.Method method, java.util.Map counts, java.util.HashSet seenTypeNames)
			{
				// With no method, every field stays null.
				if (method == null)
				{
					Log.error(DescriptorStrings[3]);
					return;
				}
				this.TypeName = java.lang.Object.instancehelper_toString(method.getGenericReturnType());
				try
				{
					java.lang.reflect.ParameterizedType returnType = (java.lang.reflect.ParameterizedType)method.getGenericReturnType();
					if (java.lang.Object.instancehelper_toString(returnType.getRawType()).Equals(DescriptorStrings[4]))
					{
						this.TypeName = java.lang.Object.instancehelper_toString(returnType);
						this.TypeName = this.TypeName.Replace(DescriptorStrings[0], DescriptorStrings[6]);
						this.ShortName = java.lang.Object.instancehelper_toString(returnType.getActualTypeArguments()[0]);
						// Skips the first six characters, the length of the "class " prefix that
						// Class.toString puts before a name.
						seenTypeNames.add(this.ShortName.Substring(6));
						this.ShortName = this.ShortName.Substring(this.ShortName.LastIndexOf('.') + 1);
						this.ShortName = java.lang.String.instancehelper_replaceAll(this.ShortName.ToLower(), DescriptorStrings[5], "") + DescriptorStrings[2];
					}
				}
				catch (System.InvalidCastException)
				{
					this.TypeName = method.getReturnType().getName();
					seenTypeNames.add(this.TypeName);
					this.TypeName = this.TypeName.Substring(this.TypeName.LastIndexOf('.') + 1);
					this.ShortName = java.lang.String.instancehelper_replaceAll(this.TypeName.ToLower(), DescriptorStrings[5], "");
				}
				this.MemberName = method.getName();
				// When this prefix matches, it is cut off by skipping exactly two characters.
				if (this.ShortName.StartsWith(DescriptorStrings[1], System.StringComparison.Ordinal))
				{
					this.ShortName = this.ShortName.Substring(2);
				}
				// The first use of a name keeps it bare and stores 1. Later uses append the new
				// count, so "p" is followed by "p2" and then "p3" within one inspector.
				java.lang.Integer count = (java.lang.Integer)counts.get(this.ShortName);
				if (count == null)
				{
					counts.put(this.ShortName, new java.lang.Integer(1));
				}
				else
				{
					count = java.lang.Integer.valueOf(count.intValue() + 1);
					counts.put(this.ShortName, count);
					this.ShortName = this.ShortName + count.intValue();
				}
				// The pattern is a regular expression, since replaceAll matches by regex.
				this.TypeName = java.lang.String.instancehelper_replaceAll(this.TypeName, DescriptorStrings[5], ".");
			}

			/// <summary>
			/// Fills the seven descriptor strings with the same segment reader, using its own key
			/// cycle.
			/// </summary>
			static MethodDescriptor()
			{
				string[] strings = new string[7];
				int count = DecodeInto(strings, 0, "IþÒCÍïïNó\u008A@Ü¯ó\rÕåz÷\u0084ûFòÁLÁ\u0002@ë\u0007tíÅRÅ¤ó\u0013mð\u0084OÐµÿLû\u0084RÇ®áJûÁF\u009B @óÅQÆáýBéÅZ\u009B¹úO±ÆKÛ¥¹iÞü`ð\u00ADòNúÊV", 26, DescriptorKey);
				DecodeInto(strings, count, "\u007F»\u000BiÞü`ð\u00ADòNúÊV", 2, DescriptorKey);
				DescriptorStrings = strings;
			}

			private static int DescriptorKey(int position)
			{
				switch (position % 7)
				{
					case 0:
						return 35;
					case 1:
						return 159;
					case 2:
						return 164;
					case 3:
						return 34;
					case 4:
						return 181;
					case 5:
						return 193;
					default:
						return 151;
				}
			}
		}

		internal class CollectionSorter : java.lang.Object
		{
			/// <summary>
			/// Copies into a new ArrayList before sorting by natural order, so the caller's
			/// collection keeps its own order.
			/// </summary>
			public static java.util.List SortedCopy(java.util.Collection items)
			{
				java.util.ArrayList list = new java.util.ArrayList(items);
				java.util.Collections.sort(list);
				return list;
			}

			/// <summary>
			/// The private constructor stops instances of this helper, which has only a static
			/// method.
			/// </summary>
			private CollectionSorter()
			{
			}
		}

		/// <summary>
		/// An empty CallerID subclass whose single cached instance GetCaller hands to reflective
		/// lookups.
		/// </summary>
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
#pragma warning restore 1591
