/*
 * Lays out the seven bench rows of a batting order and fills them by bench role. Create first
 * builds the slot data, then the base CreateUI makes seven rows and runs DoUpdateUI, which needs
 * the slots to already carry their bench type. Members are matched to slots one bench role at a
 * time in Idx order, and every slot of a role gets that role's frame sprite from OrderFrameTable.
 */
namespace Selsatia.Scenes.Order
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using Selsatia.Data;
    using SydeRel;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class BatterSubListUI : BatterOrderListUIBase<MemberListItem>
    {
        /// <summary>
        /// Left empty because this class builds its own slots in CreateOrderSlotData when Create
        /// runs.
        /// </summary>
        protected override void DoCreateSlot()
        {
        }

        public override void Create(List<MemberDataWithMst> dataList)
        {
            // The slots must exist before CreateUI runs, since its empty and fill steps read
            // mSlotList.
            CreateOrderSlotData(dataList);
            CreateUI(dataList, 7);
        }

        /// <summary>
        /// Rebuilds seven bench slots, all starting with bench type NONE, then packs the role
        /// counts at the end of the list. For example, with 2 pinch hitters, 2 runners and 1
        /// defender, minusIndex is 2, so slots 0-1 stay NONE, 2-3 become pinch hitters, 4-5 runners
        /// and 6 defense.
        /// </summary>
        private void CreateOrderSlotData(List<MemberDataWithMst> dataList)
        {
            mSlotList.Clear();

            for (int slotIndex = 0; slotIndex < 7; slotIndex++)
            {
                OrderSlotData slot = new OrderSlotData();
                slot.SetIndex(slotIndex);
                slot.SetMemberType(MATCH_MEMBER_TYPE.BENCH);
                slot.SetPitcherType(PITCHER_TYPE.NONE);

                // 全部仮で BenchType.Non にしておく
                slot.SetBenchType(BENCH_TYPE.NONE);
                mSlotList.Add(slot);
            }

            // OrderInfoから人数を参照
            int pinchHitterNum = (int)(mOrderInfo?.pinch_hitter_num ?? MngOrderInfo.PinchHitterNum);
            int subRunnerNum = (int)(mOrderInfo?.substitute_runner_num ?? MngOrderInfo.SubRunnerNum);
            int defenseNum = (int)(mOrderInfo?.defense_personnel_num ?? MngOrderInfo.DefenseNum);


            // 空の配列抜いて、前にずらす
            int minusIndex = 7 - (pinchHitterNum + subRunnerNum + defenseNum);

            var subSlotAll = mSlotList.Skip(minusIndex);
            var pinchHitterSlotList = subSlotAll.Take(pinchHitterNum);
            var subRunnerSlotList = subSlotAll.Skip(pinchHitterNum).Take(subRunnerNum);
            var defenseSlotList = subSlotAll.Skip(pinchHitterNum + subRunnerNum).Take(defenseNum);

            pinchHitterSlotList.ForEach(slot => { slot.SetBenchType(BENCH_TYPE.PINCH_HITTER); });
            subRunnerSlotList.ForEach(slot => { slot.SetBenchType(BENCH_TYPE.SUBSTITUTE_RUNNER); });
            defenseSlotList.ForEach(slot => { slot.SetBenchType(BENCH_TYPE.DEFENSE_PERSONNEL); });
        }

        protected override void DoSetFrameCategory()
        {
            // This runs for every bench type, including NONE, and a type with no slots is passed
            // over because ChangeCategoryFrameDetail returns on an empty list.
            UpdateSlotFrame(BENCH_TYPE.PINCH_HITTER);
            UpdateSlotFrame(BENCH_TYPE.SUBSTITUTE_RUNNER);
            UpdateSlotFrame(BENCH_TYPE.DEFENSE_PERSONNEL);
            UpdateSlotFrame(BENCH_TYPE.NONE);
        }

        protected override void DoUpdateUI(List<MemberDataWithMst> dataList)
        {
            UpdateItemCategory(dataList, BENCH_TYPE.NONE);
            UpdateItemCategory(dataList, BENCH_TYPE.PINCH_HITTER);
            UpdateItemCategory(dataList, BENCH_TYPE.SUBSTITUTE_RUNNER);
            UpdateItemCategory(dataList, BENCH_TYPE.DEFENSE_PERSONNEL);
        }

        private void UpdateItemCategory(List<MemberDataWithMst> dataList, BENCH_TYPE benchType)
        {
            // Members and slots are both filtered to this bench role, so the nth member by Idx
            // lands in the nth slot of that role, and a member past the slot count gets no row.
            var memberList = dataList.FindAll(d => d.BenchType == benchType);
            var slotDatas = mSlotList.FindAllAtBenchType(benchType);

            if (dataList.IsNullOrEmpty())
            {
                return;
            }

            // Idxで打順情報が入っているので、打順でソート
            memberList.Sort(c => c.Idx);

            memberList.ForEach((member, index) =>
            {
                if (index.Inrange(0, slotDatas.Count - 1) == false)
                {
                    return;
                }

                OrderSlotData slot = slotDatas[index];
                int slotIndex = slot.Index;
                MemberListItem item = FindMemberUIForIndex(slotIndex);

                slot.SetMemberID(member.MemberID);
                item.UpdateUI(member, slot);
            });

            // Every slot of this role gets the role's sprite, whether or not a member was placed
            // in it.
            BattingOrderFrameData frameData = OrderFrameTable.FindBatter(MATCH_MEMBER_TYPE.BENCH, benchType);

            slotDatas.ForEach(d =>
            {
                string spriteName = frameData.SpriteName;
                MemberListItem memberUI = FindMemberUIForIndex(d.Index);
                memberUI.SetCategoryFrame(spriteName);
            });
        }

        private void UpdateSlotFrame(BENCH_TYPE benchType)
        {
            var slotList = mSlotList.FindAllAtBenchType(benchType).ToList();

            OrderSlotData firstSlot = slotList.Find(_ => true);
            BattingOrderFrameData frameData = OrderFrameTable.FindBatter(MATCH_MEMBER_TYPE.BENCH, benchType);
            ChangeCategoryFrameDetail(slotList, firstSlot, frameData.SpriteName);
        }
    }
}
