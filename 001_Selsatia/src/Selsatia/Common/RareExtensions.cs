/*
 * Extension helpers for RARE used by gacha, list and player UI. They cover membership in the gacha
 * gold-rare list, four families of sprite names, a star string, a sell-warning threshold and a
 * jingle chosen by rarity band. Most sprite methods cover RARE_1 to RARE_6 and return string.Empty
 * otherwise, but the order frame falls back to its first sprite and the band sprites stop at
 * RARE_5. The star text, the sell warning and the jingle choice work from the enum's numeric
 * values rather than from named cases.
 */
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// レアリティの拡張メソッド.
	/// </summary>
	public static class RareExtensions
	{
		/// <summary>
		/// ゴールドレア枠かどうかを返す.
		/// </summary>
		/// <param name="self">インスタンス.</param>
		public static bool IsGoldRare( this RARE self )
		{
			// True exactly when self appears in Settings.GachaSettings.RareList, so which rarities
			// count as gold is set there, not here.
			return Selsatia.Common.Settings.GachaSettings.RareList.Contains( self );
		}

		/// <summary>
		/// 注文リスト用のスプライトを返す
		/// </summary>
		public static string ToSpriteNameWithOrderFrame( this RARE self )
		{
			// Unknown values fall back to draft_list_base_1 rather than string.Empty, so an order
			// list row always gets a sprite name.
			switch( self )
			{
				case RARE.RARE_1:
					return AtlasConst.CommonUI.draft_list_base_1;
				case RARE.RARE_2:
					return AtlasConst.CommonUI.draft_list_base_2;
				case RARE.RARE_3:
					return AtlasConst.CommonUI.draft_list_base_3;
				case RARE.RARE_4:
					return AtlasConst.CommonUI.draft_list_base_4;
				case RARE.RARE_5:
					return AtlasConst.CommonUI.draft_list_base_5;
				case RARE.RARE_6:
					return AtlasConst.CommonUI.draft_list_base_6;
				default:
					return AtlasConst.CommonUI.draft_list_base_1;
			}
		}

		/// <summary>
		/// 現実名選手名の背景用のスプライトを返す.
		/// </summary>
		public static string ToSpriteNameWithBaseFrame( this RARE self )
		{
			// Number sprites rarity_number_1 to rarity_number_6, one per rarity.
			switch( self )
			{
				case RARE.RARE_1:
					return AtlasConst.FrontUI.rarity_number_1;
				case RARE.RARE_2:
					return AtlasConst.FrontUI.rarity_number_2;
				case RARE.RARE_3:
					return AtlasConst.FrontUI.rarity_number_3;
				case RARE.RARE_4:
					return AtlasConst.FrontUI.rarity_number_4;
				case RARE.RARE_5:
					return AtlasConst.FrontUI.rarity_number_5;
				case RARE.RARE_6:
					return AtlasConst.FrontUI.rarity_number_6;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// 選手背景用のスプライトを返す.
		/// </summary>
		public static string ToSpriteNameWithBase( this RARE self )
		{
			// Background sprites Reality_1 to Reality_6, one per rarity.
			switch( self )
			{
				case RARE.RARE_1:
					return AtlasConst.FrontUI.Reality_1;
				case RARE.RARE_2:
					return AtlasConst.FrontUI.Reality_2;
				case RARE.RARE_3:
					return AtlasConst.FrontUI.Reality_3;
				case RARE.RARE_4:
					return AtlasConst.FrontUI.Reality_4;
				case RARE.RARE_5:
					return AtlasConst.FrontUI.Reality_5;
				case RARE.RARE_6:
					return AtlasConst.FrontUI.Reality_6;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// レアリティ枠用のスプライトを返す.
		/// </summary>
		public static string ToSpriteNameWithBand( this RARE self )
		{
			// Only RARE_1 to RARE_5 have band sprites; RARE_6 reaches the default and returns
			// string.Empty.
			switch( self )
			{
				case RARE.RARE_1:
					return AtlasConst.FrontUI.rarity_Band_1;
				case RARE.RARE_2:
					return AtlasConst.FrontUI.rarity_Band_2;
				case RARE.RARE_3:
					return AtlasConst.FrontUI.rarity_Band_3;
				case RARE.RARE_4:
					return AtlasConst.FrontUI.rarity_Band_4;
				case RARE.RARE_5:
					return AtlasConst.FrontUI.rarity_Band_5;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// ☆の文字列を返す.
		/// </summary>
		public static string ToStarText( this RARE self )
		{
			// The filled part uses the enum's integer value and the empty part uses the rest of
			// sMAX, so the two counts always add up to the number of rarities. Example: with sMAX
			// 6 and a value of 2, 2 goes to the ★ part and 4 to the ☆ part.
			int sMAX = CEnumRare.ListWithoutNone.Length;
			int sRare = ( int )self;
			string sLeft = "★".Repeat( sRare );
			string sRight = "☆".Repeat( sMAX - sRare );
			return sLeft + sRight;
		}

		/// <summary>
		/// 売却時に警告を表示するかどうか
		/// </summary>
		public static bool IsWarningWhenSell( this RARE self )
		{
			// The threshold is the raw integer 3, not a named member, so it depends on the enum's
			// numeric values; anything at or above 3 warns.
			return ( ( int )self >= 3 );
		}

		/// <summary>
		/// 純粋にレアを鳴らす
		/// </summary>
		public static void PlaySe( this RARE self )
		{
			// Three bands by numeric comparison: up to RARE_2, RARE_5 and above, and everything
			// between, which is RARE_3 and RARE_4 for the named members.
			if( self <= RARE.RARE_2 )
			{
				SoundManager.PlaySe( JINGLE_TYPE.GACHA_RARE_2_LESS );
			}
			else if( RARE.RARE_5 <= self )
			{
				SoundManager.PlaySe( JINGLE_TYPE.GACHA_RARE_5_OVER );
			}
			else
			{
				SoundManager.PlaySe( JINGLE_TYPE.GACHA_RARE_3_4 );
			}
		}
	}
}
