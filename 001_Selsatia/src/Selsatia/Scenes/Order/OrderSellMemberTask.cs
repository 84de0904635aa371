/*
 * Removes a member from the list through a chain of steps in a SingleTask. Each step receives a
 * continuation and moves the chain forward only by calling it. The steps are: confirm, warn,
 * handle a starting-lineup replacement, send the current order, send the removal, check the result
 * and show completion. mData and mResultCode are per-run state shared by the steps, so one
 * instance should run only one Play at a time.
 */
using System;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;

namespace Selsatia.Scenes.Order

{

public class OrderSellMemberTask : ISellMemberTask
{
    MemberDataWithMst mData; //メンバーのデータ
    RESULT_CODE mResultCode; //削除の結果

    //再生
    public void Play(MemberDataWithMst data, Action onCompleted)
    {
        // Stored in a field because each step receives only its continuation, not the member.
        mData = data;

        SingleTask task = new SingleTask();
        task.Add(OpenLeaveCheckDialog); //「本当にリストから削除しますか？」ダイアログを表示
        task.Add(OpenLeaveWarningDialog); //警告ダイアログを表示
        task.Add(OpenSubstitution); //後任を決めるへ進む（ここで打ち切られる可能性あり）
        task.Add(SendSettingNowOrder); //今のオーダーを送る
        task.Add(Leave); //リストから削除をサーバに送る
        task.Add(CheckResultCode); //削除の結果を確認する
        task.Add(MngMemberData.OpenSellComplete); //リストから削除したので、完了メッセージを出す
        task.Play(onCompleted); //再生して通知を受け取る
    }

    //現在のオーダーを送る
    private void SendSettingNowOrder(Action onCompleted)
    {
        OrderManager.SendNowOrder(onCompleted); //今のオーダーを送る
    }

    //スタメンの排出事前処理 //現役選手入れ替え画面へ
    private void OpenSubstitution(Action onComplete)
    {
        // If replacement cannot proceed, the third callback shows text 0003 in an OK dialog and
        // never calls onComplete, so the chain ends here.
        OrderManager.PreSellStartingMember(mData, onComplete, () =>
        {
            OkDialogUI.Open(SYSTEM_TEXT_ID.OrderSettings_SellMember_0003.ToText(), null);
        }); //準備処理を開始
    }

    //リストから排出していいかダイアログを出してチェックする
    private void OpenLeaveCheckDialog(Action onCompleted)
    {
        // The fee is shown in both messages. Which message is used depends only on whether the
        // member is in the starting lineup.
        int sellCost = mData.SellValue; //排出料を取得しておく
        // Cancel is given null, so a cancel never calls onCompleted and the removal does not go
        // ahead.
        OkCancelDialogUI.Open(
            SYSTEM_TEXT_ID.MemberList_LeaveTitle.ToText(), //選手のリストから削除タイトル
            mData.IsStarting ? SYSTEM_TEXT_ID.OrderSettings_SellMember_0001.FormatWith(sellCost) : SYSTEM_TEXT_ID.OrderSettings_SellMember_0002.FormatWith(sellCost), //スタメンかどうかでメッセージを変更
            onCompleted, //リストから削除を実行
            null //何もしない
        );
    }

    //排出の警告ダイアログを出す
    private void OpenLeaveWarningDialog(Action onCompleted)
    {
        MngMemberData.OpenSellWarning(mData, onCompleted);
    }

    //リストから削除する //結果を覚えておく
    private void Leave(Action onCompleted)
    {
        MngMemberData.SendSellMember(mData, (resultCode) => //リストから削除する
        {
            // The code is kept for CheckResultCode, which runs as the next step and receives no
            // arguments of its own.
            mResultCode = resultCode; //結果を覚えておく
            onCompleted.Call(); //次へ進む
        });
    }

    //成功したかリザルトダイアログを表示して確認する
    private void CheckResultCode(Action onCompleted)
    {
        // OpenSellError is given both the stored result code and the continuation, so it decides
        // whether the completion step is reached.
        MngMemberData.OpenSellError(mResultCode, onCompleted);
    }
}

}
