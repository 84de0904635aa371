/*
 * Combines a PulldownButtonUI header with a PulldownScrollUI list to form a dropdown. The header
 * button or the list's cancel button toggles the list, and a pick updates the header label and is
 * forwarded with its index through mReleased. Init must run before Create and before mReleased is
 * assigned, because Init resets mReleased.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class PulldownMenuUI : CachableMonoBehaviour
    {
        [SerializeField, LabelAttribute("プルダウンボタンのUI")]
        private PulldownButtonUI mButtonUI;

        [SerializeField, LabelAttribute("プルダウンのスクロールUI")]
        private PulldownScrollUI mScrollUI;

        public bool IsAutoClose = true;
        public Action<int> mReleased = (a) => { };

        public event Action mReleasedTab
        {
            add { mButtonUI.mReleased += value; }
            remove { mButtonUI.mReleased -= value; }
        }

        public bool IsOpened
        {
            get
            {
                return mScrollUI != null && mScrollUI.isActiveAndEnabled;
            }
        }

        public void Init()
        {
            mButtonUI.Init();
            mButtonUI.mReleased += OnReleasedPulldownButton;
            mScrollUI.mCancel += OnReleasedPulldownButton;

            this.mReleased = a => { };
        }

        /// <summary>
        /// プルダウンが開かれた状態ならば閉じる
        /// </summary>
        public void Close()
        {
            var isActive = false;
            mScrollUI.SetActive(isActive);
            mButtonUI.ChangeFlip(isActive);
        }

        private void OnReleasedPulldownButton()
        {
            // The toggle is based on the scroll's current active state, and the icon flip follows
            // the same value.
            var isActive = !mScrollUI.isActiveAndEnabled;
            // 現状スクロールは1つしかないのでアクティブ以外はチェックしない
            mScrollUI.SetActive(isActive);
            mButtonUI.ChangeFlip(isActive);
        }

        /// <summary>
        /// プルダウンを表示
        /// </summary>
        /// <param name="selectedIndex">選択されているインデックス値</param>
        /// <param name="texts">プルダウンに表示する文字</param>
        public void Create(int selectedIndex, List<string> texts, Action onCreated = null)
        {
            // When texts is empty or selectedIndex is past its end, nothing is built and onCreated
            // is not invoked.
            if (texts.IsNullOrEmpty()) return;

            if (selectedIndex >= texts.Count) return;

            // This is replaced on every Create, so indices refer to this texts list. With
            // IsAutoClose, the toggle after a pick closes the list, since picks come from the open
            // list.
            mScrollUI.mReleased = index =>
            {
                var text = texts[index];
                mButtonUI.SetText(text);
                mReleased.Call(index);
                if (IsAutoClose)
                    OnReleasedPulldownButton();
            };

            mScrollUI.Create(selectedIndex, texts, () =>
            {
                // The header shows the selected entry only after the scroll has been built.
                mButtonUI.SetText(texts[selectedIndex]);
                onCreated.Call();
            });
        }
    }
}
