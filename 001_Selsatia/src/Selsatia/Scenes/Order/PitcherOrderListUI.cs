/*
 * Builds the pitcher side of the order screen as 18 slots laid out in two columns of 9. Create
 * keeps only pitcher members and forwards item releases as a pitcher-specific event. It then
 * builds a default slot layout or takes supplied slot data, and after that creates the items. The
 * overrides fill each pitcher-type group of slots with its members, blank out items left without a
 * member, size the category frames and place items on the grid. mSlotList and mMemberListUI are
 * indexed in step, so slot i describes item i.
 */
using Selsatia.Common;
using Selsatia.Data;
using JetBrains.Annotations;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Order
{
    using Users = Common.Users;

    [DisallowMultipleComponent]
    public sealed class PitcherOrderListUI : CategoryMemberListUI<PitcherMemberItem>, IActivable
    {
        private const Int32 ITEM_WIDTH = 272;
        public event Action<MATCH_MEMBER_TYPE, PITCHER_TYPE, Int32, UInt64> mOnReleasePitcherUI = (a, b, c, d) => { };
        public override void Create(List<Users.MemberDataWithMst> dataList)
        {
            this.mOnRelease += this.OnReleasePitcherOrderListUI;

            var filterList = dataList.FindAllAtPitcher().ToList();

            this.CreateOrderSlotData();
            this.CreateUI(filterList, 18);
        }

        public override void Create(List<Users.MemberDataWithMst> dataList, List<OrderSlotData> slotDatas)
        {
            this.mOnRelease += this.OnReleasePitcherOrderListUI;

            var filterList = dataList.FindAllAtPitcher().ToList();

            // Supplied slot data replaces the default layout, so CreateOrderSlotData does not run
            // on this path.
            this.UpdateSlotData(slotDatas);
            this.CreateUI(filterList, 18);
        }

        /// <summary>
        /// The index selects a slot in mSlotList, so it must be below the slot count. The slot's
        /// member and pitcher types are added to the forwarded event.
        /// </summary>
        private void OnReleasePitcherOrderListUI(Int32 index, UInt64 memberID)
        {
            var slot = this.mSlotList[index];
            this.mOnReleasePitcherUI.Call(slot.MemberType, slot.PitcherType, index, memberID);
        }

        /// <summary>
        /// Every slot starts as a bench relief slot. Starters then take the front, slots 16 and 17
        /// become training slots with no pitcher type, closers pack in just before the first
        /// training slot, and setuppers pack in just before the first closer. With 3 starters, 1
        /// closer and 2 setuppers, slots 0-2 are starters, 15 is the closer (16 - 1), 13-14 are
        /// setuppers (15 - 2), and 3-12 stay relief.
        /// </summary>
        private void CreateOrderSlotData()
        {
            this.mSlotList.Clear();

            var starterNum = (Int32)(this.mOrderInfo != null ? this.mOrderInfo.starter_num : Users.MngOrderInfo.StarterNum);
            var closerNum = (Int32)(this.mOrderInfo != null ? this.mOrderInfo.closer_num : Users.MngOrderInfo.CloserNum);
            var setupperNum = (Int32)(this.mOrderInfo != null ? this.mOrderInfo.setupper_num : Users.MngOrderInfo.SetuperNum);

            // 一旦初期化
            for (var i = 0; i < 18; i++)
            {
                var data = new OrderSlotData();

                data.SetIndex(i);
                data.SetMemberType(MATCH_MEMBER_TYPE.BENCH);
                data.SetPitcherType(PITCHER_TYPE.RELIEF);

                this.mSlotList.Add(data);
            }

            var starter = this
                         .mSlotList
                         .Take(starterNum);

            starter.ForEach(d =>
            {
                d.SetPitcherType(PITCHER_TYPE.STARTER);
            });

            var option = this
                        .mSlotList
                        .Skip(16);

            option.ForEach(d =>
            {
                d.SetMemberType(MATCH_MEMBER_TYPE.TRAINING);
                d.SetPitcherType(PITCHER_TYPE.NONE);
            });

            // 負傷離脱がいる場合は、抑えをその前に詰める形になる。
            var trainingIndex = this.mSlotList.FindIndex(d =>
            {
                return d.MemberType.IsTraining();
            }) - closerNum;

            for (var i = 0; i < closerNum; i++)
            {
                var index = trainingIndex + i;
                var slot = this.mSlotList[index];
                slot.SetPitcherType(PITCHER_TYPE.CLOSER);
            }

            // 負傷離脱・抑えがいる場合は、セットアッパーをその前に詰める形になる。
            var closerIndex = this.mSlotList.FindIndex(d =>
            {
                return d.PitcherType == PITCHER_TYPE.CLOSER;
            }) - setupperNum;

            // closerIndex is the first setupper slot. When closerNum is 0, FindIndex yields -1, so
            // setupperNum must then be 0. Starters, setuppers and closers together must fit in the
            // 16 non-training slots, or later groups overwrite earlier ones.
            for (var i = 0; i < setupperNum; i++)
            {
                var index = closerIndex + i;
                var slot = this.mSlotList[index];
                slot.SetPitcherType(PITCHER_TYPE.SETUPPER);
            }
        }

        /// <summary>
        /// Groups are filled one type at a time, then AdjustmentUI blanks every item that no group
        /// gave a member.
        /// </summary>
        protected override void DoUpdateUI(List<Users.MemberDataWithMst> dataList)
        {
            var pitcherObjects = dataList.FindAll(c => c.DefPosition.IsPitcher());

            this.UpdateItemCategory(pitcherObjects, PITCHER_TYPE.STARTER);
            this.UpdateItemCategory(pitcherObjects, PITCHER_TYPE.RELIEF);
            this.UpdateItemCategory(pitcherObjects, PITCHER_TYPE.SETUPPER);
            this.UpdateItemCategory(pitcherObjects, PITCHER_TYPE.CLOSER);
            this.UpdateItemCategory(pitcherObjects, PITCHER_TYPE.NONE);

            this.AdjustmentUI();
        }

        private void UpdateItemCategory(IList<Users.MemberDataWithMst> dataList, PITCHER_TYPE pitcherType)
        {
            // Members are matched by their own PitcherType to slots of the same type. The early
            // returns below also skip frame and number setup for that type.
            var pitchers = dataList.Where(d => d.PitcherType == pitcherType).ToList();
            var slotDatas = this.mSlotList.Where(d => d.PitcherType == pitcherType).ToList();

            if (dataList.IsNullOrEmpty()) { return; }

            if (slotDatas.IsNullOrEmpty()) { return; }

            pitchers = pitchers
                      .OrderBy(c => c.Idx)
                      .ThenBy(c => c.PitcherOrder)
                      .ToList();

            // The n-th member in Idx, then PitcherOrder, order takes the n-th slot of the type,
            // and members beyond the slot count are dropped. For example, with 4 relief members
            // and 3 relief slots, index 3 falls outside 0-2 and the fourth member is not placed.
            pitchers.ForEach((member, index) =>
            {
                var isInRange = index.Inrange(min: 0, max: slotDatas.Count - 1);
                
                if (!isInRange) { return; }

                var slot = slotDatas.ElementAtOrDefault(index);
                // The slot's own Index, not the loop index, selects the list item, because a
                // type's slots need not start at 0.
                var slotIndex = slot.Index;
                slot.SetMemberID(member.MemberID);

                var item = this.mMemberListUI.ElementAtOrDefault(slotIndex);
                item.UpdateUI(member, slot);
            });

            var frameData = OrderFrameTable.FindPitcher(pitcherType);

            slotDatas.ForEach((d) =>
            {
                var categoryFrame = frameData.SpriteName;
                var item = this.mMemberListUI[d.Index];
                item.SetCategoryFrame(categoryFrame);

                // The number label shows Index + 1, so slot 0 reads 1. It is visible only when the
                // type contains STARTER.
                item.SetNumber(d.Index + 1, pitcherType.ContainsAny(PITCHER_TYPE.STARTER));
            });
        }

        /// <summary>
        /// Items still at MemberID 0 are redrawn as empty, using the slot at the same index.
        /// </summary>
        private void AdjustmentUI()
        {
            this.mMemberListUI.ForEach((item, index) =>
            {
                if (item.MemberID == 0)
                {
                    item.EmptyUI(this.mSlotList[index]);
                }
            });
        }

        protected override void UpdateCategoryFrame()
        {
            this.UpdateCategoryFrameCommon(PITCHER_TYPE.STARTER);
            this.UpdateCategoryFrameCommon(PITCHER_TYPE.SETUPPER);
            this.UpdateCategoryFrameCommon(PITCHER_TYPE.CLOSER);
            this.UpdateCategoryFrameCommon(PITCHER_TYPE.NONE);

            this.UpdateCategoryFrameRelief();
        }

        /// <summary>
        /// Collects the slots whose type contains the given type and takes the first exact match as
        /// the control slot, or null when none matches. Both go to the base class's frame routine
        /// together with the type's frame sprite.
        /// </summary>
        private void UpdateCategoryFrameCommon(PITCHER_TYPE pitcherType)
        {
            var categorySlots = this.mSlotList.FindAll(d => d.PitcherType.ContainsAny(pitcherType));
            var controlSlot = categorySlots.Find(d => d.PitcherType == pitcherType);

            var frameData = OrderFrameTable.FindPitcher(pitcherType);

            this.ChangeCategoryFrameDetail(categorySlots, controlSlot, frameData.SpriteName);
        }

        /// <summary>
        /// 救援枠の枠を調整する
        /// </summary>
        private void UpdateCategoryFrameRelief()
        {
            var rowCount = 9;
            var reliefIndex = PITCHER_TYPE.RELIEF;

            // 救援の枠を取得してくる
            var categorySlots = this.mSlotList.FindAllAtPitcherType(PITCHER_TYPE.RELIEF);

            // 救援の枠を表示してる枠の大きさに併せて表示枠を調整する

            // 列ごとにグループ化する
            var splitGroup1 = categorySlots.FindAll(d => d.Index < rowCount);
            var splitGroup2 = categorySlots.FindAll(d => d.Index >= rowCount);

            // Each column must hold at least one relief slot, because the first slot of each group
            // is read directly and carries that column's single frame.
            var controlSlot1 = splitGroup1[0];
            var controlSlot2 = splitGroup2[0];

            categorySlots.ForEach(slot =>
            {
                var item = this.mMemberListUI[slot.Index];
                item.SetCategoryFrameActive(false);
            });

            // 救援枠をいくつ出すかを計算する

            var frameData = OrderFrameTable.FindPitcher(reliefIndex);

            var reliefFrame1 = this.mMemberListUI[controlSlot1.Index];
            var reliefFrame2 = this.mMemberListUI[controlSlot2.Index];

            // Frame height is 49 per slot plus 8. With relief slots 3 to 12, column one holds 3-8
            // for 6 * 49 + 8 = 302, and column two holds 9-12 for 4 * 49 + 8 = 204.
            var heightOfRelief1 = (splitGroup1.Count() * 49) + 8;
            var heightOfRelief2 = (splitGroup2.Count() * 49) + 8;

            reliefFrame1.CategoryFrameUI.Height = heightOfRelief1;
            reliefFrame2.CategoryFrameUI.Height = heightOfRelief2;

            reliefFrame1.SetCategoryFrameActive(true);
            reliefFrame2.SetCategoryFrameActive(true);

            reliefFrame1.SetCategoryFrame(frameData.SpriteName);
            reliefFrame2.SetCategoryFrame(frameData.SpriteName);
        }

        public void SetActive(Boolean isActive)
        {
            this.gameObject.SetActive(isActive);
        }

        /// <summary>
        /// Places items column by column in 9-row columns. Index 10 goes to column 1, row 1, so x =
        /// 272 and y = -49, and its GlobalPositionZ is the root's Z minus 11. Each later index sits
        /// one unit lower in Z than the one before.
        /// </summary>
        protected override void DoReposition()
        {
            var rowCount = 9;

            this.mMemberListUI.ForEach((memberUI, index) =>
            {
                // 列数・行数を取得
                var columnIndex = index / rowCount;
                var rowIndex = index % rowCount;
                
                // Z座標を調整
                var depth = this.Root.GlobalPositionZ - (index + 1);
                
                // 座標を行列から調整
                var x = (columnIndex * PitcherOrderListUI.ITEM_WIDTH);
                var y = (rowIndex * 49);

                memberUI.SetLocalPositionX(x);
                memberUI.SetLocalPositionY(-y);
                memberUI.GlobalPositionZ = depth;
            });
        }
    }
}
