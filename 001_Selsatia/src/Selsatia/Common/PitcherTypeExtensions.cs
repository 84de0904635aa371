/*
 * Extension helpers for PITCHER_TYPE. Two public lists filtered from
 * CEnumPitcherType.ListWithoutNone and a name dictionary are built once when the class is first
 * used. The switch methods then map the four roles STARTER, RELIEF, SETUPPER and CLOSER to sprite
 * names and localized texts. Every switch method returns string.Empty for other values, but ToName
 * reads the dictionary and has no such fallback.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// ピッチャー種別の拡張メソッド.
	/// </summary>
	public static class PitcherTypeExtensions
	{
		/// <summary>
		/// ピッチャー系を抽象クラスでくくれればよかったがC#がそれ出来ないので無理矢理追加リストで。
		/// </summary>
		public static readonly PITCHER_TYPE[] List =
			CEnumPitcherType.ListWithoutNone.Where(
				c =>
				!( c.ContainsAny( PITCHER_TYPE.MAX ) ) ).ToArray();

		/// <summary>
		/// ロングリリーフ+セットアッパーだがほぼロングなので...
		/// </summary>
		public static readonly PITCHER_TYPE[] ListWithoutSetupper =
			CEnumPitcherType.ListWithoutNone.Where(
				c =>
				!( c.ContainsAny( PITCHER_TYPE.MAX, PITCHER_TYPE.SETUPPER ) ) ).ToArray();

		/// <summary>
		/// Built once from every value in ListWithoutNone: each name is converted by
		/// SnakeToUpperCamel, and then every occurrence of "Sub" is removed by String.Replace.
		/// </summary>
		private static readonly Dictionary<PITCHER_TYPE, string> NAME_LIST =
			CEnumPitcherType.ListWithoutNone.ToDictionary( c => c, c => c.SnakeToUpperCamel().Replace( "Sub", string.Empty ) );

		/// <summary>
		/// プレーンな名称を返す
		/// </summary>
		/// <returns>The name.</returns>
		/// <param name="self">Self.</param>
		public static string ToName( this PITCHER_TYPE self )
		{
			// The dictionary indexer throws KeyNotFoundException for any value missing from
			// ListWithoutNone, unlike the other methods here, which return an empty string.
			return NAME_LIST[self];
		}

		/// <summary>
		/// ピッチャーのアイコンスプライト名を返す
		/// </summary>
		/// <returns>スプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToSpriteName( this PITCHER_TYPE self )
		{
			// Only the four roles have icons. Any other value gives an empty name.
			switch( self )
			{
				case PITCHER_TYPE.STARTER:
					return AtlasConst.FrontUI.playerlist_pitcher_starting;
				case PITCHER_TYPE.RELIEF:
					return AtlasConst.FrontUI.playerlist_pitcher_middle_relief;
				case PITCHER_TYPE.SETUPPER:
					return AtlasConst.FrontUI.playerlist_pitcher_setup;
				case PITCHER_TYPE.CLOSER:
					return AtlasConst.FrontUI.playerlist_pitcher_closer;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// チーム情報で使う起用タイプのテキスト
		/// </summary>
		public static string ToTeamInfoText( this PITCHER_TYPE self )
		{
			// Team info texts use TeamInfo_0013 to TeamInfo_0016 in role order: STARTER, RELIEF,
			// SETUPPER, CLOSER.
			switch( self )
			{
				case PITCHER_TYPE.STARTER:
					return SYSTEM_TEXT_ID.TeamInfo_0013.ToText();
				case PITCHER_TYPE.RELIEF:
					return SYSTEM_TEXT_ID.TeamInfo_0014.ToText();
				case PITCHER_TYPE.SETUPPER:
					return SYSTEM_TEXT_ID.TeamInfo_0015.ToText();
				case PITCHER_TYPE.CLOSER:
					return SYSTEM_TEXT_ID.TeamInfo_0016.ToText();
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// ScoreSheetのPickUp用のアイコンスプライト
		/// </summary>
		public static string ToScoreSheetSpriteName( this PITCHER_TYPE self )
		{
			// RELIEF and SETUPPER share the hold icon; STARTER gets win and CLOSER gets save, so
			// four roles map to three sprites.
			switch( self )
			{
				case PITCHER_TYPE.STARTER:
					return AtlasConst.FrontUI.scoresheet_pickup_icon_win;
				case PITCHER_TYPE.RELIEF:
					return AtlasConst.FrontUI.scoresheet_pickup_icon_hold;
				case PITCHER_TYPE.SETUPPER:
					return AtlasConst.FrontUI.scoresheet_pickup_icon_hold;
				case PITCHER_TYPE.CLOSER:
					return AtlasConst.FrontUI.scoresheet_pickup_icon_save;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// スタメンオーダー編集で使う起用タイプのテキスト
		/// </summary>
		public static string ToOrderText( this PITCHER_TYPE self )
		{
			// Texts for editing the starting order, one SYSTEM_TEXT_ID per role; other values give
			// string.Empty.
			switch( self )
			{
				case PITCHER_TYPE.STARTER:
					return SYSTEM_TEXT_ID.OrderSettings_PitcherStarting.ToText();
				case PITCHER_TYPE.RELIEF:
					return SYSTEM_TEXT_ID.OrderSettings_PitcherRelief.ToText();
				case PITCHER_TYPE.SETUPPER:
					return SYSTEM_TEXT_ID.OrderSettings_PircherSetupper.ToText();
				case PITCHER_TYPE.CLOSER:
					return SYSTEM_TEXT_ID.OrderSettings_PitcherCloser.ToText();
				default:
					return string.Empty;
			}
		}
	}
}
