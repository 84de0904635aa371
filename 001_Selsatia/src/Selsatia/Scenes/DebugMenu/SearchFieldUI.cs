/*
 * Filters debug-menu entries against the text typed into an input field, with search and delete
 * buttons whose release events are forwarded to the caller. The input and both buttons are built
 * on first use from child names under mGameObject and then cached in their fields. Because of
 * that, mGameObject must be assigned before any event subscription or match call. Every IsMatch
 * overload comes down to a substring test on each candidate string.
 */
using System;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 検索UI
    /// </summary>
    [Serializable]
    public sealed class SearchFieldUI : SerializableUIBase
    {
        [SerializeField]
        private GameObject mGameObject;

        private InputUI mInputUI;

        private ButtonUI mSearchButtonUI;

        private ButtonUI mDeleteButtonUI;

        public SearchFieldUI() { }

        /// <summary>
        /// 選択時コールバック
        /// </summary>
        public event Action mReleasedSearchButtonUI
        {
            add
            {
                // Subscribing forces the lazily built SearchButtonUI to be created, then adds the
                // handler directly to that button's event, so removal must go through the same
                // path.
                SearchButtonUI.mReleased += value;
            }

            remove
            {
                SearchButtonUI.mReleased -= value;
            }
        }

        /// <summary>
        /// 選択時コールバック
        /// </summary>
        public event Action mReleasedDeleteButtonUI
        {
            add
            {
                DeleteButtonUI.mReleased += value;
            }

            remove
            {
                DeleteButtonUI.mReleased -= value;
            }
        }

        private InputUI InputUI
        {
            get
            {
                return mInputUI ?? (mInputUI = new InputUI(mGameObject, "Input"));
            }
        }

        private ButtonUI SearchButtonUI
        {
            get
            {
                return mSearchButtonUI ?? (mSearchButtonUI = new ButtonUI(mGameObject, "SearchButton"));
            }
        }

        private ButtonUI DeleteButtonUI
        {
            get
            {
                return mDeleteButtonUI ?? (mDeleteButtonUI = new ButtonUI(mGameObject, "DeleteButton"));
            }
        }

        /// <summary>
        /// 空にする
        /// </summary>
        public void SetEmpty()
        {
            InputUI.SetEmpty();
        }

        /// <summary>
        /// 検索マッチの確認
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>trueならマッチ</returns>
        public bool IsMatch(string text)
        {
            // An empty or whitespace-only query matches everything. Otherwise the match is a
            // case-sensitive ordinal substring test: query "ab" matches "xabc" but not "AB". A
            // null text throws once a query is entered.
            return InputUI.Value.IsNullOrWhiteSpace() || text.Contains(InputUI.Value);
        }

        /// <summary>
        /// 検索マッチの確認
        /// </summary>
        /// <param name="texts">文字列</param>
        /// <returns>trueならマッチ</returns>
        public bool IsMatch(params string[] texts)
        {
            // True when any candidate matches. An empty array gives false even when the query is
            // empty, because Any has nothing to test.
            return texts.Any(IsMatch);
        }

        /// <summary>
        /// 検索マッチの確認
        /// </summary>
        /// <param name="texts">文字列</param>
        /// <returns>trueならマッチ</returns>
        public bool IsMatch(params object[] texts)
        {
            // Each object is turned into text with ToString before matching, so a null element
            // throws.
            return IsMatch(texts.Select(c => c.ToString()).ToArray());
        }
    }
}
