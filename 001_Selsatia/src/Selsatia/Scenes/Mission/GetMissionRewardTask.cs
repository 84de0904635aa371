using Selsatia.Common;
using System;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションのリワード獲得用タスク
    /// </summary>
    public sealed class GetMissionRewardTask
    {
        /// <summary>
        /// ミッションのデータ
        /// </summary>
        private MissionDataWithMst mData = null;

        /// <summary>
        /// 所持限界数ダイアログ
        /// </summary>
        private LimitDialogUI mLimitDialogUI = null;

        /// <summary>
        /// ミッションの報酬獲得に対するサーバーからの戻り値
        /// </summary>
        private RESULT_CODE mResultCode = default(RESULT_CODE);

        /// <summary>
        /// 再生する
        /// </summary>
        /// <param name="data">ミッションのデータ</param>
        /// <param name="limitDialogUI">ダイアログ</param>
        /// <param name="onCompleted">再生完了時のコールバック</param>
        public void Play(MissionDataWithMst data, LimitDialogUI limitDialogUI, Action onCompleted = null)
        {
            // Stored in fields because each step receives only its completion callback.
            mData = data;
            mLimitDialogUI = limitDialogUI;

            // Each step moves on by calling its callback. The period check and the result step
            // withhold it after showing a dialog, so the chain and the caller's onCompleted stop
            // there.
            var task = new SingleTask();
            task.Add(OpenOverPeriodDialog);
            task.Add(GetMissionReward);
            task.Add(OpenLimitPresentDialog);
            task.Play(onCompleted);
        }

        /// <summary>
        /// 期間外の際にダイアログを開く
        /// </summary>
        /// <param name="onCompleted">完了時のコールバック</param>
        private void OpenOverPeriodDialog(Action onCompleted)
        {
            // 期間外
            if (mData.IsInvalid)
            {
                // Expired locally: the dialog is shown and the callback is withheld, so no reward
                // request is sent.
                OkDialogUI.Open(SYSTEM_TEXT_ID.Mission_InvalidAcquire.ToText());
                return;
            }

            onCompleted();
        }

        /// <summary>
        /// 報酬獲得をサーバーへ送信し、結果を受信する
        /// </summary>
        /// <param name="onCompleted">完了時のコールバック</param>
        private void GetMissionReward(Action onCompleted)
        {
            MngMissionData.SendGetMissionReward(mData, resultCode =>
            {
                // Kept for OpenLimitPresentDialog, which runs next and reads only this field.
                mResultCode = resultCode;
                onCompleted();
            });
        }

        /// <summary>
        /// 報酬獲得の結果に応じた処理
        /// </summary>
        /// <param name="onCompleted">完了時のコールバック</param>
        private void OpenLimitPresentDialog(Action onCompleted)
        {
            switch (mResultCode)
            {
                case RESULT_CODE.SUCCESS: // 成功
                    // Only success lets the caller refresh the item row and the badge counts.
                    onCompleted();
                    break;
                case RESULT_CODE.MISSION_OUT_OF_MISSION_PERIOD: // 有効期間外
                    // The server says the period ended. After OK, the Mission scene is entered
                    // again so the list is reloaded.
                    OkDialogUI.Open(string.Empty, SYSTEM_TEXT_ID.Mission_ErrorOutOfPeriod.ToText(), () =>
                    {
                        LoadingManager.StartFadeOutTransition(SceneName.Mission);
                    });
                    break;
                default: // エラー
                    // Any other code shows a dialog only, and the item row is left as it was.
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Mission_ErrorAcquire.ToText());
                    break;
            }
        }
    }
}
