using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using SydeRel;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Common.Users
{
	public class RetireData
	{
		public RetireData(SeasonRetireData data)
		{
			MemberId = data.member_id;
			CardId   = (int)data.card_id;
			Position = (DEF_POSITION)data.position;
			ItemId   = data.item_id;
		}
		
		public ulong         MemberId {get;private set;}
		public int           CardId   {get;private set;}
		public DEF_POSITION  Position {get;private set;}
		public uint          ItemId   {get;private set;}		
	}	
	
	public static class MngRetirementInfo
	{
		private static readonly List<PennantSeasonRankingDataWithMst> mLeagueList  = new List<PennantSeasonRankingDataWithMst>();
		private static readonly List<PennantSeasonRankingDataWithMst> mInterLeagueList   = new List<PennantSeasonRankingDataWithMst>();
		private static readonly List<SeriesSeasonRankingDataWithMst>  mClimaxSeriesList   = new List<SeriesSeasonRankingDataWithMst>();
		private static readonly List<SeriesSeasonRankingDataWithMst>   mJapanSeriesList = new List<SeriesSeasonRankingDataWithMst>();
		private static readonly List<SeasonGetSkillDataWithMst> mGetSkillList = new List<SeasonGetSkillDataWithMst>();
		private static readonly List<RetireMemberWithMst>       mRetireList   = new List<RetireMemberWithMst>();
		private static readonly List<NewMemberData>             mRetireMemberList = new List<NewMemberData>();
		private static readonly List<SeasonRetireData>          mRetireItemList = new List<SeasonRetireData>();
		private static readonly List<MemberDataWithMst>         mSupplyList   = new List<MemberDataWithMst>();
		private static bool mIsServerSwitchSeason = false;
		private static bool mIsSwitchSeason       = false;
		private static bool mIsRegisterEvent = false;
		private static bool mIsNotDataExist = false;
		
		public static Action
			mSeasonSwitch = () => {};		
		
		public static ReadOnlyCollection<PennantSeasonRankingDataWithMst> LeagueList  {get{return mLeagueList.AsReadOnly();}		}
		public static ReadOnlyCollection<PennantSeasonRankingDataWithMst> InterLeagueList   {get{return mInterLeagueList.AsReadOnly();}}
		public static ReadOnlyCollection<SeriesSeasonRankingDataWithMst>  ClimaxSeriesList   {get{return mClimaxSeriesList.AsReadOnly();}}
		public static ReadOnlyCollection<SeriesSeasonRankingDataWithMst>  JapanSeriesList {get{return mJapanSeriesList.AsReadOnly();}}
		public static ReadOnlyCollection<SeasonGetSkillDataWithMst> GetSkill {get{return mGetSkillList.AsReadOnly();}}
		public static ReadOnlyCollection<RetireMemberWithMst>       Retire   {get{return mRetireList.AsReadOnly();}}
		public static ReadOnlyCollection<MemberDataWithMst>         Supply   {get{return mSupplyList.AsReadOnly();}}
		
		public static bool IsServerSwitchSeason     {get{return mIsServerSwitchSeason;}}
		public static bool IsSwitchSeason 			{get{return mIsSwitchSeason;}}
		public static bool IsNotDataExist			{get{return mIsNotDataExist;}}		
		
		public static void RegisterNotify()
		{
			if(mIsRegisterEvent)
				return;
			
			Protocol.Sync.Recv_switch_season_confirm_notify_completed += param => RecvSwitchSeasonConfirmNotify(param);	
			
			mIsRegisterEvent = true;
		}
		
		public static void Init()
		{
			mLeagueList.Clear();
			mInterLeagueList.Clear();
			mClimaxSeriesList.Clear();
			mGetSkillList.Clear();
			mRetireList.Clear();
			mSupplyList.Clear();
			mIsServerSwitchSeason = false;
			mIsSwitchSeason       = false;
		}
		
		public static bool IsRetirementSkip()
		{
			return mRetireList.Count == 0;
		}
		
		public static bool IsSuppySkip()
		{
			return mSupplyList.Count == 0;
		}
		
		public static void SeasonSwitch()
		{
			mIsSwitchSeason = true;
		}
		
		public static void RecvSwitchSeasonConfirmNotify(RecvSwitchSeasonConfirmNotify param)
		{
			mIsServerSwitchSeason = param.is_switch_season == 1;
			
			if(mIsServerSwitchSeason)
				mSeasonSwitch.Call();
		}		
		
		public static void SendGetSwitchSeason(Action onComplated = null)
		{
			Protocol.Sync.Recv_get_switch_season_r_completed_once += param => onComplated.Call();
			
			Protocol.Sync.send_get_switch_season();
		}	
		
		public static void SendShowSwitchSeason(Action onComplated = null)
		{
			Protocol.Sync.Recv_new_get_team_info_notify_completed_once += param => 
			{
				MngGroupInfo.SetTeamData(param.team_data);
			};
			Protocol.Sync.Recv_new_get_team_result_info_notify_completed_once += param =>
			{
				MngPlayerInfo.OnRecvTeamResultInfoNotify(param);
			};
			Protocol.Sync.Recv_show_switch_season_r_completed_once += param => 
			{
				mIsServerSwitchSeason = false;
				mIsSwitchSeason       = false;
				onComplated.Call();
			};
			
			Protocol.Sync.send_show_switch_season();
		}	
		
		public static void Send(Action onComplated = null)
		{
			var sender = Protocol.Sync;
			
			sender.Recv_get_team_info_notify_completed_once += param => 
				MngGroupInfo.SetTeamData(param.team_data);
			
			sender.Recv_season_ranking_notify_completed_once += param => RecvSeasonRankingNotify(param);
			
			sender.Recv_season_skill_notify_completed_once += param => RecvSeasonSkillNotify(param);
			
			sender.Recv_season_retire_notify_completed_once  += param => RecvSeasonRetireNotify(param);
			
			sender.Recv_season_retire_member_data_notify_completed_once  += param => RecvSeasonRetireMemberNotify(param);
			
			sender.Recv_season_supply_notify_completed_once  += param => RecvSeasonSupplyNotify(param);
			
			sender.Recv_get_switch_season_data_r_completed_once += param => 
			{			
				mRetireList.Set(mRetireMemberList.Select(c => new RetireMemberWithMst(c, mRetireItemList.Find(x => c.member_id == x.member_id))));				
				
				onComplated.Call();
			};
			
			sender.send_get_switch_season_data();			
		}
		
		private static void RecvSeasonRankingNotify(RecvSeasonRankingNotify param)
		{
			mLeagueList.Clear();
			mInterLeagueList.Clear();
			mClimaxSeriesList.Clear();
			
			if(mIsNotDataExist)
				return;
			
			mLeagueList.Set(param.season_ranking_data.league.Select(c => new PennantSeasonRankingDataWithMst(c)));
			mInterLeagueList.Set(param.season_ranking_data.inter_league.Select(c => new PennantSeasonRankingDataWithMst(c)));  	
			mClimaxSeriesList.Set(param.season_ranking_data.climax_series.Select(c => new SeriesSeasonRankingDataWithMst(c)));
			mJapanSeriesList.Set(param.season_ranking_data.japan_series.Select(c => new SeriesSeasonRankingDataWithMst(c)));
		}
		
		[System.Diagnostics.Conditional("DEBUG_LOG")]
		private static void CheckSeasonRankingData(RecvSeasonRankingNotify param)
		{			
			mIsNotDataExist = param.season_ranking_data.league.Length       == 0 &&
						      param.season_ranking_data.inter_league.Length  == 0 &&
						      param.season_ranking_data.climax_series.Length  == 0 &&
						      param.season_ranking_data.japan_series.Length == 0;
		}
		
		private static void RecvSeasonSkillNotify(RecvSeasonSkillNotify param)
		{
			mGetSkillList.Set(param.season_get_skill_data.Distinct(c => c.member_id)
						 .Select(c => new SeasonGetSkillDataWithMst(c, param.season_get_skill_data.Where(x => c.member_id == x.member_id).Select(x => x.skill_id).ToArray())));
		#if ENABLE_DUMMEY_SKILL
			AddDummeySkill(param);
		#endif
		}
		
		[System.Diagnostics.Conditional("ENABLE_DUMMEY_SKILL")]
		private static void AddDummeySkill(RecvSeasonSkillNotify param)
		{
			var memberList  = MngAllMemberInfoList.Regular.OrderByDescending(c => c.SkillSlotNum).ToArray();
			var member0     = memberList[0];
			var member0_mst = member0.Mst;
			var member1     = memberList[1];
			var member1_mst = member1.Mst;
			
			var list = new[]{new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31001},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31002},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31003},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31004},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31005},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31006},
							new SeasonGetSkillData{card_id = (uint)member0_mst.CardId, member_id = member0.MemberID, skill_id = 31007},
							new SeasonGetSkillData{card_id = (uint)member1_mst.CardId, member_id = member1.MemberID, skill_id = 31008}};
			
			member0.AddSkill(new SkillDataWithMst(31001));
			member0.AddSkill(new SkillDataWithMst(31002));
			member0.AddSkill(new SkillDataWithMst(31003));
			member0.AddSkill(new SkillDataWithMst(31004));
			member0.AddSkill(new SkillDataWithMst(31005));
			var protocolList = list.Concat(param.season_get_skill_data.ToList());
			
			protocolList.Distinct(c => c.member_id).ForEach(c =>
			{
				var data         = new SeasonGetSkillDataWithMst(c, protocolList.Where(x => c.member_id == x.member_id).Select(x => x.skill_id).ToArray());
				mGetSkillList.Add(data);
			});			
		}		
		
		private static void RecvSeasonRetireNotify(RecvSeasonRetireNotify param)
		{
			mRetireItemList.Set(param.season_retire_data);
		}
		
		private static void RecvSeasonRetireMemberNotify(RecvSeasonRetireMemberDataNotify param)
		{
			mRetireMemberList.Set(param.member_data);
		}
		
		private static void RecvSeasonSupplyNotify(RecvSeasonSupplyNotify param)
		{
			mSupplyList.Set(param.season_supply_data.Select(c => new MemberDataWithMst((int)c.card_id)));
		}
	}
}
