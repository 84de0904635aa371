/*
 * Filters a sequence of mission master rows by MISSION_TYPE into a new array, or lists their
 * MissionId values. The methods take the sequence as a plain argument, keep the source order,
 * enumerate it once per call and return an empty array for an empty source.
 */
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
  /// <summary>Mission lists by MISSION_TYPE, and their ids, for ClMissionTable.</summary>
  public static class ClMissionMstExtensions
  {
    public static ClMissionMst[] ToTotalList( IEnumerable<ClMissionMst> self)
    {
      return self.Where( c => c.MissionType == MISSION_TYPE.TOTAL).ToArray();
    }

    public static ClMissionMst[] ToDailyList( IEnumerable<ClMissionMst> self)
    {
      return self.Where( c => c.MissionType == MISSION_TYPE.DAILY).ToArray();
    }

    public static ClMissionMst[] ToEventList( IEnumerable<ClMissionMst> self)
    {
      return self.Where( c => c.MissionType == MISSION_TYPE.EVENT).ToArray();
    }

    public static uint[] ToIdList( IEnumerable<ClMissionMst> self)
    {
      return self.Select( c => c.MissionId).ToArray();
    }
  }
}
