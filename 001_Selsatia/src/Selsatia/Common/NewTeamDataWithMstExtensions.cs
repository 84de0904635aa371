using System.Collections.Generic;
using SydeRel;
using LordaNia;
namespace Selsatia.Common
{
    public static class NewTeamDataWithMstExtensions
    {
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        /// <returns>Name not to be confused with FindOrDefault.</returns>
        public static NewTeamDataWithMst FindAtGroupIndex(this IList<NewTeamDataWithMst> self, byte groupIndex)
        {
            // Returns the first team whose GroupIndex matches, or null when none does.
            return self.Find(c => c.GroupIndex == groupIndex);
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        /// <returns>Name not to be confused with FindOrDefault.</returns>
        public static NewTeamDataWithMst FindAtGroupIndex(this IList<NewTeamDataWithMst> self, uint groupIndex)
        {
            // The cast keeps only the low 8 bits, so 256 matches group 0.
            return FindAtGroupIndex(self, (byte)groupIndex);
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        public static NewTeamDataWithMst FindAtGroupIndexOrDefault(this IList<NewTeamDataWithMst> self, byte groupIndex)
        {
            // Never returns null. On a miss it builds a new wrapper from a default NewTeamData on
            // every call, and that wrapper's master lookups use the default ids.
            return FindAtGroupIndex(self, groupIndex) ?? new NewTeamDataWithMst(new NewTeamData());
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        public static NewTeamDataWithMst FindAtGroupIndexOrDefault(this IList<NewTeamDataWithMst> self, uint groupIndex)
        {
            return FindAtGroupIndex(self, groupIndex) ?? new NewTeamDataWithMst(new NewTeamData());
        }
        /// <summary>
        /// null チェック込みで TeamName を取得する
        /// </summary>
        public static string GetTeamNameIfNotNull(this NewTeamDataWithMst self)
        {
            return (self != null) ? self.TeamName : string.Empty;
        }
    }
}
