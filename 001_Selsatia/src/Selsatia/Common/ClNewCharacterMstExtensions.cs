using System.Collections.Generic;
using LordaNia;

namespace Selsatia.Common
{
	public static class ClNewCharacterMstExtensions
	{
		/// <summary>The full name, or empty when there is no master row.</summary>
		public static string GetFullNameOrDefault(this ClNewCharacterMst self)
		{
			return self != null ? self.FullName : string.Empty;
		}

		/// <summary>The largest skill slot count of the rows (0 for none).</summary>
		public static int GetMaxSkillSlotNum(IList<ClNewCharacterMst> items)
		{
			var max = 0;
			if (items != null)
			{
				foreach (var mst in items)
				{
					if (mst.SkillSlotNum > max)
					{
						max = mst.SkillSlotNum;
					}
				}
			}
			return max;
		}
	}
}
