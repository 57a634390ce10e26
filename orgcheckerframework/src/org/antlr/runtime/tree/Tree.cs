/*
 * Declares the ANTLR tree-node contract. It covers navigation between parent and children by
 * index, structural edits, ancestor lookup by token type, the range of token indexes a node
 * covers, and text output.
 */
using IKVM.Attributes;
using IKVM.Runtime;

using util = java.util;

namespace org.antlr.runtime.tree
{
	public interface Tree
	{
		public static readonly org.antlr.runtime.tree.Tree INVALID_NODE;

		org.antlr.runtime.tree.Tree getChild(int i);

		int getChildCount();

		org.antlr.runtime.tree.Tree getParent();

		void setParent(org.antlr.runtime.tree.Tree t);

		bool hasAncestor(int ttype);

		org.antlr.runtime.tree.Tree getAncestor(int ttype);

		/// <summary>
		/// Records the Java generic signature, a List of unknown element type, for the raw
		/// util.List return.
		/// </summary>
		[Signature("()Ljava/util/List<*>;")]
		util.List getAncestors();

		int getChildIndex();

		void setChildIndex(int index);

		void freshenParentAndChildIndexes();

		void addChild(org.antlr.runtime.tree.Tree t);

		void setChild(int i, org.antlr.runtime.tree.Tree t);

		object deleteChild(int i);

		void replaceChildren(int startChildIndex, int stopChildIndex, object t);

		bool isNil();

		/// <summary>
		/// Start and stop indexes tie a node to positions in the token stream, the same kind of
		/// index a Token carries through getTokenIndex.
		/// </summary>
		int getTokenStartIndex();

		void setTokenStartIndex(int index);

		int getTokenStopIndex();

		void setTokenStopIndex(int index);

		org.antlr.runtime.tree.Tree dupNode();

		int getType();

		string getText();

		int getLine();

		int getCharPositionInLine();

		string toStringTree();

		string toString();

		[HideFromJava]
		static class __Fields
		{
			public static readonly org.antlr.runtime.tree.Tree INVALID_NODE;

			static __Fields()
			{
				// Copies the interface's INVALID_NODE reference into __Fields.
				INVALID_NODE = org.antlr.runtime.tree.Tree.INVALID_NODE;
			}
		}
	}
}
