/*
 * Builds the chain of town characters that leads up to the character a building effect evolves
 * into, walking the evolve info table backward one step at a time.
 */
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// 町キャラの進化の系譜: 進化後のキャラと、そこへ至る進化前のキャラ (近い順)
	/// </summary>
	public sealed class TownCharaEvolveData
	{
		public readonly ClTownCharaBaseMst mNextTownCharaMst;
		public readonly ClTownCharaBaseMst[] mBeforeTownCharaMstList;

		public TownCharaEvolveData(ClTownCharaBaseMst nextTownCharaMst, ClTownCharaBaseMst[] beforeTownCharaMstList)
		{
			mNextTownCharaMst = nextTownCharaMst;
			mBeforeTownCharaMstList = beforeTownCharaMstList;
		}
	}

	public static class TownCharaEvolveDataExtensions
	{
		/// <summary>
		/// 建物効果で進化する町キャラの系譜。進化情報 (cl_town_chara_evolve_info) を進化後から前へたどる。
		/// 進化後のキャラか進化前が無ければ null
		/// </summary>
		public static TownCharaEvolveData GetEvolveData(this ClBuildingRangeEffectTownCharaMst self)
		{
			var next = ClTownCharaBaseTable.Find(self.NextTownCharaId);
			if (next == null || ClTownCharaEvolveInfoTable.Items == null) return null;

			var beforeList = new List<ClTownCharaBaseMst>();
			var visited = new HashSet<uint> { self.NextTownCharaId };
			uint current = self.NextTownCharaId;
			// Example: infos B to C and A to B, with C as next, give the list [B, A]. The visited
			// set ends the walk if the table loops back. When several infos lead to the same
			// character, the first in table order is taken.
			while (true)
			{
				var info = ClTownCharaEvolveInfoTable.Items.FirstOrDefault(c => c.NextTownCharaId == current && !visited.Contains(c.TownCharaId));
				if (info == null) break;
				var before = ClTownCharaBaseTable.Find(info.TownCharaId);
				if (before == null) break;
				beforeList.Add(before);
				visited.Add(info.TownCharaId);
				current = info.TownCharaId;
			}
			return beforeList.Count == 0 ? null : new TownCharaEvolveData(next, beforeList.ToArray());
		}
	}
}
