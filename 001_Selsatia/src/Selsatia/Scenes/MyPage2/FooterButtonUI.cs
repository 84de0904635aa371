/*
 * Wraps one footer button, made of a ButtonUI and an icon sprite, and drives the icon's
 * UIButtonPress from the button's press and release events so the icon reacts with it. The
 * mCanRelease and mReleased events forward subscriptions straight to the inner ButtonUI, so
 * handlers added here live on that button. Init must run once before the button is used.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using System;
    using UnityEngine;



    [DisallowMultipleComponent]
    public sealed class FooterButtonUI : CachableMonoBehaviour
    {
        [SerializeField]
        private ButtonUI mButton;
        [SerializeField]
        private SpriteUI mIcon;
        private UIButtonPress mUIButtonPress;

        public event Func<bool> mCanRelease
        {
            add
            {
                this.mButton.mCanRelease += value;
            }

            remove
            {
                this.mButton.mCanRelease -= value;
            }
        }

        public event Action mReleased
        {
            add
            {
                this.mButton.mReleased += value;
            }

            remove
            {
                this.mButton.mReleased -= value;
            }
        }

        public void Init()
        {
            this.mUIButtonPress = this.mIcon.GameObject.GetComponent<UIButtonPress>();

            this.mButton.mReleased += () => this.mUIButtonPress.OnReleaseIfNotNull();
            this.mButton.mPressed += (isPressed) => this.mUIButtonPress.OnPressIfNotNull(isPressed);
            // This guard is added through the forwarding event, so it joins any other release
            // guards on the inner button; a grayed-out button fails it and cannot release.
            this.mCanRelease += () =>
            {
                if (this.mButton.IsGrayout)
                {
                    return false;
                }

                return true;
            };
        }

        public void SetIconSpriteName(string spriteName)
        {
            this.mIcon.SetSpriteName(spriteName);
        }

        public void SetGrayout(bool isGrayout)
        {
            this.mButton.SetGrayoutInChildren(isGrayout);
        }
    }
}
