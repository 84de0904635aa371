/*
 * Maps each of the seven ability parameter types to UI resources: sprite names from several atlas
 * sets, localized names and color tags read through SYSTEM_TEXT_ID.ToText, and a four-slot
 * grouping. GetIndex pairs each hitting parameter with a throwing one: power 0, tech 1, speed and
 * breaking ball 2, defense 3. GetParamColorType builds on GetIndex, and the sugoroku effect, cell
 * icon and exp bar sprites follow the same pairing. ToExpMaxBarSpriteName derives its name from
 * ToExpBarSpriteName, so the two must stay in step. Values outside the seven known members give
 * string.Empty, or -1 from GetIndex, instead of throwing.
 */
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common
{
	public static class ParamTypeExtensions
	{
		/// <summary>
		/// 取得値リスト.
		/// </summary>
		public static PARAM_TYPE[] List
		{
			// Returns the shared static array itself, not a copy, so a caller that writes to an
			// element changes the list for every other caller; treat it as read-only.
			get { return mList; }
		}

		/// <summary>
		/// 取得値リスト.
		/// </summary>
		private static readonly PARAM_TYPE[] mList = {
			PARAM_TYPE.HIT_POWER,
			PARAM_TYPE.HIT_TECH,
			PARAM_TYPE.SPEED,
			PARAM_TYPE.THROW_POWER,
			PARAM_TYPE.THROW_TECH,
			PARAM_TYPE.THROW_CHANGE_BALL,
			PARAM_TYPE.DEFENSE,
		};

		/// <summary>
		/// 能力のアイコンスプライト名を返す
		/// </summary>
		/// <returns>The sprite name.</returns>
		/// <param name="self">Self.</param>
		public static string ToIconSpriteName( this PARAM_TYPE self )
		{
			// One case per entry of List; the default gives string.Empty, so a caller with an
			// unknown value gets an empty name rather than an exception.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.FrontUI.icon_hit_power;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.FrontUI.icon_hit_tech;
				case PARAM_TYPE.SPEED:
					return AtlasConst.FrontUI.icon_speed;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.icon_throw_power;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.icon_throw_tech;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					// THROW_CHANGE_BALL uses the breaking_ball sprite, so search for that name,
					// not the enum member's, when changing its icon.
					return AtlasConst.FrontUI.icon_breaking_ball;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.icon_defence;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// 能力のアイコンスプライト名を返す(ステータスの文字付き)
		/// </summary>
		/// <returns>The sprite name.</returns>
		/// <param name="self">Self.</param>
		public static string ToStatusIconSpriteName( this PARAM_TYPE self )
		{
			// Same seven cases as ToIconSpriteName but from the set with the status text drawn in;
			// the breaking-ball entry comes from the playerlist_status group rather than a bare
			// name.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.FrontUI.hit_power;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.FrontUI.hit_tech;
				case PARAM_TYPE.SPEED:
					return AtlasConst.FrontUI.speed;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.throw_power;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.throw_tech;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.FrontUI.playerlist_status_breaking_ball;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.defence;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// すごろくのText用のスプライト名を返す
		/// </summary>
		/// <returns>すごろくのスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToSugorokuTextSpriteName( this PARAM_TYPE self )
		{
			// Text sprites shown on the sugoroku board, one per parameter and with no shared
			// entries.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.FrontUI.sugoroku_text_hit_power;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.FrontUI.sugoroku_text_hit_tech;
				case PARAM_TYPE.SPEED:
					return AtlasConst.FrontUI.sugoroku_text_speed;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.sugoroku_text_throw_power;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.sugoroku_text_throw_tech;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.FrontUI.sugoroku_text_breaking_ball;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.sugoroku_text_defence;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Exp用のText用のスプライト名を返す
		/// </summary>
		/// <returns>ExpTextのスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToExpTextSpriteName( this PARAM_TYPE self )
		{
			// Text sprites for experience display, one per parameter; unknown values give
			// string.Empty.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.FrontUI.exp_text_hit_power;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.FrontUI.exp_text_hit_tech;
				case PARAM_TYPE.SPEED:
					return AtlasConst.FrontUI.exp_text_speed;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.exp_text_throw_power;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.exp_text_throw_tech;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.FrontUI.exp_text_breaking_ball;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.exp_text_defence;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// すごろくの遷移エフェクト用のスプライト名を返す
		/// </summary>
		/// <returns>すごろく遷移エフェクトのスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToSugorokuEffectSpriteName( this PARAM_TYPE self )
		{
			// Effects come from the CommonUI atlas, unlike the FrontUI sprites above, and hitting
			// and throwing counterparts share an effect: the suffix is GetIndex() + 1, e.g.
			// THROW_TECH has index 1 and gets sugoroku_effect_2.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.CommonUI.sugoroku_effect_1;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.CommonUI.sugoroku_effect_2;
				case PARAM_TYPE.SPEED:
					return AtlasConst.CommonUI.sugoroku_effect_3;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.CommonUI.sugoroku_effect_1;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.CommonUI.sugoroku_effect_2;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.CommonUI.sugoroku_effect_3;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.CommonUI.sugoroku_effect_4;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// すごろくのコマの上に表示されるアイコン用のスプライト名を返す
		/// </summary>
		/// <returns>すごろくコマアイコンのスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToSugorokuCellIconSpriteName( this PARAM_TYPE self )
		{
			// Same pairing as the effect sprites: the panel_change suffix is GetIndex() + 1, e.g.
			// SPEED and THROW_CHANGE_BALL both get panel_change_3.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_1;
				case PARAM_TYPE.HIT_TECH:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_2;
				case PARAM_TYPE.SPEED:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_3;
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_1;
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_2;
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_3;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_4;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// すごろくの上の経験値Barのスプライト名を返す
		/// </summary>
		/// <returns>すごろくの経験値Barのスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToExpBarSpriteName( this PARAM_TYPE self )
		{
			// Stacked case labels give the same four groups as GetIndex, so the gauge suffix is
			// GetIndex() + 1, e.g. HIT_POWER and THROW_POWER both get gauge_foreground_1.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
				case PARAM_TYPE.THROW_POWER:
					return AtlasConst.FrontUI.sugoroku_gauge_foreground_1;
				case PARAM_TYPE.HIT_TECH:
				case PARAM_TYPE.THROW_TECH:
					return AtlasConst.FrontUI.sugoroku_gauge_foreground_2;
				case PARAM_TYPE.SPEED:
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return AtlasConst.FrontUI.sugoroku_gauge_foreground_3;
				case PARAM_TYPE.DEFENSE:
					return AtlasConst.FrontUI.sugoroku_gauge_foreground_4;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// すごろくの上の経験値BarのMax状態のスプライト名を返す
		/// </summary>
		/// <returns>すごろくの経験値BarのMax状態のスプライト名</returns>
		/// <param name="self">Self.</param>
		public static string ToExpMaxBarSpriteName( this PARAM_TYPE self )
		{
			// The suffix is appended even when the base name is empty, so an unknown type gives
			// "_max" rather than string.Empty.
			return self.ToExpBarSpriteName() + "_max";
		}

		/// <summary>
		/// sNUMBER_INTERVALのインデックスを返す
		/// </summary>
		/// <returns>インデックス</returns>
		/// <param name="self">Self.</param>
		public static int GetIndex( this PARAM_TYPE self )
		{
			// Returns 0 to 3 for the seven known types and -1 for anything else, so a caller using
			// the result as an array index must check for -1 first. Example: THROW_TECH falls in
			// the HIT_TECH group and returns 1.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
				case PARAM_TYPE.THROW_POWER:
					return 0;
				case PARAM_TYPE.HIT_TECH:
				case PARAM_TYPE.THROW_TECH:
					return 1;
				case PARAM_TYPE.SPEED:
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return 2;
				case PARAM_TYPE.DEFENSE:
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// ステータスの色を返す
		/// </summary>
		public static ParamColorType GetParamColorType( this PARAM_TYPE self )
		{
			// The colours follow GetIndex from 1, so an unknown type (-1) gives NONE.
			return (ParamColorType)( self.GetIndex() + 1 );
		}

		/// <summary>
		/// 日本語名を返す.
		/// </summary>
		public static string ToName( this PARAM_TYPE self )
		{
			// Text IDs Param_0001 to Param_0007 follow the order of List, e.g. SPEED, third in
			// List, reads Param_0003.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return SYSTEM_TEXT_ID.Param_0001.ToText();
				case PARAM_TYPE.HIT_TECH:
					return SYSTEM_TEXT_ID.Param_0002.ToText();
				case PARAM_TYPE.SPEED:
					return SYSTEM_TEXT_ID.Param_0003.ToText();
				case PARAM_TYPE.THROW_POWER:
					return SYSTEM_TEXT_ID.Param_0004.ToText();
				case PARAM_TYPE.THROW_TECH:
					return SYSTEM_TEXT_ID.Param_0005.ToText();
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return SYSTEM_TEXT_ID.Param_0006.ToText();
				case PARAM_TYPE.DEFENSE:
					return SYSTEM_TEXT_ID.Param_0007.ToText();
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// 各パラメータを表すカラータグを返す.
		/// </summary>
		public static string ToColorTag( this PARAM_TYPE self )
		{
			// Color tags use IDs seven above the matching name IDs, e.g. SPEED's name is
			// Param_0003 and its tag Param_0010, so both switches must be changed together.
			switch( self )
			{
				case PARAM_TYPE.HIT_POWER:
					return SYSTEM_TEXT_ID.Param_0008.ToText();
				case PARAM_TYPE.HIT_TECH:
					return SYSTEM_TEXT_ID.Param_0009.ToText();
				case PARAM_TYPE.SPEED:
					return SYSTEM_TEXT_ID.Param_0010.ToText();
				case PARAM_TYPE.THROW_POWER:
					return SYSTEM_TEXT_ID.Param_0011.ToText();
				case PARAM_TYPE.THROW_TECH:
					return SYSTEM_TEXT_ID.Param_0012.ToText();
				case PARAM_TYPE.THROW_CHANGE_BALL:
					return SYSTEM_TEXT_ID.Param_0013.ToText();
				case PARAM_TYPE.DEFENSE:
					return SYSTEM_TEXT_ID.Param_0014.ToText();
				default:
					return string.Empty;
			}
		}
	}
}
