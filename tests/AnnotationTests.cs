/*
 * Checks that annotation attribute objects, cast to their Java annotation interfaces, return what
 * they were built with. Strings and ints come back as given, and arrays of __Enum values come back
 * as the matching Java enum constants in the same order. System.Type values come back as
 * java.lang.Class objects. Values are supplied by constructor argument or by named properties, and
 * for Fenum also through the object-array form.
 */
using ikvm.@internal;
using org.checkerframework.checker.fenum.qual;
using org.checkerframework.checker.formatter.qual;
using org.checkerframework.dataflow.qual;
using org.checkerframework.framework.qual;
using Xunit;

public class AnnotationTests
{
	[Fact]
	public void ValuesComeBackThroughTheAnnotationInterface()
	{
		Assert.Equal("fenum", ((Fenum)new FenumAttribute("fenum")).value());
		// The array form holds the annotation's type descriptor, then the element name and then
		// its value, and value() must pick "read" out of it.
		Assert.Equal("read", ((Fenum)new FenumAttribute(new object[] { (byte)64, "Lorg/checkerframework/checker/fenum/qual/Fenum;", "value", "read" })).value());
		Assert.Equal("pkg", ((javax.ws.rs.Path)new javax.ws.rs.PathAttribute("pkg")).value());
		Assert.Equal("xpath", ((javax.ws.rs.QueryParam)new javax.ws.rs.QueryParamAttribute("xpath")).value());
		Assert.Equal("n", ((javax.inject.Named)new javax.inject.NamedAttribute("n")).value());
		Assert.Equal(7, ((javax.annotation.Priority)new javax.annotation.PriorityAttribute(7)).value());
	}

	[Fact]
	public void EnumArraysComeBackAsJavaConstants()
	{
		ImplicitFor implicitFor = new ImplicitForAttribute
		{
			literals = new[] { LiteralKind.__Enum.STRING, LiteralKind.__Enum.NULL },
			types = new[] { TypeKind.__Enum.DECLARED }
		};
		Assert.Equal(new[] { LiteralKind.STRING, LiteralKind.NULL }, implicitFor.literals());
		Assert.Equal(new[] { TypeKind.DECLARED }, implicitFor.types());
		Assert.Equal(new[] { TypeUseLocation.FIELD, TypeUseLocation.ALL }, ((DefaultFor)new DefaultForAttribute(new[] { TypeUseLocation.__Enum.FIELD, TypeUseLocation.__Enum.ALL })).value());
		Assert.Equal(new[] { TypeUseLocation.RETURN }, ((TargetLocations)new TargetLocationsAttribute(new[] { TypeUseLocation.__Enum.RETURN })).value());
		ConversionCategory[] format = ((Format)new FormatAttribute(new[] { ConversionCategory.__Enum.INT, ConversionCategory.__Enum.GENERAL })).value();
		Assert.Equal(new[] { "INT", "GENERAL" }, System.Array.ConvertAll(format, c => c.name()));
	}

	[Fact]
	public void TypesComeBackAsJavaClasses()
	{
		java.lang.Class[] supertypes = ((SubtypeOf)new SubtypeOfAttribute(new[] { typeof(FenumTop) })).value();
		Assert.Equal("org.checkerframework.checker.fenum.qual.FenumTop", Assert.Single(supertypes).getName());
		// Assert.Same rather than Equal requires value() to hand back the very Class object that
		// ClassLiteral holds for the type.
		Assert.Same(ClassLiteral<FenumTop>.Value, ((PolymorphicQualifier)new PolymorphicQualifierAttribute(typeof(FenumTop))).value());
		// typeof(string) must map to java.lang.String, so framework types come back under their
		// Java names.
		ImplicitFor implicitFor = new ImplicitForAttribute { typeNames = new[] { typeof(string) } };
		Assert.Equal("java.lang.String", Assert.Single(implicitFor.typeNames()).getName());
		// annotationType() must name the Java annotation interface, not the C# attribute class.
		Assert.Equal("org.checkerframework.dataflow.qual.Pure", new PureAttribute().annotationType().getName());
	}
}
