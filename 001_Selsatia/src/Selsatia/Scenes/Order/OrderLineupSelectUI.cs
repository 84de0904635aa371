/*
 * Shows the nine starting-lineup rows along with their defensive-position buttons. Create and
 * DoUpdateUI sort members by BatterOrder before the base class fills rows by position.
 * DoUpdateUIWithOrder instead puts each member into the slot whose BatterOrder matches, using the
 * row at that slot's Index. After each Create, the rows' position-release events are relayed to
 * this list's events, and the position frames start hidden.
 */
namespace Selsatia.Scenes.Order
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Data;
	using SydeRel;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using UnityEngine.EventSystems;

	public class BatterStarterListUI : BatterOrderListUIBase<BatterStarterListItem>
    {
        // アイテム解放のイベント
        public event Action<int, ulong> mOnReleasePosition = (a, b) => { };
        public event Func<bool> mCanReleasePosition;

        public override void Create(List<MemberDataWithMst> dataList)
        {
            dataList.Sort(d => d.BatterOrder);
            base.Create(dataList);
            // Must run after base Create, which makes the rows being wired here.
            SetPositionButton();
        }

        public override void Create(List<MemberDataWithMst> dataList, List<OrderSlotData> slotData)
        {
            dataList.Sort(d => d.BatterOrder);
            base.Create(dataList, slotData);
            SetPositionButton();
        }

        protected override void DoUpdateUI(List<MemberDataWithMst> dataList)
        {
            dataList.Sort(d => d.BatterOrder);
            base.DoUpdateUI(dataList);
        }

        /// <summary>
        /// 打順を使ってUI更新
        /// </summary>
        /// <param name="dataList"></param>
        protected override void DoUpdateUIWithOrder(List<MemberDataWithMst> dataList)
        {
            dataList.ForEach((member, index) =>
            {
                // Caps how many members are handled at the slot and row counts; where each member
                // is placed is decided by BatterOrder.
                if (mSlotList.Count <= index || mMemberListUI.Count <= index)
                {
                    return;
                }

                // Each member's BatterOrder must match a slot, and that slot's Index must be a
                // valid row. For example, a member with BatterOrder 3 goes to whichever slot holds
                // 3, wherever that slot sits in the list.
                OrderSlotData slot = mSlotList.Find(c => c.BatterOrder == member.BatterOrder);
                int slotIndex = slot.Index;
                BatterStarterListItem memberUI = mMemberListUI[slotIndex];

                slot.SetMemberID(member.MemberID);
                memberUI.UpdateUIWithOrder(member, slot);
            });
        }

        private void SetPositionButton()
        {
            mMemberListUI.ForEach(item =>
            {
                // Handlers are added only to the fresh rows, since Create replaces all rows.
                item.mOnReleasePosition += () => mOnReleasePosition.Call(item.Index, item.MemberID);
                item.mCanReleasePosition += () => mCanReleasePosition.Call(true);
                item.SetPostionFrameEnable(false);
            });
        }

        // スロット生成
        protected override void DoCreateSlot()
        {
            CreateSlot(9, MATCH_MEMBER_TYPE.STARTING);
        }

        protected override void DoSetFrameCategory()
        {
            SetFrameCategory(MATCH_MEMBER_TYPE.STARTING);
        }

        /// <summary>
        /// 守備位置のフレームを全部非表示にする
        /// </summary>
        public void DisablePositionFrame()
        {
            mMemberListUI.ForEach(item => item.SetPostionFrameEnable(false));
        }

        /// <summary>
        /// 守備位置のフレームをセットする
        /// </summary>
        /// <param name="memberID"></param>
        /// <param name="spriteName"></param>
        /// <param name="isEnable"></param>
        public void SetPositionFrame(ulong memberID, string spriteName, bool isEnable)
        {
            BatterStarterListItem item = FindMemberUI(memberID);

            if (item == null)
            {
                return;
            }

            item.SetPostionFrameSprite(spriteName);
            item.SetPostionFrameEnable(isEnable);
        }

        /// <summary>
        /// Index指定で守備位置をグレーアウト
        /// </summary>
        /// <param name="isGrayout"></param>
        public void SetPitcherPositionUIGrayout(bool isGrayout)
        {
            // Uses the slot's list position as the row index, so mSlotList must be in row order;
            // only slots at the pitcher position are changed.
            mSlotList.ForEach((slot, index) =>
            {
                if (slot.Position != DEF_POSITION.NO_1_PITCHER)
                {
                    return;
                }

                mMemberListUI[index].SetPositionUIGrayout(isGrayout);
            });
        }
    }
}
