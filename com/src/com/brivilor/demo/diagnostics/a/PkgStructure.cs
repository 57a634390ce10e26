/*
 * Builds a Graphviz DOT description of an Open Packaging Conventions package's part graph and
 * serves it from a GET endpoint. The handler takes the package from the session and calls
 * getPkgStructureFilter. That method writes the digraph header and a content-types cluster, draws
 * the root relationships part, then lets addChildren walk the relationships recursively.
 * addChildren calls addPart for each target part. The static visitedParts map is shared across the
 * traversal and cleared at the start of each build. A part reached a second time is drawn again in
 * white but not descended into, and external relationships become box nodes.
 */
namespace com.brivilor.demo.diagnostics.a
{
	using System;
	using ikvm.extensions;
	using Path = javax.ws.rs.PathAttribute;
	using GET = javax.ws.rs.GETAttribute;
	using EmbeddedPackagePart = org.docx4j.openpackaging.parts.WordprocessingML.EmbeddedPackagePart;
	using JaxbXmlPart = org.docx4j.openpackaging.parts.JaxbXmlPart;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using StatusCode = javax.ws.rs.core.Response.Status;
    using Response = javax.ws.rs.core.Response;
    using WebApplicationException = javax.ws.rs.WebApplicationException;
    using HttpServletRequest = javax.servlet.http.HttpServletRequest;
    using ServletContext = javax.servlet.ServletContext;
    using StringBuilder = java.lang.StringBuilder;
    using HashMap = java.util.HashMap;
    using UnsupportedEncodingException = java.io.UnsupportedEncodingException;
    using Iterator = java.util.Iterator;
    using Context = javax.ws.rs.core.ContextAttribute;
    using AlternativeFormatInputPart = org.docx4j.openpackaging.parts.WordprocessingML.AlternativeFormatInputPart;
    using XmlUtils = org.docx4j.XmlUtils;
    using ContentTypeManager = org.docx4j.openpackaging.contenttype.ContentTypeManager;
    using Relationship = org.docx4j.relationships.Relationship;
    using RelationshipsPart = org.docx4j.openpackaging.parts.relationships.RelationshipsPart;
    using Part = org.docx4j.openpackaging.parts.Part;
    using SimpleSession = com.brivilor.office.SimpleSession;
    using OleObjectBinaryPart = org.docx4j.openpackaging.parts.WordprocessingML.OleObjectBinaryPart;
    using ImageGifPart = org.docx4j.openpackaging.parts.WordprocessingML.ImageGifPart;
    using URLEncoder = java.net.URLEncoder;
    using OpcPackage = org.docx4j.openpackaging.packages.OpcPackage;
    using ImageJpegPart = org.docx4j.openpackaging.parts.WordprocessingML.ImageJpegPart;
    using ImagePngPart = org.docx4j.openpackaging.parts.WordprocessingML.ImagePngPart;
    using Logger = org.slf4j.Logger;

    [Path("/pkg")]
	public class PkgStructure
	{
		protected internal static Logger logger = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<PkgStructure>.Value);

		/// <summary>
		/// Keyed and valued by the part itself; marks parts whose children have already been walked
		/// so shared or cyclic relationships are not expanded twice; entries remain after a build
		/// until the next one clears them.
		/// </summary>
		public static HashMap visitedParts = new HashMap();

		/// <summary>
		/// Synchronized on a static method locks on the type, so two requests cannot clear and fill
		/// the shared visitedParts map at the same time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getPkgStructureFilter(OpcPackage op, string nonce)
		{
			RelationshipsPart rp = op.getRelationshipsPart();
			StringBuilder result = new StringBuilder();
			// Without clearing, parts expanded by an earlier request would be drawn as already
			// visited and their children skipped.
			visitedParts.clear();
            try
			{
				result.append(/* NOI18N */"digraph G {");
				result.append(/* NOI18N */"compound=true;");
				result.append(/* NOI18N */"rankdir=LR;");
				result.append(/* NOI18N */"node [fontsize=10];");
                // The nonce makes the cluster name unique; the handler passes "0", giving
                // "cluster_0".
                result.append(/* NOI18N */"  subgraph cluster_"+nonce+" {");
				addContentTypes(op, result);
				// These attributes belong to the outer cluster, because the content-types subgraph
				// was already closed inside addContentTypes.
				result.append(/* NOI18N */"color=blue;");
				result.append(/* NOI18N */"bgcolor=\"lightblue\";");
				result.append(/* NOI18N */"style=filled;");
				result.append(/* NOI18N */"label=\"docProps\";");
				result.append(/* NOI18N */"shape=rect;");
				result.append(/* NOI18N */"fontcolor=blue;");
				result.append(/* NOI18N */"fontname=Helvetica;");
                // Node ids are the prefix plus the part name: the root gets an empty prefix,
                // first-level parts "_0", and each deeper level appends "000" (for example "_0000"
                // at level two), so the same part reached at different depths becomes a distinct
                // node.
                addPart(rp, result, "");
				addChildren(op, rp, result, /* NOI18N */"_0");
				// The first brace closes the outer cluster, the second closes the digraph.
				result.append(/* NOI18N */"}");
				result.append(/* NOI18N */"}");
				result.append(/* NOI18N */"\n");
				return result.ToString();
			} catch (WebApplicationException)
			{
				// WebApplicationException is rethrown unchanged; other exceptions are not caught
				// here and also reach the caller.
				throw;
			}
		}

