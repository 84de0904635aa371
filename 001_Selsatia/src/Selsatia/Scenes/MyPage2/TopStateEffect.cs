using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Retirement;
using Selsatia.Systems;
using SydeRel;

#if TIMECOP
using Selsatia.Common.Debugs;
#endif
#if !PUBLISH
#endif

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 演出更新、演出の開始等を行うクラス
	/// </summary>
	public class TopStateEffect : StateExtension<BaseState<MyPageScene>, MyPageScene>
	{
		//---------------------------------------------------------------------
		// 初期化
		//---------------------------------------------------------------------
		protected override void OnBegin()
		{
			if (MngRetirementInfo.IsSwitchSeason || MngRetirementInfo.IsServerSwitchSeason)
			{
				EventManager.AddTask(SceneName.MyPage, "SwitchSeason", (OnEnded) =>
				{
					ConfirmSeasonSwtich(
						// シーズン移行確認
						() =>
						{
							OnConfirm(OnEnded);
						},
						// 終了
						OnEnded);
				});
			}
			DigestManager.SetCurrentSceneName(SceneName.MyPage);
			EventManager.AddTask(SceneName.MyPage, "OnChangeStatePlay", MatchingManager.OnChangeStatePlay);
		}

        private void ConfirmSeasonSwtich(Action onConfirm, Action onEnded)
        {
            // 確定しているシーズン情報を取得
            MngRetirementInfo.SendGetSwitchSeason(() =>
            {
                // サーバー側がシーズン移行をしていないなら終了
                if (!MngRetirementInfo.IsServerSwitchSeason)
                {
                    onEnded.Call();
                    return;
                }

				// 引退シーン終了後に完了
				RetirementScene.mComplated = () =>
				{
					onEnded.Call();
				};

				// サーバー側がシーズン移行処理中ならポップアップ
				onConfirm.Call();
            });
        }

		/// <summary>
		/// シーズン移行確認ダイアログを開く
		/// </summary>
		/// <param name="onEnded"></param>
		private void OnConfirm(Action onEnded)
		{
			OkDialogUI.Open(SYSTEM_TEXT_ID.Retirement_Confirm_MyPage_Title, SYSTEM_TEXT_ID.Retirement_Confirm_MyPage_Message,
			()=>
			{
				CommonLoadingUI.Start();
				LoadingManager.StartFadeOutTransition(SceneName.Retirement);
			});
		}

		//---------------------------------------------------------------------
		// 更新
		//---------------------------------------------------------------------
		/// <summary>
		/// 終了開始週案内演出が必要なら、開始
		/// </summary>
		protected override void OnUpdate()
		{
            EventManager.mStartDraftEndAnnounce.Call();
		}
		
		protected override void OnDestroy()
		{
		}
	}
}
