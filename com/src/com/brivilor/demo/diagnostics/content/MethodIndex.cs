/*
 * Indexes the declared methods of one factory class so that, given an object and an element name,
 * the method that produces it can be found and described. The constructor stores the class and
 * calls BuildIndex, which puts each method into one of two maps: keyed by the first type argument
 * of a matching parameterized return type, or by the plain return type. FindElementMethod queries
 * those maps through FindMethodsForObject and narrows several candidates by their XmlElementDecl
 * annotation. DescribeMethod renders a method plus the factory methods for its same-package
 * parameter types, and all message text comes from a string table built once in the static
 * constructor.
 */
using ikvm.@internal;

using java.lang;
using java.lang.reflect;
using java.util;

using javax.xml.bind;
using javax.xml.bind.annotation;

using org.docx4j;
using org.docx4j.jaxb;
using org.docx4j.wml;
using org.slf4j;

namespace com.brivilor.demo.diagnostics.content
{
    public class MethodIndex
    {
        /// <summary>
        /// Shared by every instance; it is assigned in the static constructor after Strings is
        /// filled.
        /// </summary>
        protected internal static Logger Log;

        /// <summary>
        /// Maps the toString of a return type's first type argument to a List of Method, filled
        /// only for methods whose parameterized raw type matches the table entry checked in
        /// BuildIndex.
        /// </summary>
        internal Map MethodsByElementName;

        /// <summary>
        /// Maps a Class to a List of Method returning it; methods placed in MethodsByElementName
        /// are not added here.
        /// </summary>
        internal Map MethodsByReturnType;

        internal Class TargetType;

        /// <summary>
        /// Class name with its first two dotted segments removed and the remaining dots stripped,
        /// set by the constructor.
        /// </summary>
        internal string SimpleName;

        internal string DisplayName;

        /// <summary>
        /// Twenty entries decoded by the static constructor and read by index throughout.
        /// </summary>
        private static string[] Strings;

        /// <summary>
        /// List order within each map follows getDeclaredMethods, which Java does not guarantee, so
        /// FindElementMethod's first match can vary between runtimes.
        /// </summary>
        private void BuildIndex()
        {
            Method[] array = TargetType.getDeclaredMethods();
            for (int i = 0; i < array.Length; i++)
            {
                Method method = array[i];
                // Only generic returns with type arguments are candidates for the element-name
                // map; plain returns skip straight to the return-type map.
                ParameterizedType parameterizedType = method.getGenericReturnType() as ParameterizedType;
                if (parameterizedType != null)
                {
                    string text = parameterizedType.getRawType().ToString();
                    if (text.Equals(Strings[13]))
                    {
                        string key = parameterizedType.getActualTypeArguments()[0].ToString();
                        List methods = (List)MethodsByElementName.get(key);
                        if (methods == null)
                        {
                            methods = new ArrayList();
                            MethodsByElementName.put(key, methods);
                        }
                        methods.add(method);
                        // Skips the return-type map, so each method lands in exactly one of the
                        // two maps.
                        continue;
                    }
                    // Parameterized returns with any other raw type are logged and then indexed by
                    // their erased return type below.
                    Log.warn(new StringBuilder().append(Strings[14]).append(text).toString());
                }
                Class returnType = method.getReturnType();
                List returnTypeMethods = (List)MethodsByReturnType.get(returnType);
                if (returnTypeMethods == null)
                {
                    returnTypeMethods = new ArrayList();
                    MethodsByReturnType.put(returnType, returnTypeMethods);
                }
                returnTypeMethods.add(method);
            }
        }

