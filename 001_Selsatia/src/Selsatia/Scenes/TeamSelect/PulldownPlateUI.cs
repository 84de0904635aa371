/*
 * One row of the pulldown list. Awake wires the button to the public mCanRelease and mReleased
 * fields, so PulldownScrollUI can swap a row's handlers by assignment without subscribing again.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class PulldownPlateUI : ScrollItemBehaviour, IActivable
    {
        [SerializeField]
        private ButtonUI mButtonUI;

        [SerializeField]
        private LabelUI mTextUI;

        public Func<bool> mCanRelease = () => true;
        public Action mReleased = () => { };

        private void Awake()
        {
            mButtonUI.mCanRelease += () => mCanRelease.All();
            mButtonUI.mReleased += () => mReleased.Call();

            // Rows start with an empty label until the scroll fills them in.
            SetText(string.Empty);
        }

        public void SetText(string text)
        {
            mTextUI.SetText(text);
        }

        public void SetTextColor(Color color)
        {
            mTextUI.SetColor(color);
        }
    }
}
