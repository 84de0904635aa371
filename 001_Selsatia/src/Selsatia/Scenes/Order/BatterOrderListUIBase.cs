/*
 * Shared base for batter list UIs: it builds a slot list, fills the slots with members, and draws
 * members into list items through those slots. Subclasses supply slots through the DoCreateSlot
 * hook, which can call CreateSlot, and mark their first item's frame through DoSetFrameCategory.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// 野手一覧ui基本.
	/// </summary>
	public class BatterOrderListUIBase<T> : CategoryMemberListUI<T> where T : MemberListItem
	{
		/// <summary>
		/// Slots come from the DoCreateSlot hook. Retired members are then skipped unless IsCom is
		/// set, and at most one member per slot is placed, in list order. For example, with 3 slots
		/// and [retired A, B, C, D], B, C and D fill slots 0, 1 and 2.
		/// </summary>
		public override void Create(List<MemberDataWithMst> dataList)
		{
            this.DoCreateSlot();

			// スロット作成
			dataList.Where(c => !c.IsRetired || c.IsCom).Take(this.mSlotList.Count).ForEach((memberData, index) =>
			{
				if(this.mSlotList.Count <= index) return;

				var slot = this.mSlotList[index];
				slot.Create(memberData);
			});

			// UI作成
			this.CreateUI(dataList, mSlotList.Count);
		}

		protected void CreateSlot(int slotCount, MATCH_MEMBER_TYPE category)
		{
			mSlotList.Clear();

			for(int i = 0; i < slotCount; i++)
			{
				var o = new OrderSlotData();
				o.SetIndex(i);
				o.SetMemberType(category);
				o.SetPitcherType(PITCHER_TYPE.NONE);		// 野手なので、指定なし.

				mSlotList.Add(o);
			}
		}

        protected virtual void DoCreateSlot()
        {
        }

		public override void Create(List<MemberDataWithMst> dataList, List<OrderSlotData> slotData)
		{
			// Copies the list, so adding or removing entries here leaves the caller's list
			// unchanged.
			this.mSlotList = new List<OrderSlotData>(slotData);

			// UI作成
			this.CreateUI(dataList, mSlotList.Count);
		}

		/// <summary>
		/// UI更新処理.
		/// </summary>
		protected override void DoUpdateUI(List<MemberDataWithMst> dataList)
		{
			dataList.ForEach((member, index) =>
			{
				if(this.mSlotList.Count <= index || this.mMemberListUI.Count <= index ) return;

				var slot = this.mSlotList[index];

				// The item is chosen by the slot's own Index, not by the member's position. Member
				// i is therefore drawn in whichever item slot i points to.
				var UIIndex = slot.Index;
				var ui = mMemberListUI[UIIndex];

				slot.SetMemberID(member.MemberID);
				ui.UpdateUI(member, slot);
			});
		}

        protected override void DoUpdateUIWithOrder(List<MemberDataWithMst> dataList)
        {
            base.DoUpdateUIWithOrder(dataList);
        }
        
		protected override void UpdateCategoryFrame()
		{
			base.UpdateCategoryFrame();
			this.DoSetFrameCategory();
		}

		protected virtual void DoSetFrameCategory()
		{
		}

		protected void SetFrameCategory(MATCH_MEMBER_TYPE type)
		{
			// Only the first item gets the category frame, so the list must have at least one
			// item.
			var ui = mMemberListUI[0];
			var sprite = OrderFrameTable.FindBatter(type, BENCH_TYPE.NONE).SpriteName;
			ui.SetCategoryFrame(sprite);
		}

		public override T FindMemberUI(UInt64 memberID)
		{
			return base.FindMemberUI(memberID);
		}

		public void UpdatePositionButtonUI(List<MemberDataWithMst> list)
		{
			var enabledMemberUIList = new List<T>();

			list.ForEach((member, index) =>
			{
				var memberUI = this.FindMemberUI(member.MemberID);
				if (memberUI == null) return;

				memberUI.SetButtonSprite(member.DefPosition);
				enabledMemberUIList.AddIfNotContains(memberUI);
			});

			// 消す時は、優先度順.
			var disablePositionList = CEnumDefPosition.ListWithoutNone.Where(c => !list.Any(n => n.DefPosition == c)).OrderByDescending(c => c);

			// 使っていない、スロットからPositionを消す.
			var memberUIList = this.mMemberListUI.Where(c => !enabledMemberUIList.Contains(c));
			// Items without a member receive, in order, the positions that no member in the list
			// holds, highest enum value first.
			memberUIList.ForEach((memberUI, index) =>
			{
				var defPos = disablePositionList.ElementAtOrDefault(index);
				// Items whose computed position is NONE keep their current sprite.
				if (defPos == DEF_POSITION.NONE) return;

				memberUI.SetButtonSprite(defPos);
			});
		}
	}
}
