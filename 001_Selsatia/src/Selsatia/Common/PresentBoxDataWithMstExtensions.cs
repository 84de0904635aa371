/*
 * Checks whether receiving a set of presents at once would go past a holding limit.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selsatia.Common
{
	/// <summary>
	/// プレゼントの一覧の操作
	/// </summary>
	public static class PresentBoxDataWithMstExtensions
	{
		/// <summary>
		/// まとめて受け取ると上限を超えるか。同じ種類 (アイテムは同じアイテム) の数を足して、その種類の上限と比べる。
		/// </summary>
		public static bool IsOver(this IList<PresentBoxDataWithMst> self)
		{
			// Grouping by type and detail id makes items add up per item: two presents of the same
			// item with amounts 3 and 4 are checked as 7. Types without a case never count as
			// over, and the first group over a limit ends the loop.
			foreach (var group in self.GroupBy(c => new { c.PresentType, c.PresentDetailId }))
			{
				uint total = (uint)group.Sum(c => (long)c.Amount);
				switch (group.Key.PresentType)
				{
				case PRESENT_TYPE.MONEY:
					if (Selsatia.Common.Users.MngGameMoney.IsOver(total)) return true;
					break;
				case PRESENT_TYPE.CHARA:
					if (MngDepotMemberData.IsOver(total)) return true;
					break;
				case PRESENT_TYPE.ITEM:
					if (MngItemData.IsOver(group.Key.PresentDetailId, total)) return true;
					break;
				case PRESENT_TYPE.BILLING_POINT:
					if (SakashoManager.IsOver(total)) return true;
					break;
				case PRESENT_TYPE.DRAFT_POINT:
					if (Selsatia.Common.Users.MngDraftPoint.IsOver(total)) return true;
					break;
				case PRESENT_TYPE.EQUIP:
					if (MngEquipData.IsOver(total)) return true;
					break;
				}
			}
			return false;
		}
	}
}
