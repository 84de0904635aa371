using System;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// アイテム効果範囲の列挙型を拡張する機能を提供するクラスです。
	/// </summary>
	public static class ItemEffectRangeExtentions
	{
		/// <summary>
		/// 取得要素が周囲かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が周囲、 false: 周囲でない。</returns>
		public static bool IsAround(this ITEM_EFFECT_RANGE self)
		{
			// This is an exact match, so AROUND, ALL and PLAYER_POS are each tested on their own.
			return self == ITEM_EFFECT_RANGE.AROUND;
		}

		/// <summary>
		/// 取得要素が全体かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が全体、 false: 全体でない。</returns>
		public static bool IsAll(this ITEM_EFFECT_RANGE self)
		{
			return self == ITEM_EFFECT_RANGE.ALL;
		}

		/// <summary>
		/// 取得要素方向かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値が方向、 false: 方向でない。</returns>
		public static bool IsDirection(this ITEM_EFFECT_RANGE self)
		{
			// Only these four direction values count as a direction. Any other range, including a
			// direction value not added to this list, makes IsDirection return false.
			var directions = new[]
			{
				ITEM_EFFECT_RANGE.DOWN,
				ITEM_EFFECT_RANGE.UP,
				ITEM_EFFECT_RANGE.RIGHT,
				ITEM_EFFECT_RANGE.LEFT,
			};

			return self.ContainsAny(directions);
		}

		/// <summary>
		/// 取得要素がプレイヤー位置かどうかを判定します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>true: このメソッドがサポートする型の値がプレイヤー位置、 false: プレイヤー位置でない。</returns>
		public static bool IsPlayerPos(this ITEM_EFFECT_RANGE self)
		{
			return self == ITEM_EFFECT_RANGE.PLAYER;
		}
	}
}
