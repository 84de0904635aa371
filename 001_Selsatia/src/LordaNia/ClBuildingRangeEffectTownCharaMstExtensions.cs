using System;
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
	/// <summary>
	/// Lookups from a town character evolution row: the material building ids ('/'-separated in
	/// MaterialBuildingId), the base building's master and the next town character's master.
	/// </summary>
	public static class ClBuildingRangeEffectTownCharaMstExtensions
	{
		public static List<uint> ToMaterialBuildingIdList(this ClBuildingRangeEffectTownCharaMst self)
		{
			return (self.MaterialBuildingId ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(c => uint.Parse(c)).ToList();
		}

		public static ClBuildingBaseMst GetBaseBuildingBaseMst(this ClBuildingRangeEffectTownCharaMst self)
		{
			return ClBuildingBaseTable.Find(self.BaseBuildingId);
		}

		public static ClTownCharaBaseMst GetAfterTownCharaBaseMst(this ClBuildingRangeEffectTownCharaMst self)
		{
			return ClTownCharaBaseTable.Find(self.NextTownCharaId);
		}
	}
}
