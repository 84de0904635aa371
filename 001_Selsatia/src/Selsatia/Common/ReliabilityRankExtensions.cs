/*
 * Maps each reliability rank from E to SS to a numbered rank icon sprite; the icon numbers are not
 * consecutive, so each rank names its sprite explicitly.
 */
namespace Selsatia.Common
{
	/// <summary>
	/// 信頼度ランクの拡張メソッド.
	/// </summary>
	public static class ReliabilityRankExtensions
	{
		/// <summary>
		/// 信頼度ランクに対応するアイコンスプライト名を返す。
		/// </summary>
		/// <param name="self">インスタンス.</param>
		public static string ToRankIconSpriteName( this RELIABILITY_RANK self )
		{
			switch( self )
			{
				case RELIABILITY_RANK.E:
					return AtlasConst.FrontUI.rank_icon_00;
				case RELIABILITY_RANK.D:
					return AtlasConst.FrontUI.rank_icon_2;
				case RELIABILITY_RANK.C:
					return AtlasConst.FrontUI.rank_icon_5;
				case RELIABILITY_RANK.B:
					return AtlasConst.FrontUI.rank_icon_8;
				case RELIABILITY_RANK.A:
					return AtlasConst.FrontUI.rank_icon_11;
				case RELIABILITY_RANK.S:
					return AtlasConst.FrontUI.rank_icon_14;
				case RELIABILITY_RANK.SS:
					return AtlasConst.FrontUI.rank_icon_23;
				default:
					// The default reuses E's icon instead of returning string.Empty, so an unknown
					// rank shows as the lowest rank.
					return AtlasConst.FrontUI.rank_icon_00;
			}
		}
	}
}
