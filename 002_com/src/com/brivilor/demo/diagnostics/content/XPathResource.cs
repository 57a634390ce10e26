using System;
using ikvm.extensions;
using javax.ws.rs;
using javax.ws.rs.core;
using javax.xml.bind;
using org.docx4j;
using org.docx4j.jaxb;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts;
using org.slf4j;

namespace com.brivilor.demo.diagnostics.content {

    [Path("/objx")]
    public class XPathResource : ObjectExplorer {

        private static readonly java.util.logging.Logger JdkLogger;

        protected internal static Logger Slf4jLogger;

        internal javax.servlet.ServletContext ServletContext;

        private static readonly string[] Literals;

        static XPathResource() {
            ObjectExplorer.Placeholder();
            string[] literals = new string[22];
            int count = Unpack("", 18, literals, 0);
            Unpack("\u001CÒ\nw\u00811Ðñ\\[P\u0098a", 2, literals, count);
            Literals = literals;
            JdkLogger = java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<XPathResource>.Value.getName());
            Slf4jLogger = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<XPathResource>.Value);
        }

        private static int Unpack(string packed, int firstLength, string[] target, int index) {
            int length = firstLength;
            int position = -1;
            while (true) {
                position++;
                target[index++] = Decode(packed.Substring(position, length));
                position += length;
                if (position >= packed.Length) {
                    break;
                }
                length = packed[position];
            }
            return index;
        }

        private static string Decode(string chunk) {
            char[] chars = chunk.ToCharArray();
            for (int index = 0; index < chars.Length; index++) {
                int key;
                switch (index % 7) {
                    case 1:
                        key = 236;
                        break;
                    case 2:
                        key = 65;
                        break;
                    case 3:
                        key = 188;
                        break;
                    case 4:
                        key = 148;
                        break;
                    case 5:
                        key = 49;
                        break;
                    default:
                        key = 62;
                        break;
                }
                chars[index] = (char)(chars[index] ^ key);
            }
            return string.Intern(new string(chars));
        }

        public XPathResource() {
        }

        private Response RenderFirstAssociation(java.util.List associations, string xpath, JaxbXmlPart part) {
            if (associations.size() > 0) {
                JAXBAssociation association = (JAXBAssociation)associations.get(0);
                if (association.getJaxbObject() == null) {
                    return Response.ok((object)Literals[16], Literals[10]).build();
                }
                object jaxbObject = association.getJaxbObject();
                if (jaxbObject is JAXBElement) {
                    string description = new java.lang.StringBuilder()
                        .append(jaxbObject.getClass().getName())
                        .append(Literals[11])
                        .append(ObjectExplorer.BuildResourcePath(XmlUtils.unwrap(jaxbObject)))
                        .toString();
                    return this.RenderAssociation(description, xpath, association, part);
                }
                return this.RenderAssociation(ObjectExplorer.BuildResourcePath(jaxbObject), xpath, association, part);
            }
            string notFound = new java.lang.StringBuilder().append(Literals[2]).append(xpath).toString();
            return Response.ok((object)notFound, Literals[10]).build();
        }

        private Response RenderAssociation(string description, string xpath, JAXBAssociation association, JaxbXmlPart part) {
            string link = this.a(association, part);
            string linkHtml = "";
            if (link != null) {
                linkHtml = new java.lang.StringBuilder()
                    .append(Literals[1]).append(link)
                    .append(Literals[20]).append(link)
                    .append(Literals[3])
                    .toString();
            }
            string hints = this.TryObjectFactoryHints(association, part);
            string xml;
            try {
                xml = this.AssociationToString(association, part).Replace("<", Literals[12]);
            } catch (ContentException ex) {
                xml = ex.getMessage();
            }
            string page = new java.lang.StringBuilder()
                .append(Literals[13]).append(System.Net.WebUtility.HtmlEncode(xpath))
                .append(Literals[9]).append(description)
                .append(Literals[15]).append(linkHtml)
                .append(Literals[19]).append(hints)
                .append(Literals[5]).append(xml)
                .append(Literals[7])
                .toString();
            return Response.ok((object)page, Literals[17]).build();
        }

        [GET]
        public virtual Response ExploreXPath([Context] javax.servlet.http.HttpServletRequest hsr, [Context] javax.servlet.ServletContext sc, [QueryParam("xpath")] string xpath) {
            this.ServletContext = sc;
            try {
                OpcPackage opcPackage = (OpcPackage)com.brivilor.office.SimpleSession.getSession().a(Literals[8]);
                JaxbXmlPart part = (JaxbXmlPart)com.brivilor.office.SimpleSession.getSession().a(Literals[14]);
                if (xpath.StartsWith(Literals[4], StringComparison.Ordinal)) {
                    Slf4jLogger.debug(Literals[18]);
                    xpath = java.net.URLDecoder.decode(xpath, Literals[6]);
                }
                Slf4jLogger.debug(part.getPartName().getName());
                Slf4jLogger.debug(xpath);

                Response response = null;
                if (part is JaxbXmlPartXPathAware) {
                    java.util.List associations = ((JaxbXmlPartXPathAware)part).getJAXBAssociationsForXPath(xpath, false);
                    response = this.RenderFirstAssociation(associations, xpath, part);
                }
                if (response == null) {
                    Slf4jLogger.error(new java.lang.StringBuilder().append(Literals[0]).append(part.getClass().getName()).toString());
                    string unsupported = new java.lang.StringBuilder().append(Literals[21]).append(part.getClass().getName()).toString();
                    return Response.ok((object)unsupported, Literals[10]).build();
                }
                return response;
            } catch (Exception ex) {
                ex.printStackTrace();
                Slf4jLogger.error(ex.getMessage());
                throw new WebApplicationException(ex, Response.Status.INTERNAL_SERVER_ERROR);
            }
        }
    }
}
