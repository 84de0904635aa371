/*
 * Holds one carried item slot: its index, its unique and item IDs, and flags for whether it was
 * used and whether it can act from a position. SendData is the outgoing SugorokuTakeItem, and
 * SetUniqueID keeps its item_unique_id in step with UniqueID. Data searches
 * MngItemData.SugorokuItemList on each access, so EffectNum and SetUseing need that list to
 * already hold the item.
 */
namespace Selsatia.Common.Users
{
    using SydeRel;
    using LordaNia;
    using System;
    using System.Linq;

    public class BringingItemData
    {
        public BringingItemData()
        {
            this.Index = 0;
            this.UniqueID = 0L;
            this.ID = 0;
            this.IsUsed = false;
            // Starts as usable; SetUseing later replaces this with the item's target-position
            // check.
            this.IsUsing = true;
            this.SendData = new SugorokuTakeItem();
        }

        public int Index { get; private set; }

        public ulong UniqueID { get; private set; }

        public uint ID { get; private set; }

        public bool IsUsed { get; private set; }

        public SugorokuTakeItem SendData { get; private set; }

        public bool IsUsing { get; private set; }

        public ItemDataWithMst Data =>
            MngItemData.SugorokuItemList.Find(c => c.ItemUniqueID == this.UniqueID);

        /// <summary>
        /// Takes the larger of EffectMin and EffectMax, e.g. min 3 and max 5 gives 5; throws when
        /// Data finds no item with this unique ID.
        /// </summary>
        public int EffectNum =>
            ((int) Math.Max(this.Data.EffectMin, this.Data.EffectMax));

        public void SetIndex(int i)
        {
            this.Index = i;
        }

        public void SetUniqueID(ulong id)
        {
            this.UniqueID = id;
            this.SendData.item_unique_id = this.UniqueID;
        }

        public void SetItemID(uint id)
        {
            this.ID = id;
        }

        public void Use()
        {
            this.IsUsed = true;
        }

        public void SetUseing(DEF_POSITION position)
        {
            this.IsUsing = this.Data.ItemTargetType.IsTargetPosition(position);
        }
    }
}
