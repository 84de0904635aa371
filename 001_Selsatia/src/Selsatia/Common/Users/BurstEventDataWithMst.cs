/*
 * Pairs a burst event record with its master rows, its effect rows, its news row and a parsed
 * display time. Its effects can be turned into display entries.
 */
namespace Selsatia.Common.Users
{
    using LordaNia;
    using System;
    using System.Linq;

    public class BurstEventDataWithMst
    {
        public BurstEventDataWithMst(LordaNia.BurstEventData data)
        {
            this.Data = data;
            this.Mst = ClBurstEventTable.Find(data.event_id);
            this.EffectMstCollection = ClBurstEventEffectTable.FindAllAtEventId(ClBurstEventEffectTable.Items, data.event_id);
            // NewsMst stays null when no event master matches event_id.
            this.NewsMst = (this.Mst != null) ? ClCutEventNewsTable.Find(this.Mst.NewsId) : null;
            DateTime result = new DateTime();
            // If disp_time does not parse, TryParse leaves result at DateTime.MinValue, and that
            // becomes EntryDate.
            DateTime.TryParse(data.disp_time, out result);
            this.EntryDate = result;
        }

        public LordaNia.BurstEventData Data { get; private set; }

        public ClBurstEventMst Mst { get; private set; }

        public ClBurstEventEffectMst[] EffectMstCollection { get; private set; }

        public ClCutEventNewsMst NewsMst { get; private set; }

        public DateTime EntryDate { get; private set; }

        public BusrtEventEffectData[] GetEnableEffectList()
        {
            bool isNew = this.Data.is_new != 0;
            // Keeps only effects whose CanDispTownInfo is nonzero. Each one gets the event's
            // shared isNew flag and EntryDate.
            return (from effectMst in this.EffectMstCollection
                where effectMst.CanDispTownInfo != 0
                select new BusrtEventEffectData(effectMst, isNew, this.EntryDate)).ToArray<BusrtEventEffectData>();
        }
    }
}
