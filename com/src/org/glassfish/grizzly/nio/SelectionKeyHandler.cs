using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.grizzly.nio
{
	public interface SelectionKeyHandler
	{
		void onKeyRegistered(global::java.nio.channels.SelectionKey sk);

		void onKeyDeregistered(global::java.nio.channels.SelectionKey sk);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		bool onProcessInterest(global::java.nio.channels.SelectionKey sk, int i);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void cancel(global::java.nio.channels.SelectionKey sk);

		global::org.glassfish.grizzly.nio.NIOConnection getConnectionForKey(global::java.nio.channels.SelectionKey sk);

		void setConnectionForKey(global::org.glassfish.grizzly.nio.NIOConnection nioc, global::java.nio.channels.SelectionKey sk);

		int ioEvent2SelectionKeyInterest(global::org.glassfish.grizzly.IOEvent ioe);

		global::org.glassfish.grizzly.IOEvent selectionKeyInterest2IoEvent(int i);

		global::org.glassfish.grizzly.IOEvent[] getIOEvents(int i);

		public static readonly global::org.glassfish.grizzly.nio.SelectionKeyHandler DEFAULT_SELECTION_KEY_HANDLER;

		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			public static readonly global::org.glassfish.grizzly.nio.SelectionKeyHandler DEFAULT_SELECTION_KEY_HANDLER = global::org.glassfish.grizzly.nio.SelectionKeyHandler.DEFAULT_SELECTION_KEY_HANDLER;
		}
	}
}
