// Stand-in for the rest of the WADL model (com.sun.research.ws.wadl) that the program's model classes
// name, and for the javax.xml.datatype and javax.xml.parsers packages that they import.
using javax.xml.bind.annotation;

namespace com.sun.research.ws.wadl
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "")]
	[XmlRootElement(name = "doc")]
	public class Doc
	{
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "")]
	[XmlRootElement(name = "link")]
	public class Link
	{
	}

	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "")]
	[XmlRootElement(name = "method")]
	public class Method
	{
	}
}

namespace javax.xml.datatype
{
	public class DatatypeConfigurationException : java.lang.Exception { }
}

namespace javax.xml.parsers
{
	public class ParserConfigurationException : java.lang.Exception { }
}
