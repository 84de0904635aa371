/*
 * Holds what one draft lottery display needs for a single character: the character, each competing
 * team with its draw percentage, and whether the player won it. The constructor copies the
 * incoming lists and derives the layout flags once; every property is read-only after that.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using LordaNia;
using UnityEngine;
using SydeRel;

#region File:DraftLotteryData.cs
namespace Selsatia
{
	namespace Common
	{
		public class DraftLotteryData
		{
			/// <summary>
			/// Percentages and teams are expected in matching order, with the player's team at
			/// myteamIndex. IsEven comes out true when OtherTeamCount is odd: 4 teams give 3
			/// others, so IsEven is true, while 1 team gives 0 others, leaving IsEven false and
			/// setting IsSingle.
			/// </summary>
			public DraftLotteryData(int cardId, int myteamIndex, List<byte> percentList, List<NewTeamData> teamDataList, bool isAcquired )
			{
				//ドラフトキャラのカードID
				MemberData = new MemberDataWithMst( cardId);

				//自分のチーム
				MyTeamIndex = myteamIndex;

				//抽選確率
				PercentList = new List<byte>();
				percentList.ForEach(c => PercentList.Add(c));

				//抽選するチーム情報
				TeamDataList = new List<NewTeamDataWithMst>();
				TeamDataList.Set(teamDataList.Select(c => new NewTeamDataWithMst(c)).ToList());

				//既にラッキー権で獲得したかどうか
				IsAcquired = isAcquired;

				//他のチーム数
				OtherTeamCount = Mathf.Max(0, TeamDataList.Count - 1);

				//選択肢が１つのときにはルーレットをせず一発表示
				IsSingle = TeamDataList.Count == 1;

				//選択肢が偶数のときにはUIレイアウトを変更する
				IsEven = (OtherTeamCount % 2 == 0) ? false : true;
			}

			//ドラフトキャラ情報
			public MemberDataWithMst MemberData { get; private set; }

			//抽選確率
			public List<byte> PercentList { get; private set; }

			//抽選するチーム情報
			public List<NewTeamDataWithMst> TeamDataList { get; private set; }

			//既にラッキー権で獲得したかどうか
			public bool IsAcquired { get; private set; }

			//他のチーム数
			public int OtherTeamCount { get; private set; }

			//選択肢が１つのときにはルーレットをせず一発表示
			public bool IsSingle { get; private set; }

			//選択肢が偶数のときにはUIレイアウトを変更する
			public bool IsEven { get; private set; }

			//自分のチームのインデックス
			public int MyTeamIndex { get; private set; }

			public void PlayJingle()
			{
				SoundManager.PlaySe(IsAcquired ? JINGLE_TYPE.DRAFT_SUCCESS : JINGLE_TYPE.DRAFT_FAILURE);
			}
		}
	}
}
#endregion
