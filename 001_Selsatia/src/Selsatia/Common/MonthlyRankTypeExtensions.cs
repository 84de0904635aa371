namespace Selsatia.Common
{
	/// <summary>
	/// ランキング順位タイプの文字列を取得します。
	/// </summary>
	public static class MonthlyRankTypeExtensions
	{
		/// <summary>
		/// ランキング順位タイプのアイコンの文字列を取得します。
		/// </summary>
		/// <param name="self">ランキング順位タイプ種別。</param>
		/// <returns>取得したアイコン文字列。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToSpriteName(this MONTHLY_RANK_TYPE self)
		{
			// These sprites are shared with ParamRank: E uses the rank E icon, and S
			// uses the rank SS icon. Changing one of these constants affects both displays.
			switch (self)
			{
				case MONTHLY_RANK_TYPE.E:
					return AtlasConst.FrontUI.rank_icon_2;
				case MONTHLY_RANK_TYPE.D:
					return AtlasConst.FrontUI.rank_icon_5;
				case MONTHLY_RANK_TYPE.C:
					return AtlasConst.FrontUI.rank_icon_8;
				case MONTHLY_RANK_TYPE.B:
					return AtlasConst.FrontUI.rank_icon_11;
				case MONTHLY_RANK_TYPE.A:
					return AtlasConst.FrontUI.rank_icon_14;
				case MONTHLY_RANK_TYPE.S:
					return AtlasConst.FrontUI.rank_icon_23;
				default:
					// Ranks without a case, including the _UP and _DOWN steps, get no
					// sprite.
					return string.Empty;
			}
		}
	}
}
