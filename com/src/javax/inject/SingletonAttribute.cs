using System.ComponentModel;
using System.Runtime.CompilerServices;
#if !WITHOUT_SYSTEM_CORE
#endif
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace javax.inject
{
	[global::IKVM.Attributes.ModifiersAttribute(Modifiers.Final)]
	[global::IKVM.Attributes.InnerClassAttribute("javax.inject.$ProxySingleton", Modifiers.Final)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.inject.Singleton"})]
	public sealed class SingletonAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.inject.Singleton
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SingletonAttribute(object[] b) : this()
		{
			this.setDefinition(b);
		}

		public SingletonAttribute() : base(ikvm.@internal.ClassLiteral<global::javax.inject.Singleton>.Value)
		{
		}
	}
}
