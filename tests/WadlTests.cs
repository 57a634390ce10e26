/*
 * Checks the WADL model classes. A description built with setters must read back unchanged, and
 * unset Param fields must take their defaults. ParamStyle must look up by its lowercase XML text
 * with fromValue and by its constant name with valueOf, and values() must give a fresh array on
 * each call.
 */
using com.sun.research.ws.wadl;
using Xunit;

public class WadlTests
{
	[Fact]
	public void DescriptionReadsBackWhatWasPutIn()
	{
		Param param = new Param();
		param.setName("xpath");
		param.setStyle(ParamStyle.QUERY);
		param.setRequired(java.lang.Boolean.TRUE);
		Resource resource = new Resource();
		resource.setPath("objx");
		resource.getParam().add(param);
		Resources resources = new Resources();
		resources.setBase("http://localhost:9998/api/");
		resources.getResource().add(resource);

		Assert.Equal("http://localhost:9998/api/", resources.getBase());
		Resource readResource = (Resource)resources.getResource().get(0);
		Assert.Equal("objx", readResource.getPath());
		Param readParam = (Param)Assert.Single(readResource.getParam());
		Assert.Equal("xpath", readParam.getName());
		Assert.Same(ParamStyle.QUERY, readParam.getStyle());
		Assert.Equal("query", readParam.getStyle().value());
		Assert.True(readParam.isRequired());
		// isRepeating was never set, so false is its default, and getType with no type set gives
		// xsd:string.
		Assert.False(readParam.isRepeating());
		Assert.Equal(new javax.xml.@namespace.QName("http://www.w3.org/2001/XMLSchema", "string"), readParam.getType());
	}

	[Fact]
	public void ParamStyleLooksUpByXmlTextAndByName()
	{
		Assert.Same(ParamStyle.QUERY, ParamStyle.fromValue("query"));
		// fromValue rejects the constant name, and its exception message is the text it was given.
		Assert.Equal("QUERY", Assert.Throws<java.lang.IllegalArgumentException>(() => ParamStyle.fromValue("QUERY")).getMessage());
		Assert.Same(ParamStyle.PLAIN, ParamStyle.valueOf("PLAIN"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => ParamStyle.valueOf("plain"));
	}

	[Fact]
	public void ValuesHandsOutACopy()
	{
		ParamStyle[] styles = ParamStyle.values();
		// Overwriting an element of the returned array must not change what the next call returns.
		styles[0] = ParamStyle.TEMPLATE;
		Assert.Equal(new[] { ParamStyle.PLAIN, ParamStyle.QUERY, ParamStyle.MATRIX, ParamStyle.HEADER, ParamStyle.TEMPLATE }, ParamStyle.values());
	}
}
