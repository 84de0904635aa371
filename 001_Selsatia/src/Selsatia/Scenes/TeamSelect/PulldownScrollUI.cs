/*
 * The list part of a pulldown: Create fills a multiline scroll with one PulldownPlateUI per text
 * and colours the selected row. A row pick recolours all rows and reports the index through
 * mReleased, and the cancel button raises mCancel. SelectedIndex is the selection state shared by
 * Create and OnReleased.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class PulldownScrollUI : CachableMonoBehaviour
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<PulldownPlateUI> { }

        [SerializeField]
        private ScrollUI mScrollUI;

        [SerializeField]
        private SpriteUI mRoot;

        [SerializeField]
        private ButtonUI mCancelButton;

        // ArgumentNullExceptionを防ぐため、何も処理をしない関数を入れておく
        public Func<bool> mCanRelease = () => true;
        public Action<int> mReleased = (a) => { };
        public Action mCancel = () => { };

        private void Awake()
        {
            mCancelButton.mReleased += () => mCancel.Call();
        }

        public int SelectedIndex { get; private set; }

        public void Create(int selectedIndex, List<string> texts, Action onComlpeted = null)
        {
            // With no texts, the scroll is cleared, the selection is reset to 0, and onComlpeted
            // is handed on to Clear.
            if (texts.Count == 0)
            {
                this.SelectedIndex = 0;
                mScrollUI.Clear(onComlpeted);
                return;
            }

            this.SelectedIndex = selectedIndex;
            mScrollUI.SetLimitSafe(texts.Count);

            // The object is activated while rows are built, and its earlier state is restored in
            // the completion below; for example, a closed list is opened at alpha 0, built, and
            // then closed again.
            var isActive = isActiveAndEnabled;
            if (!isActive)
            {
                // RootのSpriteが一瞬表示されてしまうので防止
                SetRootAlpha(0f);
                SetActive(true);
            }

            // Runs for each created row to set its text, colour and handlers; the row index is
            // captured so that a pick reports its position in texts.
            mScrollUI.mInitializedItem = n =>
            {
                var view = n.mValue;
                var index = n.mIndex;
                view.SetText(texts[index]);
                var isSelected = this.SelectedIndex == index;
                var color = isSelected ? Common.Settings.TeamSelectSettings.SelectTextColor : Common.Settings.TeamSelectSettings.DefaultTextColor;
                view.SetTextColor(color);
                view.mCanRelease = () => mCanRelease.All();
                view.mReleased = () => OnReleased(index);
            };

            mScrollUI.ClearAndCreate(() =>
            {
                SetActive(isActive);
                SetRootAlpha(1f);
                onComlpeted.Call();
            });
        }

        private void OnReleased(int index)
        {
            this.SelectedIndex = index;
            // Every existing row is recoloured so that only the picked row shows the selected
            // colour, and listeners are told only after that.
            mScrollUI.List.ForEach(c =>
            {
                var isSelected = c.Index == this.SelectedIndex;
                var color = isSelected ? Common.Settings.TeamSelectSettings.SelectTextColor : Common.Settings.TeamSelectSettings.DefaultTextColor;
                c.SetTextColor(color);
            });
            mReleased.Call(index);
        }

        private void SetRootAlpha(float alpha)
        {
            mRoot.SetAlphaIfNotNull(alpha);
        }
    }
}
