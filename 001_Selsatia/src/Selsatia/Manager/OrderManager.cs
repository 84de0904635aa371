/*
 * Holds the lineup-editing rules for the scene's OrderData (GameData.SceneData.OrderData):
 * swapping and inserting members between order slots, building batter and pitcher lineups from
 * member stats, clamping bench and pitcher roles to configured counts, replacing a starter who is
 * being sold, and sending the finished order. Member state (MemberType, DefPosition, BatterOrder,
 * PitcherType, PitcherOrder, BenchType, Idx) is changed in place on the MemberDataWithMst objects
 * held by OrderData. Rankings are built from key-selector arrays whose negated stats make
 * ascending OrderBy put the highest value first, with mCommonSort appended as tie-breakers. Each
 * Is* predicate checks the same member lookups and slot roles as its matching action method.
 * Pitcher edits always finish with FixedPitcherStarter, which settles who starts and carries the
 * pitcher's batting order.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Selsatia.Common;
using Selsatia.Data;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Manager
{
    /// <summary>
    /// オーダー関連のロジッククラス
    /// </summary>
    public static class OrderManager
    {
#region フィールド
        /// <summary>
        /// Ranking key for each defensive position, used by FindRecommendMember after
        /// TotalParamValue; values are negated so the member with the highest stat for that
        /// position sorts first. NO_1_PITCHER has no entry, so RecommendBatter skips the pitcher
        /// before indexing this map, and PreSellStartingMember reads it through GetOrDefault.
        /// </summary>
        private static readonly Dictionary<DEF_POSITION, Func<MemberDataWithMst, object>> mDefenceCondition = new Dictionary<DEF_POSITION, Func<MemberDataWithMst, object>>()
        {
            {DEF_POSITION.DH, (member) => -member.PHitPower},
            {DEF_POSITION.NO_2_CATCHER, (member) => -member.PDefence},
            {DEF_POSITION.NO_9_RIGHT, (member) => -member.PHitPower},
            {DEF_POSITION.NO_7_LEFT, (member) => -member.PHitTech},
            {DEF_POSITION.NO_8_CENTER, (member) => -member.PHitTech},
            {DEF_POSITION.NO_5_THIRD, (member) => -member.PSpeed},
            {DEF_POSITION.NO_3_FIRST, (member) => -member.PSpeed},
            {DEF_POSITION.NO_6_SHORT, (member) => -member.PDefence},
            {DEF_POSITION.NO_4_SECOND, (member) => -member.PDefence},
        };

        /// <summary>
        /// Tie-breakers appended after every ranking in FindRecommendMember: higher Tension first,
        /// then longer RemainContractPeriod, then ascending RareSortId and HuriganaName.
        /// </summary>
        private static readonly Func<MemberDataWithMst, object>[] mCommonSort =
        {
            (c) => -c.Tension,
            (c) => -c.RemainContractPeriod,
            (c) => c.RareSortId,
            (c) => c.HuriganaName,
        };

        /// <summary>
        /// Order in which batting slots are filled by RecommendBatter: the 4th hitter is picked
        /// first, then 1st, 3rd, 5th and so on. Each pick takes the best remaining member, so
        /// earlier slots get first choice. A member's index in the pick list maps back through this
        /// array to its batting order number; for example, the first member picked bats 4th.
        /// </summary>
        private static readonly int[] mBattingOrderPriority = new int[] { 4, 1, 3, 5, 2, 6, 7, 8, 9 };

        /// <summary>
        /// Ranking keys for each batting slot, all negated so higher stats win. Slots 3 and 7 rank
        /// by the sum of power, technique and speed: a member with 60/50/40 scores -150 and beats
        /// one with 70/40/30 at -140. Slot 9 has no keys, so only mCommonSort decides it.
        /// </summary>
        private static readonly Dictionary<int, Func<MemberDataWithMst, object>[]> mBattingOrderCondition = new Dictionary<int, Func<MemberDataWithMst, object>[]>
        {
            // 4番
            {4,new Func<MemberDataWithMst, object>[] { member => -member.PHitPower, member => -member.PHitTech } },
            // 1番
            {1,new Func<MemberDataWithMst, object>[] { member => -member.PSpeed, member => -member.PHitTech } },
            // 3番
            {3,new Func<MemberDataWithMst, object>[] { member => -(member.PHitPower + member.PHitTech + member.PSpeed), member => -member.PHitTech, member => -member.PHitPower } },
            // 5番
            {5,new Func<MemberDataWithMst, object>[] { member => -member.PHitTech, member => -member.PSpeed, member => -member.PHitPower } },
            // 2番
            {2,new Func<MemberDataWithMst, object>[] { member => -member.PSpeed, member => -member.PHitTech } },
            // 6番
            {6,new Func<MemberDataWithMst, object>[] { member => -member.PHitPower, member => -member.PHitTech } },
            // 7番
            {7,new Func<MemberDataWithMst, object>[] { member => -(member.PHitPower + member.PHitTech + member.PSpeed), member => -member.PHitTech, member => -member.PHitPower, member => -member.PSpeed } },
            // 8番
            {8,new Func<MemberDataWithMst, object>[] { member => -member.TotalParamValue } },
            // 9番(投手)
            {9,new Func<MemberDataWithMst, object>[]{ } },
        };

        /// <summary>
        /// Within this class the list is only cleared, in Init.
        /// </summary>
        private static SortList<MemberDataWithMst> mOrderSortList = new SortList<MemberDataWithMst>();
#endregion

#region プロパティ
        /// <summary>
        /// オーダー編成データ
        /// </summary>
        private static OrderData OrderData { get { return GameData.SceneData.OrderData; } }
#endregion

#region 関数

        /// <summary>
        /// リストを初期化
        /// </summary>
        public static void Init()
        {
            // Clears the sort list and then resets the slot data held by OrderData.
            mOrderSortList.Clear();
            // スロットを初期化
            GameData.SceneData.OrderData.Init();
        }

        /// <summary>
        /// 交換
        /// </summary>
        /// <param name="beforeMemberID">交換する前のタイル選手番号</param>
        /// <param name="afterMemberID">交換した後のタイル選手番号</param>
        /// <param name="beforeSlot">交換する前のスロットデータ</param>
        /// <param name="afterSlot">交換した後のスロットデータ</param>
        public static void Exchange(ulong beforeMemberID, ulong afterMemberID, OrderSlotData beforeSlot, OrderSlotData afterSlot, bool isBatterState)
        {

            // Both ids are looked up in Regular and used without null checks; IsExchange returns
            // false for ids that Regular does not contain.
            var editList = OrderData.Regular;
            var beforeData = editList.FindAtMemberId(beforeMemberID);
            var afterData = editList.FindAtMemberId(afterMemberID);

            // タイル選手の実データ取得
            var beforeMember = beforeData;
            var afterMember = afterData;

            // In batter state, a pair that includes a member at the pitcher position only trades
            // batting slots, while two fielders make a full swap. Outside batter state, the pair
            // is treated as pitchers and their pitching-staff list positions are exchanged.
            if (isBatterState)
            {
                if(beforeMember.DefPosition.IsPitcher() || afterMember.DefPosition.IsPitcher())
                {
                    ExchangePitcherFielder(beforeMember, beforeSlot, afterMember, afterSlot);
                }
                else
                {
                    ExchangeFielderFielder(beforeMember, beforeSlot, afterMember, afterSlot);
                }
            }
            else
            {
                ExchangePitcherPitcher(beforeMember, beforeSlot, afterMember, afterSlot);
            }
        }

        /// <summary>
        /// 投手間交換
        /// </summary>
        /// <param name="beforeMember"></param>
        /// <param name="beforeSlot"></param>
        /// <param name="afterMember"></param>
        /// <param name="afterSlot"></param>
        private static void ExchangePitcherPitcher(MemberDataWithMst beforeMember, OrderSlotData beforeSlot, MemberDataWithMst afterMember, OrderSlotData afterSlot)
        {
            // Passes the ids and slot indices on; ExchangePitcher finds the members again in
            // RegularPitcher.
            ExchangePitcher(beforeMember.MemberID, afterMember.MemberID, beforeSlot.Index, afterSlot.Index);
        }

        /// <summary>
        /// 野手間入れ替え
        /// </summary>
        /// <param name="beforeMember"></param>
        /// <param name="beforeSlot"></param>
        /// <param name="afterMember"></param>
        /// <param name="afterSlot"></param>
        private static void ExchangeFielderFielder(MemberDataWithMst beforeMember, OrderSlotData beforeSlot, MemberDataWithMst afterMember, OrderSlotData afterSlot)
        {
            // 一時変数
            var beforeMemberType = beforeMember.MemberType;
            // These values are saved before the swap below overwrites beforeMember, so afterMember
            // can receive them afterwards.
            var beforeBenchType = beforeMember.BenchType;
            var beforeBatterOrder = beforeMember.BatterOrder;
            var beforeIdx = beforeMember.Idx;


            // 守備位置の交換
            if (!afterMember.IsStarting || !beforeMember.IsStarting)
            {
                afterMember.DefPosition = beforeSlot.Position;
                beforeMember.DefPosition = afterSlot.Position;
            }

            // スロットの情報を交換
            if (afterMember.IsStarting && beforeMember.IsStarting)
            {
                // When both members are starting, their DefPosition values stay with them and the
                // two slots trade positions instead, so each member keeps its fielding position
                // while trading batting order below.
                var beforePosition = beforeSlot.Position;

                beforeSlot.SetPosition(afterSlot.Position);
                afterSlot.SetPosition(beforePosition);
            }


            // タイプの交換
            beforeMember.MemberType = afterMember.MemberType;
            beforeMember.BenchType = afterMember.BenchType;
            beforeMember.BatterOrder = afterMember.BatterOrder;
            beforeMember.Idx = afterMember.Idx;

            // Completes the swap from the values saved at the top of the method.
            afterMember.MemberType = beforeMemberType;
            afterMember.BenchType = beforeBenchType;
            afterMember.BatterOrder = beforeBatterOrder;
            afterMember.Idx = beforeIdx;
        }

        /// <summary>
        /// 投手と野手の入れ替え
        /// </summary>
        /// <param name="beforeMember"></param>
        /// <param name="beforeSlot"></param>
        /// <param name="afterMember"></param>
        /// <param name="afterSlot"></param>
        private static void ExchangePitcherFielder(MemberDataWithMst beforeMember, OrderSlotData beforeSlot, MemberDataWithMst afterMember, OrderSlotData afterSlot)
        {
            // 一時変数
            var beforeBatterOrder = beforeMember.BatterOrder;
            // Only the slot positions and batting orders change. MemberType and DefPosition stay
            // as they are, so the pitcher remains a pitcher and the fielder keeps its position;
            // only where each one bats is exchanged.
            var beforePosition = beforeSlot.Position;

            beforeSlot.SetPosition(afterSlot.Position);
            afterSlot.SetPosition(beforePosition);

            beforeMember.BatterOrder = afterMember.BatterOrder;

            afterMember.BatterOrder = beforeBatterOrder;
        }

        /// <summary>
        /// 交換が可能か判定
        /// </summary>
        /// <param name="beforeMemberID">交換する前のタイル選手番号</param>
        /// <param name="afterMemberID">交換した後のタイル選手番号</param>
        /// <returns>交換可能はtrue、不可能はfalse</returns>
        public static bool IsExchange(ulong beforeMemberID, ulong afterMemberID)
        {
            // 同い場合は処理をしない
            var beforeMember = OrderData.Regular.FindAtMemberId(beforeMemberID);
            // Both members must exist in Regular, or the exchange is rejected.
            var afterMember = OrderData.Regular.FindAtMemberId(afterMemberID);

            if (beforeMember == null || afterMember == null)
            {
                return false;
            }

            // 打順が存在する場合はこの後の判定をしない
            if (beforeMember.BatterOrder == 0 || afterMember.BatterOrder == 0)
            {
                // When either member has no batting order (BatterOrder 0), a pitcher and a
                // non-pitcher cannot be paired. When both members bat, any pair passes, for
                // example the pitcher batting 9th with a fielder batting 4th.
                if (beforeMember.DefPosition.IsPitcher() != afterMember.DefPosition.IsPitcher())
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// 投手の入れ替え
        /// </summary>
        /// <param name="beforeIndex">交換前の選手のリスト位置</param>
        /// <param name="afterIndex">交換後の選手のリスト位置</param>
        private static void ExchangePitcher(ulong beforID, ulong afterID, int beforeIndex, int afterIndex)
        {
            // Each pitcher takes the other's list index, and its role is then recomputed from that
            // index. FixedPitcherStarter runs last because it must see both updated roles to
            // decide who starts and who bats.
            var beforeData = OrderData.RegularPitcher.FindAtMemberId(beforID);
            var afterData = OrderData.RegularPitcher.FindAtMemberId(afterID);

            FixedPitcherMemberData(beforeData, afterIndex);
            FixedPitcherMemberData(afterData, beforeIndex);

            FixedPitcherStarter();
        }

        /// <summary>
        /// 候補投手のMemberDataMにデータ補正をかける
        /// </summary>
        /// <param name="index">選手のリスト位置</param>
        /// <param name="member">補正するデータ</param>
        private static void FixedPitcherMemberData(MemberDataWithMst member, int index)
        {
            // A pitcher's role is derived entirely from its list index, so moving a pitcher
            // reassigns its role.
            member.Idx = (uint)index;

            // Indices in the 16–17 range match the two training places used elsewhere. Such a
            // pitcher becomes a TRAINING member with no role or pitching order, and the return
            // skips the role bands below.
            if (index.Inrange(16, 17))
            {
                member.PitcherOrder = 0;
                member.PitcherType = PITCHER_TYPE.NONE;
                member.MemberType = MATCH_MEMBER_TYPE.TRAINING;
                return;
            }

            // Every other index becomes a bench pitcher with PitcherOrder 0; the starter band then
            // replaces that order with the index.
            member.MemberType = MATCH_MEMBER_TYPE.BENCH;
            member.PitcherOrder = 0;

            // The first StarterNum indices are starters whose rotation order is their index; with
            // StarterNum 6, indices 0 to 5 start in that order.
            if (index.Inrange(0, OrderData.StarterNum - 1))
            {
                member.PitcherType = PITCHER_TYPE.STARTER;
                member.PitcherOrder = index;
            }
            else if (OrderData.CloserNum > 0 && index.Inrange(16 - OrderData.CloserNum, 16))
            {
                member.PitcherType = PITCHER_TYPE.CLOSER;
            }
            else if (OrderData.SetuperNum > 0 && index.Inrange(16 - OrderData.CloserNum - OrderData.SetuperNum, 16 - OrderData.CloserNum))
            {
                member.PitcherType = PITCHER_TYPE.SETUPPER;
            }
            else
            {
                member.PitcherType = PITCHER_TYPE.RELIEF;
            }
        }

        /// <summary>
        /// 候補投手のスターター補正
        /// </summary>
        private static void FixedPitcherStarter()
        {
            // 暗黙で先発のどちらかが打者
            var batterPitcher = OrderData.RegularPitcher.FindAllAtBatter().ElementAtOrDefault(0);
            // Takes the batting order from the first pitcher that holds one and clears it. This
            // order is handed to whichever pitcher ends up starting, or given back to this pitcher
            // if no starter exists.
            var batterOderType = batterPitcher.BatterOrder;
            batterPitcher.BatterOrder = 0;

            // スターターの投手を取得
            var starterNoneBatters = OrderData.RegularPitcher.FindAllAtStartingStarter();

            // 投手の打者は含まれない
            var starterList = OrderData.RegularPitcher.FindAllAtStarter();

            // With exactly one starting starter, that pitcher starts with PitcherOrder 0 and
            // receives the saved batting order.
            if (starterNoneBatters.Count() == 1)
            {
                //通常オーダーの場合のみ
                starterNoneBatters[0].PitcherOrder = 0;
                starterNoneBatters[0].MemberType = MATCH_MEMBER_TYPE.STARTING;

                starterNoneBatters[0].BatterOrder = batterOderType;
            }
            else if (starterNoneBatters.Count() > 1)
            {
                //意図しない先発投手が二人になる離島の修正
                starterNoneBatters.Sort(c => c.Idx);

                starterNoneBatters[0].MemberType = MATCH_MEMBER_TYPE.STARTING;
                //補正時に打者
                starterNoneBatters[0].BatterOrder = batterOderType;

                //他の先発投手はベンチにする
                starterNoneBatters.Skip(1).ForEach(member => { member.MemberType = MATCH_MEMBER_TYPE.BENCH; });
                starterNoneBatters.ForEach((c, index) => { c.PitcherOrder = index; });
            }
            else if (starterNoneBatters.IsNullOrEmpty())
            {
                // With no starting starter, the same lowest-Idx rule is applied to all starters.
                // If there are no starters at all, the batting order goes back to the pitcher it
                // was taken from.
                if (starterList.IsNotNullOrEmpty())
                {
                    //先発投手がいない場合
                    starterList.Sort(c => c.Idx);
                    starterList[0].MemberType = MATCH_MEMBER_TYPE.STARTING;

                    starterList[0].PitcherOrder = 0;
                    //打者の設定がない場合
                    starterList[0].BatterOrder = batterOderType;

                    //他の先発投手はベンチにする
                    starterList.Skip(1).ForEach(member => { member.MemberType = MATCH_MEMBER_TYPE.BENCH; });
                    starterList.ForEach((c, index) => { c.PitcherOrder = index; });
                }
                else
                {
                    batterPitcher.BatterOrder = batterOderType;
                }
            }
        }
        /// <summary>
        /// 選手データの入れ替え
        /// </summary>
        /// <param name="beforeMemberID">前の選手番号</param>
        /// <param name="afterMemberID">交換後の選手番号</param>
        public static void ExchangePosition(ulong beforeMemberID, ulong afterMemberID)
        {
            // The two members trade DefPosition; the ids are used without null checks, and
            // IsExchangePosition returns false for missing or non-starting members.
            var editList = OrderData.Regular;
            var beforeData = editList.FindAtMemberId(beforeMemberID);
            var afterData = editList.FindAtMemberId(afterMemberID);

            DEF_POSITION oriPosition = beforeData.DefPosition;
            beforeData.DefPosition = afterData.DefPosition;
            afterData.DefPosition = oriPosition;

            // スロットの情報を交換
            var afterSlot = OrderData.GetAfterSlot(true);
            // The slots are OrderData's stored before and after slots, not looked up from the
            // member ids.
            var beforeSlot = OrderData.GetBeforeSlot(true);

            // Holds the after slot's position so that the two slots fully exchange positions.
            var beforePosition = afterSlot.Position;

            afterSlot.SetPosition(beforeSlot.Position);
            beforeSlot.SetPosition(beforePosition);
        }

        /// <summary>
        /// 選手データの入れ替えが可能か判定
        /// </summary>
        /// <param name="beforeMemberID">前の選手番号</param>
        /// <param name="afterMemberID">交換後の選手番号</param>
        /// <returns></returns>
        public static bool IsExchangePosition(ulong beforeMemberID, ulong afterMemberID)
        {
            // 同い場合は処理をしない
            var editList = OrderData.Regular;
            var beforeData = editList.FindAtMemberId(beforeMemberID);
            var afterData = editList.FindAtMemberId(afterMemberID);

            // Both members must exist in Regular.
            if (beforeData == null || afterData == null)
            {
                return false;
            }

            // Only two starting members can trade positions.
            if (!beforeData.MemberType.IsStarting() || !afterData.MemberType.IsStarting())
            {
                return false;
            }

            // 投手だった場合は処理をしない
            if (beforeData.DefPosition.IsPitcher() || afterData.DefPosition.IsPitcher())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 選手の挿入
        /// </summary>
        /// <param name="memberID">挿入する対象のタイルの選手ID</param>
        /// <param name="data">挿入するスロットデータ</param>
        public static void Insert(ulong memberID, OrderSlotData beforeSlotData, OrderSlotData afterSlotData,bool isBatterState)
        {
            //タイルの入れ替え
            var tileMemberData = OrderData.Regular.FindAtMemberId(memberID);
            // The destination is beforeSlotData when it is empty and afterSlotData otherwise; the
            // source is the other slot. If both are empty, before is the destination; if both are
            // filled, after is the destination.
            var beforeSlotOrder = beforeSlotData.IsMemberEmpty ? beforeSlotData : afterSlotData;
            var afterSlotOrder = !beforeSlotData.IsMemberEmpty ? beforeSlotData : afterSlotData;

            // The member adopts the destination slot's match type, pitcher role and bench role.
            tileMemberData.MemberType = beforeSlotOrder.MemberType;
            // タイルのタイル類を取得して、入れ替える
            tileMemberData.PitcherType = beforeSlotOrder.PitcherType;
            tileMemberData.BenchType = beforeSlotOrder.BenchType;

            // 投手のみ初期化
            if (isBatterState)
            {
                // In batter state the member also takes the destination's batting order, and a
                // member at the pitcher position is given the STARTER pitcher role.
                tileMemberData.BatterOrder = beforeSlotOrder.BatterOrder;

                if (tileMemberData.DefPosition.IsPitcher())
                {
                    tileMemberData.PitcherType = PITCHER_TYPE.STARTER;
                }
            }

            // 出場しているスロットに置いていた選手がいる場合、ポジションを入れ替える
            if (beforeSlotOrder.MemberType.IsStarting() && afterSlotOrder.MemberType.IsStarting())
            {
                var afterPosition = beforeSlotOrder.Position;

                beforeSlotOrder.SetPosition(afterSlotOrder.Position);
                afterSlotOrder.SetPosition(afterPosition);
            }

            // スロットのポジションをタイルのポジションに合わす
            tileMemberData.DefPosition = beforeSlotOrder.Position;

            // スロットにタイルのidを挿入
            beforeSlotOrder.SetMemberID(tileMemberData.MemberID);
            // The source slot is given member id 0, so the member is recorded only in the
            // destination slot.
            afterSlotOrder.SetMemberID(0);
        }

        /// <summary>
        /// 投手の挿入
        /// </summary>
        /// <param name="member">挿入する選手</param>
        /// <param name="index">挿入するリスト位置</param>
        public static void InsertPitcher(MemberDataWithMst member, int index)
        {
            // Sets the pitcher's role from its new index, then settles the starter and batter, in
            // the same two steps that ExchangePitcher uses.
            FixedPitcherMemberData(member, index);
            FixedPitcherStarter();
        }

        /// <summary>
        /// 挿入できるか判定
        /// </summary>
        /// <param name="memberID">挿入する対象のタイルの選手ID</param>
        /// <param name="data">挿入するスロットデータ</param>
        /// <returns>可能ならtrue、不可能ならfalse</returns>
        public static bool IsInsert(ulong memberID, OrderSlotData beforeSlotData, OrderSlotData afterSlotData, bool isBatterState)
        {
            // Either slot missing rejects the insert.
            if (afterSlotData == null || beforeSlotData == null)
            {
                return false;
            }

            //タイルの入れ替え
            var tileMemberData = OrderData.Regular.FindAtMemberId(memberID);
            // Picks the destination with the same rule that Insert uses, so the check looks at the
            // slot the member would enter.
            var beforeSlotOrder = beforeSlotData.IsMemberEmpty ? beforeSlotData : afterSlotData;

            // The member must exist in Regular.
            if (tileMemberData == null)
            {
                return false;
            }

            // スロットのメンバータイプを取得
            var type = beforeSlotOrder.MemberType;

            // 野手の場合
            if (isBatterState)
            {
                // 投手から外野へ入れられないようにため
                if (tileMemberData.DefPosition.IsPitcher() && !type.IsStarting())
                {
                    return false;
                }

                // 外野から投手へ入れられないようにため
                if (beforeSlotOrder.Position.IsPitcher())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 野手の設定
        /// </summary>
        public static void UpdateBatterSettings()
        {
            // オーダーを更新
            GameData.SceneData.OrderData.UpdateSubBatterSlot();


            // ベンチ
            var fielderList = OrderData.RegularBatter.FindAllAtFielder();
            // Bench fielders are split by BenchType, and each group is then capped at its
            // configured count.
            var benchList = fielderList.FindAllAtBench();

            var benchNoneMembersSource = benchList.FindAllAtBenchNone();
            var defensePersonnelSource = benchList.FindAllAtDefensePersonnel();
            var pinchRunnerSource = benchList.FindAllAtSubstituteRunner();
            var pinchHitterSource = benchList.FindAllAtPinchHitter();

            // The first N members of each group are kept, and everything past N goes to
            // overMembers; Union also drops duplicates. For example, with SubHitterNum 2 and three
            // pinch hitters, two are kept and the third overflows.
            var benchNoneMembers = pinchHitterSource.Take(OrderData.SubHitterNum).Union(defensePersonnelSource.Take(OrderData.SubDefenseNum)).Union(pinchRunnerSource.Take(OrderData.SubRunnerNum)).Union(benchNoneMembersSource.Take(OrderData.SubBenchNoneNum));
            var overMembers = pinchHitterSource.Skip(OrderData.SubHitterNum).Union(defensePersonnelSource.Skip(OrderData.SubDefenseNum)).Union(pinchRunnerSource.Skip(OrderData.SubRunnerNum)).Union(benchNoneMembersSource.Skip(OrderData.SubBenchNoneNum));


            AjustBatter(benchNoneMembers.ToList(), overMembers.ToList());
        }
        private static void AjustBatter(IList<MemberDataWithMst> confirmList, IList<MemberDataWithMst> listOverMembers)
        {
            // The Where is deferred, so the check below sees members that RecommendInsert has
            // meanwhile moved into confirmList.
            IEnumerable<MemberDataWithMst> _listOverMembers = listOverMembers.Where(c => !confirmList.Contains(c));

            List<MemberDataWithMst> benchNone = confirmList.FindAllAtBenchNone().NotNull().ToList();
            List<MemberDataWithMst> defense = confirmList.FindAllAtDefensePersonnel().NotNull().ToList();
            List<MemberDataWithMst> runner = confirmList.FindAllAtSubstituteRunner().NotNull().ToList();
            List<MemberDataWithMst> batter = confirmList.FindAllAtPinchHitter().NotNull().ToList();

            // Each group is topped up to its count from unplaced overflow members, in the order
            // pinch hitter, runner, defense, then unassigned; promoted members join that group's
            // list.
            RecommendInsert(listOverMembers, batter, OrderData.SubHitterNum, confirmList);
            RecommendInsert(listOverMembers, runner, OrderData.SubRunnerNum, confirmList);
            RecommendInsert(listOverMembers, defense, OrderData.SubDefenseNum, confirmList);
            RecommendInsert(listOverMembers, benchNone, OrderData.SubBenchNoneNum, confirmList);

            // If any overflow member still has no place, the method returns without changing any
            // member.
            if (_listOverMembers.IsNotNullOrEmpty())
            {
                return;
            }

            // All kept members become bench members, indexed by descending total; totals 80, 95
            // and 70 give Idx 1, 0 and 2.
            confirmList.OrderBy(c => -c.TotalParamValue).ForEach((member, index) =>
            {
                member.Idx = (uint)index;
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
            });

            // 控えにいる候補選手をリセット
            benchNone.ForEach(member => { member.BenchType = BENCH_TYPE.NONE; });
            defense.ForEach(member => { member.BenchType = BENCH_TYPE.DEFENSE_PERSONNEL; });
            runner.ForEach(member => { member.BenchType = BENCH_TYPE.SUBSTITUTE_RUNNER; });
            batter.ForEach(member => { member.BenchType = BENCH_TYPE.PINCH_HITTER; });
        }

        /// <summary>
        /// 投手の設定
        /// </summary>
        public static void UpdatePitcherSetting()
        {
            // オーダーを更新
            GameData.SceneData.OrderData.UpdatePitcherSlot();

            // 提示するリスト
            var listRegularPitcher = OrderData.RegularPitcher;

            // Pitchers are split into candidate groups by role, and each group is then capped at
            // its configured count.
            var subStarterSouce = listRegularPitcher.FindAllAtSubStarter();
            var reliefsourse = listRegularPitcher.FindAllAtRelief();
            var setuperSource = listRegularPitcher.FindAllAtSetupper();
            var closerSource = listRegularPitcher.FindAllAtCloser();
            var trainingSource = listRegularPitcher.FindAllAtTraining();

            // Sub-starters are capped at StarterNum - 1, for example 5 when StarterNum is 6, and
            // training is capped at 2; members past each cap go to overPitchers.
            var recomendedMembers =
                subStarterSouce.Take(OrderData.StarterNum - 1)
                .Union(setuperSource.Take(OrderData.SetuperNum))
                .Union(closerSource.Take(OrderData.CloserNum))
                .Union(reliefsourse.Take(OrderData.ReliefNum))
                .Union(trainingSource.Take(2));

            var overPitchers =
                subStarterSouce.Skip(OrderData.StarterNum - 1)
                .Union(setuperSource.Skip(OrderData.SetuperNum))
                .Union(closerSource.Skip(OrderData.CloserNum))
                .Union(reliefsourse.Skip(OrderData.ReliefNum))
                .Union(trainingSource.Skip(2));

            AjustPitcher(recomendedMembers.ToList(), overPitchers.ToList());
        }
        private static void AjustPitcher(IList<MemberDataWithMst> confirmList, IList<MemberDataWithMst> listOverMembers)
        {
            // The Where is deferred, so both checks below see members that have meanwhile been
            // added to confirmList.
            IEnumerable<MemberDataWithMst> _listOverMembers = listOverMembers.Where(c => !confirmList.Contains(c));

            List<MemberDataWithMst> substarter = confirmList.FindAllAtSubStarter().NotNull().ToList();
            List<MemberDataWithMst> relief = confirmList.FindAllAtRelief().NotNull().ToList();
            List<MemberDataWithMst> setupper = confirmList.FindAllAtSetupper().NotNull().ToList();
            List<MemberDataWithMst> closer = confirmList.FindAllAtCloser().NotNull().ToList();
            List<MemberDataWithMst> trainingList = confirmList.FindAllAtTraining().NotNull().ToList();

            // Tops each group up from unplaced overflow pitchers, in the order sub-starter,
            // closer, setupper, relief.
            RecommendInsert(listOverMembers, substarter, OrderData.StarterNum - 1, confirmList);
            RecommendInsert(listOverMembers, closer, OrderData.CloserNum, confirmList);
            RecommendInsert(listOverMembers, setupper, OrderData.SetuperNum, confirmList);
            RecommendInsert(listOverMembers, relief, OrderData.ReliefNum, confirmList);

            if (_listOverMembers.IsNotNullOrEmpty())
            {
                // Remaining overflow fills training up to two places; with one training member, at
                // most one more is added, and a count of zero or less adds none.
                var num = 2 - trainingList.Count();
                _listOverMembers.Take(num).ForEach(c =>
               {
                   trainingList.AddIfNotContains(c);
                   confirmList.AddIfNotContains(c);
               });

            }
            // If overflow pitchers are still unplaced, nothing is applied.
            if (_listOverMembers.IsNotNullOrEmpty())
            {
                return;
            }

            // Every kept pitcher is first reset to bench with order 0; the training pass at the
            // end overrides this for its members, so it must stay last.
            confirmList.ForEach(member =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.PitcherOrder = 0;
            });

            // 先発
            substarter.ForEach((member, index) =>
            {
                member.PitcherType = PITCHER_TYPE.STARTER;
                // Sub-starters are numbered from 1, because order 0 is the one FixedPitcherStarter
                // and RecommendPitcher give the starting pitcher.
                member.PitcherOrder = index + 1;
            });

            // 救援
            relief.ForEach(member => { member.PitcherType = PITCHER_TYPE.RELIEF; });
            // セットアポ
            setupper.ForEach(member => { member.PitcherType = PITCHER_TYPE.SETUPPER; });
            // 　クローザー
            closer.ForEach(member => { member.PitcherType = PITCHER_TYPE.CLOSER; });

            trainingList.ForEach(member =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.TRAINING;
                member.PitcherType = PITCHER_TYPE.NONE;
            });
        }

        /// <summary>
        /// 野手の自動編成
        /// </summary>
        /// <param name="regular">レギュラーの選手</param>
        public static void RecommendBatter(IList<MemberDataWithMst> regularFielder, MemberDataWithMst pitcherBatterMember)
        {
            // confirmList and defensePosConfirm grow in step, one member per confirmed position,
            // so the same index links a member to its position when the positions are applied.
            var confirmList = new List<MemberDataWithMst>();
            var startingMemberList = new List<MemberDataWithMst>();
            var defensePosConfirm = new List<DEF_POSITION>();
            // テンション,契約年数,レア度,フリガナ
            var undecidedList = regularFielder.Where(c => !confirmList.Contains(c)).NotNull();

            // 守備力が適正の選手
            CEnumDefPosition.ListWithoutNone.ForEach(defPosition =>
            {
                // First pass: for each position, the best member whose TopPosition matches is
                // chosen, ranked by total, then the position's stat, then mCommonSort.
                if (defPosition == DEF_POSITION.NO_1_PITCHER) { return; }

                var defencerMember = undecidedList.Where(c => c.TopPosition == defPosition);
                if (defencerMember.IsNullOrEmpty()) { return; }

                var targetMember = FindRecommendMember(defencerMember, member => -member.TotalParamValue, mDefenceCondition[defPosition]);

                if (targetMember == null) { return; }

                confirmList.AddIfNotContains(targetMember);
                defensePosConfirm.AddIfNotContains(defPosition);
            });

            // Second pass over unfilled positions: candidates come from members listing the
            // position among their SubPosition values.
            if (defensePosConfirm.Count < 8)
            {
                // 守備力が適正の選手がいなかった場合、適正ではないポジションから守備力が高い選手をピックアップ。
                CEnumDefPosition.ListWithoutNone.Where(c => !defensePosConfirm.Contains(c)).ForEach(defPosition =>
                {
                    if (defPosition == DEF_POSITION.NO_1_PITCHER) { return; }

                    var defencerMember = undecidedList.Where(c => c.SubPosition.Contains(defPosition));
                    if (defencerMember.IsNullOrEmpty()) { return; }

                    var targetMember = FindRecommendMember(defencerMember, member => -member.TotalParamValue, mDefenceCondition[defPosition]);

                    if (targetMember == null) { return; }

                    confirmList.AddIfNotContains(targetMember);
                    defensePosConfirm.AddIfNotContains(defPosition);
                });
            }

            // Third pass: each still-open position takes the highest-total remaining member,
            // whatever that member's positions.
            if (defensePosConfirm.Count < 8)
            {
                // 守備力が適正の選手がいなかった場合、守備力が高い選手をピックアップ。

                CEnumDefPosition.ListWithoutNone.Where(c => !defensePosConfirm.Contains(c)).ForEach(defPosition =>
                {
                    if (defPosition == DEF_POSITION.NO_1_PITCHER) { return; }

                    var targetMember = undecidedList.OrderBy(c => -c.TotalParamValue).ElementAtOrDefault(0);

                    if (targetMember == null) { return; }

                    confirmList.AddIfNotContains(targetMember);
                    defensePosConfirm.AddIfNotContains(defPosition);
                });
            }


            // With fewer than 8 positions filled, the method returns without changing any member.
            if (defensePosConfirm.Count < 8)
            {
                return;
            }

            // 打順を決める
            var batterOrderConfirm = new List<MemberDataWithMst>();
            // Each batting slot, in priority order, takes the best confirmed member not yet
            // ordered, using that slot's keys.
            mBattingOrderPriority.ForEach(batterOrder =>
            {
                var memberDataWithMsts = confirmList.Where(c => !batterOrderConfirm.Contains(c));
                var targetMember = FindRecommendMember(memberDataWithMsts, mBattingOrderCondition[batterOrder]);

                if (targetMember == null) { return; }

                batterOrderConfirm.AddIfNotContains(targetMember);
            });

            // With fewer than 8 members ordered, nothing is applied.
            if (batterOrderConfirm.Count < 8)
            {
                return;
            }


            // 出場候補リストに追加
            confirmList.ForEach(member =>
            {
                startingMemberList.AddIfNotContains(member);
            });

            // Without a pitcher to bat 9th, the method returns before bench selection and changes
            // nothing.
            if (pitcherBatterMember == null)
            {
                return;
            }

            // 控え
            var pinchHitterList = new List<MemberDataWithMst>();
            if (OrderData.SubHitterNum > 0)
            {
                // Pinch hitters are ranked by technique plus power; 60 + 70 = 130 beats 50 + 75 =
                // 125. Because undecidedList is deferred, later groups cannot reselect these
                // members.
                undecidedList.OrderBy(c => -(c.PHitTech + c.PHitPower)).ThenBy(c => -c.Tension).ThenBy(c => -c.RemainContractPeriod).ThenBy(c => c.RareSortId).ThenBy(c => c.HuriganaName)
                    .NotNull().Take(OrderData.SubHitterNum).ForEach(member =>
                    {
                        pinchHitterList.AddIfNotContains(member);
                        confirmList.AddIfNotContains(member);
                    });
            }

            var pinchRunnerList = new List<MemberDataWithMst>();
            if (OrderData.SubRunnerNum > 0)
            {
                // Pinch runners are ranked by speed.
                undecidedList.OrderBy(c => -c.PSpeed).ThenBy(c => -c.Tension).ThenBy(c => -c.RemainContractPeriod).ThenBy(c => c.RareSortId).ThenBy(c => c.HuriganaName)
                    .NotNull().Take(OrderData.SubRunnerNum).ForEach(member =>
                    {
                        pinchRunnerList.AddIfNotContains(member);
                        confirmList.AddIfNotContains(member);
                    });
            }
            var benchDefenceList = new List<MemberDataWithMst>();
            if (OrderData.SubDefenseNum > 0)
            {
                // Defensive substitutes are ranked by defence, then speed.
                undecidedList.OrderBy(c => -c.PDefence).ThenBy(c => -c.PSpeed).ThenBy(c => -c.Tension).ThenBy(c => -c.RemainContractPeriod).ThenBy(c => c.RareSortId).ThenBy(c => c.HuriganaName)
                    .NotNull().Take(OrderData.SubDefenseNum).ForEach(member =>
                    {
                        benchDefenceList.AddIfNotContains(member);
                        confirmList.AddIfNotContains(member);
                    });
            }
            var otherBenchList = new List<MemberDataWithMst>();
            // Unassigned bench members are ranked by total.
            undecidedList.OrderBy(c => -c.TotalParamValue).ThenBy(c => -c.Tension).ThenBy(c => -c.RemainContractPeriod).ThenBy(c => c.RareSortId).ThenBy(c => c.HuriganaName)
                .Take(OrderData.SubBenchNoneNum).NotNull().ForEach(member =>
                {
                    otherBenchList.AddIfNotContains(member);
                    confirmList.AddIfNotContains(member);
                });

            var trainingList = new List<MemberDataWithMst>();
                // Up to two more of the remaining members, in regularFielder order and unranked,
                // become training members.
                undecidedList.Take(2).NotNull().ForEach(member =>
                {
                    trainingList.AddIfNotContains(member);
                    confirmList.AddIfNotContains(member);
                });
            
            // If any fielder is still unplaced, every fielder must fit somewhere before anything
            // is written, so the method returns unchanged.
            if (undecidedList.IsNotNullOrEmpty())
            {
                return;
            }

            // フィールダー
            startingMemberList.ForEach((member, index) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.STARTING;
                // Uses the index alignment with defensePosConfirm described above.
                member.DefPosition = defensePosConfirm[index];
            });

            // 打順を決める
            batterOrderConfirm.ForEach((member, index) => { member.BatterOrder = mBattingOrderPriority[index]; });


            // The given pitcher bats 9th at the pitcher position.
            pitcherBatterMember.BatterOrder = 9;
            pitcherBatterMember.DefPosition = DEF_POSITION.NO_1_PITCHER;


            // Bench groups are merged and indexed by descending total, with the batting order and
            // position cleared.
            var benchList = otherBenchList.Union(pinchHitterList).Union(pinchRunnerList).Union(benchDefenceList);

            // 控え
            benchList.OrderBy(c => -c.TotalParamValue).ForEach((member, index) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.DefPosition = DEF_POSITION.NONE;
                member.BatterOrder = 0;
                member.Idx = (uint)index;
            });

            // 控えにいる候補選手をリセット
            otherBenchList.ForEach(member => { member.BenchType = BENCH_TYPE.NONE; });
            pinchHitterList.ForEach(member => { member.BenchType = BENCH_TYPE.PINCH_HITTER; });
            pinchRunnerList.ForEach(member => { member.BenchType = BENCH_TYPE.SUBSTITUTE_RUNNER; });
            benchDefenceList.ForEach(member => { member.BenchType = BENCH_TYPE.DEFENSE_PERSONNEL; });

            // Training members are indexed separately from 0, by descending total.
            trainingList.OrderBy(c => -c.TotalParamValue).ForEach((member, index) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.TRAINING;
                member.BatterOrder = 0;
                member.BenchType = BENCH_TYPE.NONE;
                member.DefPosition = DEF_POSITION.NONE;
                member.Idx = (uint)index;
            });
        }

        /// <summary>
        /// 投手の自動編成
        /// </summary>
        /// <param name="regular">レギュラーの選手</param>
        public static void RecommendPitcher(IList<MemberDataWithMst> regular)
        {

            var confirmList = new List<MemberDataWithMst>();
            var substarter = new List<MemberDataWithMst>();
            var relief = new List<MemberDataWithMst>();
            var setupper = new List<MemberDataWithMst>();
            var closer = new List<MemberDataWithMst>();
            var trainingList = new List<MemberDataWithMst>();

            // 投手が存在しない場合　@通常オーダーのみ確認
            if (regular.IsNullOrEmpty())
            {
                return;
            }

            // 先発
            RecommendPitcherOrder(regular, substarter, OrderData.StarterNum, member => member.PitcherProper == PITCHER_TYPE.STARTER, confirmList);

            // クローザー
            RecommendPitcherOrder(regular, closer, OrderData.CloserNum, member => member.PitcherProper == PITCHER_TYPE.CLOSER, confirmList);

            // セットアポ
            RecommendPitcherOrder(regular, setupper, OrderData.SetuperNum, member => member.PitcherProper == PITCHER_TYPE.RELIEF, confirmList);

            // 救援
            RecommendPitcherOrder(regular, relief, OrderData.ReliefNum, member => true, confirmList);

            // 足りない部分を補充
            RecommendInsert(regular, substarter, OrderData.StarterNum, confirmList);
            RecommendInsert(regular, setupper, OrderData.SetuperNum, confirmList);
            RecommendInsert(regular, closer, OrderData.CloserNum, confirmList);
            RecommendInsert(regular, relief, OrderData.ReliefNum, confirmList);

            // Deferred query; up to two leftovers become training, and the check below is
            // evaluated again after they are confirmed.
            var undecidedList = regular.Where(c => !confirmList.Contains(c));
            if (undecidedList.IsNotNullOrEmpty())
            {
                trainingList = undecidedList.Take(2).NotNull().ToList();

                trainingList.ForEach(c => { confirmList.AddIfNotContains(c); });
            }

            // If pitchers are still unplaced, nothing is applied.
            if (undecidedList.IsNotNullOrEmpty())
            {
                return;
            }


            // 足りなかった場合の標準パラ値で割り当てる
            substarter.Sort(c => -c.TotalParamValue);
            relief.Sort(c => -c.TotalParamValue);
            setupper.Sort(c => -c.TotalParamValue);
            closer.Sort(c => -c.TotalParamValue);
            trainingList.Sort(c => -c.TotalParamValue);


            // Sequential Idx across groups in the order starter, relief, setupper, closer,
            // training; with 6 starters, relief begins at Idx 6.
            var src = substarter.Union(relief).Union(setupper).Union(closer).Union(trainingList);

            src.ForEach((member, index) => { member.Idx = (uint)index; });

            if (src.IsNullOrEmpty())
            {
                return;
            }

            // The batting order is taken from the first pitcher holding one and cleared. It goes
            // to the first starter, or to the first pitcher in the list when there are no
            // starters.
            var batter = src.FirstOrDefault(c => c.BatterOrder != 0);
            var batterOrder = batter.BatterOrder;
            batter.BatterOrder = 0;

            if (substarter.IsNullOrEmpty())
            {
                var first = src.FirstOrDefault();
                first.BatterOrder = batterOrder;
            }

            // Starters are numbered by rank from 0, and the top-ranked starter below is the one
            // that starts and bats.
            substarter.ForEach((member, index) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.PitcherType = PITCHER_TYPE.STARTER;
                member.PitcherOrder = index;
            });

            var element0 = substarter.ElementAtOrDefault(0);
            if (element0 != null)
            {
                element0.MemberType = MATCH_MEMBER_TYPE.STARTING;
                element0.BatterOrder = batterOrder;
            }
            // Setuppers, relief and closers go to the bench with no pitching order.
            setupper.ForEach((member) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.PitcherType = PITCHER_TYPE.SETUPPER;
                member.PitcherOrder = 0;
            });
            relief.ForEach((member) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.PitcherType = PITCHER_TYPE.RELIEF;
                member.PitcherOrder = 0;
            });
            closer.ForEach((member) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.BENCH;
                member.PitcherType = PITCHER_TYPE.CLOSER;
                member.PitcherOrder = 0;
            });

            // Training pitchers lose their role and order.
            trainingList.ForEach((member) =>
            {
                member.MemberType = MATCH_MEMBER_TYPE.TRAINING;
                member.PitcherType = PITCHER_TYPE.NONE;
                member.PitcherOrder = 0;
            });
        }

        /// <summary>
        /// 投手の予約
        /// </summary>
        /// <param name="regular">登録されているリスト</param>
        /// <param name="list">選手を格納する用の配列</param>
        /// <param name="count">合わせるスロット数</param>
        /// <param name="predicate">抽出条件</param>
        /// <param name="confirmList">決定した選手のリスト</param>
        private static void RecommendPitcherOrder(IList<MemberDataWithMst> regular, IList<MemberDataWithMst> list, int count, Func<MemberDataWithMst, bool> predicate, IList<MemberDataWithMst> confirmList)
        {
            // Candidates are unconfirmed pitchers matching the role predicate, ranked by total and
            // the common tie-breakers, with at most count taken.
            var sourcePitcher = regular.Where(c => !confirmList.Contains(c)).Where(predicate);
            if (sourcePitcher.IsNullOrEmpty())
            {
                return;
            }

            var members = sourcePitcher.OrderBy(c => -c.TotalParamValue).ThenBy(c => -c.Tension).ThenBy(c => -c.RemainContractPeriod).ThenBy(c => c.RareSortId).ThenBy(c => c.HuriganaName)
                .Take(count).NotNull();

            members.ForEach(c =>
            {
                list.AddIfNotContains(c);
                confirmList.AddIfNotContains(c);
            });
        }

        /// <summary>
        /// Tops up list to totalSlot from unconfirmed members of regular, in regular's own order
        /// without ranking. For example, totalSlot 3 with one member present adds two; a list
        /// already at or over its count gets none.
        /// </summary>
        private static void RecommendInsert(IList<MemberDataWithMst> regular, IList<MemberDataWithMst> list, int totalSlot, IList<MemberDataWithMst> confirmList)
        {
            var source = regular.Where(c => !confirmList.Contains(c));
            if (source.IsNullOrEmpty())
            {
                return;
            }

            // A zero shortfall takes nothing, and a negative one returns.
            var num = totalSlot - list.Count;

            if (num < 0)
            {
                return;
            }

            var result = source.Take(num);

            result.ForEach(c =>
            {
                list.AddIfNotContains(c);
                confirmList.AddIfNotContains(c);
            });
        }

        /// <summary>
        /// The given conditions are followed by mCommonSort; the first key drives OrderBy and the
        /// rest are applied as ThenBy. Boolean keys sort false before true. An empty input returns
        /// null, and an empty conditions array ranks by mCommonSort alone.
        /// </summary>
        private static MemberDataWithMst FindRecommendMember(IEnumerable<MemberDataWithMst> list, params Func<MemberDataWithMst, object>[] conditions)
        {
            if (list.IsNullOrEmpty())
            {
                return null;
            }
            // Union drops any delegate reference that appears twice.
            var tmpCondition = conditions.Union(mCommonSort).ToList();
            var quely = list.OrderBy(tmpCondition.ElementAtOrDefault(0));
            tmpCondition.RemoveAt(0);

            tmpCondition.ForEach(condition => { quely = quely.ThenBy(condition); });

            return quely.NotNull().ElementAtOrDefault(0);
        }

        /// <summary>
        /// 先発の外れる前の処理
        /// </summary>
        /// <param name="sellMember">売却成約したメンバー</param>
        public static void PreSellStartingMember(MemberDataWithMst sellMember,Action onComplete = null,Action onFailue = null)
        {
            // 先発でない場合は処理を終了
            if (!sellMember.IsStarting)
            {
                // A member who is not starting leaves no gap to fill, so completion is reported
                // directly.
                onComplete.Call();
                return;
            }

            // 投手か判定
            var isPitcher = sellMember.IsTopPositionPitcher;


            // 選手の取得
            var sourceList = isPitcher ? OrderData.RegularPitcher : OrderData.Regular.FindAll(c => c.IsTopPositionFielder);
            var members = sourceList.Where(c => !c.IsStarting);

            // 先発がいない場合は処理を終了
            if (members.IsNullOrEmpty())
            {
                // With no replacement available, the failure callback runs and nothing changes.
                onFailue.Call();
                return;
            }


            // 候補選手の決定
            if (isPitcher)
            {
                // 投手の選手交換に関して
                var tempBatter = sellMember.BatterOrder;
                uint tempIdx = sellMember.Idx;
                // Natural starters rank first (OrderByDescending puts true first), then higher
                // total, tension and contract, then ascending rarity and name.
                var pitcher =
                members
                    .OrderByDescending(c => c.PitcherProper == PITCHER_TYPE.STARTER)
                    .ThenByDescending(c => c.TotalParamValue)
                    .ThenByDescending(c => c.Tension)
                    .ThenByDescending(c => c.RemainContractPeriod)
                    .ThenBy(c => c.RareSortId)
                    .ThenBy(c => c.HuriganaName)
                    .ElementAtOrDefault(0);

                if(pitcher == null)
                {
                    onFailue.Call();
                    return;
                }

                // 交換
                sellMember.MemberType = pitcher.MemberType;
                // The sold pitcher takes the replacement's place, and the replacement becomes the
                // starting STARTER with order 0, the sold pitcher's batting order and Idx.
                sellMember.PitcherOrder = pitcher.PitcherOrder;
                sellMember.BatterOrder = pitcher.BatterOrder;
                sellMember.PitcherType = pitcher.PitcherType;
                sellMember.Idx = pitcher.Idx;

                pitcher.MemberType = MATCH_MEMBER_TYPE.STARTING;
                pitcher.PitcherType = PITCHER_TYPE.STARTER;
                pitcher.PitcherOrder = 0;
                pitcher.BatterOrder = tempBatter;
                pitcher.Idx = tempIdx;
            }
            else
            {
                var nowMemberType = sellMember.MemberType;
                var defPos = sellMember.DefPosition;
                var batterOrder = sellMember.BatterOrder;
                // The false-first boolean keys put members whose top position equals the vacated
                // position first, then members listing it as a sub-position, then higher total and
                // that position's stat.
                var member = FindRecommendMember(members,
                    // 現在のポジションに近い選手を優先
                    c => c.TopPosition != defPos,
                    c => !c.SubPosition.Contains(defPos),
                    c => -c.TotalParamValue,
                    mDefenceCondition.GetOrDefault(defPos, null));

                if(member == null)
                {
                    onFailue.Call();
                    return;
                }

                // 交換
                sellMember.MemberType = member.MemberType;
                sellMember.DefPosition = member.DefPosition;
                sellMember.BatterOrder = 0;
                sellMember.BenchType = member.BenchType;

                member.DefPosition = defPos;
                member.BatterOrder = batterOrder;
                member.MemberType = nowMemberType;
                member.BenchType = BENCH_TYPE.NONE;
            }

            // オーダーが変更された
            OrderData.IsChangeOrder = true;
            onComplete.Call();
        }


        /// <summary>
        /// オーダーを送信
        /// </summary>
        public static void SendNowOrder(Action onComplete = null)
        {
            var regular = OrderData.Regular;
            var batters = regular.FindAllAtBatter();
            var pitchers = regular.FindAllAtPitcher();

            var errorText = string.Empty;

            // 先発数が人数と違う場合
            var batterCount = batters.Count();
            // A valid order needs nine batters and at least one starting pitcher.
            var correctBatterCount = 9;

            if (batterCount < correctBatterCount)
            {
                errorText = SYSTEM_TEXT_ID.OrderSettings_ErrorBatterOrder.FormatWith(batterCount,correctBatterCount);
            }

            var pitcherCount = pitchers.CountAtStarter();
            if (pitcherCount == 0)
            {
                // Because this check runs second, its message replaces the batter message when
                // both checks fail.
                errorText = SYSTEM_TEXT_ID.OrderSettings_ErrorPitcherOrder.FormatWith(pitcherCount);
            }

            if (errorText.IsNotNullOrEmpty())
            {
                // The error dialog is shown and nothing is sent; onComplete is not called.
                OkDialogUI.Open(errorText);
                return;
            }
            if (OrderData.IsChangeOrder)
            {
                // サーバにオーダーを送信
                MngOrderInfo.SendOrderData(OrderData.Regular, result =>
                {
                    // リストを最新にする
                    var singleTask = new SingleTask();
                    // Steps are queued and each ends through its onEnded callback. OpenErrorDialog
                    // calls that callback only for SUCCESS, so the member-list refresh and the
                    // final step depend on a successful result.
                    singleTask.Add(onEnded => { OpenErrorDialog(result, onEnded); });
                    singleTask.Add(onEnded => { MngAllMemberInfoList.Send(onEnded); });
                    singleTask.Play(() =>
                        {
                            // After the refresh, the change flag is cleared and Regular is
                            // reloaded from the refreshed member list.
                            OrderData.IsChangeOrder = false;
                            OrderData.SetRegular(MngAllMemberInfoList.Regular);
                            onComplete.Call();
                        });
                }, true);
            }
            else
            {
                // An unchanged order is not sent, and completion is reported through the success
                // path.
                OpenErrorDialog(RESULT_CODE.SUCCESS, onComplete);
            }
        }

        /// <summary>
        /// 送信時にエラーが起こった場合のダイアログを表示する
        /// </summary>
        public static void OpenErrorDialog(RESULT_CODE code, Action onSucess = null)
        {
            // SUCCESS calls the callback. The two mismatch codes show a message and return to the
            // my page when OK is pressed. Any other code does nothing, and the callback is not
            // called.
            switch (code)
            {
                case RESULT_CODE.SUCCESS:
                    onSucess.Call();
                    break;

                // オーダーの送信に失敗しました
                case RESULT_CODE.ERROR_MISMATCH_ORDER:
                    OkDialogUI.Open(SYSTEM_TEXT_ID.OrderSettings_ErrorServerOrder.ToText(), () =>{LoadingManager.BackToMyPage();});
                    break;

                // オーダーの送信に失敗しました（再度オーダー画面から行なってください）
                case RESULT_CODE.ERROR_DATA_MISMATCH:
                    OkDialogUI.Open(SYSTEM_TEXT_ID.OrderSettings_ErrorBackMypage.ToText(), () => { LoadingManager.BackToMyPage(); });
                    break;
            }
        }

#endregion
    }
}
