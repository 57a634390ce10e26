// Stand-in for ANTLR 3's runtime (org.antlr.runtime): the character stream that Token names.
namespace org.antlr.runtime
{
	public interface CharStream { }
}