        /// <summary>
        /// TargetType must be set before BuildIndex, which reads it; SimpleName is computed
        /// afterwards and does not affect indexing.
        /// </summary>
        internal MethodIndex(Class factoryClass)
        {
            this.MethodsByElementName = new HashMap();
            this.MethodsByReturnType = new HashMap();
            this.SimpleName = null;
            this.DisplayName = null;
            this.TargetType = factoryClass;
            this.BuildIndex();
            this.SimpleName = factoryClass.getName();
            // Example: "org.docx4j.wml.ObjectFactory" loses "org." here, then "docx4j." on the
            // next line, and the Replace turns "wml.ObjectFactory" into "wmlObjectFactory"; a name
            // with no dot is left unchanged because IndexOf returns -1 and Substring(0) keeps it
            // whole.
            this.SimpleName = this.SimpleName.Substring(this.SimpleName.IndexOf('.') + 1);
            this.SimpleName = this.SimpleName.Substring(this.SimpleName.IndexOf('.') + 1);

            this.SimpleName = this.SimpleName.Replace(".", "");
            this.DisplayName = new StringBuilder().append(factoryClass.getName()).append(" ").append(this.SimpleName).append(Strings[8]).append(factoryClass.getName()).append(Strings[18]).toString();
        }

        /// <summary>
        /// A JAXBElement is looked up by a table prefix plus its declared type's name, so it is
        /// found only when that string equals a type-argument key stored by BuildIndex; any other
        /// object is looked up by its exact runtime class, not by superclasses. Either path returns
        /// null when nothing is indexed.
        /// </summary>
        private List FindMethodsForObject(object obj)
        {
            if (obj is JAXBElement)
            {
                Class declaredType = ((JAXBElement)obj).getDeclaredType();
                string text = new StringBuilder().append(Strings[12]).append(declaredType.getName()).toString();
                return (List)MethodsByElementName.get(text);
            }
            return (List)MethodsByReturnType.get(java.lang.Object.instancehelper_getClass(obj));
        }

        private string DescribeDeclaration(XmlElementDecl declaration)
        {
            return new StringBuilder().append(Strings[11]).append(declaration.@namespace()).append(Strings[1]).append(declaration.name()).append(Strings[16]).append(declaration.scope()).append(")").toString();
        }

        /// <summary>
        /// Tries the return-type map first and falls back to the same element-name key form that
        /// FindMethodsForObject builds.
        /// </summary>
        private List FindMethodsForClass(Class type)
        {
            List list = (List)this.MethodsByReturnType.get(type);
            if (list != null)
            {
                return list;
            }
            return (List)this.MethodsByElementName.get(new StringBuilder().append(Strings[12]).append(type.getName()).toString());
        }

        /// <summary>
        /// Returns null when no candidate list exists for the object or its unwrapped form, or when
        /// several candidates exist and none has an XmlElementDecl whose name equals elementName
        /// and whose scope accepts the parent's class.
        /// </summary>
        public virtual Method FindElementMethod(object obj, string elementName, object parent)
        {
            bool samePackage = java.lang.Object.instancehelper_equals(java.lang.Object.instancehelper_getClass(obj).getPackage(), TargetType.getPackage());
            // The package check only logs; lookup still proceeds for objects from another package.
            if (!samePackage && !(obj is JAXBElement))
            {
                Log.warn(new StringBuilder().append(java.lang.Object.instancehelper_getClass(obj).getPackage()).append(Strings[5]).append(TargetType.getPackage()).toString());
            }
            List list = FindMethodsForObject(obj);
            if (list == null)
            {
                Log.debug(Strings[3]);
                // A second attempt with XmlUtils.unwrap covers objects whose direct lookup fails.
                list = FindMethodsForObject(XmlUtils.unwrap(obj));
                if (list == null)
                {
                    Log.debug(Strings[10]);
                    return null;
                }
            }
            // A single candidate is returned without checking its annotation, element name or
            // parent.
            if (list.size() == 1)
            {
                return (Method)list.get(0);
            }
            Iterator iterator = list.iterator();
            while (iterator.hasNext())
            {
                Method method = (Method)iterator.next();
                XmlElementDecl xmlElementDecl = (XmlElementDecl)method.getAnnotation(ClassLiteral<XmlElementDecl>.Value);
                if (xmlElementDecl == null)
                {
                    continue;
                }
                if (!xmlElementDecl.name().Equals(elementName))
                {
                    continue;
                }
                // A null parent accepts the first method whose name matches, whatever its declared
                // scope.
                if (parent == null || xmlElementDecl.scope().isAssignableFrom(java.lang.Object.instancehelper_getClass(parent)))
                {
                    return method;
                }
            }
            // Before returning null, every annotated candidate is logged at debug level to show
            // which declarations were available.
            Log.warn(new StringBuilder().append(Strings[6]).append(java.lang.Object.instancehelper_getClass(obj).getName()).append(Strings[17]).append(elementName).append(Strings[19]).append(parent).toString());
            iterator = list.iterator();
            while (iterator.hasNext())
            {
                Method method2 = (Method)iterator.next();
                XmlElementDecl xmlElementDecl2 = (XmlElementDecl)method2.getAnnotation(ClassLiteral<XmlElementDecl>.Value);
                if (xmlElementDecl2 != null)
                {
                    Log.debug(DescribeDeclaration(xmlElementDecl2));
                    Log.debug(method2.toGenericString());
                }
            }
            return null;
        }

