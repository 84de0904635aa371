/*
 * Builds randomly filled WBC notify messages (a team order, a reward grant and a match result)
 * entirely on the client, for scenes to display without a server response. Each public static
 * method creates its message objects from scratch and fills them with ids drawn from the logo,
 * color, prefecture, character and reward master tables through the private pickers at the bottom.
 * The pickers use UnityEngine.Random, so repeated calls give different data. The methods share no
 * state and can be called in any order.
 */
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	public class WbcDummyData
	{
		#region 自分のグループを設定

		/// <summary>
		/// Assembles the team header, twelve group slots and the full member list, then packs them
		/// into one notify; bulletinsType is only passed to the notify's setter.
		/// </summary>
		public static RecvWbcOrderNotify CreateOrderNotify( WBC_BULLETINS_TYPE bulletinsType, int myTeamGroup )
		{
			var notify = new RecvWbcOrderNotify();

			//============================
			// 代表チーム情報
			//============================
			var wbcTeamInfo = new WbcTeamInfo();

			wbcTeamInfo.group_id = (uint) myTeamGroup;
			wbcTeamInfo.team_name = "代表チームダミー";
			wbcTeamInfo.rank_point = (uint) Random.Range( 100, 9999 );
			wbcTeamInfo.team_rank = Random.Range( 1, 25 );
			wbcTeamInfo.team_logo = GetRandomTeamLogo();
			wbcTeamInfo.team_color = GetRandomTeamColor();

			// The 34 pickups act as a budget: each slot draws from 0 up to one below what is left,
			// so what remains never drops below 1 while the slots are filled.
			int pickupMaxNum = 34;
			int wbcTeamNum = 12;		// チーム数
			// The int overload of Random.Range excludes its upper bound, so the result is a slot
			// index from 0 to 11.
			int memberNum = Random.Range( 0, wbcTeamNum );	// 自分のチーム位置
			var wbcTeamUserInfo = new WbcTeamUserInfo[wbcTeamNum];
			for( int i = 0; i < wbcTeamNum; ++i )
			{
				var userInfo = new WbcTeamUserInfo();

				userInfo.idx = (byte) i;
				userInfo.pickup_num = (uint)Random.Range(0, pickupMaxNum );
				pickupMaxNum -= (int) userInfo.pickup_num;
				userInfo.team_logo = GetRandomTeamLogo();
				userInfo.team_color = GetRandomTeamColor();
				userInfo.team_name = "グループ" + i.ToString();
				userInfo.team_prefecture = GetRandomPrefecture();

				// The chosen slot takes its name, logo and color from the team header so that the
				// team appears among the groups.
				if( i == memberNum )
				{
					// 代表チームと被る
					userInfo.team_logo = wbcTeamInfo.team_logo;
					userInfo.team_color = wbcTeamInfo.team_color;
					userInfo.team_name = wbcTeamInfo.team_name;
				}

				wbcTeamUserInfo[i] = userInfo;
			}
			// Whatever budget is left replaces the last slot's own draw; for example, if 5 pickups
			// remain after slot 11 draws, slot 11 ends up with 5.
			if( 0 < pickupMaxNum )
			{
				wbcTeamUserInfo[wbcTeamNum-1].pickup_num = (uint)pickupMaxNum;
			}

			//============================
			// 代表チーム登録
			//============================
			var wbcOrder = new WbcOrder();

			var memberInfoCollection = new List<WbcMemberInfo>();

			// Each block below gives its i-th entry level 20 - i, so the longest block (13
			// entries) bottoms out at level 8 and the byte cast never sees a negative value.
			int level = 20;
			// Every block adds these four extra entries after its flagged ones, and they receive a
			// 0 flag.
			int benchNum = 4;

			#region 先発野手
			{
				// Eleven pitcher-position entries with no pitcher type; the first seven get flag
				// 1.
				int atkPosNum = 7;
				for (int i = 0; i < atkPosNum + benchNum; ++i)
				{
					var newMemberData = GetNewMemberData(GetRandomCharacter(), level - i, ATK_POSITION.NONE, DEF_POSITION.NO_1_PITCHER, PITCHER_TYPE.NONE, BENCH_TYPE.NONE);
					var memberInfo = new WbcMemberInfo(newMemberData, (uint)(100 - i), (byte)(i < atkPosNum ? 1 : 0), GetRandomTeamLogo(), GetRandomTeamColor(), (uint) i);
					memberInfoCollection.Add(memberInfo);
				}
			}
			#endregion

			#region 先発投手
			{
				// Thirteen starting-pitcher entries; the first nine get flag 1.
				int atkPosNum = 9;
				for( int i = 0; i < atkPosNum + benchNum; ++i )
				{
					var newMemberData = GetNewMemberData(GetRandomCharacter(), level - i, ATK_POSITION.NONE, DEF_POSITION.NO_1_PITCHER, PITCHER_TYPE.STARTER, BENCH_TYPE.NONE);
					var memberInfo = new WbcMemberInfo(newMemberData, (uint) (100 - i), (byte) (i < atkPosNum ? 1 : 0), GetRandomTeamLogo(), GetRandomTeamColor(), (uint) i );
					memberInfoCollection.Add(memberInfo);
				}
			}
			#endregion

			#region 抑え投手
			{
				// Six closer entries; the first two get flag 1.
				int atkPosNum = 2;
				for (int i = 0; i < atkPosNum + benchNum; ++i)
				{
					var newMemberData = GetNewMemberData(GetRandomCharacter(), level - i, ATK_POSITION.NONE, DEF_POSITION.NO_1_PITCHER, PITCHER_TYPE.CLOSER, BENCH_TYPE.NONE);
					var memberInfo = new WbcMemberInfo(newMemberData, (uint)(100 - i), (byte)(i < atkPosNum ? 1 : 0), GetRandomTeamLogo(), GetRandomTeamColor(), (uint) i );
					memberInfoCollection.Add(memberInfo);
				}
			}
			#endregion

			#region 野手
			int middlePosNum = 2;
			// Walks the defensive positions by their numeric values from catcher to right field,
			// which relies on those enum values being consecutive; each position gets six entries,
			// two of them flagged.
			for (int def = (int) DEF_POSITION.NO_2_CATCHER; def <= (int) DEF_POSITION.NO_9_RIGHT; ++def)
			{
				for (int i = 0; i < middlePosNum + benchNum; ++i)
				{
					var newMemberData = GetNewMemberData(GetRandomCharacter(), level - i, ATK_POSITION.NONE, (DEF_POSITION)def, PITCHER_TYPE.STARTER, BENCH_TYPE.NONE);
					var memberInfo = new WbcMemberInfo(newMemberData, (uint)(100 - i), (byte)(i < middlePosNum ? 1 : 0), GetRandomTeamLogo(), GetRandomTeamColor(), (uint) i );
					if (def == (int) DEF_POSITION.NO_3_FIRST)
					{
						// First base widens the flag to its first three entries instead of two.
						memberInfo.is_wbc_member = (byte) (i < middlePosNum + 1 ? 1 : 0);
					}
					memberInfoCollection.Add(memberInfo);
				}
			}
			#endregion

			#region 打順・打撃順

			// The first nine flagged entries in insertion order become starters with batting
			// orders 0 to 8, so the earliest blocks fill the lineup first.
			memberInfoCollection.Where(x => { return x.is_wbc_member == 1; }).Take(9).Select((x, i) => new { value = x, index = i }).ToList().ForEach(x => {
				x.value.member_data.member_type = (byte) MATCH_MEMBER_TYPE.STARTING;
				x.value.member_data.batter_order = (byte) x.index;
			});

			// This must run after the starter pass so that starters are excluded; the next four
			// flagged entries get bench types RIGHT, LEFT, MIDDLE and MIDDLE.
			memberInfoCollection.Where(x => { return x.is_wbc_member == 1; }).Where(x => { return x.member_data.member_type != (uint) MATCH_MEMBER_TYPE.STARTING; }).Take(4).Select((x, i) => new { value = x, index = i }).ToList().ForEach(x => {
				switch (x.index)
				{
				case 0: x.value.member_data.bench_type = (byte) BENCH_TYPE.RIGHT; break;
				case 1: x.value.member_data.bench_type = (byte) BENCH_TYPE.LEFT; break;
				default: x.value.member_data.bench_type = (byte) BENCH_TYPE.MIDDLE; break;
				};
			});
			#endregion

			wbcOrder.member_data = memberInfoCollection.ToArray();

			notify.setWbcBulletinsType(bulletinsType);
			notify.wbc_team_info = wbcTeamInfo;
			notify.wbc_team_user_info = wbcTeamUserInfo;
			notify.wbc_order = wbcOrder;

			return notify;
		}

		#endregion// 自分のグループを設定

		#region 報酬獲得通知のダミーデータ作成

		/// <summary>
		/// Copies every RANK and RECORD row of the reward table into reward entries, ignores rows
		/// of any other type, then gives each elected member a random set of record rewards; a
		/// count of zero or less yields no member records.
		/// </summary>
		public static RecvWbcRewardNotify CreateRewardNotify( int electedMemeberCount = 5 )
		{
			var rewardRankCollection = new List<WbcRewardRank>();
			var rewardRecordCollection = new List<WbcRewardRecord>();
			var memberRecordCollection = new List<WbcRewardRecordMember>();

			#region 報酬データ作成

			ClWbcRewardTable.Items.ForEach(mst => {
				switch( mst.RewardType )
				{
				case WBC_REWARD_TYPE.RANK:
					{
						var rankInfo = new WbcRewardRank();

						rankInfo.wbc_rank_type = (int)mst.RankType;
						rankInfo.rank_attribute = (uint)mst.VictoryCount;
						rankInfo.present_type = (int) mst.PresentType;
						rankInfo.amount = (uint) mst.Amount;

						rewardRankCollection.Add(rankInfo);
					}
					break;

				case WBC_REWARD_TYPE.RECORD:
					{
						var recordInfo = new WbcRewardRecord();

						recordInfo.wbc_record_type = (int)mst.RecordType;
						recordInfo.present_type = (int)mst.PresentType;
						recordInfo.amount = (uint)mst.Amount;

						rewardRecordCollection.Add(recordInfo);
					}
					break;
				}
			});
			#endregion

			#region 当選したメンバーの記録

			var recordMsts = ClWbcRewardTable.FindAllAtRewardType(ClWbcRewardTable.Items, WBC_REWARD_TYPE.RECORD);

			for (int i = 0; i < electedMemeberCount; ++i)
			{
				var cardid = GetRandomCharacter();

				// Shuffle is called before each draw so that the rows taken differ from member to
				// member.
				recordMsts.Shuffle();
				// Takes between 0 and Length - 1 rows, so a member can receive no record rewards
				// and never receives all of them.
				recordMsts.Take(Random.Range(0,recordMsts.Length)).ForEach(mst => {
					var recordInfo = new WbcRewardRecordMember();

					recordInfo.card_id = cardid;
					recordInfo.wbc_record_type = (int)mst.RecordType;
					// Record counts range from 1 to 9.
					recordInfo.record_count = (uint) Random.Range(1, 10);
					recordInfo.present_type = (int)mst.PresentType;
					recordInfo.amount = (uint)mst.Amount;
					
					memberRecordCollection.Add(recordInfo);
				});
			}
			#endregion

			var reward = new WbcReward(rewardRecordCollection.ToArray(), memberRecordCollection.ToArray(), rewardRankCollection.ToArray());
			return new RecvWbcRewardNotify() { wbc_reward = reward };
		}

		#endregion// 報酬獲得通知のダミーデータ作成

		#region 順位決定戦、試合結果

		/// <summary>
		/// 試合結果のダミーデータ作成
		/// </summary>
		/// <param name="ownMatchCount">自分の所属グループが試合した回数。ダミーで現在何回戦して終了かを設定</param>
		/// <param name="allMatchCount">nグループ勝ち抜け戦に必要な回数</param>
		/// <param name="prevRank">前回の順位</param>
		/// <param name="prevRankAttribute">前回の順位達成条件</param>
		/// <param name="group_id">自分のグループID</param>
		/// <returns></returns>
		public static RecvWbcMatchResultNotify CreateMatchResultNotify(int ownMatchCount, int allMatchCount, WBC_RANK_TYPE prevRank, uint prevRankAttribute, int group_id)
		{
			// Set only for a RANK_1 finish; it spares the last round from losing one win below.
			bool isFirstOrder = false;
			int rest = allMatchCount - ownMatchCount;
			WBC_RANK_TYPE resultRank = WBC_RANK_TYPE.ROUND_LOST;

			// rest 0 ends in first or second place, rest 1 in third or fourth, and rest 2 to 5 in
			// BEST_8 to BEST_64.
			switch (rest)
			{
			case 0:
				resultRank = Random.Range(0, 2) == 1 ? WBC_RANK_TYPE.RANK_1 : WBC_RANK_TYPE.RANK_2;
				isFirstOrder = resultRank == WBC_RANK_TYPE.RANK_1;
				break;
			case 1: resultRank = Random.Range(0, 2) == 1 ? WBC_RANK_TYPE.RANK_3 : WBC_RANK_TYPE.RANK_4; break;
			case 2: resultRank = WBC_RANK_TYPE.BEST_8; break;
			case 3: resultRank = WBC_RANK_TYPE.BEST_16; break;
			case 4: resultRank = WBC_RANK_TYPE.BEST_32; break;
			case 5: resultRank = WBC_RANK_TYPE.BEST_64; break;
			}
			// Any rest below zero is clamped to a first-place finish, and the round count is cut
			// to allMatchCount. A rest above 5 keeps ROUND_LOST.
			if (rest < 0)
			{
				resultRank = WBC_RANK_TYPE.RANK_1;
				isFirstOrder = true;
				ownMatchCount = allMatchCount;
			}

			var matchResultInfoCollection = new List<WbcMatchResultInfo>();

			#region 自分のグループが試合したデータ
			// One round entry is built for each match the group played, after any clamp above.
			for (int i= 0; i < ownMatchCount; ++i)
			{
				var oneMatchResultInfo = new List<WbcOneMatchResultInfo>();

				// グループが上記したチーム数
				int matchCount = Random.Range( 3, 8);
				// An even match count makes the first match built a draw.
				bool isFirstDrow = matchCount % 2 == 0;
				// For example, 5 matches give 2 matches with the group on the winning side and 3
				// on the other; 6 matches give one draw, then 3 and 2.
				int winCount = matchCount / 2;
				int groupCount = 0;

				// In the final round of a run that does not end in first place, one match moves
				// from the winning side to the other.
				if( isFirstOrder == false && i == ownMatchCount - 1)
				{
					winCount -= 1;
				}

				for ( int n = 0; n < matchCount; ++n)
				{
					// 自分のチーム
					var myTeemInfo = new WbcTeamInfo();
					// Random ids from 12 to 9998; the real group id is applied to only one side
					// below.
					myTeemInfo.group_id = (uint)Random.Range(12, 9999);
					myTeemInfo.team_name = "代表チームダミー";
					myTeemInfo.rank_point = (uint)Random.Range(100, 9999);
					myTeemInfo.team_logo = GetRandomTeamLogo();
					myTeemInfo.team_color = GetRandomTeamColor();

					// 対戦相手
					var enemyTeemInfo = new WbcTeamInfo(myTeemInfo);
					enemyTeemInfo.team_logo = GetRandomTeamLogo();
					enemyTeemInfo.team_color = GetRandomTeamColor();

					// スコア
					var myScore = new MatchResultData{ match_score_data = new MatchScoreData[]{new MatchScoreData(4,1), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData() } };
					// The opponent's score is copied from this team's score, but its first entry
					// is (5, 2) against (4, 1).
					var enemyScore = new MatchResultData(myScore){ match_score_data = new MatchScoreData[] { new MatchScoreData(5, 2), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData(), new MatchScoreData() } };

					if (isFirstDrow)
					{
						isFirstDrow = false;
						// Equal first entries make this match a draw, and neither side gets the
						// real group id.
						enemyScore.match_score_data[0] = new MatchScoreData(4, 1);
					}
					else
					{
						if ( groupCount++ < winCount )
						{
							// Placing the group id on the opponent side puts the group on the (5,
							// 2) side of the score.
							enemyTeemInfo.group_id = (uint) group_id;
						}
						else
						{
							myTeemInfo.group_id = (uint) group_id;
						}
					}

					var oneMatch = new WbcOneMatchResultInfo( 1, myTeemInfo, enemyTeemInfo, myScore, enemyScore );

					oneMatchResultInfo.Add(oneMatch);
				}
				// Shuffling keeps the draw and the winning matches out of a fixed position in the
				// round.
				oneMatchResultInfo.Shuffle();

				var matchResultInfo = new WbcMatchResultInfo();
				matchResultInfo.round_num = (uint) (i+1);
				matchResultInfo.wbc_one_match_result_info = oneMatchResultInfo.ToArray();

				matchResultInfoCollection.Add(matchResultInfo);
			}
			#endregion

			#region 総合順位

			var resultNotify = new RecvWbcMatchResultNotify();

			resultNotify.all_round_num = (uint) allMatchCount;
			resultNotify.own_round_num = (uint) ownMatchCount;
			resultNotify.wbc_rank_type = (int) resultRank;
			// The rank attribute reuses the round count, so it matches own_round_num.
			resultNotify.rank_attribute = (uint) ownMatchCount;
			resultNotify.prev_wbc_rank_type = (int) prevRank;
			resultNotify.prev_rank_attribute = prevRankAttribute;
			resultNotify.wbc_match_result_info = matchResultInfoCollection.ToArray();
			#endregion

			return resultNotify;
		}
		#endregion// 順位決定戦、試合結果

		#region ユーティリティ

		/// <summary>
		/// Each picker indexes a random row of its table; with an empty table, Random.Range(0, 0)
		/// returns 0 and ElementAt throws.
		/// </summary>
		private static uint GetRandomTeamLogo()
		{
			return ClTeamLogoTable.Items.ElementAt(Random.Range(0, ClTeamLogoTable.Items.Length)).Id;
		}
		private static uint GetRandomTeamColor()
		{
			return ClTeamColorTable.Items.ElementAt(Random.Range(0, ClTeamColorTable.Items.Length)).Id;
		}
		private static uint GetRandomPrefecture()
		{
			return ClPrefectureTable.Items.ElementAt(Random.Range(0, ClPrefectureTable.Items.Length)).Id;
		}
		private static uint GetRandomCharacter()
		{
			return ( uint) ClNewCharacterTable.Items.ElementAt(Random.Range(0, ClNewCharacterTable.Items.Length)).CardId;
		}
		/// <summary>
		/// Every member starts as BENCH; CreateOrderNotify later promotes the lineup to STARTING.
		/// </summary>
		private static NewMemberData GetNewMemberData(uint cardId, int lv, ATK_POSITION atkPos, DEF_POSITION defPos, PITCHER_TYPE pitcherType, BENCH_TYPE benchType)
		{
			var newMemberData = new NewMemberData();
			newMemberData.card_id = cardId;
			newMemberData.atk_position = (byte)atkPos;
			newMemberData.def_position = (byte)defPos;
			newMemberData.pitcher_type = (byte)pitcherType;
			newMemberData.bench_type = (byte)benchType;
			newMemberData.level = (byte)lv;
			newMemberData.member_type = (byte)MATCH_MEMBER_TYPE.BENCH;	// とりあえず控えに入れとく
			return newMemberData;
		}

		#endregion// ユーティリティ
	}
}
