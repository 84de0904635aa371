/*
 * Builds one TabButtonUI per value of enum T under a shared parent and reports which tab was
 * released through a single Action<T> event. The tabs are built lazily in Init on the first
 * subscription or SetType call, guarded by mIsInit. SetType then highlights the tab whose key
 * equals the given value.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// タブボタンUIリスト
    /// </summary>
    /// <typeparam name="T">enum型</typeparam>
    [Serializable]
    public class TabButtonUIList<T> : SerializableUIBase
    {
        [SerializeField]
        private GameObject mGameObject;

        private Action<T> mReleasedImpl;

        private bool mIsInit;

        private readonly Dictionary<T, TabButtonUI> mTabUIList = new Dictionary<T, TabButtonUI>();

        public TabButtonUIList() { }

        /// <summary>
        /// 選択時コールバック
        /// </summary>
        public event Action<T> mReleased
        {
            add
            {
                Init();
                mReleasedImpl += value;
            }

            remove
            {
                Init();
                mReleasedImpl -= value;
            }
        }

        /// <summary>
        /// タブの選択状態を変更
        /// </summary>
        /// <param name="type">タブの種類</param>
        public void SetType(T type)
        {
            Init();
            // Every tab is updated: the matching key is shown as selected and all others as
            // unselected, so a value that is not in the enum clears every highlight.
            mTabUIList.ForEach(c => c.Value.SetIsSelected(c.Key.Equals(type)));
        }

        private void Init()
        {
            //初期化済みなら何もしない
            if (mIsInit) return;

            foreach (var tabType in SydeRel.EnumUtils.GetValues<T>())
            {
                var buttonUI = new TabButtonUI(mGameObject, tabType);
                buttonUI.mReleased += () =>
                {
                    // tabType is a fresh variable on each foreach iteration, so each tab reports
                    // its own value. mReleasedImpl is read at release time, so handlers added
                    // after Init are included.
                    mReleasedImpl.Call(tabType);
                };
                mTabUIList.Add(tabType, buttonUI);
            }

            mIsInit = true;
        }
    }
}
