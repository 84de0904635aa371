/*
 * Converts between a character's experience total and its level using ClCharacterExpTable, where
 * each row's Exp is compared directly with a total, so it works as the threshold for that row's
 * Level. The remaining and rate methods all read thresholds through GetExpForLevel.
 */
using UnityEngine;
using System.Linq;

using LordaNia;

namespace Selsatia.Utility
{
	public static class CharacterExpInfoUtility
	{
		/// <summary>
		/// レベルアップするのに必要な経験値を取得
		/// </summary>
		/// <returns>The exp required for the level.</returns>
		/// <param name="nextLevel">Next level.</param>
		public static int GetExpForLevel(int nextLevel)
		{
			var clCharacterExpMst = ClCharacterExpTable.Find(nextLevel);
			// A level with no table row gives 0, so GetRemainingExpForLevel then returns
			// -currentExp.
			return clCharacterExpMst != null ? clCharacterExpMst.Exp : 0;
		}

		public static int GetRemainingExpForNextLevel(int currentExp , int currentLevel)
		{
			return GetRemainingExpForLevel (currentExp, currentLevel + 1);
		}

		public static int GetRemainingExpForLevel(int currentExp , int level)
		{
			int nextLevelExp = GetExpForLevel (level);
			// Example: threshold 300 and currentExp 250 give 50; a result of 0 or less means the
			// level is already reached.
			return nextLevelExp - currentExp;
		}

		public static float GetExpRate(int exp , int level , bool isLevelMax)
		{
			if (isLevelMax) {
				return 0;
			}

			return GetExpRate (exp, level, level + 1, isLevelMax);
		}

		public static float GetExpRate(int nowExp , int beforeLevel , int afterLevel , bool isLevelMax)
		{
			if (isLevelMax) {
				return 0;
			}

			int currentLevelExp = GetExpForLevel (beforeLevel);
			int nextLevelExp = GetExpForLevel (afterLevel);

			// InverseLerp clamps to 0..1; thresholds 100 and 200 with nowExp 150 give 0.5.
			return Mathf.InverseLerp ((float)currentLevelExp , (float)nextLevelExp , (float)nowExp);
		}

		public static int GetLevelForExp(int exp)
		{
			var items = ClCharacterExpTable.Items;
			// Last picks the final matching row in table order, so the result is right only if
			// rows ascend by Exp; if no row has Exp <= exp, Last throws InvalidOperationException.
			int level = items.Last(c => c.Exp <= exp).Level;
			return level;
		}
	}
}
