/*
 * Builds the list of entries that the lottery animation plays before the result screen. OnBegin
 * fills mLotteryDataList from the server results plus fake entries. OnBeginEnd hands the list to
 * LotteryUI and switches to the RESULT state when the animation finishes. Real gold-rare results
 * may be flagged as changed at random, and fake rare and normal entries pad the list up to
 * GachaSettings.LotteryCharaNum.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Gacha
{
	using Common;
	using Common.Settings;
	using Systems;
	using SydeRel;
	using Common.Users;

	public class PlayState : BaseState<GachaScene>
	{
		private readonly List<GachaLotteryData> mLotteryDataList = new List<GachaLotteryData>();

		#region UnityMethod
		#endregion

		#region BaseAction

		public override void RegisterExtensions()
		{
		}

		protected override void OnBegin(System.Action onCompleted)
		{
			this.CreateGachaLotteryData();
			var multiTask = new MultiTask();

			multiTask.Play(onCompleted);
		}

		private void CreateGachaLotteryData()
		{
			this.mLotteryDataList.Clear();
			var gachaData = That.ExecGachaData;
			var lotteryCharaNum = GachaSettings.LotteryCharaNum;
			// Target number of rare entries, rounded up; for example, 10 entries at a rate of 0.15
			// give 2.
			var changeNum = Mathf.CeilToInt(lotteryCharaNum * gachaData.RareRate);
			// A gold-rare result becomes a change candidate only when LotteryChangeRate exceeds a
			// fresh random value; Index keeps its position in ResultList.
			var indexList = MngGachaInfo.ResultList.Select((memberData, index) => new { MemberData = memberData, Index = index })
				.Where(c => c.MemberData.IsGoldRare && GachaSettings.LotteryChangeRate > RandomUtils.Value).ToList();
			indexList.Shuffle();

			// After the shuffle the candidates are cut to changeNum, which keeps a random subset;
			// for example, 3 candidates with changeNum 2 drop the last one.
			if(indexList.Count > changeNum)
			{
				var removeCount = indexList.Count - changeNum;
				indexList.RemoveRange((indexList.Count) - removeCount, removeCount);
			}

			MngGachaInfo.ResultList.ForEach((resultData, index) =>
			{
				var change = indexList.Any(indexData => index == indexData.Index);
				mLotteryDataList.Add(new GachaLotteryData(resultData.Rare, resultData.TopPosition, change, false));
			});

			var pitcherRate = gachaData.PitcherRate;
			
			// Rare entries not flagged as changed count toward changeNum, and the shortfall is
			// filled with fake RARE_6 entries. For example, changeNum 2 with one such entry adds
			// 1, and a negative shortfall adds none.
			var fakePickUpNum = changeNum - mLotteryDataList.Count(c => c.IsRare && !c.IsChange);

			for(var i = 0; i < fakePickUpNum; i++)
			{
				this.mLotteryDataList.Add(new GachaLotteryData(RARE.RARE_6, GetRandomPosition(pitcherRate), false, true));
			}

			//通常キャラ
			var fakeNormalCharaNum = lotteryCharaNum - mLotteryDataList.Count;

			// The slots left up to LotteryCharaNum become fake RARE_1 entries; none are added if
			// the list is already that long.
			for (var i = 0; i < fakeNormalCharaNum; i++)
			{ 
				this.mLotteryDataList.Add(new GachaLotteryData(RARE.RARE_1, GetRandomPosition(pitcherRate), false, true));
			}
		}

		private DEF_POSITION GetRandomPosition(float pitcherRate)
		{
			// A fake entry is a pitcher with probability pitcherRate, otherwise DH.
			return (RandomUtils.Value < pitcherRate) ? DEF_POSITION.NO_1_PITCHER : DEF_POSITION.DH;
		}

		protected override void OnBeginEnd()
		{
			That.LotteryUI.PlayStart(this.mLotteryDataList, () => {
				That.SetState(GachaState.RESULT);
			});
		}

		public override void OnEnd()
		{
		}
		#endregion
	}
}
