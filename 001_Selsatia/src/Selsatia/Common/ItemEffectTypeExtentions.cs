/*
 * Sorts sugoroku item effect values into groups (cell move, parameter add, stamina, NPC, shuffle,
 * line opening) by passing each value and a fixed list to ContainsAny. It also maps effect values
 * to a training parameter and to a balloon sprite key. IsSugorokuParamCell combines the cell move
 * and parameter add groups. GetParamTypeCell pairs eight move values with the eight up values, so
 * both kinds of cell resolve to the same parameter. The methods hold no state and can be called in
 * any order, and each builds its list anew on every call.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// アイテム効果の効果値の列挙型を拡張する機能を提供するクラスです。
	/// </summary>
	public static class ItemEffectTypeExtentions
	{
		/// <summary>
		/// 取得要素がワープのセル変更効果かどうか
		/// 【NOTE】追加したセルと対応する必要がある。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がワープのセル変更効果、 false: ワープのセル変更効果でない</returns>
		public static bool IsSugorokuCellChange(this ITEM_EFFECT_TYPE self)
		{
			// These are thirteen move values. FIELD_UP_PHY is also the single stamina value
			// checked below, so a stamina effect also counts as a cell change. A value added here
			// without a case in GetParamTypeCell resolves to MAX there.
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_NORMAL,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PITCHER,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_CATCHER,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIRST,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SECOND,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_THIRD,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SHORT,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIELD_UP_PHY,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_MAP_OVERALL_SP,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_MINUS_NORMAL,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_OUTFIELD,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_EVENT,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PLUS_NORMAL,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素がパラメーター加算のセル変更効果かどうか
		/// 【NOTE】追加したセルと対応する必要がある。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がパラメーター加算のセル変更効果、 false: パラメーター加算のセル変更効果でない</returns>
		public static bool IsSugorokuCellParamAdd(this ITEM_EFFECT_TYPE self)
		{
			// These are the eight up values. Each shares a case in GetParamTypeCell with one move
			// value, so UP_FIXED and MOVE_NORMAL both give HIT_POWER.
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIXED,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_QUIK,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_HIT,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIELDING,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_EVENT,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_PROMOTION,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_PHYSICAL,
					ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIELD,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素がスタミナセルかどうか
		/// 【NOTE】追加したセルと対応する必要がある。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がスタミナセル、 false: スタミナセルでない</returns>
		public static bool IsSugorokuCellStamina(this ITEM_EFFECT_TYPE self)
		{
			// This compares against one move value rather than a list. A stamina cell is therefore
			// a subset of IsSugorokuCellChange and also returns true from IsSugorokuParamCell.
			return self == ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIELD_UP_PHY;
		}

		/// <summary>
		/// 取得要素がすごろくのセルに影響を与える効果かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がすごろくのセルに影響を与える効果、 false: 与えない</returns>
		public static bool IsSugorokuParamCell(this ITEM_EFFECT_TYPE self)
		{
			// True for any of the 13 move or 8 up values. The NPC, stamina recover, shuffle and
			// line opening effects give false.
			return self.IsSugorokuCellChange() || self.IsSugorokuCellParamAdd();
		}

		/// <summary>
		/// 取得要素がすごろくのNPCに影響を与える効果かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がすごろくのNPCに影響を与える効果、 false: 与えない</returns>
		public static bool IsSugorokuNpc(this ITEM_EFFECT_TYPE self)
		{
			// Each of these four NPC effects has its own balloon icon in ToSpriteSugorokuBalloon.
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_DO_IDLE,
					ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_CUST_BUILD,
					ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_CHASE,
					ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_GO_ESCAPE,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素がすごろくのスタミナに影響を与える効果かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がすごろくのスタミナに影響を与える効果、 false: 与えない</returns>
		public static bool IsSugorokuStamina(this ITEM_EFFECT_TYPE self)
		{
			// A single-element list, kept in the same ContainsAny form as the larger groups.
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_STAMINA_RECOVER,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素がシャッフル効果かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がシャッフル効果、 false: シャッフル効果でない</returns>
		public static bool IsSugorokuShuffle(this ITEM_EFFECT_TYPE self)
		{
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_SHUFFLE_CELL,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素がレーン開放効果かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がレーン開放効果、 false: レーン開放効果でない</returns>
		public static bool IsSugorokuRecoverLine(this ITEM_EFFECT_TYPE self)
		{
			var types =
				new[]
				{
					ITEM_EFFECT_TYPE.SUGOROKU_OPEN_LINE,
				};

			return self.ContainsAny(types);
		}

		/// <summary>
		/// 取得要素に対応するすごろくのセルパラメータータイプを取得します。
		/// 【NOTE】追加したセルと対応する必要がある。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="defPosition">ポジション</param>
		/// <returns>変換結果。失敗した場合は<see cref="PARAM_TYPE.MAX"/>。</returns>
		public static PARAM_TYPE GetParamTypeCell(this ITEM_EFFECT_TYPE self, DEF_POSITION defPosition)
		{
			// The MOVE and UP values pair up onto one training type. The last three MOVE values
			// depend on position: a pitcher gets a throw parameter, and any other
			// position a hit or speed parameter.
			switch (self)
			{
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_NORMAL:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIXED:
					return PARAM_TYPE.HIT_POWER;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PITCHER:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_QUIK:
					return PARAM_TYPE.HIT_TECH;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_CATCHER:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_HIT:
					return PARAM_TYPE.SPEED;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIRST:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIELDING:
					return PARAM_TYPE.THROW_POWER;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SECOND:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_EVENT:
					return PARAM_TYPE.THROW_TECH;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_THIRD:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_PROMOTION:
					return PARAM_TYPE.THROW_CHANGE_BALL;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SHORT:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_PHYSICAL:
					return PARAM_TYPE.DEFENSE;
				// NONE here is a real result, distinct from the MAX failure value, so MINUS_NORMAL
				// and UP_FIELD can be told apart from unmapped effects.
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_MINUS_NORMAL:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_UP_FIELD:
					return PARAM_TYPE.NONE;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_OUTFIELD:
					// For example, SUGOROKU_CELL_MOVE_OUTFIELD gives THROW_POWER for a
					// pitcher and HIT_POWER for anyone else.
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_POWER : PARAM_TYPE.HIT_POWER;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_EVENT:
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_TECH : PARAM_TYPE.HIT_TECH;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PLUS_NORMAL:
					return defPosition.IsPitcher() ? PARAM_TYPE.THROW_CHANGE_BALL : PARAM_TYPE.SPEED;
				// MOVE_FIELD_UP_PHY and MOVE_MAP_OVERALL_SP are cell change values but have no
				// case here, so they return MAX, as do all non-cell effects.
				default:
					return PARAM_TYPE.MAX;
			}
		}

		/// <summary>
		/// すごろくの吹き出しのSpriteキーを取得します
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値</param>
		/// <returns>取得したストリングSpriteのキー。失敗した場合は<see cref="string.Empty"/>、</returns>
		public static string ToSpriteSugorokuBalloon(this ITEM_EFFECT_TYPE self)
		{
			// Only move and NPC effects have a balloon. Up, stamina recover, shuffle and line
			// opening effects fall through to the empty string.
			switch (self)
			{
				// Icons 1 to 3 each group three move values whose parameters in GetParamTypeCell
				// match. For icon 1, NORMAL gives HIT_POWER, FIRST gives THROW_POWER and OUTFIELD
				// gives either, so all three are power parameters.
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_NORMAL:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIRST:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_OUTFIELD:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_1;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PITCHER:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SECOND:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_EVENT:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_2;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_CATCHER:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_THIRD:
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_PLUS_NORMAL:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_3;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_SHORT:
					return AtlasConst.FrontUI.sugoroku_icon_panel_change_4;
				// The stamina and map-wide move values take their icons from the town place atlas
				// rather than the front UI atlas.
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_FIELD_UP_PHY:
					return AtlasConst.Town_Place_0001.Place_training_up_physical;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_MAP_OVERALL_SP:
					return AtlasConst.Town_Place_0001.Place_training_event;
				case ITEM_EFFECT_TYPE.SUGOROKU_CELL_MOVE_MINUS_NORMAL:
					return AtlasConst.FrontUI.buildinglist_icon_range_effect;
				case ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_GO_ESCAPE:
					return AtlasConst.FrontUI.sugoroku_icon_chara_go_away;
				case ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_CUST_BUILD:
					return AtlasConst.FrontUI.town_icon_building_destruction;
				case ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_CHASE:
					return AtlasConst.FrontUI.sugoroku_icon_chara_chase;
				case ITEM_EFFECT_TYPE.SUGOROKU_NPC_CUMBER_DO_IDLE:
					return AtlasConst.FrontUI.sugoroku_icon_chara_stop;
			}

			// Any value without a case reaches this line, so the caller gets an empty key rather
			// than an exception.
			return string.Empty;
		}

		/// <summary>
		/// アイテム効果がすごろくのプレビューを表示する必要があるか
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値</param>
		/// <returns>true: プレビューを表示する false: プレビューを表示しない</returns>
		public static bool IsSugorokuPreview(this ITEM_EFFECT_TYPE self)
		{
			// Because of the negation, every value except SUGOROKU_SHUFFLE_CELL returns true,
			// including effects outside the sugoroku groups.
			return !self.ContainsAny(new[] { ITEM_EFFECT_TYPE.SUGOROKU_SHUFFLE_CELL });
		}
	}
}
