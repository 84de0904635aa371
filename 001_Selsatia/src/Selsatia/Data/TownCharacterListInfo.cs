/*
 * Builds a list with one entry for each master-table town character id that has at least one
 * instance in MngTownCharaInfo.List. Each entry carries how many instances share that id, and the
 * finished list is ordered with SortList.Sort by DispPriority.
 */
namespace Selsatia.Data
{
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TownCharacterListInfo
    {
        private readonly List<TownCharacterListData> mList = new List<TownCharacterListData>();

        public TownCharacterListInfo()
        {
        }

        public List<TownCharacterListData> List
        {
            get
            {
                return this.mList;
            }
        }

        public void Create()
        {
            // GetExistTownCharaIds yields lazily, so the ids are actually read while ForEach runs,
            // after mList has been cleared.
            IEnumerable<uint> existTownCharaIds = this.GetExistTownCharaIds();
            this.mList.Clear();
            existTownCharaIds.ForEach((uint charaId) => {
                // Counts instances per id; for example, three town characters with CharaId 5 give
                // a Count of 3.
                int count = MngTownCharaInfo.List.Count<TownCharacterBaseData>(c => c.CharaId == charaId);
                TownCharacterListData data = new TownCharacterListData(charaId, count);
                this.mList.Add(data);
            });
            this.mList.Set<TownCharacterListData>(SortList.Sort<TownCharacterListData>(this.mList, c => c.DispPriority));
        }

        private IEnumerable<uint> GetExistTownCharaIds()
        {
            // Walks master ids in table order and yields only those that have a live instance, so
            // ids with no instance get no list entry.
            IEnumerable<uint> townCharaIds = ClTownCharaBaseTable.Items.Select<ClTownCharaBaseMst, uint>(c => c.TownCharaId);
            foreach (uint townCharaId in townCharaIds)
            {
                if (MngTownCharaInfo.List.Any<TownCharacterBaseData>(c => c.CharaId == townCharaId))
                {
                    yield return townCharaId;
                }
            }
        }
    }
}
