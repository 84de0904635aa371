/*
 * Has the report character suggest a draft candidate who would outperform a current regular at
 * that regular's position. UpdateMessage rebuilds three candidate lists (all, batters, pitchers),
 * each sorted in descending order. It checks starters first and then non-starters, both sorted by
 * GetMemberParam and position. The first regular who has a stronger candidate decides message 0
 * (starters) or message 1 (non-starters). If no regular qualifies, message 2 names the top
 * candidate overall.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Utility;
using SydeRel;
using LordaNia;

namespace Selsatia.Data {
		/// <summary>
		/// 報告
		/// </summary>
		public class ReportCharaData : TownCharacterBaseData {

			/// <summary>
			/// Holds every draft candidate, sorted in descending order of TotalParamValueMax; it is
			/// used only for the fallback message.
			/// </summary>
			private readonly List<MemberDataWithMst> mAllDraftMemberList = new List<MemberDataWithMst>();

			/// <summary>
			/// ドラフト候補
			/// </summary>
			private readonly List<MemberDataWithMst> mBatDraftMemberList = new List<MemberDataWithMst>();

			/// <summary>
			/// Holds candidates whose top position is pitcher; the batter list holds the rest.
			/// </summary>
			private readonly List<MemberDataWithMst> mPitDraftMemberList = new List<MemberDataWithMst>();

			public ReportCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
				base(areaId, data, changeType) {

			} //ReportCharaData()


			/// <summary>
			/// 発言メッセージ更新
			/// </summary>
			public override void UpdateMessage() {
				if (MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.DURING) {
					return;
				}
				var draftMemberDataList = MngBetUpDraftMember.DraftMemberDataWithList;
				if (draftMemberDataList.IsNullOrEmpty()) {
					return;
				}
				//全て
				mAllDraftMemberList.Set(draftMemberDataList.ToList());

				//野手
				mBatDraftMemberList.Set(draftMemberDataList.Where(c => !c.IsTopPositionPitcher).ToList());

				//投手
				mPitDraftMemberList.Set(draftMemberDataList.Where(c => c.IsTopPositionPitcher).ToList());

				//降順ソート
				mAllDraftMemberList.SortDescending(c => c.TotalParamValueMax);
				mBatDraftMemberList.SortDescending(c => c.TotalParamValueMax);
				mPitDraftMemberList.SortDescending(c => c.TotalParamValueMax);

				//先発選手
				var regularList = MngAllMemberInfoList.Regular.Where(c => c.IsStarting).ToList();

				//能力値とポジションでソート
				regularList.Sort(memberData => { return GetMemberParam(memberData, memberData.DefPosition); }, memberData => memberData.DefPosition);

				// Filled by the callback below; it stays null when no regular can be outperformed,
				// which sends the code on to the next pass.
				var recomdMemberData = (MemberDataWithMst)null;
				var defPos = (DEF_POSITION)0;

				GetRecommendDraftMemberData(regularList, (r, p) => {
					recomdMemberData = r;
					defPos = p;
				});

			
				if (recomdMemberData != null) {
					SetTalkMessage(0, CEnumDefPosition.toComment(defPos), recomdMemberData.FullName);
					return;
				}
				
				//先発以外の選手
				regularList = MngAllMemberInfoList.Regular.Where(c => !c.IsStarting).ToList();
				regularList.Sort(memberData => { return GetMemberParam(memberData, memberData.DefPosition); }, memberData => memberData.DefPosition);

				GetRecommendDraftMemberData(regularList, (r, p) => {
					recomdMemberData = r;
					defPos = p;
				});

				if (recomdMemberData != null) {
					SetTalkMessage(1, recomdMemberData.FullName);
					return;
				}

				// The draft list was checked as non-empty at the start, so this first entry exists
				// and is the candidate with the highest TotalParamValueMax.
				SetTalkMessage(2, mAllDraftMemberList.FirstOrDefault().FullName);

			}


			/// <summary>
			/// 指定ポジションでの最大能力値を取得
			/// </summary>
			/// <param name="memberData"></param>
			/// <param name="posType"></param>
			/// <returns></returns>
			private int GetMemberParam(MemberDataWithMst memberData, DEF_POSITION posType) {
				return CharacterInfoUtility.GetMaxPersonalPower(memberData, posType);
			}

			/// <summary>
			/// 指定能力値を超える候補を取得
			/// </summary>
			/// <param name="memberParam"></param>
			/// <param name="defPos"></param>
			/// <returns></returns>
			private MemberDataWithMst GetRecommendDraftMemberData(int memberParam, DEF_POSITION defPos) {
				// NO_1_PITCHER is the only position that searches the pitcher list; every other
				// position searches the batters.
				var draftMemberList = defPos == DEF_POSITION.NO_1_PITCHER ? mPitDraftMemberList : mBatDraftMemberList;
				if (draftMemberList.IsNullOrEmpty()) {
					return null;
				}
				// Scans in list order, which follows TotalParamValueMax rather than power at
				// defPos. It returns the first candidate whose top position matches and whose
				// power there beats memberParam. For example, with a regular at 60 and candidates
				// scoring 55 and then 70 at that position, the 70 is returned.
				for (var i = 0; i < draftMemberList.Count; i++) {
					var check1 = draftMemberList[i].TopPosition == defPos;
					var check2 = GetMemberParam(draftMemberList[i], defPos);

					if (check1 && check2 > memberParam) {
						return draftMemberList[i];
					}
				}
				return null;
			}

			/// <summary>
			/// ドラフト推薦查定データを取得
			/// </summary>
			/// <param name="memberDatas"></param>
			/// <param name="onSelect"></param>
			private void GetRecommendDraftMemberData(List<MemberDataWithMst> memberDatas,
				System.Action<MemberDataWithMst, DEF_POSITION> onSelect = null) {
				if (memberDatas.IsNullOrEmpty()) {
					return;
				}
				// Stops at the first regular, in sort order, who has a stronger candidate, and
				// reports that candidate together with the regular's position.
				for (var i = 0; i < memberDatas.Count; i++) {
					var memberData = memberDatas[i];
					var defPos = memberData.DefPosition;
					var param = GetMemberParam(memberData, defPos);

					var draftMember = GetRecommendDraftMemberData(param, defPos);
					if (draftMember != null) {
						onSelect.Call(draftMember, defPos);
						return;
					}
				}
			}
		}

	}
