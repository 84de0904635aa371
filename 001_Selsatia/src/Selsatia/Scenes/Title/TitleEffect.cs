/*
 * Loads and plays the title screen's animation, which has five layers: background, background
 * additive effect, player, logo and front additive effect. Load hands all five local loads to one
 * MultiTask, which reports through onCompleted. Play attaches three title buttons to named slots
 * in the logo, starts every layer, plays the jingle and hides the version label. When the
 * background layer's end event fires, title music starts and the label is shown again. Dispose
 * releases and clears every layer, so Load and Play must not follow it.
 */
namespace Selsatia.Scenes.Title
{
    using System;

    using UnityEngine;

    using Selsatia.Common;
    using Selsatia.Manager;
    using global::Network.FileAccess;
    using SydeRel;

    /// <summary>
    /// TitleEffect
    /// タイトルのエフェクト管理.
    /// </summary>
    [Serializable]
    public sealed class TitleEffect
    {
        /// <summary>Title_Bg</summary>
        [SerializeField]
        private Title_Bg mTitle_Bg;

        /// <summary>Title_BgEffect_add</summary>
        [SerializeField]
        private Title_BgEffect_add mTitle_BgEffect_add;

        /// <summary>Title_Player</summary>
        [SerializeField]
        private Title_Player mTitle_Player;

        /// <summary>Title_Logo</summary>
        [SerializeField]
        private Title_Logo mTitle_Logo;

        /// <summary>Title_FrontEffect_add</summary>
        [SerializeField]
        private Title_FrontEffect_add mTitle_FrontEffect_add;

        /// <summary>
        /// 読み込み開始.
        /// </summary>
        /// <param name="onCompleted">読込終了時の処理.</param>
        public void Load(Action onCompleted = null)
        {
            var task = new MultiTask();
            task.Add(this.mTitle_Bg.LoadFromLocal);
            task.Add(this.mTitle_BgEffect_add.LoadFromLocal);
            task.Add(this.mTitle_Player.LoadFromLocal);
            task.Add(this.mTitle_Logo.LoadFromLocal);
            task.Add(this.mTitle_FrontEffect_add.LoadFromLocal);
            task.Play(onCompleted);
        }

        /// <summary>
        /// 再生.
        /// </summary>
        /// <param name="cleanCacheButtonUI">キャッシュ削除ボタン.</param>
        /// <param name="inheritInputButtonUI">引き継ぎ入力ボタン.</param>
        /// <param name="inheritViewButtonUI">引き継ぎ確認ボタン.</param>
        /// <param name="versionLabelUI">バージョンラベル.</param>
        /// <param name="onCompleted">演出終了時の処理.</param>
        public void Play(UIBase cleanCacheButtonUI, UIBase inheritInputButtonUI, UIBase inheritViewButtonUI, UIBase versionLabelUI, Action onCompleted = null)
        {
            // The buttons are bound to the logo's named instances before any layer starts. The
            // version label is not bound; it is only toggled.
            this.mTitle_Logo.SetProgramObjectConstructor(Title_Logo.INSTANCE_NAME_BUTTON_CACHECLEAR, cleanCacheButtonUI);
            this.mTitle_Logo.SetProgramObjectConstructor(Title_Logo.INSTANCE_NAME_BUTTON_TAKEOVER, inheritInputButtonUI);
            this.mTitle_Logo.SetProgramObjectConstructor(Title_Logo.INSTANCE_NAME_BUTTON_ISSUE, inheritViewButtonUI);

            this.mTitle_Bg.LabelStart();
            this.mTitle_BgEffect_add.LabelStart();
            this.mTitle_Player.LabelStart();
            this.mTitle_Logo.LabelStart();
            this.mTitle_FrontEffect_add.LabelStart();
            versionLabelUI.SetActive(false);

            SoundManager.PlaySe(LOCAL_JINGLE_TYPE.TITLE);

            // Completion is tied to the background layer alone: when it ends, the BGM starts, the
            // version label reappears and onCompleted runs. The other layers' endings are not
            // awaited.
            this.mTitle_Bg.mEndEvent += () =>
            {
                SoundManager.PlayBgm(LOCAL_BGM_TYPE.TITLE);
                versionLabelUI.SetActive(true);
                onCompleted.Call();
            };
        }

        /// <summary>
        /// 破棄.
        /// </summary>
        public void Dispose()
        {
            this.mTitle_Bg.Dispose();
            this.mTitle_BgEffect_add.Dispose();
            this.mTitle_Player.Dispose();
            this.mTitle_Logo.Dispose();
            this.mTitle_FrontEffect_add.Dispose();
            // The fields are nulled after each Dispose, so any later Load, Play or Dispose on this
            // instance meets null references.
            this.mTitle_Bg = null;
            this.mTitle_BgEffect_add = null;
            this.mTitle_Player = null;
            this.mTitle_Logo = null;
            this.mTitle_FrontEffect_add = null;
        }
    }
}
