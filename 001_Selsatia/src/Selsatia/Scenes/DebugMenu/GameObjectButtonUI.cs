/*
 * A scroll list row with a single button and a label. Awake connects the button to a callback that
 * can be replaced from outside.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    [DisallowMultipleComponent]
    public sealed class GameObjectButtonUI : ScrollItemBehaviour
    {
        [SerializeField]
        private ButtonUI mButtonUI;

        [SerializeField]
        private LabelUI mLabelUI;

        public Action mReleased
        {
            private get;
            set;
        }

        private void Awake()
        {
            // The callback property is read when the button is pressed, so a value assigned after
            // Awake still takes effect.
            mButtonUI.mReleased += () =>
            {
                mReleased.Call();
            };
        }

        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        public void SetText(string format, params object[] args)
        {
            mLabelUI.SetText(format, args);
        }

        public void SetColor(Color color)
        {
            mLabelUI.SetColor(color);
        }
    }
}
