/*
 * Joins the tutorial character portrait and the message window into one panel, which stays hidden
 * until a fade-in. Both fade-in methods show the panel, reset the message, clear the grayout and
 * let the character UI run the slide and fade. StartFadeOut hides the panel only after the
 * character's fade-out has finished, then runs the caller's callback. PlayMessage changes the
 * portrait and passes the name and text to the message UI, which fires onCompleted when the
 * message is done.
 */
namespace Selsatia.Common
{
    using System;
    using SydeRel;
    using UnityEngine;

    /// <summary>
    /// キャラのメッセージUIを含めた制御クラスです。
    /// </summary>
    public sealed class TutorialCharaMessageUI : CachableMonoBehaviour
    {
        #region field

        /// <summary>
        /// キャラのUI制御クラスです。
        /// </summary>
        [SerializeField]
        [Label("キャラUI")]
        private TutorialCharaUI mCharaUI;

        /// <summary>
        /// メッセージUI制御クラスです。
        /// </summary>
        [SerializeField]
        [Label("メッセージUI")]
        private TutorialMessageUI mMessageUI;

        #endregion field

        #region method

        /// <summary>
        /// 起動時に初期化を行います。
        /// </summary>
        private void Awake()
        {
            this.Init();
        }

        /// <summary>
        /// キャラ、メッセージUIの初期化を行います
        /// </summary>
        public void Init()
        {
            mCharaUI.Init();
            mMessageUI.Init();
            // The panel is hidden last, so both child UIs are reset before it is turned off.
            this.SetActive(false);
        }

        /// <summary>
        /// フェードイン演出を行います。
        /// </summary>
        /// <param name="textureName">キャラの画像</param>
        /// <param name="onCompleted">フェードイン終了時に行われるイベント</param>
        public void StartFadeIn(string textureName, Action onCompleted = null)
        {
            this.SetActive(true);
            mMessageUI.Init();
            // Each fade and message call sets grayout back to false, so a character dimmed with
            // SetGrayout(true) is lit again by the next of these calls.
            this.SetGrayout(false);
            mCharaUI.StartFadeIn(textureName, onCompleted);
        }

        /// <summary>
        /// スキップ用のフェードイン演出を行います。
        /// </summary>
        /// <param name="textureName">キャラの画像</param>
        /// <param name="onCompleted">フェードイン終了時に行われるイベント</param>
        public void StartSkipFadeIn(string textureName, Action onCompleted = null)
        {
            this.SetActive(true);
            mMessageUI.Init();
            this.SetGrayout(false);
            mCharaUI.StartSkipFadeIn(textureName, onCompleted);
        }

        /// <summary>
        /// フェードアウト演出を行います。
        /// </summary>
        /// <param name="onCompleted">フェードアウト終了時に行われるイベント</param>
        public void StartFadeOut(Action onCompleted = null)
        {
            mMessageUI.Init();
            this.SetGrayout(false);
            // SetActive(false) runs inside the completion callback, because hiding the panel
            // before the fade ends would cut the animation short.
            mCharaUI.StartFadeOut(() =>
            {
                this.SetActive(false);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// キャラの画像をセットする処理を行います。
        /// キャラの画像はnullでも可能です。
        /// </summary>
        /// <param name="textureName">キャラの画像</param>
        /// <param name="name">キャラの名前</param>
        /// <param name="message">表示するメッセージ</param>
        /// <param name="isClear">メッセージをクリアするかどうかの判定</param>
        /// <param name="onCompleted">メッセージ表示終了行時に行われるイベント</param>
        public void PlayMessage(string textureName, string name, string message, bool isClear, Action onCompleted = null)
        {
            // The portrait request is made first, and the message is started right after it
            // without waiting on it.
            mCharaUI.SetTexture(textureName);
            this.SetGrayout(false);
            mMessageUI.PlayMessage(name, message, isClear, onCompleted);
        }

        /// <summary>
        /// キャラをグレーアウトするメソッドです
        /// </summary>
        /// <param name="isGrayout">グレーアウトするかどうか</param>
        public void SetGrayout(bool isGrayout)
        {
            mCharaUI.SetGrayout(isGrayout);
        }

        /// <summary>
        /// スキップボタンのStateを切り替えます。
        /// 挙動確認用でリリースバージョンには利用できないように
        /// ディレクティブシンボルを付与しています。
        /// </summary>
        [System.Diagnostics.Conditional("UNITY_DEBUG")]
        [System.Diagnostics.Conditional("UNITY_EDITOR")]
        public void ChangeActiveSkipButton()
        {
            // Because of the Conditional attributes, calls to this method are compiled only when
            // UNITY_DEBUG or UNITY_EDITOR is defined. In other builds the call sites are removed.
            mMessageUI.ChangeActiveSkipButton();
        }

        #endregion method
    }
}
