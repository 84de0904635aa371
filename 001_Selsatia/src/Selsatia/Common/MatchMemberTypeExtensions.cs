
namespace Selsatia.Common
{
	/// <summary>
	/// オーダー設定種別の列挙型を拡張する機能を提供するクラスです。
	/// </summary>
	public static class MatchMemberTypeExtensions
	{
		/// <summary>
		/// オーダー設定種別の列挙型からSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>取得したSpriteの名前</returns>
		public static string ToSpriteName(this MATCH_MEMBER_TYPE self)
		{
			// The sprite name is built from the numeric enum value; for example, value 2 gives
			// "category_2". Renumbering MATCH_MEMBER_TYPE changes which sprite is named.
			return "category_" + (int)self;
		}

		/// <summary>
		/// オーダー設定種別が先発かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が先発、 false: 先発でない。</returns>
		public static bool IsStarting(this MATCH_MEMBER_TYPE self)
		{
			return self == MATCH_MEMBER_TYPE.STARTING;
		}

		/// <summary>
		/// オーダー設定種別がベンチかどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がベンチ、 false: ベンチでない。</returns>
		public static bool IsBench(this MATCH_MEMBER_TYPE self)
		{
			return self == MATCH_MEMBER_TYPE.BENCH;
		}

		/// <summary>
		/// オーダー設定種別が育成かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が育成、 false: 育成でない。</returns>
		public static bool IsTraining(this MATCH_MEMBER_TYPE self)
		{
			return self == MATCH_MEMBER_TYPE.TRAINING;
		}

		/// <summary>
		/// オーダー設定種別がオーダーに含まれるかどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が先発、ベンチ、育成のいずれか、 false: 以外。</returns>
		public static bool IsOrder(this MATCH_MEMBER_TYPE self)
		{
			// Starting, bench and training members make up the order. Every other member type is
			// outside it.
			return self.IsStarting() || self.IsBench() || self.IsTraining();
		}

		/// <summary>
		/// オーダー設定種別の列挙型から種別名を取得します。
		/// </summary>
		/// <param name="self">「MATCH_MEMBER_TYPE」の列挙体。</param>
		/// <returns>名前の文字列。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToName(this MATCH_MEMBER_TYPE self)
		{
			// Only the three order kinds have text, and bench uses the OrderSettings_BenchNone
			// text. Every other kind returns empty.
			switch (self)
			{
				case MATCH_MEMBER_TYPE.STARTING:
					return SYSTEM_TEXT_ID.OrderSettings_StartingMember.ToText();
				case MATCH_MEMBER_TYPE.BENCH:
					return SYSTEM_TEXT_ID.OrderSettings_BenchNone.ToText();
				case MATCH_MEMBER_TYPE.TRAINING:
					return SYSTEM_TEXT_ID.OrderSettings_Training.ToText();
			}

			return string.Empty;
		}
	}
}
