/*
 * Maps a player parameter rank to its rank icon sprite name, and returns an empty string for ranks
 * without a case.
 */
namespace Selsatia.Common
{
	/// <summary>
	/// 選手の能力の文字列を取得します。
	/// </summary>
	public static class ParamRankExtensions
	{
		/// <summary>
		/// 選手の能力のアイコンの文字列を取得します。
		/// </summary>
		/// <param name="self">選手の能力ランク。</param>
		/// <returns>取得したアイコン文字列。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToSpriteName(this PARAM_RANK self)
		{
			// E through S use the same icons as MonthlyRankTypeExtensions, so changing one of
			// these constants changes both displays. NONE and F have icons of their own.
			switch (self)
			{
				case PARAM_RANK.NONE:
					return AtlasConst.FrontUI.rank_icon_0;
				case PARAM_RANK.F:
					return AtlasConst.FrontUI.rank_icon_00;
				case PARAM_RANK.E:
					return AtlasConst.FrontUI.rank_icon_2;
				case PARAM_RANK.D:
					return AtlasConst.FrontUI.rank_icon_5;
				case PARAM_RANK.C:
					return AtlasConst.FrontUI.rank_icon_8;
				case PARAM_RANK.B:
					return AtlasConst.FrontUI.rank_icon_11;
				case PARAM_RANK.A:
					return AtlasConst.FrontUI.rank_icon_14;
				case PARAM_RANK.S:
					return AtlasConst.FrontUI.rank_icon_23;
				default:
					return string.Empty;
			}
		}
	}
}
