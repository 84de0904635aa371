/*
 * Holds references to the dialogs in the my-page UI scene. At Awake it puts them into a list and
 * deactivates each one, so every dialog starts hidden. Some dialogs are exposed through read-only
 * properties and others as public fields. The same file also defines LackStaminaDialog, a message
 * dialog with close and OK buttons. Its OK button first runs a one-shot callback and then closes
 * the dialog. Its button sprite and label change depending on shop mode.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ダイアログをまとめて管理するクラス
    /// UIシーンにあるダイアログ系はこれにくっつけて管理する
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DialogUI : CachableMonoBehaviour
    {
        #region UnityEditor専用 SerializeField
        /// <summary>ダイアログの黒フェード</summary>
        [SerializeField, Label("ダイアログの黒フェード")]
        private Selsatia.Common.DialogFade mDialogFade;
        /// <summary>タウン状況ダイアログ</summary>
        [Label("タウン状況ダイアログ"), SerializeField]
        private DialogTownStatus mDialogTownStatus;
        /// <summary>施設詳細ダイアログ</summary>
        [Label("施設詳細ダイアログ"), SerializeField]
        private DialogBuildingDetail mDialogBuildingDetail;
        /// <summary>タウンキャラメッセージダイアログ</summary>
        [Label("タウンキャラメッセージダイアログ"), SerializeField]
        private DialogTownCharaMessage mDialogTownCharaMessage;
        /// <summary>施設撤去確認ダイアログ</summary>
        [SerializeField, Label("施設撤去確認ダイアログ")]
        private DialogRemoveConfirm mDialogRemoveConfirm;
        /// <summary>練習開始ダイアログ</summary>
        [Label("練習開始ダイアログ"), SerializeField]
        private DialogSugoroku mDialogSugoroku;
        /// <summary>スタジアム詳細ダイアログ</summary>
        [Label("スタジアム詳細ダイアログ"), SerializeField]
        private Selsatia.Common.StadiumDetailDialog mStadiumDetailDialog;
        /// <summary>練習のミニマップダイアログ</summary>
        [SerializeField, Label("練習ミニマップダイアログ")]
        private DialogSugorokuMiniMapUI mDialogMiniMap;
        /// <summary>練習ポイント不足ダイアログ</summary>
        [Label("練習ポイント不足ダイアログ"), SerializeField]
        public LackStaminaDialog LackStaminaDialog;
        /// <summary>信頼度ダイアログ</summary>
        [Label("信頼度ダイアログ"), SerializeField]
        public Selsatia.Common.ReliabilityDialog ReliabilityDialog;
        /// <summary>信頼度ランクアップダイアログ</summary>
        [Label("信頼度ランクアップダイアログ"), SerializeField]
        public Selsatia.Common.ReliabilityRankUpDialog ReliabilityRankUpDialog;
        #endregion UnityEditor専用 SerializeField

        /// <summary>練習開始ダイアログ</summary>
        public DialogSugoroku DialogSugoroku { get { return mDialogSugoroku; } }
        /// <summary>タウン状況ダイアログ</summary>
        public DialogTownStatus DialogTownStatus { get { return mDialogTownStatus; } }
        /// <summary>施設詳細ダイアログ</summary>
        public DialogBuildingDetail DialogBuildingDetail { get { return mDialogBuildingDetail; } }
        /// <summary>タウンキャラメッセージダイアログ</summary>
        public DialogTownCharaMessage DialogTownCharaMessage { get { return mDialogTownCharaMessage; } }
        /// <summary>施設撤去確認ダイアログ</summary>
        public DialogRemoveConfirm DialogRemoveConfirm { get { return mDialogRemoveConfirm; } }
        /// <summary>スタジアム詳細ダイアログ</summary>
        public Selsatia.Common.StadiumDetailDialog StadiumDetailDialog { get { return mStadiumDetailDialog; } }
        /// <summary>練習のミニマップダイアログ</summary>
        public DialogSugorokuMiniMapUI DialogMiniMap { get { return mDialogMiniMap; } }

        /// <summary>ダイアログを非表示にするために管理する一時的なList</summary>
        private readonly List<Component> mActiveList = new List<Component>();

        /// <summary>
        /// 初期化
        /// </summary>
        private void Awake()
        {
            // The fade is toggled before the dialogs are hidden.
            mDialogFade.ChangeActive();

            // 管理する項目をListに追加する
            mActiveList.AddIfNotContains(mDialogTownStatus);
            // Only dialogs added to this list are hidden at Awake; a dialog left off keeps the
            // active state it has in the scene. AddIfNotContains keeps a reference that is
            // assigned twice from being listed twice.
            mActiveList.AddIfNotContains(mDialogBuildingDetail);
            mActiveList.AddIfNotContains(mDialogTownCharaMessage);
            mActiveList.AddIfNotContains(mDialogRemoveConfirm);
            mActiveList.AddIfNotContains(mDialogSugoroku);
            mActiveList.AddIfNotContains(mStadiumDetailDialog);
            mActiveList.AddIfNotContains(mDialogMiniMap);
            mActiveList.AddIfNotContains(LackStaminaDialog);
            mActiveList.AddIfNotContains(ReliabilityDialog);
            // Public-field dialogs are listed the same way as the private ones.
            mActiveList.AddIfNotContains(ReliabilityRankUpDialog);

            // 各ダイアログを非表示にする
            mActiveList.ForEach(c => c.ToggleActiveIfNotNull(false));
        }
    }

    /// <summary>
    /// ポイント不足ダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class LackStaminaDialog : DialogBaseComponent
    {
        /// <summary>
        /// Label for the message passed to Open.
        /// </summary>
        [SerializeField] private Selsatia.Common.LabelUI mTextUI;

        /// <summary>
        /// Closes the dialog without running mReleasedOnce, so a callback set before a cancel is
        /// still pending at the next OK.
        /// </summary>
        [SerializeField] private Selsatia.Common.ButtonUI mCloseButton;

        /// <summary>
        /// Runs mReleasedOnce and then Close, in the order they are subscribed in DoAwake.
        /// </summary>
        [SerializeField] private Selsatia.Common.ButtonUI mOKButton;

        /// <summary>
        /// Text on the OK button; it is shown only in shop mode.
        /// </summary>
        [SerializeField] private Selsatia.Common.LabelUI mOKButtonText;

        /// <summary>
        /// One-shot action for the OK button. Callers assign it, and it is reset to a no-op after
        /// it runs.
        /// </summary>
        public System.Action mReleasedOnce = () => { };

        /// <summary>
        /// 起動時の処理
        /// </summary>
        protected override void DoAwake()
        {
            //閉じるボタンを押下したら終了する
            mCloseButton.mReleased += Close;

            //OKボタンを押下したら終了する
            mOKButton.mReleased += () =>
            {
                // The action is swapped for a no-op before it is called, so it runs only once even
                // if the button is pressed again.
                var tmp = mReleasedOnce;
                mReleasedOnce = () => { };
                tmp.Call();
            };
            // Subscribed after the one-shot handler, so the caller's action runs before the dialog
            // closes.
            mOKButton.mReleased += Close;
        }

        /// <summary>
        /// 開く
        /// ショップモードで開く
        /// </summary>
        public void Open(string text, bool isShopMode)
        {
            //Labelに値を設定
            mTextUI.SetText(text);

            //ボタン画像変更(商店と回復)
            string spriteName =
                isShopMode
                    ? AtlasConst.CommonUI.button_normal
                    : AtlasConst.CommonUI.sugoroku_button_recovery;
            // In shop mode the normal button sprite is used; otherwise the recovery sprite is
            // used.
            mOKButton.SetSpriteNameAndSnap(spriteName);

            //ボタンの状態を表示する事でモード変換
            mOKButtonText.SetActive(isShopMode);

            // The base Open is called explicitly, after the text and button have been set.
            base.Open();
        }
    }
}
