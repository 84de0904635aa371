/*
 * Clears downloaded asset data after the player confirms. The steps are a confirm dialog, a
 * one-frame wait, unloading all asset bundles and cleaning Unity's cache, and a completion dialog.
 */
namespace Selsatia.Scenes.Title
{
    using System;

    using UnityEngine;

    using Selsatia.Common;
    using global::Network.FileAccess;

    /// <summary>
    /// CacheClearTask
    /// </summary>
    public sealed class CacheClearTask
    {
        /// <summary>
        /// 処理実行.
        /// </summary>
        /// <param name="onCompleted">完了時の処理.</param>
        public void Play(Action onCompleted = null)
        {
            var task = new SingleTask();
            // Each step is handed a callback and signals its end by calling it. The confirm dialog
            // passes it only as the OK action, so cancelling runs an empty action and the later
            // steps are not started by it.
            task.Add(this.OpenCheckDialog);
            task.Add(onEnded => CoroutineUtils.CallWaitForEndOfFrame(onEnded));
            task.Add(this.CacheClear);
            task.Add(this.OpenCompleteDialog);
            task.Play(onCompleted);
        }

        /// <summary>
        /// 確認ダイアログを開く.
        /// </summary>
        /// <param name="onCompleted">OK選択時の処理.</param>
        private void OpenCheckDialog(Action onCompleted)
        {
            OkCancelDialogUI.Open(
                string.Empty,
                LOCAL_SYSTEM_TEXT_ID.Title_004.ToText(),
                onCompleted,
                () => { });
        }

        /// <summary>
        /// Cleans the cache.
        /// </summary>
        /// <param name='onCompleted'>On completed.</param>
        private void CacheClear(Action onCompleted)
        {
            // Loaded bundles are unloaded first, because Unity's Caching.CleanCache cannot delete
            // a cache that is still in use. onCompleted is called whatever CleanCache returns.
            AssetBundleAccesor.UnloadAllAsset(true);
            Caching.CleanCache();
            onCompleted();
        }

        /// <summary>
        /// 完了ダイアログを開く.
        /// </summary>
        /// <param name="onCompleted">ダイアログを閉じた時の処理.</param>
        private void OpenCompleteDialog(Action onCompleted)
        {
            OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Title_001.ToText(), onCompleted);
        }
    }
}
