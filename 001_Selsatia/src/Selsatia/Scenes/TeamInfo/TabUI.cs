/*
 * Wraps a tab built from a button, a "Text" label and a "Frame" sprite under one game object. It
 * forwards the button's release as mReleased and shows selection through the frame and the label
 * color.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.TeamInfo {
    [Serializable]
    public sealed class TabUI {
        [SerializeField]
        private ButtonUI mButtonUI;

        [SerializeField]
        private LabelUI mLabelUI;

        [SerializeField]
        private SpriteUI mFrameUI;

        public event Action mReleased;

        /// <summary>
        /// Looks up the tab object by name under the given parent, then builds the tab as the other
        /// constructor does.
        /// </summary>
        public TabUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public TabUI(GameObject gameObject)
        {
            mButtonUI = new ButtonUI(gameObject);
            mLabelUI = new LabelUI(gameObject, "Text");
            mFrameUI = new SpriteUI(gameObject, "Frame");
            mButtonUI.mReleased += () => { mReleased.Call(); };
        }

        public void SetIsSelected(bool isSelected)
        {
            mFrameUI.SetActive(isSelected);
            // A selected tab shows its frame and the active label color; an unselected tab hides
            // the frame and uses the inactive color.
            mLabelUI.SetLabelColorType(isSelected ? UILabelColor.Type.TAB_DESIGN_ACTIVE : UILabelColor.Type.TAB_DESIGN_INACTIVE);
        }
    }
}
