using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Systems;

#if TIMECOP
using Selsatia.Common.Debugs;
#endif
#if !PUBLISH
#endif

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 街の住人バルーン変更状況
	/// </summary>
	public class TopStateTownCharacterBalloon : StateExtension<BaseState<MyPageScene>, MyPageScene>
	{
		/// <summary>更新時間</summary>
		private DateTime mOldUpdateTime;

		//=====================================================================
		// 初期化
		//=====================================================================
		/// <summary>
		/// 開始
		/// </summary>
		protected override void OnBegin()
		{
			mOldUpdateTime = MngServerInfo.DateTimeNow;
		}

		//=====================================================================
		// 更新処理
		//=====================================================================
		/// <summary>
		/// 更新
		/// </summary>
		protected override void OnUpdate()
		{
			if (That.ChangeTownViewButtonUI.TownStatusViewType != TOWN_STATUS_VIEW_TYPE.NONE) return;

			// 抽選ダイアログ開いているかどうか
			var isShrink = UIScalingDialog.AnyOpen;
			if (isShrink)
			{
				return;
			}

			// タスクがあった
			var isTask = EventManager.IsExistTask();
			if (isTask) return;

			// 一定間隔で更新
			TimeSpan timeSpan = MngServerInfo.OffsetTimeSpan(this.mOldUpdateTime);
			var isUpdate = timeSpan.TotalSeconds >= TownCharacterSettings.Time_Update_Interval_Sec;
			if (isUpdate == false)
				return;

			// 更新
			this.mOldUpdateTime = MngServerInfo.DateTimeNow;

			// 抽選以外の吹き出し
			SetDispBalloon();

			// 抽選の吹き出し
			SetLotDispBalloon();

			// 非表示チェック
			MngTownCharaInfo.List.ForEach(c => SetCloseBalloon(c));

			// 表示チェック
			MngTownCharaInfo.List.ForEach(c => UpdateBalloon(c));
		}

		/// <summary>
		/// 抽選以外のバルーン表示を管理する
		/// 抽選ダイアログとの処理で非対称
		/// </summary>
		private void SetDispBalloon()
		{
			var townCharacters = MngTownCharaInfo.List.FindAll(c => c.IsLotteryBalloon == false);
			if (townCharacters.Length == 0) return;

			var setTargets = townCharacters.Where(c => c.CanDispBalloon == false && MngServerInfo.IsOver(c.BalloonTime)).ToList();
			setTargets.ForEach(c =>
			{
				// 状態の更新
				c.UpdateMessage();
                if (!c.CanDispBalloon)
                    c.AddBalloonTime();
			});
		}

		/// <summary>
		/// 抽選バルーン表示(11.0)を管理する
		/// 抽選ダイアログとの処理で非対称
		/// </summary>
		private void SetLotDispBalloon()
		{
			var townCharacters = MngTownCharaInfo.List.FindAll(c => c.IsLotteryBalloon == true);
			if (townCharacters.Length == 0) return;

			// 現在、表示しているキャラ数が最大数を超えていた場合は更新しない
			var canDispCharaCount = townCharacters.Count(c => c.CanDispBalloon == true);
			if (canDispCharaCount >= TownBalloonSettings.Disp_Max)
				return;

			// 表示可能なキャラ一覧
			var canDispChara = townCharacters.Where(c => c.CanDispBalloon == false && MngServerInfo.IsOver(c.BalloonTime)).ToList();

			// 前に表示した吹き出しタイプと同じものは、除く。(前回と違う吹き出しがなければ、除かない)
			TOWN_CHARA_EFFECT_TYPE lastCharaType = GameData.SceneData.MyPageData.LastMessageTownChara;
			if (canDispChara.Any(c => c.CharaEffectType != lastCharaType))
            {
				TownCharacterBaseData data = canDispChara.Find(c => c.CharaEffectType == lastCharaType);
				if(data != null)
				{
					canDispChara.Remove(data);
				}
			}

			int refreshCount = Mathf.Min(TownBalloonSettings.Disp_Max - canDispCharaCount, canDispChara.Count);
			for (int i = 0, loopCount = Mathf.Clamp(refreshCount, 0, TownBalloonSettings.Disp_Max); i < loopCount; i++)
            {
				TownCharacterBaseData balloonData = canDispChara.ElementAtRandom();
				// 状態の更新
				balloonData.UpdateMessage();
				canDispChara.Remove(balloonData);
                if (!balloonData.CanDispBalloon)
                    balloonData.AddBalloonTime();
            }
		}

		/// <summary>
		/// 吹き出しを閉じるかどうか判定
		/// </summary>
		private void SetCloseBalloon(TownCharacterBaseData townCharacterData)
		{
			if (townCharacterData.CanDispBalloon == true) return;

			var uniqueId = townCharacterData.UniqueId;
			var balloonUI = That.TownUI.TownCharacterList.FindBalloonUI(uniqueId);
			if (balloonUI == null)
				return;

			if(balloonUI.IsActive)
				balloonUI.PlayEnd();
		}

		/// <summary>
		/// 吹き出し更新
		/// </summary>
		private void UpdateBalloon(TownCharacterBaseData townCharacterData)
		{
			var uniqueId = townCharacterData.UniqueId;
			var balloonUI = That.TownUI.TownCharacterList.FindBalloonUI(uniqueId);
			if (balloonUI == null)
				return;

			if (balloonUI.IsActive) return;

			// 再生していなければ、チェック
			var canDispBalloon = townCharacterData.CanDispBalloon;
			if (canDispBalloon == false) return;

			//-----------------------------------------------
			// 吹き出し再生処理
			//-----------------------------------------------
			balloonUI.SetLoopScaling(townCharacterData.CharaEffectType.ContainsAny(TOWN_CHARA_EFFECT_TYPE.PARTY, TOWN_CHARA_EFFECT_TYPE.KAO, TOWN_CHARA_EFFECT_TYPE.GOLD,
                                                                                                            TOWN_CHARA_EFFECT_TYPE.HANABI));

			var isPresident = townCharacterData.IsPresident();
			var rate = isPresident ? TownBalloonSettings.Scaling_Loop_Time_Rate_Gold : TownBalloonSettings.Scaling_Loop_Time_Rate_None;
			var nowTime = TownBalloonSettings.Move_Time * rate;
			var isNew = townCharacterData.IsNewBalloon;
			var abloomMult = (isNew) ? TownBalloonSettings.Scaling_Loop_Rate_New : TownBalloonSettings.Scaling_Loop_Rate_Defalut;

			// NEW状態を解除
			townCharacterData.SetNewBalloon(false);

			balloonUI.PlayStart(townCharacterData.TalkMessageData.BaseSpriteName, townCharacterData.TalkMessageData.IconSpriteName, abloomMult, nowTime);
			That.TownUI.TownCharacterList.UpdateBallonUIPos(townCharacterData.UniqueId);

			// 出現した時点で表示する
			EventManager.mDispStartTownCharacterBalloon.Call(townCharacterData);

			#region Explain
			// WBC吹き出し初回表示時の案内
			if (townCharacterData.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.NONE_WBC)
			{
				// 案内フラグ
				if (MngExplainCutInData.IsCompleted(EXPLAIN_CUT_IN_TYPE.WBC_CHARA_BALLOON_FIRST))
				{
					// 案内終了済
					return;
				}

				// 案内開始
				EventManager.AddTask("EXPLAIN_CUT_IN_TYPE", EXPLAIN_CUT_IN_TYPE.WBC_CHARA_BALLOON_FIRST.ToString(), (OnEnded) =>
				{
					MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.WBC_CHARA_BALLOON_FIRST, OnEnded);
				});
			}
			#endregion
		}
	}
}
