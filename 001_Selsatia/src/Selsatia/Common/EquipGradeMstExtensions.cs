using System.Collections.Generic;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>Looks up the equip grade whose point range holds a value.</summary>
	public static class EquipGradeMstExtensions
	{
		/// <summary>The first grade with PointMin &lt;= totalValue &lt;= PointMax; null when none holds it.</summary>
		public static ClEquipGradeMst FindAtTotalValue(this IList<ClEquipGradeMst> self, int totalValue)
		{
			return self.Find(c => c.PointMin <= totalValue && totalValue <= c.PointMax);
		}
	}
}
