using System.Collections.Generic;
using LordaNia;

namespace Selsatia.Common
{
	public static class EquipGradeMstExtensions
	{
		/// <summary>
		/// The grade whose point range holds the total: the last grade whose PointMin the total
		/// reaches, so a total between two ranges keeps the lower grade; below every range, the first grade.
		/// </summary>
		public static ClEquipGradeMst FindAtTotalValue(this IList<ClEquipGradeMst> self, int totalValue)
		{
			if (self == null || self.Count == 0)
			{
				return null;
			}
			ClEquipGradeMst found = null;
			foreach (var grade in self)
			{
				if (grade.PointMin <= totalValue && (found == null || grade.PointMin >= found.PointMin))
				{
					found = grade;
				}
			}
			return found ?? self[0];
		}
	}
}
