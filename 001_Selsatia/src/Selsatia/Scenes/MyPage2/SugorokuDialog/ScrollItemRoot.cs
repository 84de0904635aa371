/*
 * Builds a grid of member or item tiles under one pooled scroll entry and passes each tile's touch
 * events on as events that carry the tile's index. CreateMemberUIList or CreateItemUIList first
 * destroys the current tiles, then clones the matching prefab once per index. CreateScrollItem
 * parents and names each clone, and AddScrollItem places it by its position in mList. The tile's
 * events are wired before the created event hands the tile to listeners to fill in. BaseItem
 * supplies do-nothing events and a zero size, so a subclass forwards only the events its prefab
 * has.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
    //Pool可能なスクロールアイテム
    [DisallowMultipleComponent]
    public sealed class ScrollItemRoot : ScrollItemBase
    {
        [Label("選手のプレハブ")] [SerializeField] private MemberScrollItem mMemberPrefab;
        [Label("アイテムのプレハブ")] [SerializeField] private ItemScrollItem mItemPrefab;

        /// <summary>
        /// Each event starts with an empty lambda, so its delegate is never null even with no
        /// subscribers.
        /// </summary>
        public event Action<int, MemberScrollItem> mCreatedMemberScrollItem = (a, b) => { };
        public event Action<int> mHoldMemberScrollItem = (a) => { };
        public event Action<int> mReleasedMemberScrollItem = (a) => { };
        public event Action<int, ItemScrollItem> mCreatedItemScrollItem = (a, b) => { };
        public event Action<int> mReleasedItemScrollItem = (a) => { };
        public event Action<int> mReleasedCheckMarkScrollItem = (a) => { };

        /// <summary>
        /// Holds the tiles in creation order. The position in this list is the index passed to
        /// every relayed event and the grid slot that AddScrollItem uses, so the list must be
        /// emptied before a rebuild.
        /// </summary>
        private readonly List<BaseItem> mList = new List<BaseItem>();

        public List<BaseItem> List
        {
            get { return mList; }
        }

        private UIBase mUIBase;

        protected override void DoAwake()
        {
            mUIBase = new UIBase(gameObject);
        }

        //選手
        public void CreateMemberUIList(int count)
        {
            // Destroys the previous tiles' GameObjects, then clears the list so the new tiles'
            // grid positions restart at the first slot.
            mList.ForEach(c => Destroy(c.gameObject));
            mList.Clear();

            for (var i = 0; i < count; i++)
            {
                // Members relay hold and release. No check-mark handler is given, since
                // MemberScrollItem does not forward mReleasedCheck.
                CreateScrollItem<MemberScrollItem>(i, mMemberPrefab, DialogSugorokuSettings.MemberHorizontal, mCreatedMemberScrollItem, mHoldMemberScrollItem,
                    mReleasedMemberScrollItem,null, i);
            }
        }

        //アイテム
        public void CreateItemUIList(int count)
        {
            mList.ForEach(c => Destroy(c.gameObject));
            mList.Clear();

            for (var i = 0; i < count; i++)
            {
                // Items pass null for hold. ItemScrollItem does not override mHold, so BaseItem's
                // empty add discards that handler anyway.
                CreateScrollItem(i, mItemPrefab, DialogSugorokuSettings.ItemHorizontal, mCreatedItemScrollItem, null, mReleasedItemScrollItem,mReleasedCheckMarkScrollItem,i);
            }
        }

        private void CreateScrollItem<T>(int index, T prefab,int horizontal, Action<int, T> onCreated, Action<int> onHold,  Action<int> onReleased,Action<int> onReleasedCheck, int moveIndex)
            where T : BaseItem
        {
            var member = prefab.Clone();
            member.SafeSetParent(mUIBase.GameObject);
            // Adding the index as a suffix, e.g. "-3", gives each clone a distinct name.
            member.name = member.name + "-" + index;

            // Placed before the events are wired, while mList.Count still equals this tile's
            // index.
            AddScrollItem(member,horizontal);

            // Each lambda captures its own index, so a tile reports the slot it was created in. An
            // event the subclass does not override drops the handler through BaseItem's empty
            // accessors.
            member.mHold += () => onHold.Call(index);
            member.mReleased += () => onReleased.Call(index);
            member.mReleasedCheck += () => onReleasedCheck.Call(index);

            // Raised last, after placement and wiring, so listeners receive a tile that is already
            // positioned and fill its contents by index.
            onCreated.Call(index, member);
        }

        private void AddScrollItem<T>(T scrollItem,int horizontal) where T : BaseItem
        {
            var basePos = DialogSugorokuSettings.BasePos;
            var interval = DialogSugorokuSettings.Interval;

            // The current count is the new tile's zero-based slot: column num % horizontal, row
            // num / horizontal.
            var num = mList.Count;
            var pos = Vector2.zero;
            // Example with horizontal 3, a 100x120 tile and a 10x10 interval: the fifth tile (num
            // 4) goes in column 1, row 1. It lands at basePos.x + 110 and basePos.y - 130, with
            // rows growing downward.
            pos.x = basePos.x + ((num % horizontal) * (scrollItem.Size.x + interval.x));
            pos.y = basePos.y - ((num / horizontal) * (scrollItem.Size.y + interval.y));
     
            scrollItem.SetLocalPosition(pos.x, pos.y);
            mList.Add(scrollItem);
        }
    }

    //基本部分
    public class BaseItem : ScrollItemBase
    {
        /// <summary>
        /// The empty add and remove make subscribing a no-op, so callers can wire every event
        /// without checking which ones a subclass supports.
        /// </summary>
        public virtual event Action mHold
        {
            add { }
            remove { }
        }

        public virtual event Action mReleased
        {
            add { }
            remove { }
        }

        public virtual event Action mReleasedCheck
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Zero unless overridden, in which case AddScrollItem spaces such tiles only by the
        /// interval.
        /// </summary>
        public virtual Vector2 Size
        {
            get { return Vector2.zero; }
        }

        public virtual void ChangeActiveSelectFrame(bool isActive)
        {
        }

        public virtual void ChangeActiveCheckMark(bool isActive)
        {
        }
    }

    //アイテムのスクロールアイテム
    public class ItemScrollItem : BaseItem
    {
        [SerializeField] private ButtonUI mBaseFrame;
        [SerializeField] private SpriteUI mImage;
        [SerializeField] private LabelUI mName;
        [SerializeField] private LabelUI mCount;
        [SerializeField] private ButtonUI mCheckMarkButton;
        [SerializeField] private SpriteUI mCheckMarkIcon;
        [SerializeField] private SpriteUI mSelectFrame;

        public override event Action mReleased
        {
            add { mBaseFrame.mReleased += value; }
            remove { mBaseFrame.mReleased -= value; }
        }

        public override event Action mReleasedCheck
        {
            add { mCheckMarkButton.mReleased += value; }
            remove { mCheckMarkButton.mReleased -= value; }
        }

        public override Vector2 Size
        {
            get { return mBaseFrame.DefaultSize; }
        }

        public void UpdateUI(ItemDataWithMst itemData)
        {
            // A null record leaves the tile's previous image and texts in place.
            if (itemData == null) return;

            mImage.SetSpriteName(itemData.SpriteName);
            mName.SetText(itemData.ItemName);
            SetCount(itemData.HaveCount);
        }

        public override void ChangeActiveSelectFrame(bool isActive)
        {
            mSelectFrame.Active = isActive;
        }

        public override void ChangeActiveCheckMark(bool isActive)
        {
            // Hides the check-mark button whatever isActive is; only the icon's visibility follows
            // the argument.
            mCheckMarkButton.SetActiveIfNotNull(false);
            mCheckMarkIcon.Active = isActive;
        }

        public void SetCount(uint count)
        {
            // The count is padded to two digits, e.g. 7 becomes "07", before it goes into the
            // common count format.
            mCount.SetText(SYSTEM_TEXT_ID.Common_CountFormat.FormatWith(count.ToString("D2")));
        }
    }

    //選手のスクロールアイテム
    public class MemberScrollItem : BaseItem
    {
        [SerializeField] private MemberPlateUI mMemberPlateUI;
        [SerializeField] private UIBase mParamMaxUI;

        public override event Action mHold
        {
            add { mMemberPlateUI.mHold += value; }
            remove { mMemberPlateUI.mHold -= value; }
        }

        public override event Action mReleased
        {
            add { mMemberPlateUI.mReleased += value; }
            remove { mMemberPlateUI.mReleased -= value; }
        }

        public override Vector2 Size
        {
            get { return mMemberPlateUI.DefaultSize; }
        }

        public void UpdateUi(MemberDataWithMst memberData)
        {
            mMemberPlateUI.SetDisp(memberData, false);
            // Shows the max-parameter marker only for members whose parameters are all at maximum.
            mParamMaxUI.SetActive(memberData.IsAllParamMax);
        }
        public override void ChangeActiveSelectFrame(bool isActive)
        {
            mMemberPlateUI.SetIsSelected(isActive);
        }
    }
}
