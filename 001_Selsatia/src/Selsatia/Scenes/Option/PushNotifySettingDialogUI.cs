/*
 * Edits the push notification flags. Open copies the current flags from MngNotificationData into
 * four toggles and then shows the dialog. OK builds new flags from the toggles, sends them to the
 * server, and closes the dialog only when the send finishes.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Option
{
[DisallowMultipleComponent]
public sealed class PushNotifySettingDialogUI : DialogBaseComponent
{
    [SerializeField] private ToggleButtonUI mSeasonStartButtonUI; //シーズン開始
    [SerializeField] private ToggleButtonUI mSeasonOffButtonUI; //シーズン終了
    [SerializeField] private ToggleButtonUI mDraftEndButtonUI; //ドラフト完了
    [SerializeField] private ToggleButtonUI mSugorokuPointMaxButtonUI; //スタミナPt回復、上限
    [SerializeField] private ButtonUI mOkButtonUI; //OKボタン

    //初期化
    protected override void DoAwake()
    {
        mOkButtonUI.mReleased += () => //OKボタンが押されたら
        {
            // The constructor takes seven flags in a fixed order. The fourth, sixth and seventh
            // have no toggle here and are always sent as false.
            NotificationDataWithMst data = new NotificationDataWithMst(
                mSeasonStartButtonUI.IsOn,
                mSeasonOffButtonUI.IsOn,
                mDraftEndButtonUI.IsOn,
                false,
                mSugorokuPointMaxButtonUI.IsOn,
                false,
                false
            ); //設定データを生成
            // Close is passed as the completion callback, so the dialog stays open until the
            // server request finishes.
            MngNotificationData.SendSetPushFlag(data, Close); //サーバに送信して、ダイアログを閉じる
        };
    }

    //開く
    public void Open()
    {
        NotificationDataWithMst data = MngNotificationData.Data; //データを取得する
        mSeasonStartButtonUI.SetIsOn(data.IsSeasonStart);
        mSeasonOffButtonUI.SetIsOn(data.IsSeasonEnd);
        mDraftEndButtonUI.SetIsOn(data.IsDraftEnd);
        mSugorokuPointMaxButtonUI.SetIsOn(data.IsStamina);
        // The toggles are set before base.Open, so the dialog never appears with stale states.
        base.Open();
    }
}

}
