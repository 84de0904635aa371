/*
 * Scene base for the global screen, whose only work is to set up the shared systems when it wakes.
 * It passes its serialized dialog UI to FrontDialogUI and initialises the footer menu and matching
 * managers. It loads no content of its own.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.FrontDialog;
using Selsatia.Common.FrontDialog.UI;
using Selsatia.Manager;
using JetBrains.Annotations;
using UnityEngine;

namespace Selsatia.Scenes {
    /// <summary>
    /// グローバル用の画面
    /// </summary>
    [UsedImplicitly]
    [DisallowMultipleComponent]
    public sealed class GlobalScene : SceneBase {
        /// <summary>ダイアログUI</summary>
        [SerializeField]
        DialogUI mDialogUI;

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        protected override void DoAwake() {
            // 各共通処理の初期化
            FrontDialogUI.Init(mDialogUI);
            // These three initialisations run in the scene's DoAwake, before any content of this
            // screen is loaded.
            FooterMenuManager.Init();
            MatchingManager.Init();
        }

        /// <summary>
        /// コンテンツをロードするとき
        /// </summary>
        protected override void DoLoadContent() {
        }
    }
}
