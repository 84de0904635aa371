/*
 * Pairs one season skill record with a member and one skill object for each given id.
 */
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	public class SeasonGetSkillDataWithMst
	{
		SeasonGetSkillData 	mData;
		MemberDataWithMst   mMemberData;
		SkillDataWithMst[]  mSkillDataList;
	
		public SeasonGetSkillDataWithMst(SeasonGetSkillData  seasonGetSkillData, uint[] skillIdList)
		{
			mData = seasonGetSkillData;
			mSkillDataList = new SkillDataWithMst[skillIdList.Length];
			
			for(int i = 0; i < skillIdList.Length; ++i)
			{
				mSkillDataList[i] = new SkillDataWithMst(skillIdList[i]);
			}
			
			// Looks for an owned member with the record's member_id; if none is found, it builds
			// one from card_id, so MemberData is not null.
			mMemberData = MngAllMemberInfoList.MemberList.Find(c => c.MemberID == mData.member_id);
			
			if(mMemberData == null)
			{
				mMemberData = new MemberDataWithMst((int)mData.card_id);
			}
		}
    	
		public ulong MemberId
		{
			get {return mData.member_id;}
		}
        
		public MemberDataWithMst MemberData
		{
			get {return mMemberData;}
		}
		public SkillDataWithMst[] SkillDataList
		{
			get {return mSkillDataList;}
		}
	}
}
