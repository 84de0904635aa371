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
			// These sprites are shared with ParamRank: minors 2ND uses the rank E icon, and FINAL
			// uses the rank SS icon. Changing one of these constants affects both displays.
			switch (self)
			{
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_2ND:
					return AtlasConst.FrontUI.rank_icon_2;
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_3RD:
					return AtlasConst.FrontUI.rank_icon_5;
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_4TH:
					return AtlasConst.FrontUI.rank_icon_8;
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_5TH:
					return AtlasConst.FrontUI.rank_icon_11;
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_6TH:
					return AtlasConst.FrontUI.rank_icon_14;
				case MONTHLY_RANK_TYPE.MONTHLY_RANK_TYPE_GAMING_DIVISION_MINORS_FINAL:
					return AtlasConst.FrontUI.rank_icon_23;
				default:
					// Ranks without a case, including any outside the minors division, get no
					// sprite.
					return string.Empty;
			}
		}
	}
}
