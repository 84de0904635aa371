using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>Filters on lists of owned items.</summary>
	public static class ItemDataWithMstExtensions
	{
		/// <summary>The items the player has at least one of.</summary>
		public static ItemDataWithMst[] FindAllAtWithoutEmpty(this IList<ItemDataWithMst> self)
		{
			return self.FindAll(c => c.IsHave);
		}
	}
}
