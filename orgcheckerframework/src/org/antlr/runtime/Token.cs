/*
 * Declares the ANTLR runtime token contract: reserved token types and channel numbers as
 * constants, plus get/set accessors for a token's text, type, position and channel. The nested
 * __Fields class repeats the same constants.
 */
namespace org.antlr.runtime
{
	public interface Token
	{
		public const int EOR_TOKEN_TYPE = 1;
		public const int DOWN = 2;
		public const int UP = 3;
		/// <summary>
		/// User token types start at 4, since 0 to 3 are taken by INVALID_TOKEN_TYPE,
		/// EOR_TOKEN_TYPE, DOWN and UP.
		/// </summary>
		public const int MIN_TOKEN_TYPE = 4;
		public const int EOF = -1;
		public const int INVALID_TOKEN_TYPE = 0;
		public static readonly org.antlr.runtime.Token INVALID_TOKEN;
		public static readonly org.antlr.runtime.Token SKIP_TOKEN;
		public const int DEFAULT_CHANNEL = 0;
		/// <summary>
		/// A channel number distinct from DEFAULT_CHANNEL, so tokens placed on it can be told apart
		/// from default-channel tokens.
		/// </summary>
		public const int HIDDEN_CHANNEL = 99;

		string getText();

		int getType();

		/// <summary>
		/// The index of this token within its token stream, read back by getTokenIndex.
		/// </summary>
		void setTokenIndex(int index);

		int getTokenIndex();

		void setText(string text);

		void setType(int ttype);

		int getLine();

		void setLine(int line);

		int getCharPositionInLine();

		void setCharPositionInLine(int pos);

		int getChannel();

		void setChannel(int channel);

		org.antlr.runtime.CharStream getInputStream();

		void setInputStream(org.antlr.runtime.CharStream input);

		[IKVM.Attributes.HideFromJavaAttribute()]
		public static class __Fields
		{
			public const int EOR_TOKEN_TYPE = 1;
			public const int DOWN = 2;
			public const int UP = 3;
			public const int MIN_TOKEN_TYPE = 4;
			public const int EOF = -1;
			public const int INVALID_TOKEN_TYPE = 0;
			public static readonly org.antlr.runtime.Token INVALID_TOKEN;
			public static readonly org.antlr.runtime.Token SKIP_TOKEN;
			public const int DEFAULT_CHANNEL = 0;
			public const int HIDDEN_CHANNEL = 99;

			/// <summary>
			/// Copies both Token references from the interface, so __Fields exposes the same
			/// objects.
			/// </summary>
			static __Fields()
			{
				INVALID_TOKEN = org.antlr.runtime.Token.INVALID_TOKEN;
				SKIP_TOKEN = org.antlr.runtime.Token.SKIP_TOKEN;
			}
		}
	}
}
