/*
 * Debug helpers that set the player's draft points through a server cheat command. Every entry
 * point ends in ChangeDP(int), which first subscribes a one-shot handler for the cheat-command
 * reply and then sends the request. On success the handler stores the value locally, refreshes the
 * top UI and records the change for the draft result screen.
 */
using static Protocol;
using System;
using LordaNia;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 所持ドラフトポイント変更処理
    /// </summary>
    public class DebugChangeDP
    {
        /// <summary>
        /// 文字列で受け取った値をDPにセットする
        /// </summary>
        /// <param name="point">所持DP(文字列)</param>
        public static void ChangeDP(string point, Action endAction = null)
        {
            // Text that cannot be parsed falls back to 0.
            ChangeDP((point.ToIntOrDefault(0)), endAction);
        }

        public static void ChangeMin(Action endAction = null)
        {
            ChangeDP(0, endAction);
        }

        public static void ChangeMax(Action endAction = null)
        {
            ChangeDP(999999999, endAction);
        }

        public static void ChangeRandom(Action endAction = null)
        {
            int rndPoint = RandomUtils.Range(0, 1000000000);
            ChangeDP(rndPoint, endAction);
        }

        /// <summary>
        /// 所持DPをセットする処理
        /// </summary>
        /// <param name="point">所持DP</param>
        public static void ChangeDP(int point, Action endAction = null)
        {
            /// 成功時に実行されるメソッド
            Sync.Recv_cheat_command_r_completed_once += (RecvCheatCommandR param) =>
            {
                // A nonzero result leaves local state untouched and skips endAction.
                if (param.result != 0) return;
                // <summary>
                // 所持DPをセットする処理
                // </summary>
                Common.Users.MngDraftPoint.Set(point);
                // <summary>
                // 更新通知
                // </summary>
                Selsatia.Scenes.TopUI.TopUIScene.UpdateDraftPointUI(Common.Users.MngDraftPoint.Value);
                // <summary>
                // Draft取得結果画面に渡す
                // </summary>
                GameData.SceneData.MyPageData.AddDraftPoint(point - GameData.SceneData.MyPageData.DraftPoint);
                // The delta above is taken from DraftPoint before this line runs. For example,
                // going from 200 to 700 passes 500.
                GameData.SceneData.MyPageData.SetBeforeDraftPoint(point);

                endAction.Call();
            };

            // <summary>
            // チートコマンド リクエスト送信
            // </summary>
            // <param name="cmd_id">コマンドID</param>
            // <param name="var">引数</param>
            string[] var = { point.ToString() };
            // The handler is subscribed before this send, so it is already in place when the reply
            // arrives.
            Sync.send_cheat_command(/*cmd_id*/ (uint)CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT, /*var*/ var);
        }
    }
}
