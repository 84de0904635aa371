/*
 * Menu button component that exposes the release, release-once and can-release events of its inner
 * ButtonUI by forwarding subscriptions, so handlers attach directly to that button. It also holds
 * an update icon, hidden in Awake and shown or hidden through SetActiveNewArrival. Its setters for
 * sprite, visibility and layer pass straight through to the button. The class implements
 * ITutorialUI.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using System;
    using UnityEngine;


    [Serializable]
    public sealed class MenuButtonUI : CachableMonoBehaviour, ITutorialUI
    {
        [SerializeField]
        private ButtonUI mButtonUI;
        [SerializeField]
        private SpriteUI mUpdateIcon;

        public event Action mReleased
        {
            add
            {
                this.mButtonUI.mReleased += value;
            }

            remove
            {
                this.mButtonUI.mReleased -= value;
            }
        }
        public event Action mReleasedOnce
        {
            add
            {
                this.mButtonUI.mReleasedOnce += value;
            }

            remove
            {
                this.mButtonUI.mReleasedOnce -= value;
            }
        }
        public event Func<bool> mCanRelease
        {
            add
            {
                this.mButtonUI.mCanRelease += value;
            }

            remove
            {
                this.mButtonUI.mCanRelease -= value;
            }
        }

        private void Awake()
        {
             this.mUpdateIcon.Active = false;
        }

        public void SetSpriteName(string spriteName)
        {
            this.mButtonUI.SetSpriteNameAndSnap(spriteName);
        }

        public void SetActive(bool isActive)
        {
            this.mButtonUI.Active = isActive;
        }

        /// <summary>
        /// Both layer methods work on the ButtonUI's hierarchy, not on this component's own
        /// GameObject.
        /// </summary>
        public void SetLayerRecursively(int layer)
        {
            this.mButtonUI.SetLayerRecursively(layer);
        }

        public void RevertLayerRecursively()
        {
            this.mButtonUI.RevertLayerRecursively();
        }

        public void SetActiveNewArrival(bool isNew)
        {
            this.mUpdateIcon.Active = isNew;
        }
    }
}
