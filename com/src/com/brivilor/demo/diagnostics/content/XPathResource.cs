/*
 * Serves a JAX-RS GET endpoint that runs an XPath query against the document part stored in the
 * current session and returns an HTML page describing the first matching JAXB object. ExploreXPath
 * takes the part from the session and may URL-decode the query. For an XPath-aware part it fetches
 * the JAXB associations and passes them to RenderFirstAssociation, which builds a description and
 * hands off to RenderAssociation for the page markup. Every fixed string used here comes from
 * Literals, which the static constructor fills once by unpacking and XOR-decoding two packed
 * strings.
 */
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

    /// <summary>
    /// Binds the resource to the "/objx" path, so ExploreXPath answers GET requests there.
    /// </summary>
    [Path("/objx")]
    public class XPathResource : ObjectExplorer {

        private static readonly java.util.logging.Logger JdkLogger;

        /// <summary>
        /// The logger every request-time method writes debug and error output to.
        /// </summary>
        protected internal static Logger Slf4jLogger;

        /// <summary>
        /// Overwritten on each request by ExploreXPath, so it holds the context of the latest call
        /// only.
        /// </summary>
        internal javax.servlet.ServletContext ServletContext;

        /// <summary>
        /// Indexed string table shared by all request methods; its entries are only available after
        /// the static constructor has run.
        /// </summary>
        private static readonly string[] Literals;

        static XPathResource() {
            ObjectExplorer.Placeholder();
            string[] literals = new string[22];
            // The first packed string starts with an 18-character chunk; count is the next free
            // slot in literals.
            int count = Unpack("k\u00822\u00C9\u00E4AQL\u0098$\u00D8\u00B4A_L\u0098{\u009C\u000C\u0002\u009C\u007F\u0080\u00F5\u0011VL\u0089'\u0081\u00B6\u000Bp\u00835\u00D4\u00FD_Y\u001E\u008D5\u009C\u0009\u0002\u00C3 \u0082\u00A8\u001EN\u0000\u00E6\u0003\u001B\u00DE\u0007\u0019\u0002\u00C31\u00CE\u00F1\u000F4\u0002\u0084r\u0082\u00CC|r\u0002\u00C3)\u008F\u00AA;\u0002N\u009E$\u0082\u0005k\u00B8\u0007\u0091\u00AC\u0017\u0002\u00C31\u00CE\u00F1\u000F4\u0002\u00C3#\u00D3\u00F0H\u00004\u00D0n\u00D4\u00E0\u005CR\u0000\u00E6\u0000\u0009\u0002\u00C3)\u008D\u00AA;\u0002N\u00D2\u000AJ\u00899\u00C8\u00BBAR_\u0085/\u0004\u001E\u0083'\u009C\u0004\u0018\u00805\u00875\u0002\u00845\u00D1\u00F8\u000F4\u0002\u0084$\u00DD\u00F0\u000F\u0002J\u00855\u00D0\u00F1\u000Fq\u005C\u0086$\u00DF\u00E0\u000D\u0011J\u00855\u00D0\u00F1\u000F\u0002\u0011\u0084$\u00DD\u00F0\u000F4\u0002\u008E.\u00D8\u00ED\u000F4\u0002\u0084p\u0082\u000B]\u00993\u00CE\u00F1_Jn\u008D3\u00C8\u0005\u0002\u00C31\u0082\u009E\u001Fp\u0083a\u00D3\u00F6[[]\u0098a\u00D5\u00E7\u0011\u005CQ\u0099/\u00D8\u00B4EQ\u001E\u0098)\u00DD\u00E0\u0011PQ\u0088$\u0009J\u00899\u00C8\u00BBYJS\u0080\u0012z\u0089\u0022\u00D3\u00F0XPY\u00CC5\u00D4\u00F1\u0011fn\u008D5\u00D4\u0013\u0002\u0084r\u0082\u00D7^Z[\u00D0n\u00D4\u00A7\u000F4\u0002\u009C3\u00D9\u00AA", 18, literals, 0);
            // Continues filling literals at count, so the two packed strings form one table in
            // order.
            Unpack("\u001CÒ\nw\u00811Ðñ\\[P\u0098a", 2, literals, count);
            Literals = literals;
            JdkLogger = java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<XPathResource>.Value.getName());
            Slf4jLogger = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<XPathResource>.Value);
        }

        /// <summary>
        /// Splits packed into chunks, where each chunk after the first is preceded by one character
        /// whose code is its length. For example, with firstLength 18 the first chunk is characters
        /// 0 to 17, character 18 gives the next length, and that chunk starts at 19. Returns the
        /// index after the last slot written.
        /// </summary>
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
                // The length character is skipped by the increment at the top of the loop.
                length = packed[position];
            }
            return index;
        }

        /// <summary>
        /// XORs each character with a key chosen by its position modulo 7. For example, position 8
        /// gives 8 % 7 = 1 and key 236, while positions 0 and 6 use the default 62. The result is
        /// interned.
        /// </summary>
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

        /// <summary>
        /// Only the first association is rendered. An empty list yields a plain not-found message
        /// with the raw xpath appended. Every path returns a built response, never null.
        /// </summary>
        private Response RenderFirstAssociation(java.util.List associations, string xpath, JaxbXmlPart part) {
            if (associations.size() > 0) {
                JAXBAssociation association = (JAXBAssociation)associations.get(0);
                // An association with no JAXB object returns a fixed literal body instead of a
                // page.
                if (association.getJaxbObject() == null) {
                    return Response.ok(Literals[16], Literals[10]).build();
                }
                object jaxbObject = association.getJaxbObject();
                // For a JAXBElement, the wrapper's class name is prefixed and the path is built
                // from the unwrapped value.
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
            return Response.ok(notFound, Literals[10]).build();
        }

        private Response RenderAssociation(string description, string xpath, JAXBAssociation association, JaxbXmlPart part) {
            // A null link leaves linkHtml empty, so the page still renders without it.
            string link = this.BuildObjectLink(association, part);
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
                // Replaces "<" in the XML text so it appears as text in the page. If serialization
                // throws ContentException, its message is shown in place of the XML.
                xml = this.AssociationToString(association, part).Replace("<", Literals[12]);
            } catch (ContentException ex) {
                xml = ex.getMessage();
            }
            // Only xpath is HTML-encoded here; description, link, hints and xml are appended as
            // they are.
            string page = new java.lang.StringBuilder()
                .append(Literals[13]).append(System.Net.WebUtility.HtmlEncode(xpath))
                .append(Literals[9]).append(description)
                .append(Literals[15]).append(linkHtml)
                .append(Literals[19]).append(hints)
                .append(Literals[5]).append(xml)
                .append(Literals[7])
                .toString();
            return Response.ok(page, Literals[17]).build();
        }

        [GET]
        public virtual Response ExploreXPath([Context] javax.servlet.http.HttpServletRequest hsr, [Context] javax.servlet.ServletContext sc, [QueryParam("xpath")] string xpath) {
            this.ServletContext = sc;
            // This check sits outside the try, so a missing query yields 400 rather than 500.
            if (xpath == null) {
                throw new WebApplicationException(Response.Status.BAD_REQUEST);
            }
            try {
                OpcPackage opcPackage = (OpcPackage)com.brivilor.office.SimpleSession.getSession().getAttribute(com.brivilor.office.Server.getPackageAttribute());
                JaxbXmlPart part = (JaxbXmlPart)com.brivilor.office.SimpleSession.getSession().getAttribute(Literals[14]);
                // Only a query starting with the Literals[4] prefix is URL-decoded, using the
                // Literals[6] encoding.
                if (xpath.StartsWith(Literals[4], StringComparison.Ordinal)) {
                    Slf4jLogger.debug(Literals[18]);
                    xpath = java.net.URLDecoder.decode(xpath, Literals[6]);
                }
                Slf4jLogger.debug(part.getPartName().getName());
                Slf4jLogger.debug(xpath);

                Response response = null;
                // Only parts of this type can answer XPath queries, so response stays null for any
                // other part.
                if (part is JaxbXmlPartXPathAware) {
                    java.util.List associations = ((JaxbXmlPartXPathAware)part).getJAXBAssociationsForXPath(xpath, false);
                    response = this.RenderFirstAssociation(associations, xpath, part);
                }
                // Reached only for parts that are not XPath-aware; it logs the part class and
                // returns a plain message naming it.
                if (response == null) {
                    Slf4jLogger.error(new java.lang.StringBuilder().append(Literals[0]).append(part.getClass().getName()).toString());
                    string unsupported = new java.lang.StringBuilder().append(Literals[21]).append(part.getClass().getName()).toString();
                    return Response.ok(unsupported, Literals[10]).build();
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
