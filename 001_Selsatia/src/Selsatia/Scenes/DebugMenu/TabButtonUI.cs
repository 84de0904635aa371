/*
 * Wraps one tab's button GameObject, exposing its release event and showing selection by tinting
 * the button yellow when selected and white otherwise. The constructors chain from an enum-like
 * value, through a child name made by SnakeToUpperCamel and looked up with FindGameObjectWithLog,
 * down to the GameObject itself.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// タブボタンUI
    /// </summary>
    [Serializable]
    public sealed class TabButtonUI : SerializableUIBase
    {
        [SerializeField]
        private GameObject mGameObject;

        private ButtonUI mButtonUI;

        public TabButtonUI() { }

        public TabButtonUI(GameObject gameObject, object type)
            : this(gameObject, type.SnakeToUpperCamel())
        {
        }

        public TabButtonUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public TabButtonUI(GameObject gameObject)
        {
            mGameObject = gameObject;
        }

        /// <summary>
        /// 選択時コールバック
        /// </summary>
        public event Action mReleased
        {
            add
            {
                // The first subscription creates the ButtonUI from mGameObject and caches it, so
                // later handlers attach to the same button.
                ButtonUI.mReleased += value;
            }

            remove
            {
                ButtonUI.mReleased -= value;
            }
        }

        private ButtonUI ButtonUI
        {
            get
            {
                // Assigning mGameObject before first use matters, because the ButtonUI is built
                // from whatever it holds at that moment.
                return mButtonUI ?? (mButtonUI = new ButtonUI(mGameObject));
            }
        }

        public void SetIsSelected(bool isSelected)
        {
            ButtonUI.Color = isSelected ? Color.yellow : Color.white;
        }
    }
}
