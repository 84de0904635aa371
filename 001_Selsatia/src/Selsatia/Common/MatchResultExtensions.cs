/*
 * Maps a match result to its ranking icon sprite name: win, lose and draw each have an icon, and
 * any other result returns an empty string.
 */
using Selsatia;

namespace Selsatia.Common
{
	/// <summary>
	/// 試合結果の列挙型を拡張する機能を提供するクラスです。
	/// </summary>
	public static class MatchResultExtensions
	{
		/// <summary>
		/// 試合結果の列挙型からSpriteの名前を取得します。
		/// </summary>
		/// <param name="result">試合結果。</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToSpriteName(this MATCH_RESULT result)
		{
			// Starts empty so results without a case keep that value.
			string spriteName = string.Empty;

			switch (result)
			{
				case MATCH_RESULT.WIN:
					spriteName = AtlasConst.FrontUI.ranking_icon_win;
					break;

				case MATCH_RESULT.LOSE:
					spriteName = AtlasConst.FrontUI.ranking_icon_lose;
					break;

				case MATCH_RESULT.DRAW:
					spriteName = AtlasConst.FrontUI.ranking_icon_draw;
					break;
			}

			return spriteName;
		}
	}
}
