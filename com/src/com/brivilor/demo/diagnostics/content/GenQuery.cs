/*
 * Renders a JAXB part's XML as an HTML page: the content is marshalled through a GenQueryHandler
 * into a string writer, between a header and a footer taken from queryStrings.
 */
using java.io;
using javax.xml.bind;
using org.docx4j.jaxb;
using org.docx4j.openpackaging.parts;

namespace com.brivilor.demo.diagnostics.content
{
	public class GenQuery : java.lang.Object
	{
		/// <summary>
		/// Index 1 opens the page and index 0 closes it, so the output order is the reverse of the
		/// array order.
		/// </summary>
		private static readonly string[] queryStrings = new string[2] { "</pre>\n</body>\n</html>\n", "<html>\n<head><title>Part</title></head>\n<body>\n<pre>\n" };

		public GenQuery()
		{
		}

		/// <exception cref="T:javax.xml.bind.JAXBException">All checked exception types are wrapped by IKVM.NET</exception>
		public static string genQuery(JaxbXmlPart jxp)
		{
			Marshaller marshaller = jxp.getJAXBContext().createMarshaller();
			NamespacePrefixMapperUtils.setProperty(marshaller, NamespacePrefixMapperUtils.getPrefixMapper());
			StringWriter stringWriter = new StringWriter();
			stringWriter.write(queryStrings[1]);
			bool xpathAware = jxp is JaxbXmlPartXPathAware;
			marshaller.marshal(jxp.getJaxbElement(), new GenQueryHandler(stringWriter, xpathAware));
			stringWriter.write(queryStrings[0]);
			return stringWriter.toString();
		}
	}
}
