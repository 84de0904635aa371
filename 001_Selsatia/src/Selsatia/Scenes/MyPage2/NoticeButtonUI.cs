/*
 * Notification button with a badge, made of a base button, an icon and a count label that
 * SetGrayout grays together. A release is allowed only when the button's own mCanRelease handlers
 * pass All() and the base button is not grayed out. Releases are passed on to mReleased.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;

    [Serializable]
    public sealed class NoticeButtonUI : CachableMonoBehaviour
    {
        [SerializeField]
        private ButtonUI mBaseUI;
        [SerializeField]
        private SpriteUI mIconUI;
        [SerializeField]
        private LabelUI mCountUI;

        public event Func<bool> mCanRelease = () => true;
        public event Action mReleased;

        private void Awake()
        {
            this.SetCount(0);
            this.mBaseUI.mReleased += () => this.mReleased.Call();
            this.mBaseUI.mCanRelease += () => this.mCanRelease.All() && !this.mBaseUI.IsGrayout;
        }

        public void SetGrayout(bool isGrayout)
        {
            this.mBaseUI.SetGrayout(isGrayout);
            this.mIconUI.SetGrayout(isGrayout);
            this.mCountUI.SetGrayout(isGrayout);
        }

        public void SetCount(int count)
        {
            // The uint overload hides the icon when the count returned by GetBadgeCount is 0.
            this.SetCount((uint)count);
        }

        public void SetCount(uint count)
        {
            count = SelsatiaUtils.GetBadgeCount(count);
            var isActive = count != 0;

            this.mIconUI.Active = isActive;
            this.mCountUI.SetText(count);
        }
    }
}
