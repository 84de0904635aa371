/*
 * Keeps all lines of a map in insertion order and looks them up by their two endpoints in either
 * direction.
 */
namespace Selsatia.Common.Users
{
    using System;
    using System.Collections.Generic;

    public class MapLineDataList
    {
        private List<MapLineData> mList = new List<MapLineData>();

        public MapLineDataList()
        {
        }

        public List<MapLineData> List =>
            this.mList;

        public void Add(byte fr, byte fc, byte tr, byte tc, int pow)
        {
            MapLineData item = new MapLineData();
            // IDs are 1-based and follow the list size, e.g. the third line added gets ID 3; after
            // Clear the numbering starts again at 1.
            uint id = ((uint) this.List.Count) + 1;
            item.SetID(id);
            // SetPos takes the to-point first, so fr and fc end up as From and tr and tc as To.
            item.SetPos(tr, tc, fr, fc);
            item.SetLife(pow);
            this.List.Add(item);
        }

        public MapLineData Find(byte fr, byte fc, byte tr, byte tc) => 
            (this.List.Find(d => d.To.Equals(tr, tc) && d.From.Equals(fr, fc)) ?? this.List.Find(d => d.To.Equals(fr, fc) && d.From.Equals(tr, tc)));

        public bool IsConnect(byte fr, byte fc, byte tr, byte tc) => 
            (this.Find(fr, fc, tr, tc)?.IsAlive == true);

        public void Clear()
        {
            this.List.Clear();
        }
    }
}