        /// <summary>
        /// A null method yields the prefix followed by a table message instead of a description.
        /// </summary>
        public virtual string DescribeMethod(Method elementMethod, string prefix)
        {
            if (elementMethod == null)
            {
                return new StringBuilder().append(prefix).append(Strings[7]).toString();
            }
            StringBuffer stringBuffer = new StringBuffer();
            stringBuffer.append(elementMethod.toGenericString());
            XmlElementDecl xmlElementDecl = (XmlElementDecl)elementMethod.getAnnotation(ClassLiteral<XmlElementDecl>.Value);
            if (xmlElementDecl != null)
            {
                stringBuffer.append(new StringBuilder().append(prefix).append(Strings[2]).append(DescribeDeclaration(xmlElementDecl)).append("\n").toString());
            }
            Class[] array = elementMethod.getParameterTypes();
            for (int i = 0; i < array.Length; i++)
            {
                Class parameterType = array[i];
                // Only parameter types from the factory's own package are expanded, since only
                // those can have entries in this index.
                if (!java.lang.Object.instancehelper_equals(parameterType.getPackage(), TargetType.getPackage()))
                {
                    continue;
                }
                // Parameters with no indexed methods add nothing to the output.
                List list = this.FindMethodsForClass(parameterType);
                if (list != null)
                {
                    stringBuffer.append(new StringBuilder().append(Strings[0]).append(prefix).append(Strings[15]).append(parameterType).append(Strings[4]).toString());
                    Iterator iterator = list.iterator();
                    while (iterator.hasNext())
                    {
                        Method method = (Method)iterator.next();
                        XmlElementDecl xmlElementDecl2 = (XmlElementDecl)method.getAnnotation(ClassLiteral<XmlElementDecl>.Value);
                        if (xmlElementDecl2 != null)
                        {
                            stringBuffer.append(new StringBuilder().append(prefix).append(DescribeDeclaration(xmlElementDecl2)).append("\n").toString());
                        }
                        stringBuffer.append(new StringBuilder().append(prefix).append(method.toGenericString()).append("\n").toString());
                    }
                }
            }
            return stringBuffer.toString();
        }

        internal virtual string GetSimpleName()
        {
            return this.SimpleName;
        }

        internal virtual string GetDisplayName()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Keys the index by the factory's package, so registering a second factory from the same
        /// package replaces the first in the map.
        /// </summary>
        public static void Register(Map factories, Class factoryClass)
        {
            MethodIndex index = new MethodIndex(factoryClass);
            factories.put(factoryClass.getPackage(), index);
        }

        public static void main(string[] args)
        {
            // Builds an index over the class of the WML object factory, looks up the method for a
            // new Body under a table element name, and prints its description with an empty
            // prefix.
            MethodIndex index = new MethodIndex(java.lang.Object.instancehelper_getClass(Context.getWmlObjectFactory()));
            Body body = new Body();
            Method method = index.FindElementMethod(body, Strings[9], ClassLiteral<CTCustomXmlRun>.Value);
            java.lang.System.@out.println(index.DescribeMethod(method, ""));
        }

