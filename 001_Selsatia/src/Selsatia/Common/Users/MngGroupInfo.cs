/*
 * Holds the current league's teams, both raw and wrapped with master data, together with the
 * current and previous team results and the matching year, all in static fields. SetTeamData fills
 * the raw and wrapped team lists from the same array, and the player's own entries are found by
 * matching MngPlayerInfo.Idx. SetInfo compares the player's incoming result with the stored one
 * before it replaces the list, keeps the stored list as the previous result, and raises
 * mChangeResultDataEvent when the win, loss or draw counts differ. Init empties everything and
 * drops every event subscriber.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SydeRel;
using LordaNia;
namespace Selsatia.Common.Users
{
    public static class MngGroupInfo
    {
        static readonly List<NewTeamData> mTeamDataList = new List<NewTeamData>();
        static readonly List<NewTeamDataWithMst> mList = new List<NewTeamDataWithMst>();
        static readonly List<NewTeamResultData> mTeamResultDataLst = new List<NewTeamResultData>();
        static readonly List<NewTeamResultData> mOldTeamResultDataLst = new List<NewTeamResultData>();

        static uint mMatchingYear = 0;

        /// <summary>
        /// Starts as an empty delegate so it can be raised with no subscriber; Init puts that
        /// delegate back, which removes every subscriber.
        /// </summary>
        public static event Action mChangeResultDataEvent = () => { };

        /// <summary>
        /// マッチング開始したか？
        /// </summary>
        public static bool IsMatching
        {
            get
            {
                // Matching counts as started as soon as any team data is held, and Init makes this
                // false again.
                return mTeamDataList.Count > 0;
            }
        }
        public static bool IsNotMatching
        {
            get
            {
                return !IsMatching;
            }
        }

        /// <summary>
        /// DS,Mst の情報が含まれているチームデータリストを参照する
        /// </summary>
        public static IList<NewTeamDataWithMst> TeamDataWithMstList
        {
            get
            {
                return mList;
            }
        }
        public static ReadOnlyCollection<NewTeamData> TeamDataList
        {
            get
            {
                return mTeamDataList.AsReadOnly();
            }
        }
        /// <summary>
        /// リーグの戦績
        /// </summary>
        public static ReadOnlyCollection<NewTeamResultData> List
        {
            get
            {
                return mTeamResultDataLst.AsReadOnly();
            }
        }
        /// <summary>
        /// 自分の PlayerId と一致するデータ
        /// </summary>
        public static NewTeamResultData MyData
        {
            get
            {
                return mTeamResultDataLst.Find(c => c.idx == MngPlayerInfo.Idx);
            }
        }

        public static NewTeamData MyTeamData
        {
            get
            {
                return mTeamDataList.Find(c => c.idx == MngPlayerInfo.Idx);
            }
        }

        public static NewTeamDataWithMst MyTeamDataWithMst
        {
            get
            {
                return mList.Find(c => c.GroupIndex == MngPlayerInfo.Idx);
            }
        }

        /// <summary>
        /// 自リーグの対戦相手情報
        /// </summary>
        public static IList<NewTeamDataWithMst> MyLeagueTeamList
        {
            get
            {
                // MyLeagueType is read again for each team; with no own team it is 0, so the teams
                // whose league_type is 0 are returned.
                return mList.Where(c => c.LeagueType == MyLeagueType).ToList();
            }
        }
        /// <summary>
        /// 所属リーグ
        /// </summary>
        public static LEAGUE_TYPE MyLeagueType
        {
            get
            {
                var myData = MyTeamData;
                return (LEAGUE_TYPE)(myData == null ? 0 : myData.league_type);
            }
        }

        /// <summary>
        /// 現在のシーズンに自分が参加して順位を持ってるなら参照値が返る
        /// </summary>
        public static int LeagueRank
        {
            get
            {
                var myData = MyData;
                // Returns 0 when there is no own result, during the season break, or when
                // MngWorldInfo.Match is 0.
                if (myData == null || MngSeasonTimer.IsSeasonOff || MngWorldInfo.Match == 0)
                {
                    return 0;
                }
                return myData.rank;
            }
        }

        /// <summary>
        /// 前回の反映されたチームの結果
        /// </summary>
        public static NewTeamResultData MyOldData
        {
            get
            {
                return mOldTeamResultDataLst.Find(c => c.idx == MngPlayerInfo.Idx);
            }
        }

        /// <summary>
        /// 今回の戦績の年数を返す
        /// </summary>
        public static uint MatchingYear
        {
            get
            {
                return mMatchingYear;
            }
        }

        public static void Init()
        {
            mTeamDataList.Clear();
            mList.Clear();
            mTeamResultDataLst.Clear();
            mOldTeamResultDataLst.Clear();
            mMatchingYear = 0;
            mChangeResultDataEvent = () => { };
        }

        public static void SetTeamData(NewTeamData[] teamData)
        {
            // Both lists come from the same array, so each wrapper wraps one of the raw records.
            mTeamDataList.Set(teamData);
            mList.Set(teamData.Select(c => new NewTeamDataWithMst(c)).ToArray());
        }
        public static void SetInfo(NewTeamResultData[] teamResultData)
        {
            //計算済みかどうかをチェックして、計算済みなら MyOldData に古い情報を格納する
            {
                // Both the incoming and the stored own result must exist; on the first call, when
                // nothing is stored yet, no previous result is kept and no event is raised.
                var teamResultDataLst = teamResultData.Find(c => c.idx == MngPlayerInfo.Idx);
                var myData = MyData;
                if (teamResultDataLst != null && myData != null)
                {
                    //まだ戦績が存在しない場合は上書きする
                    if (myData.win_num == 0 && myData.lose_num == 0 && myData.draw_num == 0)
                    {
                        mOldTeamResultDataLst.Set(mTeamResultDataLst);
                    }
                    //戦績が計算済みならMyOldDataに古い情報を格納
                    if (teamResultDataLst.draw_num != myData.draw_num || teamResultDataLst.win_num != myData.win_num || teamResultDataLst.lose_num != myData.lose_num)
                    {
                        mOldTeamResultDataLst.Set(mTeamResultDataLst);
                        mChangeResultDataEvent.Call();
                    }
                }
            }

            // Replaced only after the comparison above, because the copy to the previous list must
            // take the list as it was before this call.
            mTeamResultDataLst.Set(teamResultData);
        }
        /// <summary>
        /// マッチング年数を記録する
        /// </summary>
        /// <param name="year">Year.</param>
        public static void SetMatchingYear(uint year)
        {
            mMatchingYear = year;
        }

        public static byte GetGroupIndexAtRandom()
        {
            // Falls back to group 1 when no team data is held or the random pick is null.
            if (mTeamDataList.IsNullOrEmpty())
            {
                return 1;
            }
            var teamData = mTeamDataList.ElementAtRandom();
            return (teamData == null) ? (byte)1 : teamData.idx;
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        /// <returns>Name not to be confused with FindOrDefault.</returns>
        public static NewTeamDataWithMst FindAtGroupIndex(uint groupIndex)
        {
            // Narrowing keeps the low 8 bits, so 258 finds group 2.
            return FindAtGroupIndex((byte)groupIndex);
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        /// <returns>Name not to be confused with FindOrDefault.</returns>
        public static NewTeamDataWithMst FindAtGroupIndex(byte groupIndex)
        {
            return mList.FindAtGroupIndex(groupIndex);
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        public static NewTeamDataWithMst FindAtGroupIndexOrDefault(uint groupIndex)
        {
            return FindAtGroupIndexOrDefault((byte)groupIndex);
        }
        /// <summary>
        /// グループ ID から登録されているチームデータを探す
        /// </summary>
        public static NewTeamDataWithMst FindAtGroupIndexOrDefault(byte groupIndex)
        {
            // When no team matches, a wrapper around a new, empty NewTeamData is returned instead
            // of null.
            return mList.FindAtGroupIndexOrDefault(groupIndex);
        }
    }
}
