/*
 * Copies one WbcMemberInfo record into read-only properties that only the constructor sets. The
 * member data is wrapped in a MemberDataWithMst, while logo id, color id, point and select_rank
 * are kept as they arrive.
 */
using Selsatia.Common.Users;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	public class ElectedMemberData
	{
		public ElectedMemberData(WbcMemberInfo memberData)
		{
			MemberData = new MemberDataWithMst(memberData.member_data);
            TeamLogoId = memberData.team_logo;
            TeamColorId = memberData.team_color;
            TotalParam = memberData.point;
            Rank = memberData.select_rank;
		}

        public MemberDataWithMst MemberData { get; private set; }
        public uint TeamLogoId { get; private set; }
        public uint TeamColorId { get; private set; }
        public uint TotalParam { get; private set; }
        public uint Rank { get; private set; }
    }
}
