/*
 * Wraps one team future record, converting its members to MemberDataWithMst once at construction;
 * MngTeamDetailData picks entries by PassageYear.
 */
using Selsatia.Common;
using LordaNia;
using System.Linq;

namespace Selsatia.Common.Users
{
    public sealed class TeamFutureDataWithMst
    {
        private readonly TeamFutureData mData;
        private readonly MemberDataWithMst[] mMemberList;

        public TeamFutureDataWithMst(TeamFutureData data)
        {
            mData = data;
            mMemberList = data.member_data.Select(c => new MemberDataWithMst(c)).ToArray();
        }

        public uint PassageYear { get { return mData.passage_year; } }
        /// <summary>
        /// The same array is returned on every call, so callers share it.
        /// </summary>
        public MemberDataWithMst[] MemberList { get { return mMemberList; } }
    }
}