        static MethodIndex()
        {
            string[] strings = new string[20];
            // The first block fills slots from zero and returns the next free slot, which the
            // second block continues from; the two must stay in this order to fill the table
            // contiguously.
            int count = DecodeBlock("\u0004@\u000B,L(6Sy\u008D.](z\u001Cz\u0008i,\u0012y\u008Dz\u0008g<\u0012|\u0089}@i6\\{\u009Co\u0014a7\\.È\"@\u000F(5W`\u0080a\u0004{xT{\u009D`\u0004$xFf\u0091g\u000EoxGz\u009F|\u0001x(Wp\u0008\"@|*K.È\u0004\u0010.\u0004g=A4\u0086a\u0014(5S`\u008Bf@\u0012H\u000F}6V4\u0086a\u0014`1\\sÈh\u000Fzx^@\u000F(*Wg\u009Db\u0014{x\u001F4\u0091a\u0015((@{\u008Ao\u0002d!\u0012z\u008Dk\u0004(,]4\u009D}\u0005(7\\qÈa\u0006(,ZqÈA\u0002b=Q`ÈH\u0001k,]f\u0081k\u0013(,Z}\u009B.\u0003g<W4\u008Ca\u0005{6\u0015`Èm\u000F~=@4\u0091k\u0014&\u0007.](6WcÈ\u0019m\u0015{,]y°c\u000CE7Dq¼a2i6Uq»z\u0001z, @\u000F(5W`\u0080a\u0004{xT{\u009D`\u0004$xWb\u008D`@}6Ef\u0089~\u0010m<\u001DN8e4wx\u008Dc\u0005f,vq\u008BbHf9_q\u009B~\u0001k=\u0012)È,\u0006m\u000Ci+A4 m\u000Ci+A4\u0082o\u0016i \u001Cl\u0085bNj1\\pÆD!P\u001Awx\u008Dc\u0005f,\u0005Z/L\u0017\u0012\u000EH\u000FzxBu\u009Ao\rm,WfÈ\u000B,L(+Q{\u0098k@5x\u000B.\u0017a,Z4\u0086o\rmx", 2, strings, 0);
            DecodeBlock("&I3\u000D.\u0017a,Z4\u0098o\u0012m6F4", 3, strings, count);
            Strings = strings;
            Log = LoggerFactory.getLogger(ClassLiteral<MethodIndex>.Value);
        }

        /// <summary>
        /// The first entry's length is given by firstLength; after each entry, the next character
        /// holds the length of the following entry. For example, with firstLength 3, characters 0
        /// to 2 form one entry, character 3 gives a length n, and characters 4 to 3+n form the
        /// next. Returns the index just past the last slot written.
        /// </summary>
        private static int DecodeBlock(string block, int firstLength, string[] target, int index)
        {
            int length = firstLength;
            int position = 0;
            while (position < block.Length)
            {
                target[index++] = Decrypt(block.Substring(position, length));
                position += length;
                // Stops when the block ends exactly after an entry, so no length character is read
                // past the end.
                if (position >= block.Length)
                {
                    break;
                }
                length = block[position];
                position++;
            }
            return index;
        }

        /// <summary>
        /// Each character is XORed with one of seven fixed values chosen by its position modulo 7,
        /// so the same cycle restarts at the start of every chunk.
        /// </summary>
        private static string Decrypt(string chunk)
        {
            char[] chars = chunk.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int key;
                switch (i % 7)
                {
                    case 0:
                        key = 14;
                        break;
                    case 1:
                        key = 96;
                        break;
                    case 2:
                        key = 8;
                        break;
                    case 3:
                        key = 88;
                        break;
                    case 4:
                        key = 50;
                        break;
                    case 5:
                        key = 20;
                        break;
                    default:
                        key = 232;
                        break;
                }
                chars[i] = (char)(chars[i] ^ key);
            }
            // Interning makes equal decoded entries share one string instance.
            return string.Intern(new string(chars));
        }
    }
}
