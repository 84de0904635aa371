/*
 * Implements one selectable icon in the scroll list, made of a button, a select frame and an icon
 * sprite.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using UnityEngine;

    [DisallowMultipleComponent]
    public sealed class UniformIconUI : ScrollItemBehaviour, IActivable
    {
        [SerializeField]
        private ButtonUI mButtonUI;
        [SerializeField]
        private SpriteUI mSelectFrameUI;
        [SerializeField]
        private SpriteUI mUniformIconUI;
        public Action mReleased = delegate { };

        private void Awake()
        {
            // The lambda reads mReleased only when the button fires, so handlers assigned to
            // mReleased later, as the scroll list does for each item, still receive taps.
            this.mButtonUI.mReleased = (Action) Delegate.Combine(this.mButtonUI.mReleased, new Action(() => this.mReleased.Call()));
            // Every icon starts unselected until its owner sets the frame.
            this.ChangeActiveSelectFrame(false);
        }

        public void ChangeActiveSelectFrame(bool isActive)
        {
            this.mSelectFrameUI.Active = isActive;
        }

        public void SetSprite(string spriteName)
        {
            this.mUniformIconUI.SetSpriteName(spriteName);
        }

        public void SetSprite(UIAtlas atlas, string spriteName)
        {
            this.mUniformIconUI.Atlas = atlas;
            this.mUniformIconUI.SetSpriteName(spriteName);
        }
    }
}
