/*
 * Switches a dialog between a member list and an item list. Each list is hosted by its own scroll,
 * whose first entry is a ScrollItemRoot that builds the tiles. Init creates both scrolls and hands
 * onComplete to a MultiTask whose two tasks end when their scroll raises mOnCreatedAllEvent. Until
 * an entry exists, MemberScrollRoot and ItemScrollRoot return null. The public events forward
 * subscriptions straight to those entries, and the Change methods reach single tiles by the same
 * index the events report.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
    //アイテムスクロールルート
    [DisallowMultipleComponent]
    public sealed class ScrollRoot : CachableMonoBehaviour
    {
        [SerializeField] private ScrollUI mItemScrollUIObject ;
        [SerializeField] private ScrollUI mMemberScrollUIObject;
        [SerializeField] private GameObject mItemRoot;
        [SerializeField] private GameObject mMemberRoot;

        /// <summary>
        /// Subscribing requires a hosted entry: while MemberScrollRoot is null, this accessor
        /// throws a NullReferenceException.
        /// </summary>
        public event Action<int, MemberScrollItem> mCreatedMemberScrollItem
        {
            add { MemberScrollRoot.mCreatedMemberScrollItem += value; }
            remove { MemberScrollRoot.mCreatedMemberScrollItem -= value; }
        }

        public event Action<int> mHoldMemberScrollItem
        {
            add { MemberScrollRoot.mHoldMemberScrollItem += value; }
            remove { MemberScrollRoot.mHoldMemberScrollItem -= value; }
        }

        public event Action<int> mReleasedMemberScrollItem
        {
            add { MemberScrollRoot.mReleasedMemberScrollItem += value; }
            remove { MemberScrollRoot.mReleasedMemberScrollItem -= value; }
        }

        public event Action<int, ItemScrollItem> mCreatedItemScrollItem
        {
            add { ItemScrollRoot.mCreatedItemScrollItem += value; }
            remove { ItemScrollRoot.mCreatedItemScrollItem -= value; }
        }

        public event Action<int> mReleasedItemScrollItem
        {
            add { ItemScrollRoot.mReleasedItemScrollItem += value; }
            remove { ItemScrollRoot.mReleasedItemScrollItem -= value; }
        }

        public event Action<int> mReleasedCheckMarkScrollItem
        {
            add { ItemScrollRoot.mReleasedCheckMarkScrollItem += value; }
            remove { ItemScrollRoot.mReleasedCheckMarkScrollItem -= value; }
        }

        private ScrollBase<ScrollItemRoot> mItemScrollUI = null;
        private ScrollBase<ScrollItemRoot> mMemberScrollUI = null;

        private ScrollItemRoot ItemScrollRoot 
        {
            // Null before Init or while the scroll holds no entries; otherwise the first entry,
            // which hosts every item tile.
            get { return  mItemScrollUI == null || mItemScrollUI.ItemList.Count == 0 ? null : mItemScrollUI.ItemList[0]; }
        }

        private ScrollItemRoot MemberScrollRoot
        {
            get { return mMemberScrollUI == null || mMemberScrollUI.ItemList.Count == 0 ? null : mMemberScrollUI.ItemList[0]; }
        }
        public void Init(Action onComplete = null)
        {
            mMemberScrollUI = new ScrollBase<ScrollItemRoot>(mMemberScrollUIObject);
            mItemScrollUI = new ScrollBase<ScrollItemRoot>(mItemScrollUIObject);

            var mt = new MultiTask();
            mt.Add(onEnded =>
            {
                // Subscribed before Create, so the completion event is caught even if Create
                // raises it at once.
                mMemberScrollUI.mOnCreatedAllEvent += () => onEnded.Call(); 
                mMemberScrollUI.Create(0, 1);
            });

            mt.Add(onEnded =>
            {
                mItemScrollUI.mOnCreatedAllEvent += () => onEnded.Call();
                mItemScrollUI.Create(0, 1);
            });

            // Each task signals through onEnded when its scroll has created its entries, and
            // onComplete is passed to Play.
            mt.Play(onComplete);
        }

        //選手選択用
        public void CreateMemberUIList(List<MemberDataWithMst> memberDataList)
        {
            // Only the member root stays visible and the item root is hidden; CreateItemUIList
            // does the reverse.
            mMemberRoot.SetActive(true);
            mItemRoot.SetActive(false);
            // Only the count is used here. Tile contents are filled by listeners of
            // mCreatedMemberScrollItem, which receive each index and tile, and then the scroll
            // position is reset.
            MemberScrollRoot.CreateMemberUIList(memberDataList.Count);
            mMemberScrollUI.ResetPosition();
        }

        public void CreateItemUIList(List<ItemDataWithMst> itemDataList)
        {
            mMemberRoot.SetActive(false);
            mItemRoot.SetActive(true);
            ItemScrollRoot.CreateItemUIList(itemDataList.Count);
            mItemScrollUI.ResetPosition();
        }

        public void ChangeActiveSelectFrame(int index, bool isActive,bool isMember)
        {
            // isMember picks which list the index refers to, so the same index means a different
            // tile in each mode.
            var scrollRoot = isMember ? MemberScrollRoot : ItemScrollRoot;

            // Out-of-range indexes, such as -1, are ignored.
            if (index < 0 || index >= scrollRoot.List.Count) return;
            scrollRoot.List[index].ChangeActiveSelectFrame(isActive);
        }

        public void ChangeActiveCheckMark(int index, bool isActive)
        {
            if (index < 0 || index >= ItemScrollRoot.List.Count) return;
            ItemScrollRoot.List[index].ChangeActiveCheckMark(isActive);
        }

        public void ChangeCountItemStack(int index,uint count)
        {
            if (index < 0 || index >= ItemScrollRoot.List.Count) return;

            // A member tile fails the cast and is skipped, so only item tiles get a count.
            var itemScrollItem =  ItemScrollRoot.List[index] as ItemScrollItem;
            if (itemScrollItem == null) return;
            itemScrollItem.SetCount(count);
        }
    }
}
