/*
 * Header bar with a back button and a scene-name sprite. Screens subscribe to the header's two
 * events rather than to the button, and setters change the sprite and the button's grayout.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class CommonHeaderUI : CachableMonoBehaviour
    {
        /// <summary>
        /// Starts with one handler that returns true, so the check forwarded in Awake has a
        /// subscriber even before any screen adds one.
        /// </summary>
        public event System.Func<bool> mCanReleaseBackButtonUI = () => true;
        public event System.Action mReleasedBackButtonUI;

        [SerializeField]
        private ButtonUI mBackButtonUI;

        [SerializeField]
        private SpriteUI mSceneNameUI;

        void Awake()
        {
            // The lambdas read the header's events at the moment the button fires, so handlers
            // added after Awake are still reached.
            this.mBackButtonUI.mCanRelease += () => this.mCanReleaseBackButtonUI.All();
            this.mBackButtonUI.mReleased += () => this.mReleasedBackButtonUI.Call();
        }

        /// <summary>
        /// シーン名スプライトの設定
        /// </summary>
        /// <param name="spriteName"></param>
        public void SetSceneNameSprite(string spriteName)
        {
            this.mSceneNameUI.SetSpriteNameAndSnap(spriteName);
        }

        /// <summary>
        /// 戻るボタングレーアウト
        /// </summary>
        /// <param name="isGrayout"></param>
        public void SetBackButtonGrayout(bool isGrayout)
        {
            this.mBackButtonUI.SetGrayout(isGrayout);
        }
    }
}
