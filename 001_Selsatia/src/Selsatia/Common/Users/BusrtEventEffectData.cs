/*
 * Immutable holder for one burst event effect master row, with its event's new flag and entry
 * date, as built by BurstEventDataWithMst.
 */
using System;
using LordaNia;

namespace Selsatia.Common.Users
{
    public class BusrtEventEffectData
    {
        public BusrtEventEffectData(ClBurstEventEffectMst mst, bool isNew, DateTime entryDate)
        {
            Mst = mst;
            IsNew = isNew;
            EntryDate = entryDate;
        }

        public ClBurstEventEffectMst Mst
        {
            get;
            private set;
        }

        public bool IsNew
        {
            get;
            private set;
        }

        public DateTime EntryDate
        {
            get;
            private set;
        }
    }
}
