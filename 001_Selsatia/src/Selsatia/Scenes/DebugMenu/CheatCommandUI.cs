/*
 * Sends a cheat command typed as space-separated text, where the first token is the numeric
 * command type and the remaining tokens are its parameters. A send sets mIsSend, which makes
 * DoBack pass completion through MngLoadInfo.SetRecvEventAndSendIfAfterLogin. DoActive clears the
 * flag on each activation.
 */
using System;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// デバッグUI
    /// </summary>
    [Serializable]
    public sealed class CheatCommandUI : DebugMenuUIBase
    {
        [SerializeField]
        InputUI mInputUI = null;

        [SerializeField]
        ButtonUI mSubmitButtonUI = null;

        /// <summary>
        /// 送信したかどうか
        /// </summary>
        bool mIsSend = false;

        /// <summary>
        /// Back
        /// </summary>
        /// <param name="onCompleted">終了時のアクション</param>
        protected override void DoBack(Action onCompleted = null)
        {
            if (mIsSend)
                MngLoadInfo.SetRecvEventAndSendIfAfterLogin(() => onCompleted.Call());
            else
                onCompleted.Call();
        }

        /// <summary>
        /// Init
        /// </summary>
        protected override void DoInit()
        {
            mSubmitButtonUI.mReleased += () =>
            {
                // Blank or whitespace-only input sends nothing and leaves mIsSend unchanged.
                if (mInputUI.IsNullOrWhiteSpace())
                    return;

                var inputCommandText = mInputUI.Value;
                var commandArray = inputCommandText.Split(" ");
                // For "12 a b" the type is 12 and the parameters are ["a","b"]. A missing or
                // non-numeric first token gives type 0.
                var commandType = commandArray.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var parameter = commandArray.Skip(1).ToArray();

                mIsSend = true;
                Protocol.Sync.SendCheatCommand(commandType, parameter, null);
            };
        }

        /// <summary>
        /// Activated
        /// </summary>
        protected override void DoActive()
        {
            mIsSend = false;
        }
    }
}
