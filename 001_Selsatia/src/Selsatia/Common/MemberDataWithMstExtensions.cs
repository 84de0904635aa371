/*
 * Provides stateless extension methods over lists of Users.MemberDataWithMst for filtering,
 * counting, sorting, roster-limit checks, summary values and a multi-line debug dump. Filters and
 * counts only read member properties and never change the list. Filters return new arrays. Every
 * Sort method builds a new ordered sequence and then writes it back into the caller's List, so the
 * list passed in is reordered in place. The Sort*SortType methods map a screen-specific enum value
 * onto one of those sorts. The fixed caps of 35 members, 18 pitchers and 17 fielders are written
 * as literals in GetFreeCount and the IsLimit methods, so changing one cap means editing each of
 * those places.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// メンバーデータの拡張メソッド
    /// </summary>
    public static class MemberDataWithMstExtensions
    {
        #region // 検索範囲

        /// <summary>
        /// 指定したメンバーIdを持つメンバーデータの検索
        /// </summary>
        /// <returns>メンバーデータ</returns>
        public static Users.MemberDataWithMst FindAtMemberId(this IList<Users.MemberDataWithMst> self, ulong memberId)
        {
            // Matches on MemberID only and does not reorder or change the list; no other property
            // is compared.
            return self.Find((c) => c.MemberID == memberId);
        }

        /// <summary>
        /// 指定したメンバーIdを持つメンバーデータのインデックスを検索
        /// </summary>
        /// <returns>インデックス</returns>
        public static int FindIndexAtMemberId(this IList<Users.MemberDataWithMst> self, ulong memberId)
        {
            // Uses the same MemberID predicate as FindAtMemberId, so the two methods agree on
            // which element they locate when IDs are unique.
            return self.FindIndex((c) => c.MemberID == memberId);
        }

        /// <summary>
        /// 指定したリストの内, スゴロクで使用すべき選手を検索して返す.
        /// </summary>
        /// <returns>スゴロクで使用すべき選手</returns>
        public static Users.MemberDataWithMst FindSugorokuRecommendMember(this IList<Users.MemberDataWithMst> self)
        {
            // Sorting a copied array keeps the caller's list in its original order, because
            // SortDescending is applied to the copy.
            var array = self.ToArray();
            // Orders by GetMinGrowthAmount, highest first. With minimum growth amounts 3, 7 and 5,
            // the array becomes 7, 5, 3.
            array.SortDescending((c) => c.GetMinGrowthAmount());

            // とりあえず成長幅さえ抑えてれば, どこか能力値が高い選手が使用されても嬉しい、ということで.
            // 何もなかったらnullが返ってくる.
            var result = array.Find((_) => true);
            return result;
        }

        /// <summary>
        /// 指定したリストの内, スターティングにいる選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtStarting(this IList<Users.MemberDataWithMst> self)
        {
            // Selects by MemberType equality, so each member appears in at most one of the
            // STARTING, BENCH and TRAINING results.
            return self.FindAll((c) => c.MemberType == MATCH_MEMBER_TYPE.STARTING);
        }

        /// <summary>
        /// 指定したリストの内, ベンチにいる選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtBench(this IList<Users.MemberDataWithMst> self)
        {
            // Same MemberType test as FindAllAtStarting, using the BENCH value.
            return self.FindAll((c) => c.MemberType == MATCH_MEMBER_TYPE.BENCH);
        }

        /// <summary>
        /// 指定したリストの内, 育成にいる選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtTraining(this IList<Users.MemberDataWithMst> self)
        {
            // Same MemberType test, using the TRAINING value.
            return self.FindAll((c) => c.MemberType == MATCH_MEMBER_TYPE.TRAINING);
        }

        /// <summary>
        /// 指定したリストの内, ベンチ入力なしの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtBenchNone(this IList<Users.MemberDataWithMst> self)
        {
            // Tests BenchType rather than MemberType, so a member can appear both here and in one
            // of the MemberType filters.
            return self.FindAll((c) => c.BenchType == BENCH_TYPE.NONE);
        }

        /// <summary>
        /// 指定したリストの内, 代打候補の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtPinchHitter(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose BenchType is exactly PINCH_HITTER.
            return self.FindAll((c) => c.BenchType == BENCH_TYPE.PINCH_HITTER);
        }

        /// <summary>
        /// 指定したリストの内, 代走候補の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtSubstituteRunner(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose BenchType is exactly SUBSTITUTE_RUNNER.
            return self.FindAll((c) => c.BenchType == BENCH_TYPE.SUBSTITUTE_RUNNER);
        }

        /// <summary>
        /// 指定したリストの内, 守備固めする選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtDefensePersonnel(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose BenchType is exactly DEFENSE_PERSONNEL.
            return self.FindAll((c) => c.BenchType == BENCH_TYPE.DEFENSE_PERSONNEL);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが投手の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtPitcher(this IList<Users.MemberDataWithMst> self)
        {
            // Filters on DefPosition, whereas CountAtPitcher and IsLimitPitcher test TopPosition.
            // The two families can return different sets for the same list.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが野手の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtFielder(this IList<Users.MemberDataWithMst> self)
        {
            // This is the exact complement of FindAllAtPitcher, so every member lands in one of
            // the two results.
            return self.FindAll((c) => c.DefPosition != DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// 指定したリストの内, 打順が入力されている選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtBatter(this IList<Users.MemberDataWithMst> self)
        {
            // A BatterOrder of 0 is treated as no batting order, so only members with a nonzero
            // order are returned.
            return self.FindAll((c) => c.BatterOrder != 0);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeにスタータータイプが含まれる選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtStarter(this IList<Users.MemberDataWithMst> self)
        {
            // ContainsAny tests membership, so a PitcherType that includes STARTER among other
            // values still matches. The relief, setupper and closer filters below use strict
            // equality instead.
            return self.FindAll((c) => c.PitcherType.ContainsAny(PITCHER_TYPE.STARTER));
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeにスタータータイプが含まれ, かつスターティングメンバーの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtStartingStarter(this IList<Users.MemberDataWithMst> self)
        {
            // Combines the starter membership test with MemberType equality to STARTING.
            return self.FindAll((c) => c.PitcherType.ContainsAny(PITCHER_TYPE.STARTER) && c.MemberType == MATCH_MEMBER_TYPE.STARTING);
        }

        /// <summary>
        /// 指定したリストの内, 先発要員の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtSubStarter(this IList<Users.MemberDataWithMst> self)
        {
            // Same starter test as FindAllAtStartingStarter, but MemberType must equal BENCH.
            return self.FindAll((c) => c.PitcherType.ContainsAny(PITCHER_TYPE.STARTER) && c.MemberType == MATCH_MEMBER_TYPE.BENCH);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeが中継ぎの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtRelief(this IList<Users.MemberDataWithMst> self)
        {
            // Strict equality, so a PitcherType combining RELIEF with another value is not
            // selected.
            return self.FindAll((c) => c.PitcherType == PITCHER_TYPE.RELIEF);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeがセットアッパーの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtSetupper(this IList<Users.MemberDataWithMst> self)
        {
            // Strict equality against SETUPPER.
            return self.FindAll((c) => c.PitcherType == PITCHER_TYPE.SETUPPER);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeがクローザーの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtCloser(this IList<Users.MemberDataWithMst> self)
        {
            // Strict equality against CLOSER.
            return self.FindAll((c) => c.PitcherType == PITCHER_TYPE.CLOSER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionがキャッチャーの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtCatcher(this IList<Users.MemberDataWithMst> self)
        {
            // This filter and the position filters below each compare DefPosition with one fixed
            // position value.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_2_CATCHER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionがファーストの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtFirst(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_3_FIRST.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_3_FIRST);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionがセカンドの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtSecond(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_4_SECOND.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_4_SECOND);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionがサードの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtThird(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_5_THIRD.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_5_THIRD);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionがショートの選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtShort(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_6_SHORT.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_6_SHORT);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが左翼手の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtLeft(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_7_LEFT.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_7_LEFT);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが中堅手の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtCenter(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_8_CENTER.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_8_CENTER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが右翼手の選手を検索して返す.
        /// </summary>
        /// <returns>選手</returns>
        public static Users.MemberDataWithMst[] FindAllAtRight(this IList<Users.MemberDataWithMst> self)
        {
            // Selects members whose DefPosition is NO_9_RIGHT.
            return self.FindAll((c) => c.DefPosition == DEF_POSITION.NO_9_RIGHT);
        }

        #endregion // 検索範囲

        #region // カウント範囲

        /// <summary>
        /// 選手の空き枠を返す
        /// </summary>
        /// <returns>選手の数</returns>
        public static int GetFreeCount(this IList<Users.MemberDataWithMst> self)
        {
            // Uses the same cap of 35 as IsLimitAllMember. Math.Max clamps an overfull list to 0:
            // 30 members give 5, while 37 members give 0 rather than -2.
            return Math.Max(0, 35 - self.Count);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが投手の選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtPitcher(this IList<Users.MemberDataWithMst> self)
        {
            // Counts by TopPosition, matching the test that IsLimitPitcher compares against 18.
            return self.Count((c) => c.TopPosition == DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが野手の選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtFielder(this IList<Users.MemberDataWithMst> self)
        {
            // The complement of CountAtPitcher, so the two counts always add up to self.Count.
            return self.Count((c) => c.TopPosition != DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeが指定した一つ含まれる選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtPitcherProper(this IList<Users.MemberDataWithMst> self, PITCHER_TYPE pitcherProper)
        {
            // Compares PitcherProper, a different property from the PitcherType used by the other
            // pitcher counts, and requires exact equality with the argument.
            return self.Count((c) => c.PitcherProper == pitcherProper);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeにスタータータイプが含まれる選手を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtStarter(this IList<Users.MemberDataWithMst> self)
        {
            // Membership test, so it agrees with FindAllAtStarter on which members qualify.
            return self.Count((c) => c.PitcherType.ContainsAny(PITCHER_TYPE.STARTER));
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeにスタータータイプが含まれ, かつ現在スターティングメンバーである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtStartingStarter(this IList<Users.MemberDataWithMst> self)
        {
            // Both conditions use ContainsAny, so members whose PitcherType or MemberType combine
            // several values are still counted.
            return self.Count((c) => c.PitcherType.ContainsAny(PITCHER_TYPE.STARTER) && c.MemberType.ContainsAny(MATCH_MEMBER_TYPE.STARTING));
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeにスタータータイプが含まれ, かつ現在ベンチメンバーである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtSubStarter(this IList<Users.MemberDataWithMst> self)
        {
            // Both conditions here are strict equality. A member whose PitcherType merely includes
            // STARTER is counted by CountAtStarter but not by this method.
            return self.Count((c) => c.PitcherType == PITCHER_TYPE.STARTER && c.MemberType == MATCH_MEMBER_TYPE.BENCH);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeが中継ぎである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtRelief(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose PitcherType is exactly RELIEF.
            return self.Count((c) => c.PitcherType == PITCHER_TYPE.RELIEF);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeがセットアッパーである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtSetupper(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose PitcherType is exactly SETUPPER.
            return self.Count((c) => c.PitcherType == PITCHER_TYPE.SETUPPER);
        }

        /// <summary>
        /// 指定したリストの内, PitcherTypeがクローザーである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtCloser(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose PitcherType is exactly CLOSER.
            return self.Count((c) => c.PitcherType == PITCHER_TYPE.CLOSER);
        }

        /// <summary>
        /// 指定したリストの内, TopPositionが引数のポジションである選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtTopPosition(this IList<Users.MemberDataWithMst> self, DEF_POSITION defPosition)
        {
            // A general form of CountAtPitcher: passing NO_1_PITCHER gives the same result.
            return self.Count((c) => c.TopPosition == defPosition);
        }

        /// <summary>
        /// 指定したリストの内, ベンチ入力なしの選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtBenchNone(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose BenchType is exactly NONE, the same members FindAllAtBenchNone
            // returns.
            return self.Count((c) => c.BenchType == BENCH_TYPE.NONE);
        }

        /// <summary>
        /// 指定したリストの内, 代打候補の選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtPinchHitter(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose BenchType is exactly PINCH_HITTER.
            return self.Count((c) => c.BenchType == BENCH_TYPE.PINCH_HITTER);
        }

        /// <summary>
        /// 指定したリストの内, 代走候補の選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtSubstituteRunner(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose BenchType is exactly SUBSTITUTE_RUNNER.
            return self.Count((c) => c.BenchType == BENCH_TYPE.SUBSTITUTE_RUNNER);
        }

        /// <summary>
        /// 指定したリストの内, 守備固めの選手の数を数える
        /// </summary>
        /// <returns>選手の数</returns>
        public static int CountAtDefensePersonnel(this IList<Users.MemberDataWithMst> self)
        {
            // Counts members whose BenchType is exactly DEFENSE_PERSONNEL.
            return self.Count((c) => c.BenchType == BENCH_TYPE.DEFENSE_PERSONNEL);
        }

        #endregion // カウント範囲

        #region // ソート範囲

        /// <summary>
        /// メンバーリストの選手を名前で並び変える
        /// </summary>
        public static void SortAtName(this List<Users.MemberDataWithMst> self)
        {
            // Takes a working copy first, because self is cleared and rebuilt from it below.
            var newList = self.ToList();
            // Only the names are sorted, with NaturalComparer. Each member is then found again by
            // name.
            var nameList = self.Select((c) => c.Mst.HuriganaName).ToArray();
            Array.Sort(nameList, new NaturalComparer());
            // Clearing is safe here because the members now live in newList and the sorted names
            // in nameList.
            self.Clear();
            for (var i = 0; i < nameList.Length; ++i)
            {
                // Finds a member with the current name. Removing that member afterwards makes
                // duplicate names map to distinct members: with names B, A, A, the sorted list A,
                // A, B takes the first A member, then the second, then B.
                var member = newList.Find((c) => c.Mst.HuriganaName == nameList[i]);
                self.Add(member);
                newList.Remove(member);
            }
        }

        /// <summary>
        /// ファスト等のスターティングメンバーの選手を, 守備順に変更する
        /// </summary>
        public static void SortAtStartingMember(this List<Users.MemberDataWithMst> self)
        {
            // Starting members keep their own block at the front, ordered only by TopPosition.
            var startingMembers = self.Where(c => c.IsStarting).OrderBy(c => c.TopPosition).ToArray();

            // Non-starters follow in order of rarity sort id, contract-period sort id and real
            // team id, with the name compared naturally as the last tie-break.
            var array = self.Where(c => !c.IsStarting).OrderBy(c => (int)c.RareSortId).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();

            // Both arrays are materialised before Clear, so emptying self does not affect the
            // deferred Where queries.
            self.Clear();
            self.AddRange(startingMembers);
            self.AddRange(array);
        }

        /// <summary>
        /// ポジション順に並び変える
        /// </summary>
        public static void SortAtTopPosition(this List<Users.MemberDataWithMst> self)
        {
            // Orders by TopPosition, then starting status, rarity, contract period, team, and
            // natural name order, and writes the result back through Set.
            var newList = self.OrderBy(c => c.TopPosition).ThenBy(c => (int)c.StartingSortId).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// ポジション順に並び変える（倉庫で使用）
        /// </summary>
        public static void SortAtTopPositionInWarehouse(this List<Users.MemberDataWithMst> self)
        {
            // The warehouse variant leaves out StartingSortId and ContractPeriodSortId and keeps
            // position, rarity, team and name.
            var newList = self.OrderBy(c => c.TopPosition).ThenBy(c => (int)c.RareSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 所属リーグ, チーム順に並び変える
        /// </summary>
        public static void SortAtTeam(this List<Users.MemberDataWithMst> self)
        {
            // The league flag is read once before sorting, so every key comparison uses the same
            // value.
            var isCentral = Users.MngPlayerInfo.IsTargetRealTeamCentral;
            // false orders before true, so negating the league test puts members of the target
            // league first. With the Central target, a Central member's key is false and a Pacific
            // member's key is true, so Central members lead.
            var newList = self.OrderBy(c => !(isCentral ? c.IsCentral : c.IsPacific)).ThenBy(c => (int)c.RealTeamId).ThenBy(c => (int)c.StartingSortId).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// レア度順に並び変える
        /// </summary>
        public static void SortAtRarity(this List<Users.MemberDataWithMst> self)
        {
            // Rarity leads here, with starting status as the second key.
            var newList = self.OrderBy(c => (int)c.RareSortId).ThenBy(c => (int)c.StartingSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// レア度順に並び変える（育成で使用）
        /// </summary>
        public static void SortAtRarityWithoutMemberList(this List<Users.MemberDataWithMst> self)
        {
            // Unlike SortAtRarity, StartingSortId is not among the keys, so starters are not
            // grouped within a rarity.
            var newList = self.OrderBy(c => (int)c.RareSortId).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 契約年数順に並び変える（メンバーリストで使用）
        /// </summary>
        public static void SortAtContractInMemberList(this List<Users.MemberDataWithMst> self)
        {
            // Contract period leads, followed by starting status, rarity, position, team and name.
            var newList = self.OrderBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.StartingSortId).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 契約年数順に並び変える（育成で使用）
        /// </summary>
        public static void SortAtContract(this List<Users.MemberDataWithMst> self)
        {
            // The same as SortAtContractInMemberList except that StartingSortId is not a key.
            var newList = self.OrderBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.ContractPeriodSortId).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 球威順に並び変える
        /// </summary>
        public static void SortAtThrowPower(this List<Users.MemberDataWithMst> self)
        {
            // PitcherSortId groups members first. Negating PThrowPower turns the ascending ThenBy
            // into a descending one: 80 becomes -80 and sorts before 60, which becomes -60.
            var newList = self.OrderBy(c => c.PitcherSortId).ThenBy(c => -c.PThrowPower).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 球技順に並び変える
        /// </summary>
        public static void SortAtThrowTech(this List<Users.MemberDataWithMst> self)
        {
            // The same pattern as SortAtThrowPower, keyed on PThrowTech.
            var newList = self.OrderBy(c => c.PitcherSortId).ThenBy(c => -c.PThrowTech).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 変化球順に並び変える
        /// </summary>
        public static void SortAtThrowChangeBall(this List<Users.MemberDataWithMst> self)
        {
            // The same pattern, keyed on PThrowChangeBall.
            var newList = self.OrderBy(c => c.PitcherSortId).ThenBy(c => -c.PThrowChangeBall).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 打力順に並び変える
        /// </summary>
        public static void SortAtHitPower(this List<Users.MemberDataWithMst> self)
        {
            // The fielder stat sorts group by FielderSortId first, then negate the stat so that
            // higher values come first.
            var newList = self.OrderBy(c => c.FielderSortId).ThenBy(c => -c.PHitPower).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 打技順に並び変える
        /// </summary>
        public static void SortAtHitTech(this List<Users.MemberDataWithMst> self)
        {
            // The same pattern as SortAtHitPower, keyed on PHitTech.
            var newList = self.OrderBy(c => c.FielderSortId).ThenBy(c => -c.PHitTech).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 走力順に並び変える
        /// </summary>
        public static void SortAtSpeed(this List<Users.MemberDataWithMst> self)
        {
            // The same pattern, keyed on PSpeed.
            var newList = self.OrderBy(c => c.FielderSortId).ThenBy(c => -c.PSpeed).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 守備力順に並び変える
        /// </summary>
        public static void SortAtDefence(this List<Users.MemberDataWithMst> self)
        {
            // No pitcher or fielder grouping key here. Members are ordered purely by PDefence,
            // highest first, with StartingSortId breaking ties.
            var newList = self.OrderBy(c => -c.PDefence).ThenBy(c => (int)c.StartingSortId).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// 進化可能とレア度順に並び変える(進化で使用)
        /// </summary>
        public static void SortAtCanEvolve(this List<Users.MemberDataWithMst> self)
        {
            // Members that satisfy both CanEvolve and IsFullfillEvolution get the key false and
            // sort ahead of all others.
            var newList = self.OrderBy(c => !(c.CanEvolve && c.IsFullfillEvolution)).ThenBy(c => (int)c.RareSortId).ThenBy(c => c.TopPosition).ThenBy(c => (int)c.RealTeamId).ThenBy(c => c.HuriganaName, new NaturalComparer()).ToArray();
            self.Set(newList);
        }

        /// <summary>
        /// ソートタイプ順に並び変える[メンバー編成などで使用]
        /// </summary>
        public static void SortAtMemberSortType(this List<Users.MemberDataWithMst> self, MemberSortType type)
        {
            // There is no default branch, so a type value without a case leaves the list in its
            // current order.
            switch (type)
            {
                case MemberSortType.NAME: self.SortAtName(); break;
                case MemberSortType.STARTING: self.SortAtStartingMember(); break;
                case MemberSortType.POSITION: self.SortAtTopPosition(); break;
                case MemberSortType.TEAM: self.SortAtTeam(); break;
                case MemberSortType.RARE: self.SortAtRarity(); break;
                case MemberSortType.CONTRACT: self.SortAtContractInMemberList(); break;
                case MemberSortType.THROW_POWER: self.SortAtThrowPower(); break;
                case MemberSortType.THROW_TECH: self.SortAtThrowTech(); break;
                case MemberSortType.THROW_CHANGE_BALL: self.SortAtThrowChangeBall(); break;
                case MemberSortType.HIT_POWER: self.SortAtHitPower(); break;
                case MemberSortType.HIT_TECH: self.SortAtHitTech(); break;
                case MemberSortType.SPEED: self.SortAtSpeed(); break;
                case MemberSortType.DEFENCE: self.SortAtDefence(); break;
            }
        }

        /// <summary>
        /// ソートタイプ順に並び変える[倉庫で使用]
        /// </summary>
        public static void SortAtDepotMemberSortType(this List<Users.MemberDataWithMst> self, DepotMemberSortType type)
        {
            // The warehouse dispatcher uses the warehouse position sort and the rarity sort that
            // ignores starting status.
            switch (type)
            {
                case DepotMemberSortType.NAME: self.SortAtName(); break;
                case DepotMemberSortType.POSITION: self.SortAtTopPositionInWarehouse(); break;
                case DepotMemberSortType.TEAM: self.SortAtTeam(); break;
                case DepotMemberSortType.RARE: self.SortAtRarityWithoutMemberList(); break;
            }
        }

        /// <summary>
        /// ソートタイプ順に並び変える[育成で使用]
        /// </summary>
        public static void SortAtEvolutionBaseMemberSortType(this List<Users.MemberDataWithMst> self, EvolutionBaseMemberSortType type)
        {
            // The dispatcher used for growth adds CAN_EVOLVE and uses the contract sort without
            // StartingSortId.
            switch (type)
            {
                case EvolutionBaseMemberSortType.NAME: self.SortAtName(); break;
                case EvolutionBaseMemberSortType.STARTING: self.SortAtStartingMember(); break;
                case EvolutionBaseMemberSortType.POSITION: self.SortAtTopPosition(); break;
                case EvolutionBaseMemberSortType.TEAM: self.SortAtTeam(); break;
                case EvolutionBaseMemberSortType.RARE: self.SortAtRarityWithoutMemberList(); break;
                case EvolutionBaseMemberSortType.CONTRACT: self.SortAtContract(); break;
                case EvolutionBaseMemberSortType.CAN_EVOLVE: self.SortAtCanEvolve(); break;
            }
        }

        /// <summary>
        /// ソートタイプ順に並び変える[進化で使用]
        /// </summary>
        public static void SortAtEvolutionFabricMemberSortType(this List<Users.MemberDataWithMst> self, EvolutionFabricMemberSortType type)
        {
            // This dispatcher offers five sort types and reuses the general position sort rather
            // than the warehouse one.
            switch (type)
            {
                case EvolutionFabricMemberSortType.NAME: self.SortAtName(); break;
                case EvolutionFabricMemberSortType.POSITION: self.SortAtTopPosition(); break;
                case EvolutionFabricMemberSortType.TEAM: self.SortAtTeam(); break;
                case EvolutionFabricMemberSortType.RARE: self.SortAtRarityWithoutMemberList(); break;
                case EvolutionFabricMemberSortType.CONTRACT: self.SortAtContract(); break;
            }
        }
        #endregion // ソート範囲

        #region // バリデート範囲

        /// <summary>
        /// メンバーの選手数が投手の上限か調べる
        /// </summary>
        /// <returns>上限に達しているか</returns>
        public static bool IsLimitPitcher(this IList<Users.MemberDataWithMst> self)
        {
            // Counts by TopPosition and reports the limit once 18 or more pitchers are present, so
            // exactly 18 already counts as full.
            return 18 <= self.Count((c) => c.TopPosition == DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// メンバーの選手数が野手の上限か調べる
        /// </summary>
        /// <returns>上限に達しているか</returns>
        public static bool IsLimitFielder(this IList<Users.MemberDataWithMst> self)
        {
            // The fielder limit is 17. Together with the 18 pitchers it matches the overall cap of
            // 35.
            return 17 <= self.Count((c) => c.TopPosition != DEF_POSITION.NO_1_PITCHER);
        }

        /// <summary>
        /// メンバーの選手数が全体の上限か調べる
        /// </summary>
        /// <returns>上限に達しているか</returns>
        public static bool IsLimitAllMember(this IList<Users.MemberDataWithMst> self)
        {
            // True at 35 members or more, the same point at which GetFreeCount reaches 0.
            return 35 <= self.Count;
        }

        #endregion // バリデート範囲

        #region // チーム範囲

        /// <summary>
        /// 指定したリストの, チーム戦力を返す
        /// </summary>
        /// <returns>チーム戦力</returns>
        public static int GetTeamPower(this IList<Users.MemberDataWithMst> self)
        {
            // An empty list sums to 0. Enumerable.Sum over int values throws OverflowException if
            // the total exceeds int range.
            return self.Select((c) => c.PersonalPower).Sum();
        }

        #endregion // チーム範囲

        #region // マッチカードシーン用の準備範囲

        /// <summary>
        /// メンバーリストに選手がいた場合に、最初の選手に設定されているmemberIdを戻す
        /// </summary>
        /// <returns>memberIdかデフォルト値</returns>
        public static ulong GetFirstMemberIdOrDefault(this IList<Users.MemberDataWithMst> self)
        {
            // ElementAtOrDefault yields null for an empty list instead of throwing.
            var memberData = self.ElementAtOrDefault(0);
            // Returns 0 for an empty list or a null first element, so a caller cannot tell those
            // cases apart from a real ID of 0.
            var result = (memberData != null) ? memberData.MemberID : default(ulong);
            return result;
        }

        #endregion // マッチカードシーン用の準備範囲

        #region // 成長スゴロク用の準備範囲

        /// <summary>
        /// 指定した選手達から、成長スゴロクが使用可能な選手のリストを作成して返す
        /// </summary>
        public static Users.MemberDataWithMst[] GetCanSugorokuList(this IList<Users.MemberDataWithMst> self)
        {
            // Keeps only members whose CanSugoroku is true and returns them as a new array.
            return self.Where((c) => c.CanSugoroku).ToArray();
        }

        #endregion // 成長スゴロク用の準備範囲

        #region // 育成での条件一致を調べる範囲

        /// <summary>
        /// 指定した合成条件（素材条件一覧）の、全ての材料条件を満たしている選手のリストを作成して返す
        /// </summary>
        public static Users.MemberDataWithMst[] GetMeetCondition(this IList<Users.MemberDataWithMst> self, ClCharacterEvolutionMst.MaterialData data)
        {
            // Delegates each member's check to IsFullfillEvolutionMaterialAt, using the same
            // material condition for every member.
            return self.Where((c) => c.IsFullfillEvolutionMaterialAt(data)).ToArray();
        }

        #endregion // 育成での条件一致を調べる範囲

        #region // New/NewBlue

        /// <summary>
        /// New の選手が含まれているか調べる
        /// </summary>
        /// <param name="list"></param>
        public static bool ContaintsNew(this IList<Users.MemberDataWithMst> list)
        {
            // Any stops at the first member whose IsNew is true. An empty list gives false.
            return list.Any((c) => c.IsNew);
        }

        #endregion // New/NewBlue

        #region // 詳細情報

        /// <summary>
        /// 詳細情報
        /// </summary>
        /// <returns></returns>
        public static string ToDetailString(this Users.MemberDataWithMst self)
        {
            // A null member produces a marker string instead of an exception, so the method can be
            // used directly in log output.
            if (self == null)
            {
                return "MemberDataWithMst == Null";
            }

            // All sections are appended to one builder and returned as a single multi-line string.
            var builder = new StringBuilder();

            builder.AppendLine("---- 選手情報 ----");

            builder.AppendFormat("MemberID = {0},", self.MemberID);
            builder.AppendFormat("  CardId = {0},", self.CardId);
            builder.AppendFormat("  FullName = {0}({1}),", self.FullName, self.HuriganaName);

            // Team abbreviation and league are printed on the same line as the identity fields.
            var realTeamMst = self.RealTeamMst;

            builder.AppendFormat("  {0}({1})", realTeamMst.TeamNameAbbreviation, CEnumLeagueType.toComment(realTeamMst.LeagueType));
            builder.AppendLine();

            builder.AppendLine("---- 基本情報 ----");

            // The basic-info line shows slot, position, bench role, pitcher role, batting order
            // and contract years as current/end.
            builder.AppendFormat("所属 = {0},", CEnumMatchMemberType.toComment(self.MemberType));
            builder.AppendFormat(" {0},", CEnumDefPosition.toComment(self.DefPosition));
            builder.AppendFormat("  BenchType = {0},", CEnumBenchType.toComment(self.BenchType));
            builder.AppendFormat("  PitcherType = {0},", CEnumPitcherType.toComment(self.PitcherType));
            builder.AppendFormat("  打順 = {0},", self.BatterOrder);
            builder.AppendFormat("  契約年数 = {0}/{1}", self.DispContractPeriod, self.DispContractPeriodEnd);
            builder.AppendLine();

            builder.AppendLine("---- パラメータ情報 ----");

            builder.AppendLine("【 現在値 】(パラメータ + 装備品 = 値) 【 最小 -> 最大 】");

            // Writes one line per parameter type. Each line holds the rank, the base plus
            // equipment equals total values padded to 4 characters, level and exp against their
            // maxima, and the min-to-max range, for example "  12 +    3 =   15".
            ParamTypeExtensions.List.ForEach((type, i) =>
            {
                builder.AppendFormat("{0}:{1} = ", type.ToName(), self.GetParamRank(type));
                builder.AppendFormat("{0} + {1} = {2},", self.GetParamValueWithoutEquip(type).ToString().PadLeft(4), self.GetEquipValue(type).ToString().PadLeft(4), self.GetParamValue(type).ToString().PadLeft(4));
                builder.AppendFormat(" (Lv = {0} / {1},", self.GetLevel(type).ToString().PadLeft(2), self.GetMaxLevel(type).ToString().PadLeft(2));
                builder.AppendFormat(" Exp = {0} / {1})", self.GetExp(type).ToString().PadLeft(6), self.GetMaxExp(type).ToString().PadLeft(6));
                builder.AppendFormat("【{0}:{1} -> {2}:{3}】", self.GetParamRankMin(type), self.GetMinValue(type).ToString().PadLeft(4), self.GetParamRankMax(type), self.GetMaxValue(type).ToString().PadLeft(4));
                builder.AppendLine();
            });

            // The overall value is shown with its min and max, followed by PersonalPower, the
            // figure GetTeamPower sums.
            builder.AppendLine("【 総合力,個人力 】");
            builder.AppendFormat("総合力 = {0} : [{1}->{2}],", self.TotalParamValue, self.TotalParamValueMin, self.TotalParamValueMax);
            builder.AppendFormat(" 個人力 = {0}", self.PersonalPower);
            builder.AppendLine();

            builder.AppendLine("【 その他 】");
            builder.AppendFormat("調子 = {0},スタミナ = {1}/{2}", CEnumTensionType.toComment(self.TensionType), self.NowStamina, self.MaxStamina);
            builder.AppendLine();

            builder.AppendLine("--- ポジション適正 ---");

            builder.Append("【野手】");
            // Lists the rank for each fielder position on one line, with entries separated by
            // commas.
            DefPositionExtensions.FielderList.ForEach((paramType, i) =>
            {
                var value = self.GetDefPositionRank(paramType);
                builder.AppendFormat("{0}:{1},", paramType.ToSimpleText(), CEnumRank.toComment(value));
            });
            builder.AppendLine();

            builder.Append("【投手】");
            // Lists the rank for each pitcher type in the same compact format.
            PitcherTypeExtensions.List.ForEach((pitcherType) =>
            {
                var value = self.GetPitcherRank(pitcherType);
                builder.AppendFormat("{0}:{1},", pitcherType.ToOrderText(), CEnumRank.toComment(value));
            });
            builder.AppendLine();

            builder.AppendLine("--- 装備品 ---");

            // Writes one line per equipped item, showing the value of every parameter type for
            // that item.
            self.EquipList.ForEach((equip) =>
            {
                builder.AppendFormat("【{0}】=> ", equip.GetNameOrDefault());

                ParamTypeExtensions.List.ForEach((paramType) =>
                {
                    builder.AppendFormat("{0}:{1},", paramType.ToName(), equip.GetParamValueOrDefault(paramType));
                });
                builder.AppendLine();
            });

            builder.AppendLine("--- スキル ---");

            builder.AppendLine("スキルスロット:{0}", self.SkillSlotNum);

            // Writes one line per skill with its id, name, quoted description and power.
            self.SkillList.ForEach((skill) =>
            {
                builder.AppendFormat("{0}:{1} [\" {2} \"] : スキル力:{3}", skill.SkillId, skill.Name, skill.Description, skill.Power);
                builder.AppendLine();
            });

            builder.AppendLine("--- 進化 ---");

            builder.AppendLine("状態:{0}", self.EvolutionWarningText);
            // The required-material list is written only when CanEvolve is true. Otherwise only
            // the status text appears.
            if (self.CanEvolve)
            {
                builder.AppendLine("【必要素材】");

                self.CharacterEvolutionMst.MaterialList.ForEach((material) =>
                {
                    // Each material shows team name, position, rarity cast to an int for the star
                    // count, and the needed quantity.
                    builder.AppendFormat("{0}:[ {1} ][ ★{2} ] x {3} , ", material.mRealTeamName, material.mDefPosition.ToSimpleText(), (int)material.mRare, material.mNeedCount);
                });
            }

            // The returned string ends after the last section written, which is the evolution
            // section.
            return builder.ToString();
        }

        #endregion // 詳細情報
    }
}
