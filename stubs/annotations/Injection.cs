// Stand-in for the annotation interfaces of javax.inject, javax.annotation, Jersey and HK2 that the
// program's annotation attributes implement.
namespace javax.inject
{
	public interface Inject : java.lang.annotation.Annotation { }
	public interface Named : java.lang.annotation.Annotation { string value(); }
	public interface Qualifier : java.lang.annotation.Annotation { }
	public interface Scope : java.lang.annotation.Annotation { }
	public interface Singleton : java.lang.annotation.Annotation { }
}

namespace javax.annotation
{
	public interface Priority : java.lang.annotation.Annotation { int value(); }
}

namespace org.glassfish.hk2.api
{
	public interface PerThread : java.lang.annotation.Annotation { }
}

namespace org.jvnet.hk2.annotations
{
	public interface Contract : java.lang.annotation.Annotation { }
	public interface Optional : java.lang.annotation.Annotation { }
}

namespace org.glassfish.jersey.@internal.inject
{
	public interface Custom : java.lang.annotation.Annotation { }
}

namespace org.glassfish.jersey.@internal.util
{
	public interface PropertiesClass : java.lang.annotation.Annotation { }
	public interface PropertyAlias : java.lang.annotation.Annotation { }
	public interface Property : java.lang.annotation.Annotation { }
}

namespace org.glassfish.jersey.message
{
	public interface XmlHeader : java.lang.annotation.Annotation { string value(); }
}

namespace org.glassfish.jersey.process.@internal
{
	public interface RequestScoped : java.lang.annotation.Annotation { }
}

namespace org.glassfish.jersey.spi
{
	public interface Contract : java.lang.annotation.Annotation { }
}
