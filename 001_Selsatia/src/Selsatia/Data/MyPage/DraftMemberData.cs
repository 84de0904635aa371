/*
 * Two small mutable holders used around the draft result. DraftMemberData keeps an index, a name
 * and an update type, all reset to zero or empty when it is built. DraftMemberCompareData pairs a
 * fixed index with a bet rank that can still be changed after construction.
 */
using Selsatia.Common;
using LordaNia;

namespace Selsatia.Data.MyPage
{
    /// <summary>
    /// ドラフトメンバーデータ
    /// ドラフト結果画面に渡している
    /// </summary>
    public class DraftMemberData
    {
        public DraftMemberData()
        {
            // Starting through the reset gives a new instance index 0, an empty name rather than
            // null, and update type 0.
            ResetUpdateType();
        }

        public byte Idx { get; private set; }
        public string Name { get; private set; }
        public DRAFT_UPDATE_TYPE UpdateType { get; private set; }

        public void Set(byte idx, string name, DRAFT_UPDATE_TYPE updateType)
        {
            Idx = idx;
            Name = name;
            UpdateType = updateType;
        }

        public void ResetUpdateType()
        {
            // This resets all three values, not just the update type; the literal 0 becomes the
            // enum's zero value.
            Set(0, string.Empty, 0);
        }
    }

    public class DraftMemberCompareData
    {
        public DraftMemberCompareData(byte idx, byte betRank)
        {
            Idx = idx;
            // Idx is set only here, while BetRank can later be replaced through SetBetRank.
            SetBetRank(betRank);
        }

        /// <summary>
        /// インデックス
        /// </summary>
        public byte Idx { get; private set; }

        /// <summary>
        /// 賭けた枠順
        /// </summary>
        public byte BetRank { get; private set; }

        /// <summary>
        /// かけた枠順を設定する
        /// </summary>
        /// <param name="rank"></param>
        public void SetBetRank(byte rank)
        {
            BetRank = rank;
        }
    }
}
