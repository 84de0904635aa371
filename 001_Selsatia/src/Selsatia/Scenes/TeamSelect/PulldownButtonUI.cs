/*
 * Header of a pulldown: a button with a label for the current choice and a triangle icon. Its
 * release and can-release events are forwarded straight to the inner ButtonUI.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class PulldownButtonUI : CachableMonoBehaviour
    {
        [SerializeField]
        private ButtonUI mButtonUI;

        [SerializeField]
        private LabelUI mTextUI;

        [SerializeField]
        private SpriteUI mIconUI; // 三角形

        public event Func<bool> mCanRelease
        {
            add { mButtonUI.mCanRelease += value; }
            remove { mButtonUI.mCanRelease -= value; }
        }

        public event Action mReleased
        {
            add { mButtonUI.mReleased += value; }
            remove { mButtonUI.mReleased -= value; }
        }

        public void Init()
        {
            SetText(string.Empty);
            ChangeFlip(false);
        }

        public void SetText(string text)
        {
            mTextUI.SetText(text);
        }

        public void ChangeFlip(bool isVertically)
        {
            // PulldownMenuUI passes the open state here, so the triangle is flipped upside down
            // while the list is shown and is upright when it is closed.
            mIconUI.Flip = isVertically ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Nothing;
        }
    }
}
