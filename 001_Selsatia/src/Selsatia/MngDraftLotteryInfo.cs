/*
 * Builds one DraftLotteryData per character on the player's own team from a draft result
 * notification. For each character it gathers every team that listed the same card id, orders them
 * by draw percentage, then moves the player's team to the front, so MyTeamIndex is always 0.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using LordaNia;
using UnityEngine;
using SydeRel;

#region File:MngDraftLotteryInfo.cs
namespace Selsatia
{
	namespace Common
	{
		namespace Users
		{
			public static class MngDraftLotteryInfo
			{
				//抽選情報
				private static List<DraftLotteryData> mLotteryDataList = new List<DraftLotteryData>();
				public static List<DraftLotteryData> LotteryDataList { get { return mLotteryDataList; } }

				public static bool IsAny { get; private set; }

				/// <summary>
				/// ドラフトデータ情報
				/// </summary>
				public static void SetLotteryDraftData(params DraftLotteryData[] draftLotteryDatas)
				{
					mLotteryDataList.Set(draftLotteryDatas);
				}

				public static void SetLotteryDraftData(RecvNewGetDraftResultNotify resultNotify)
				{
					// 自分のチームの抽選情報にパーセント情報が含まれているはず
					var mine = resultNotify.team_data.Find(teamData => teamData.team_data.is_user != 0 && teamData.team_data.user_id == MngPlayerInfo.UserID);
					IsAny = mine.chara_list.IsNotNullOrEmpty();

					mLotteryDataList = mine.chara_list.Select(charaData =>
					{
						//報酬含め確率の配列を作成する
						var percentList = resultNotify.team_data
							.Where(teamData => teamData.chara_list.Any(data => data.card_id == charaData.card_id))
							.Select(teamData => new { teamData = teamData.team_data, percent = teamData.chara_list.Find(data => data.card_id == charaData.card_id).percent, isMyTeam = (teamData.team_data.is_user != 0 && teamData.team_data.user_id == MngPlayerInfo.UserID) })
							.OrderByDescending(data => data.percent)
							.ToList();

						//先頭に自分のチームの情報を挿入する
						var firstElem = percentList.Find(data => data.isMyTeam);
						// Percents 20 (team A), 30 (player), 50 (team B) sort to B, player, A and
						// end as player, B, A; ties keep notification order because
						// OrderByDescending is stable.
						percentList.Remove(firstElem);
						percentList.InsertFirst(firstElem);

						//自分のチームの順番はインデックス 0 
						int index = 0;

						// A nonzero target_rank marks the character as acquired, which selects the
						// success jingle in PlayJingle.
						return new DraftLotteryData(
							(int)charaData.card_id,
							index,
							percentList.Select(data => data.percent).ToList(),
							percentList.Select(data => data.teamData).ToList(),
							charaData.target_rank != 0
						);
					}).ToList();
				}
			}
		}
	}
}
#endregion
