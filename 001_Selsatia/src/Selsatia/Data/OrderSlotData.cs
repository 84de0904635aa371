/*
 * A mutable order slot that holds an index, member id, member type, pitcher type, bench type,
 * batter order and position. The full constructor fills the slot shape and defaults to no member,
 * starter pitcher and the pitcher position. The parameterless constructor marks the index as unset
 * with -1 and then clears everything else. Create copies a member's values into the slot, or
 * clears it on null, and Clear never touches Index, so a slot keeps its place when emptied.
 */
using Selsatia.Common.Users;
using LordaNia;
using System.Text;

namespace Selsatia.Data
{
    /// <summary>
    /// オーダースロットのデータ
    /// </summary>
    public class OrderSlotData
    {
        public OrderSlotData(int index, MATCH_MEMBER_TYPE memberType, BENCH_TYPE benchType, int batterOrder)
        {
            SetIndex(index);

            SetMemberType(memberType);

            SetBenchType(benchType);

            SetBatterOrder(batterOrder);

            // Member id 0 is the "no member" marker that IsMemberEmpty tests.
            SetMemberID(0);

            SetPitcherType(PITCHER_TYPE.STARTER);

            SetPosition(DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// オーダースロットのデフォルトコンストラクタ
        /// </summary>
        public OrderSlotData()
        {
            // -1 is the "no index" marker read by IsIndexEmpty; it is set here because Clear
            // leaves Index alone.
            SetIndex(-1);
            Clear();
        }

        /// <summary>
        /// オーダースロットの番号
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// オーダースロットのメンバーID
        /// </summary>
        public ulong MemberID
        {
            get;
            private set;
        }

        /// <summary>
        /// オーダースロットのメンバー種別
        /// </summary>
        public MATCH_MEMBER_TYPE MemberType { get; private set; }

        /// <summary>
        /// オーダースロットの投手種別
        /// </summary>
        public PITCHER_TYPE PitcherType
        { get; private set; }

        /// <summary>
        /// オーダースロットの投手順
        /// </summary>
        public int PitcherOrder
        { get; private set; }

        /// <summary>
        /// オーダースロットのスロットタイプ
        /// </summary>
        public BENCH_TYPE BenchType
        { get; private set; }

        /// <summary>
        /// オーダースロットの打順
        /// </summary>
        public int BatterOrder
        { get; private set; }

        /// <summary>
        /// オーダースロットの守備位置
        /// </summary>
        public DEF_POSITION Position
        { get; private set; }


        /// <summary>
        /// データが入っているかどうか
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Both markers must hold for the slot to count as empty. For example, Index 3 with
                // MemberID 0 gives false, since the slot still has an index.
                return IsMemberEmpty && IsIndexEmpty;
            }
        }

        /// <summary>
        /// メンバーが入っているかどうか
        /// </summary>
        public bool IsMemberEmpty
        {
            get
            {
                return this.MemberID == 0;
            }
        }

        /// <summary>
        /// インデックスが入っているかどうか
        /// </summary>
        public bool IsIndexEmpty
        {
            get
            {
                return this.Index == -1;
            }
        }

        /// <summary>
        /// Index is never changed here, so a filled or cleared slot stays at the same position.
        /// </summary>
        public void Create(MemberDataWithMst data)
        {
            if (null == data)
            {
                // A null member empties the slot's member data but keeps its index.
                this.Clear();
                return;
            }

            // The type fields are set first, then the member id, position and batter order from
            // the same source.
            this.SetSlot(data.MemberType, data.PitcherType, data.BenchType);
            this.SetMemberID(data.MemberID);
            this.SetPosition(data.DefPosition);
            this.SetBatterOrder(data.BatterOrder);
        }


        /// <summary>
        /// オーダースロットの種別を設定
        /// </summary>
        /// <param name="type"></param>
        /// <param name="pitcherType"></param>
        /// <param name="benchType"></param>
        public void SetSlot(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType, BENCH_TYPE benchType)
        {
            this.SetMemberType(type);
            this.SetPitcherType(pitcherType);
            this.SetBenchType(benchType);
        }

        /// <summary>
        /// オーダースロットの番号を設定
        /// </summary>
        /// <param name="index"></param>
        public void SetIndex(int index)
        {
            this.Index = index;
        }

        /// <summary>
        /// オーダースロットの種別を設定
        /// </summary>
        /// <param name="type"></param>
        public void SetMemberType(MATCH_MEMBER_TYPE type)
        {
            this.MemberType = type;
        }

        /// <summary>
        /// オーダースロットの投手種別を設定
        /// </summary>
        /// <param name="type"></param>
        public void SetPitcherType(PITCHER_TYPE type)
        {
            this.PitcherType = type;
        }

        /// <summary>
        /// オーダースロットのメンバーIDを設定
        /// </summary>
        /// <param name="id"></param>
        public void SetMemberID(ulong id)
        {
            this.MemberID = id;
        }

        /// <summary>
        /// オーダースロットの守備位置を設定
        /// </summary>
        /// <param name="pos"></param>
        public void SetPosition(DEF_POSITION pos)
        {
            this.Position = pos;
        }

        /// <summary>
        /// オーダースロットの打順を設定
        /// </summary>
        /// <param name="order"></param>
        public void SetBatterOrder(int order)
        {
            this.BatterOrder = order;
        }

        /// <summary>
        /// オーダースロットのスロットタイプを設定
        /// </summary>
        /// <param name="type"></param>
        public void SetBenchType(BENCH_TYPE type)
        {
            this.BenchType = type;
        }

        /// <summary>
        /// オーダースロットが該当の種別であれば一致したとみなす
        /// </summary>
        /// <param name="type"></param>
        /// <param name="pitcherType"></param>
        /// <param name="benchType"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool Equals(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType, BENCH_TYPE benchType, int index)
        {
            // This is an overload with four arguments, not an override of object.Equals. It
            // matches on slot shape and index and ignores MemberID, Position and BatterOrder.
            return this.MemberType == type &&
                   this.PitcherType == pitcherType &&
                   this.BenchType == benchType &&
                   this.Index == index;
        }

        /// <summary>
        /// オーダースロットのインデックス以外をクリアする
        /// </summary>
        public void Clear()
        {
            //メンバー関連をクリア
            this.SetMemberType(0);
            // Each literal 0 becomes the zero value of its enum.
            this.SetPitcherType(0);
            this.SetBenchType(0);
            this.SetMemberID(0);
            this.SetPosition(0);
            this.SetBatterOrder(0);
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            // An empty member prints "memberEmpty" instead of id 0.
            sb.AppendFormat("{0} ,", this.IsMemberEmpty ? "memberEmpty" : this.MemberID.ToString());
            sb.AppendFormat("{0} ,", this.MemberType);

            return sb.ToString();
        }
    }
}
