using System;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.grizzly.nio
{
	public interface SelectorHandler
	{
		long getSelectTimeout();

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		bool preSelect(global::org.glassfish.grizzly.nio.SelectorRunner sr);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		[global::IKVM.Attributes.Signature("(Lorg/glassfish/grizzly/nio/SelectorRunner;)Ljava/util/Set<Ljava/nio/channels/SelectionKey;>;")]
		global::java.util.Set select(global::org.glassfish.grizzly.nio.SelectorRunner sr);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void postSelect(global::org.glassfish.grizzly.nio.SelectorRunner sr);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void registerKeyInterest(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectionKey sk, int i);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void deregisterKeyInterest(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectionKey sk, int i);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void registerChannel(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectableChannel sc, int i, object obj);

		[global::IKVM.Attributes.Signature("(Lorg/glassfish/grizzly/nio/SelectorRunner;Ljava/nio/channels/SelectableChannel;ILjava/lang/Object;Lorg/glassfish/grizzly/CompletionHandler<Lorg/glassfish/grizzly/nio/RegisterChannelResult;>;)V")]
		void registerChannelAsync(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectableChannel sc, int i, object obj, global::org.glassfish.grizzly.CompletionHandler ch);

		[global::IKVM.Attributes.Throws(new string[]{"java.io.IOException"})]
		void deregisterChannel(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectableChannel sc);

		[global::IKVM.Attributes.Signature("(Lorg/glassfish/grizzly/nio/SelectorRunner;Ljava/nio/channels/SelectableChannel;Lorg/glassfish/grizzly/CompletionHandler<Lorg/glassfish/grizzly/nio/RegisterChannelResult;>;)V")]
		void deregisterChannelAsync(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::java.nio.channels.SelectableChannel sc, global::org.glassfish.grizzly.CompletionHandler ch);

		[global::IKVM.Attributes.Signature("(Lorg/glassfish/grizzly/nio/SelectorRunner;Lorg/glassfish/grizzly/nio/SelectorHandler$Task;Lorg/glassfish/grizzly/CompletionHandler<Lorg/glassfish/grizzly/nio/SelectorHandler$Task;>;)V")]
		void execute(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::org.glassfish.grizzly.nio.SelectorHandler.Task sht, global::org.glassfish.grizzly.CompletionHandler ch);

		[global::IKVM.Attributes.Signature("(Lorg/glassfish/grizzly/nio/SelectorRunner;Lorg/glassfish/grizzly/nio/SelectorHandler$Task;Lorg/glassfish/grizzly/CompletionHandler<Lorg/glassfish/grizzly/nio/SelectorHandler$Task;>;)V")]
		void enque(global::org.glassfish.grizzly.nio.SelectorRunner sr, global::org.glassfish.grizzly.nio.SelectorHandler.Task sht, global::org.glassfish.grizzly.CompletionHandler ch);

		bool onSelectorClosed(global::org.glassfish.grizzly.nio.SelectorRunner sr);

		public static readonly global::org.glassfish.grizzly.nio.SelectorHandler DEFAULT_SELECTOR_HANDLER;

		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			public static readonly global::org.glassfish.grizzly.nio.SelectorHandler DEFAULT_SELECTOR_HANDLER = global::org.glassfish.grizzly.nio.SelectorHandler.DEFAULT_SELECTOR_HANDLER;
		}

		public interface Task
		{
			[global::IKVM.Attributes.Throws(new string[]{"java.lang.Exception"})]
			bool run();
		}
	}
}