		public static void addContentTypes(OpcPackage op, StringBuilder sb)
		{
            sb.append(/* NOI18N */"  subgraph cluster_contenttypes {");
            sb.append(/* NOI18N */"_Content_Types_XML ");
			ContentTypeManager mgr = op.getContentTypeManager();
			String xml = mgr.ToString();
            // Double quotes are escaped so the content-type manager's text stays one quoted DOT
            // label.
            sb.append(/* NOI18N */"[label=\"" + xml.Replace(/* NOI18N */ "\"", /* NOI18N */ "\\\"") + /* NOI18N */ "\";];");
            sb.append(/* NOI18N */"}");
		}

		/// <summary>
		/// Writes one node statement for a part; it does not record the part as visited, which
		/// addChildren does after this call.
		/// </summary>
		public static void addPart(Part p, StringBuilder sb, string sRels)
		{
            bool open = false;
            string parentRelType = "";
            string parentRelId = "";
            
			if (p.getSourceRelationships().size() > 0)
			{
                // The relationship type is taken from the first source relationship, but the id
                // below only when there is exactly one, so a part reached by two relationships
                // gets an empty id in its tooltip.
                parentRelType = ((Relationship) p.getSourceRelationships().get(0)).getType();
			}
			if (p.getSourceRelationships().size() == 1)
			{
				parentRelId = ((Relationship) p.getSourceRelationships().get(0)).getId();
			}

            // Decides whether the node links to the files endpoint: any JAXB XML part except the
            // core properties part, plus the listed image, OLE, embedded-package and
            // alternative-format parts.
            if (p is JaxbXmlPart)
			{
				// No-one will care if I send them the content type info for the
				// core properties part
				if (!p.getPartName().ToString().Equals("/docProps/core.xml"))
				{
					open = true;
                }
			}
            else if (p is ImageGifPart || p is ImageJpegPart || p is ImagePngPart || p is OleObjectBinaryPart || p is EmbeddedPackagePart || p is AlternativeFormatInputPart)
			{
                open = true;
			}

            if (open == true)
            {
                try
                {
                    // The part name is URL-encoded as UTF-8, so "/word/document.xml" appears in
                    // the query as "%2Fword%2Fdocument.xml".
                    sb.append("\n  \"" + sRels + p.getPartName()
                        + "\" [URL=\"/demo/brivilor/pkg/files?partName=" + URLEncoder.encode(p.getPartName().ToString(), "UTF-8")
                        + "\" target=\"_self\""
                        + "  label=\"<B>" + p.getPartName() + "</B>\"]"
                        );
                }
                catch (UnsupportedEncodingException e)
                {
                    e.printStackTrace();
                }
            }
            else
            {
                sb.append("\n  \"" + sRels + p.getPartName() + "\"");
            }

            // The attribute list opened here is closed by the final append at the end of the
            // method for both branches below.
            sb.append("[" + /* NOI18N */ "tooltip=\"Part " + parentRelId + "\";");
            sb.append(/* NOI18N */ "tooltip=\"Part " + p.getContentType() + "\";");

            // On first encounter addChildren has not yet stored the part, so the else branch runs;
            // only a later visit gets the white filled style.
            if (visitedParts.get(p) != null)
            {
                sb.append(/* NOI18N */"style=filled;");
                sb.append(/* NOI18N */"color=white;");
                sb.append(/* NOI18N */"color=white;");
            }
            else
            {
                if (p is JaxbXmlPart)
                {
                    // XmlUtils.unwrap removes a JAXBElement wrapper so the label reflects the
                    // content object's class.
                    object element = ((JaxbXmlPart) p).getJaxbElement();
                    sb.append(/* NOI18N */ "tooltip=\"Part " + (getLabel(p) + " / " + getElementLabel(XmlUtils.unwrap(element))).Replace("\"", "\\\"") + "\";");
                }
                else
                {
                    sb.append(/* NOI18N */ "tooltip=\"Part " + getLabel(p).Replace("\"", "\\\"") + "\";");
                }
                sb.append(/* NOI18N */ "tooltip=\"Part " + parentRelType + "\";");
            }

            sb.append(/* NOI18N */"bgcolor=white;fontcolor=blue;shape=ellipse;];");
        }

