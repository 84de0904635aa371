/*
 * Requests draft start data and feeds the draft member notification that comes with it into
 * MngDraftMemberList.
 */
using DG.Tweening;
using System;
using SydeRel;

namespace Selsatia.Common.Users
{
    /// <summary>ドラフト開始情報管理</summary>
    public static class MngDraftStartInfo
    {
        #region Method
        /// <summary>初期化</summary>
        public static void Init()
        {
        }

        /// <summary>ドラフト開始情報の取得（同期）</summary>
        public static void SendSync(Action act = null)
        {
            SendSync(true, act);
        }

        /// <summary>ドラフト開始情報の取得</summary>
        public static void SendSync(bool isSync, Action act = null)
        {
            GameClientProtocol protocol = isSync ? Protocol.Sync : Protocol.Async;
            // Both handlers are attached before the send, so the notification fills the member
            // list and act runs once the start data reply arrives; act is then nulled so it cannot
            // run again.
            protocol.Recv_new_get_draft_chara_notify_completed_once += (param) => MngDraftMemberList.RecvNewGetDraftCharaNotifyCompleted(param);
            protocol.Recv_new_get_draft_start_data_r_completed_once += (param) =>
            {
                // 何もかも受け取れてからアクションを呼ぶ
                act.Call();
                act = null;
            };
            protocol.send_new_get_draft_start_data();
        }
        #endregion
    }
}
