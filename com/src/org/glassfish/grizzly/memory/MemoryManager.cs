using System;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace org.glassfish.grizzly.memory
{
	[global::IKVM.Attributes.Signature("<E::Lorg/glassfish/grizzly/Buffer;>Ljava/lang/Object;Lorg/glassfish/grizzly/monitoring/MonitoringAware<Lorg/glassfish/grizzly/memory/MemoryProbe;>;")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.glassfish.grizzly.monitoring.MonitoringAware"})]
	public interface MemoryManager : global::org.glassfish.grizzly.monitoring.MonitoringAware
	{
		bool willAllocateDirect(int i);

		[global::IKVM.Attributes.Signature("(I)TE;")]
		global::org.glassfish.grizzly.Buffer allocate(int i);

		[global::IKVM.Attributes.Signature("(I)TE;")]
		global::org.glassfish.grizzly.Buffer allocateAtLeast(int i);

		[global::IKVM.Attributes.Signature("(TE;I)TE;")]
		global::org.glassfish.grizzly.Buffer reallocate(global::org.glassfish.grizzly.Buffer b, int i);

		[global::IKVM.Attributes.Signature("(TE;)V")]
		void release(global::org.glassfish.grizzly.Buffer b);

		public static readonly global::org.glassfish.grizzly.memory.MemoryManager DEFAULT_MEMORY_MANAGER;

		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static class __Fields
		{
			public static readonly global::org.glassfish.grizzly.memory.MemoryManager DEFAULT_MEMORY_MANAGER = global::org.glassfish.grizzly.memory.MemoryManager.DEFAULT_MEMORY_MANAGER;
		}
	}
}