		/// <summary>
		/// Builds a link fragment and bold label from the part's Java class name; a name containing
		/// "docx" is placed under "docx/" before "openpackaging" is checked, otherwise "other/".
		/// </summary>
		private static string getLabel(Part p)
		{
			string loc = "a/b/c/d/e/f/g/h/i/j/k/l/m/n/o/p/q/r/s/t/u/v/w/x/y/z/";
			const string targetLabel = /* NOI18N */"docx";
			string className = p.getClass().getName();

			string classNameBriefer; 
			if (className.Contains(targetLabel))
			{
				classNameBriefer = /* NOI18N */"docx/"; 
			} else if (className.Contains(/* NOI18N */"openpackaging"))
			{
				classNameBriefer = /* NOI18N */"openpackaging/"; 
			} else
			{
				classNameBriefer = /* NOI18N */"other/";
			}

			// Dots become slashes, so a class a.b.C yields "/a/b/C.html".
			string basePart = "/" + className.Replace(".", "/") + /* NOI18N */".html";

			// The fragment opens a bracket and is not closed here; the caller inserts it into its
			// tooltip text.
			return /* NOI18N */"[URL=\"" + loc + classNameBriefer + basePart + "\" target=\"_self\"" + "  label=\"<B>" + className + /* NOI18N */"</B>\"";
		}

		/// <summary>
		/// Same as getLabel but for the JAXB content object, choosing the category from its package
		/// name: "wml" first, then "dml", otherwise "other/".
		/// </summary>
		private static string getElementLabel(object element)
		{
			string loc = "a/b/c/d/e/f/g/h/i/j/k/l/m/n/o/p/q/r/s/t/u/v/w/x/y/z/";
			const string targetLabel = /* NOI18N */"docx";

			string classNameBriefer; 
			if (element.getClass().getPackage().getName().Contains(/* NOI18N */"wml"))
			{
				classNameBriefer = /* NOI18N */"docx/"; 
			} else if (element.getClass().getPackage().getName().Contains(/* NOI18N */"dml"))
			{
				classNameBriefer = /* NOI18N */"openpackaging/"; 
			} else
			{
				classNameBriefer = /* NOI18N */"other/";
			}

			string classPath = "/" + element.getClass().getName().Replace(".", "/") + /* NOI18N */".html";

			string basePart = element.getClass().getName();
			// Only a class name beginning "docx." loses that prefix in the label; for example
			// "org.docx4j.wml.Document" is left whole.
			if (basePart.StartsWith(targetLabel + /* NOI18N */".", StringComparison.Ordinal))
			{
				basePart = basePart.Substring((targetLabel + /* NOI18N */".").Length);
			}

			return /* NOI18N */"URL=\"" + loc + classNameBriefer + classPath + "\" target=\"_self\"" + "  label=\"<B>" + basePart + /* NOI18N */"</B>\"";
		}

		/// <summary>
		/// Visits the relationships of rp in list order, drawing each internal target and recursing
		/// into it once, and drawing each external target as a separate box node.
		/// </summary>
		public static void addChildren(OpcPackage op, RelationshipsPart rp, StringBuilder sb, string sRels)
		{
            Iterator it = rp.getRelationships().getRelationship().iterator();
			while (it.hasNext())
			{
				Relationship r = (Relationship) it.next();
                // A null target mode is treated as internal, the OPC default.
                if (r.getTargetMode() == null || !(r.getTargetMode().Equals("External"))) {
                    Part part = rp.getPart(r);
                    addPart(part, sb, sRels);
                    // The check comes after addPart so the first drawing is not marked visited,
                    // and the put comes before recursion so a cycle back to this part stops there.
                    if (visitedParts.get(part) == null)
                    {
                        visitedParts.put(part, part);
                        if (part.getRelationshipsPart(false) != null)
                        {
                            // Each nesting level lengthens the node-id prefix by "000".
                            addChildren(op, part.getRelationshipsPart(false), sb, sRels + /* NOI18N */"000");
                        }
                    }
                } else {
                    // The external target URI is used verbatim as the node id, with the
                    // relationship type as tooltip.
                    sb.append(/* NOI18N */"\n  \"" + r.getTarget() + /* NOI18N */"\" [tooltip=\"" + r.getType() + /* NOI18N */"\";shape=box;];");
                }
            }
        }
        
        [GET]
        public virtual Response PkgStructureFilter([Context] HttpServletRequest hsr, [Context] ServletContext sc)
		{
			SimpleSession session = SimpleSession.getSession();
			OpcPackage op = (OpcPackage) session.getAttribute(com.brivilor.office.Server.getPackageAttribute());
			// With no package stored in the session the request ends with 404.
			if (op == null)
			{
				throw new WebApplicationException(StatusCode.NOT_FOUND);
			}
            try
			{
				string viz = getPkgStructureFilter(op, /* NOI18N */"0");
                // The DOT text is returned with the application/x-dot media type.
                return Response.ok(viz, /* NOI18N */"application/x-dot").build();
            } catch (Exception e)
			{
				e.printStackTrace();
				Console.WriteLine(e.Message);
				// Exceptions from the build, including a WebApplicationException rethrown there,
				// are printed and wrapped as a 500 response.
				throw new WebApplicationException(e, StatusCode.INTERNAL_SERVER_ERROR);
			}
		}
	}
}
