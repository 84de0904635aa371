/*
 * Helpers over a player's mission list: filtering by type, ordering for display, and counting
 * missions that are new or whose reward can be received. The count helpers filter first, so
 * passing NONE counts across every type.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selsatia.Common
{
	/// <summary>
	/// ミッションデータの一覧の操作
	/// </summary>
	public static class MissionDataWithMstExtensions
	{
		/// <summary>種別のミッション (NONE は全部)</summary>
		public static MissionDataWithMst[] FindAllAtMissionType(this IList<MissionDataWithMst> self, MISSION_TYPE type)
		{
			return self.Where(c => type == MISSION_TYPE.NONE || c.MissionType == type).ToArray();
		}

		/// <summary>表示順 (マスターの SortId 順)</summary>
		public static void SortByPriority(this List<MissionDataWithMst> self)
		{
			// The sorted copy is made with ToList before Clear, because OrderBy is lazy and would
			// otherwise read the list after it was emptied.
			var sorted = self.OrderBy(c => c.SortId).ToList();
			self.Clear();
			self.AddRange(sorted);
		}

		/// <summary>報酬を受け取れる (クリア済みで未受取の) ミッションの数</summary>
		public static int GetClearCount(this IList<MissionDataWithMst> self)
		{
			return self.Count(c => c.IsClear && c.IsNotRecvReward);
		}

		/// <summary>種別の、報酬を受け取れるミッションの数</summary>
		public static int GetClearMissionCount(this IList<MissionDataWithMst> self, MISSION_TYPE type)
		{
			return self.FindAllAtMissionType(type).GetClearCount();
		}

		/// <summary>種別に新着のミッションがあるか</summary>
		public static bool IsExistNewMission(this IList<MissionDataWithMst> self, MISSION_TYPE type)
		{
			return self.FindAllAtMissionType(type).Any(c => c.IsNew);
		}
	}
}
