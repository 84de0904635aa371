/*
 * Wraps one instantiated boost-effect object, finding its icon and text children by fixed child
 * paths and fading the whole object through a UIBase alpha. IsUsed is a pool flag set by the owner
 * and is separate from whether the object is active.
 */
using UnityEngine;
using SydeRel;

using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI {
    public class BoostEffectUI {
        const string PATH_ICON = "00-Icon";
        const string PATH_TEXT = "01-Text";
        
        GameObject mRoot;
        UIBase mBase;
        SpriteUI mIcon;
        LabelUI mLabel;

        public BoostEffectUI(GameObject root) {

            mRoot = root;
            mBase = new UIBase(mRoot);
            mIcon = new SpriteUI(mRoot, PATH_ICON);
            mLabel = new LabelUI(mRoot, PATH_TEXT);
        }

        public bool IsUsed { get; private set; }
        /// <summary>
        /// Counts as displayed when alpha is within 0.001 of 1; the list uses this to decide when
        /// to switch entries.
        /// </summary>
        public bool IsDisp { get { return mBase.Alpha.SafeEquals(1f, 0.001f); } }

        #region Public Method
        /// <summary>
        /// Returns the entry to its pooled state: hidden, free, with empty sprite and text, and
        /// fully transparent.
        /// </summary>
        public void Init() {

            SetActive(false);
            SetUsed(false);
            SetSpriteName(string.Empty);
            SetText(string.Empty);
            SetAlpha(0);
        }

        public void SetActive(bool isActive) {

            mRoot.SetActive(isActive);
        }
        
        public void SetUsed(bool isUsed){
            IsUsed = isUsed;
        }

        public void SetAlpha(float value)
        {
            mBase.Alpha = value;
        }

        public void SetSpriteName(string spriteName){
            mIcon.SetSpriteName(spriteName);
        }
        
        public void SetText(string text){
            mLabel.SetText(text);
        }
        #endregion
    }
}
