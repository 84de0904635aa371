/*
 * Drives the draft recommendation character during an active draft for the current year. If a pick
 * is already stored, it only names that pick. Otherwise it builds a candidate list from one of
 * three draft lists, stores the strongest candidate through MngBetUpDraftMember.Set and talks
 * about it. SetFirstNewComer arms a one-shot flag that makes the next update that passes the
 * checks use the main draft list.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;

namespace Selsatia.Data {
		/// <summary>
		/// ドラフトチーム推薦キャラクターデータ
		/// </summary>
		public class DraftBetUpCharaData : TownCharacterBaseData {

			/// <summary>
			/// 1回目かどうか
			/// </summary>
			private bool mIsFirst = false;

			public DraftBetUpCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
				base(areaId, data, changeType) {

			} //DraftBetUpCharaData()
			
			/// <summary>
			/// 1回目をセット
			/// </summary>
			public void SetFirstNewComer() {
				mIsFirst = true;
			}

			/// <summary>
			/// 発言メッセージ更新
			/// </summary>
			public override void UpdateMessage() {

				if (MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.DURING) {
					return;
				}

				//ドラフトが現在のシーズンではない
				if (MngWorldInfo.Year != MngBetUpDraftMember.Year) {
					return;
				}

				var target = MngBetUpDraftMember.Target;

				//推薦選択済みである
				if (target != null) {
					SetTalkMessage(TalkMessageData.Priority, target.FullName);
					return;
				}

				//ドラフト候補が存在しない
				if (MngBetUpDraftMember.DraftMemberList.Count == 0) {
					return;
				}

				var recomdList = new List<MemberDataWithMst>();
				var messageKey = (uint)(0);

				// The flag is cleared only once the earlier checks have passed. DraftMemberList is
				// known to be non-empty here, so that call always recommends from it with message
				// 0.
				if (mIsFirst) {
					mIsFirst = false;
					recomdList = MngBetUpDraftMember.DraftMemberList.Select(c => new MemberDataWithMst((int)c.card_id)).ToList();
					messageKey = 0;

				}

				if (recomdList.Count == 0 && MngBetUpDraftMember.AddDraftMemberList.Count > 0) {
					recomdList = MngBetUpDraftMember.AddDraftMemberList.Select(c => new MemberDataWithMst((int)c.card_id)).ToList();
					messageKey = 2;

				}

				if (recomdList.Count == 0 && MngBetUpDraftMember.BetDraftMemberList.Count > 0) {
					recomdList = MngBetUpDraftMember.BetDraftMemberList.Select(c => new MemberDataWithMst((int)c.card_id)).ToList();
					messageKey = 1;

					
				}

				//最大能力値の候補からランダムに選ぶ
				if (recomdList.Count > 0) {
					var maxParamValue = recomdList.Select(c => c.TotalParamValue).Max();
					// Ties on the top total are broken at random; for example, totals 80, 95 and
					// 95 leave two candidates, and one of them is picked.
					var dataWithMst = recomdList.Where(c => c.TotalParamValue == maxParamValue).ToList().ElementAtRandom();
					MngBetUpDraftMember.Set(dataWithMst);
					SetTalkMessage(messageKey, dataWithMst.FullName);
					return;
				}
				
			}
		}

	}
