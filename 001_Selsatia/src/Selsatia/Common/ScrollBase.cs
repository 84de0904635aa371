/*
 * A typed wrapper around a ScrollUI. Each item the scroll creates is fetched as T, added to
 * ItemList in creation order and announced with its index through mOnCreatedEvent. When the scroll
 * reports that all items exist, IsCreating turns false and mOnCreatedAllEvent fires. Create clears
 * the list and starts a new batch, and a count of zero finishes at once without calling the
 * ScrollUI. ScrollItemBase gives items a DoAwake hook, called from Awake.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common
{
    public class ScrollBase<T> where T : ScrollItemBase
    {
        readonly ScrollUI mScrollUI;
        readonly UIPanel mUIPanel;
        bool mIsCreating;

        readonly List<T> mList = new List<T>();

        public event Action<int, T> mOnCreatedEvent = (a, b) => { };
        public event Action mOnCreatedAllEvent = () => { };

        public ScrollBase(ScrollUI scrollUI) : this(scrollUI.gameObject) { }

        public ScrollBase(GameObject scrollUI)
        {
            // ScrollUI and UIPanel must both sit on the same GameObject.
            mScrollUI = scrollUI.GetComponentWithLog<ScrollUI>();
            mUIPanel = scrollUI.GetComponentWithLog<UIPanel>();
            mScrollUI.mOnCreatedScrollItemEvent += OnCreatedScrollItem;
            // These handlers are added in this order, so mIsCreating is already false when the
            // mOnCreatedAllEvent listeners run.
            mScrollUI.mOnCreatedScrollItemAllEvent += () =>
                {
                    mIsCreating = false;
                };
            mScrollUI.mOnCreatedScrollItemAllEvent += () =>
                {
                    mOnCreatedAllEvent.Call();
                };
        }

        public ScrollBase(GameObject parent, string findPath) : this(parent.FindWithLog(findPath).gameObject) { }

        public List<T> ItemList { get { return mList; } }
        public bool IsCreating { get { return mIsCreating; } }

        void OnCreatedScrollItem(GameObject gameObject, int index)
        {
            var item = gameObject.GetComponent<T>();
            mList.Add(item);
            mOnCreatedEvent.Call(index, item);
        }

        public void Create(int startIndex, int count)
        {
            // With zero items, the list is cleared and completion is raised synchronously.
            if (count == 0)
            {
                mIsCreating = false;
                mList.Clear();
                mOnCreatedAllEvent.Call();
                return;
            }
            mIsCreating = true;
            mList.Clear();
            mScrollUI.Create(startIndex, count);
        }

        public void SetHide(bool isEnable)
        {
            // A true value sets the panel alpha to 0, hiding everything under it. A false value
            // sets it to 1.
            mUIPanel.alpha = isEnable ? 0 : 1;
        }

        public void SetActive(bool isActive)
        {
            mScrollUI.SetActive(isActive);
        }

        public void SetGrid(UIGrid.Arrangement arrangement, int maxparLine)
        {
            mScrollUI.SetGrid(arrangement, maxparLine);
        }

        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }
    }


    public class ScrollItemBase : CachableMonoBehaviour
    {
        /// <summary>
        /// Subclasses override DoAwake rather than declaring their own Awake.
        /// </summary>
        void Awake()
        {
            DoAwake();
        }

        protected virtual void DoAwake()
        {

        }
    }
}
