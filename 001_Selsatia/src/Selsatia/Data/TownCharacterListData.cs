/*
 * Pairs a town character master row, looked up by id, with a count supplied by the caller. It
 * exposes display fields read from that row for a character list.
 */
namespace Selsatia.Data
{
    using Selsatia.Common;
    using LordaNia;
    using System.Runtime.CompilerServices;

    public class TownCharacterListData
    {
        private readonly ClTownCharaBaseMst mMst;
        private readonly int mCount;

        public TownCharacterListData(uint charaId, int count)
        {
            // Every property reads mMst, so they all depend on Find returning a row for this id.
            this.mMst = ClTownCharaBaseTable.Find(charaId);
            this.mCount = count;
        }

        public uint DispPriority
        {
            get
            {
                return this.mMst.TowncharaListDispPriority;
            }
        }

        public uint TownCharaId
        {
            get
            {
                return this.mMst.TownCharaId;
            }
        }

        public string CharaName
        {
            get
            {
                return this.mMst.NameAbbreviation;
            }
        }

        public string EffectName
        {
            get
            {
                return this.mMst.EffectName;
            }
        }

        public int Count
        {
            get
            {
                return this.mCount;
            }
        }
    }
}
