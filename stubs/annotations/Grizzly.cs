// Stand-in for the Grizzly and java.nio.channels types that the Grizzly interfaces name; nothing
// calls them, so they are empty.
namespace org.glassfish.grizzly
{
	public interface Buffer { }
	public interface CompletionHandler { }

	public sealed class IOEvent : java.lang.Enum
	{
		private IOEvent(string name, int ordinal) : base(name, ordinal) { }
	}
}

namespace org.glassfish.grizzly.nio
{
	public sealed class SelectorRunner : java.lang.Object { }
	public abstract class NIOConnection : java.lang.Object { }
}

namespace org.glassfish.grizzly.attributes
{
	public class Attribute : java.lang.Object { }
	public interface AttributeHolder { }
	public interface NullaryFunction { }
}

namespace org.glassfish.grizzly.utils
{
	public interface NullaryFunction { }
}

namespace org.glassfish.grizzly.monitoring
{
	public interface MonitoringAware { }
}

namespace java.nio.channels
{
	public abstract class SelectionKey : java.lang.Object { }
	public abstract class SelectableChannel : java.lang.Object { }
}
