/*
 * Builds the carried-item slots from an item array and keeps two lists of them: mBringList, fixed
 * by input index and holding null gaps, and mUseItemList, filled from it and shrunk by Remove.
 * SetBringingItemList resets both lists before filling them, so a second call replaces the earlier
 * slots. TakeItemList builds the send payload from mBringList, and GetData reads slots by their
 * input index.
 */
namespace Selsatia.Common.Users
{
    using SydeRel;
    using LordaNia;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class BringingItemDataList
    {
        private readonly List<BringingItemData> mBringList;
        private readonly List<BringingItemData> mUseItemList;

        public BringingItemDataList()
        {
            this.mBringList = new List<BringingItemData>();
            this.mUseItemList = new List<BringingItemData>();
        }

        public List<BringingItemData> List =>
            this.mUseItemList;

        /// <summary>
        /// Reads mBringList rather than mUseItemList, so items taken out by Remove still appear in
        /// the payload.
        /// </summary>
        public SugorokuTakeItem[] TakeItemList =>
            (from c in this.mBringList.NotNull<BringingItemData>() select c.SendData).ToArray<SugorokuTakeItem>();

        public void Init()
        {
            this.mBringList.Clear();
            this.mUseItemList.Clear();
        }

        public void SetBringingItemList(ItemDataWithMst[] list, MemberDataWithMst memberData)
        {
            this.Init();
            list.ForEach<ItemDataWithMst>((item, i) => {
                BringingItemData data = new BringingItemData();
                data.SetIndex(i);
                if (item == null)
                {
                    // A null entry keeps its slot so later slots still line up with the input
                    // array and with GetData(index).
                    this.mBringList.Add(null);
                }
                else
                {
                    data.SetUniqueID(item.ItemUniqueID);
                    data.SetItemID(item.ItemID);
                    // Reads Data, so the item must already be present in
                    // MngItemData.SugorokuItemList.
                    data.SetUseing(memberData.TopPosition);
                    this.mBringList.Add(data);
                }
            });
            this.mUseItemList.Set<BringingItemData>(this.mBringList);
        }

        /// <summary>
        /// Skips null slots and returns the first entry with this item ID, or null when none is
        /// left.
        /// </summary>
        public BringingItemData Find(uint itemID) => 
            this.mUseItemList.Find(d => (d != null) && (d.ID == itemID));

        public void Remove(uint itemID)
        {
            // Removes the first entry with that item ID from the usable list only; its slot in
            // mBringList stays in place.
            this.mUseItemList.Remove(this.Find(itemID));
        }

        /// <summary>
        /// An index past the end returns null just like an empty slot; a negative index throws.
        /// </summary>
        public BringingItemData GetData(int index) => 
            ((this.mBringList.Count > index) ? this.mBringList[index] : null);
    }
}
