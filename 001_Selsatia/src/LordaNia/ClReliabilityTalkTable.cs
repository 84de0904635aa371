namespace LordaNia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SydeRel;

    /// <summary>
    /// Holds the loaded reliability talk rows in one static array shared by the whole process.
    /// Until a load method has run, the array is null, so Items returns null and ToString returns
    /// an empty string.
    /// </summary>
    public static class ClReliabilityTalkTable
    {
        private static ClReliabilityTalkMst[] mTable;

        /// <summary>
        /// Loads the bundled CSV and then notifies the caller. Each load replaces the whole table,
        /// and rows from an earlier load are not merged in.
        /// </summary>
        public static void LoadFromAssetBundle
            (Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>
                ( "Master/cl_reliability_talk.csv"
                , text =>
                    {
                        // A missing text asset is passed on as null instead of being dereferenced,
                        // so LoadFromCsv decides what an absent file means.
                        LoadFromCsv(text != null ? text.text : null);
                        onLoaded.Call();
                    }
                , () =>
                    {
                        // On the failure path the table is left as it was, either empty or the
                        // previous load's rows, yet onLoaded still runs. The callback alone does
                        // not tell success from failure.
                        if (mTable == null) { mTable = new ClReliabilityTalkMst[0]; }
                        onLoaded.Call();
                    }
            );
        }

        /// <summary>
        /// Reads the copy shipped with the build. The resource path has no ".csv" extension, unlike
        /// the bundle path. Only a success callback is supplied here, so onLoaded is tied to that
        /// path alone.
        /// </summary>
        public static void LoadFromLocal
            (Action onLoaded=null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>
                ( "LocalData/Master/cl_reliability_talk"
                , text =>
                    {
                        LoadFromCsv(text != null ? text.text : null);
                        onLoaded.Call();
                    }
                );
        }

        /// <summary>
        /// Every non-empty line becomes one record. No line is treated as a header, so a header
        /// line would be parsed as data like any other.
        /// </summary>
        public static void LoadFromCsv
            (string csv)
        {
            // Null or blank input gives an empty array rather than null, so lookups through Items
            // after this point see zero rows.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClReliabilityTalkMst[0];
                return;
            }

            // Empty lines are dropped, so record indices do not follow line numbers:
            // "1,..\n\n2,.." gives two records. Only '\n' is split on, so a '\r' before it stays
            // at the end of the last column's text.
            var csvRecords = csv.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClReliabilityTalkMst[csvRecords.Length];
            for (var i = 0; i < csvRecords.Length; ++i)
            {
                // This is a plain comma split with no quote handling. A value containing a comma
                // shifts every later column by one.
                var cols = csvRecords[i].Split(',');
                // ElementAtOrDefault yields null for a column past the end of a short row. Missing
                // text columns therefore stay null, and missing numeric ones go through the 0
                // fallback given here. Columns after the eleventh are ignored.
                var game_event_id = cols.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var talk_event_id = cols.ElementAtOrDefault(1).ToUIntOrDefault(0);
                // Times are kept as raw text and not parsed here, so lookups by time match the
                // exact CSV text.
                var start_time = cols.ElementAtOrDefault(2);
                var end_time = cols.ElementAtOrDefault(3);
                var adventure_id_rank_s = cols.ElementAtOrDefault(4);
                var adventure_id_rank_a = cols.ElementAtOrDefault(5);
                var adventure_id_rank_b = cols.ElementAtOrDefault(6);
                var adventure_id_rank_c = cols.ElementAtOrDefault(7);
                var adventure_id_rank_d = cols.ElementAtOrDefault(8);
                var adventure_id_rank_e = cols.ElementAtOrDefault(9);
                var adventure_id_rank_f = cols.ElementAtOrDefault(10);

                // Arguments are positional, so their order must match the column indices read
                // above.
                mTable[i] = new ClReliabilityTalkMst
                    ( game_event_id
                    , talk_event_id
                    , start_time
                    , end_time
                    , adventure_id_rank_s
                    , adventure_id_rank_a
                    , adventure_id_rank_b
                    , adventure_id_rank_c
                    , adventure_id_rank_d
                    , adventure_id_rank_e
                    , adventure_id_rank_f
                );
            }
        }

        /// <summary>
        /// 読み込まれたデータ列に直接アクセスします。
        /// </summary>
        /// <value>データ列。</value>
        public static ClReliabilityTalkMst[] Items { get { return mTable; } }

        /// <summary>
        /// デバッグ用文字列。
        /// </summary>
        /// <returns>データの文字列表現。</returns>
        public new static string ToString()
        {
            // Covers both the unloaded (null) table and an empty one.
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            // Produces one record per line, in table order.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// game_event_id (UInt32) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="game_event_id">game_event_id。</param>
        /// <returns>game_event_id を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtGameEventId(this IList<ClReliabilityTalkMst> self, uint game_event_id)
        {
            // These lookups are extensions, typically called as Items.FindAtX(...). Id columns
            // compare as uint. Text columns use string ==, which is ordinal and case-sensitive. A
            // null argument matches rows whose column was missing.
            return self.Find(c => c.GameEventId == game_event_id);
        }

        /// <summary>
        /// talk_event_id (UInt32) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="talk_event_id">talk_event_id。</param>
        /// <returns>talk_event_id を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtTalkEventId(this IList<ClReliabilityTalkMst> self, uint talk_event_id)
        {
            return self.Find(c => c.TalkEventId == talk_event_id);
        }

        /// <summary>
        /// start_time (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="start_time">start_time。</param>
        /// <returns>start_time を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtStartTime(this IList<ClReliabilityTalkMst> self, string start_time)
        {
            return self.Find(c => c.StartTime == start_time);
        }

        /// <summary>
        /// end_time (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="end_time">end_time。</param>
        /// <returns>end_time を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtEndTime(this IList<ClReliabilityTalkMst> self, string end_time)
        {
            return self.Find(c => c.EndTime == end_time);
        }

        /// <summary>
        /// adventure_id_rank_S (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_s">adventure_id_rank_S。</param>
        /// <returns>adventure_id_rank_S を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankS(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_s)
        {
            return self.Find(c => c.AdventureIdRankS == adventure_id_rank_s);
        }

        /// <summary>
        /// adventure_id_rank_A (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_a">adventure_id_rank_A。</param>
        /// <returns>adventure_id_rank_A を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankA(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_a)
        {
            return self.Find(c => c.AdventureIdRankA == adventure_id_rank_a);
        }

        /// <summary>
        /// adventure_id_rank_B (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_b">adventure_id_rank_B。</param>
        /// <returns>adventure_id_rank_B を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankB(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_b)
        {
            return self.Find(c => c.AdventureIdRankB == adventure_id_rank_b);
        }

        /// <summary>
        /// adventure_id_rank_C (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_c">adventure_id_rank_C。</param>
        /// <returns>adventure_id_rank_C を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankC(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_c)
        {
            return self.Find(c => c.AdventureIdRankC == adventure_id_rank_c);
        }

        /// <summary>
        /// adventure_id_rank_D (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_d">adventure_id_rank_D。</param>
        /// <returns>adventure_id_rank_D を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankD(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_d)
        {
            return self.Find(c => c.AdventureIdRankD == adventure_id_rank_d);
        }

        /// <summary>
        /// adventure_id_rank_E (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_e">adventure_id_rank_E。</param>
        /// <returns>adventure_id_rank_E を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankE(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_e)
        {
            return self.Find(c => c.AdventureIdRankE == adventure_id_rank_e);
        }

        /// <summary>
        /// adventure_id_rank_F (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_f">adventure_id_rank_F。</param>
        /// <returns>adventure_id_rank_F を持つ ClReliabilityTalk。見つからなかった場合は null。</returns>
        public static ClReliabilityTalkMst FindAtAdventureIdRankF(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_f)
        {
            return self.Find(c => c.AdventureIdRankF == adventure_id_rank_f);
        }

        /// <summary>
        /// game_event_id (UInt32) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="game_event_id">game_event_id。</param>
        /// <returns>game_event_id を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtGameEventId(this IList<ClReliabilityTalkMst> self, uint game_event_id)
        {
            // The FindAll variants use the same equality as the single-result lookups above, but
            // they collect every matching row into an array.
            return self.FindAll(c => c.GameEventId == game_event_id);
        }

        /// <summary>
        /// talk_event_id (UInt32) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="talk_event_id">talk_event_id。</param>
        /// <returns>talk_event_id を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtTalkEventId(this IList<ClReliabilityTalkMst> self, uint talk_event_id)
        {
            return self.FindAll(c => c.TalkEventId == talk_event_id);
        }

        /// <summary>
        /// start_time (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="start_time">start_time。</param>
        /// <returns>start_time を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtStartTime(this IList<ClReliabilityTalkMst> self, string start_time)
        {
            return self.FindAll(c => c.StartTime == start_time);
        }

        /// <summary>
        /// end_time (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="end_time">end_time。</param>
        /// <returns>end_time を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtEndTime(this IList<ClReliabilityTalkMst> self, string end_time)
        {
            return self.FindAll(c => c.EndTime == end_time);
        }

        /// <summary>
        /// adventure_id_rank_S (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_s">adventure_id_rank_S。</param>
        /// <returns>adventure_id_rank_S を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankS(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_s)
        {
            return self.FindAll(c => c.AdventureIdRankS == adventure_id_rank_s);
        }

        /// <summary>
        /// adventure_id_rank_A (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_a">adventure_id_rank_A。</param>
        /// <returns>adventure_id_rank_A を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankA(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_a)
        {
            return self.FindAll(c => c.AdventureIdRankA == adventure_id_rank_a);
        }

        /// <summary>
        /// adventure_id_rank_B (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_b">adventure_id_rank_B。</param>
        /// <returns>adventure_id_rank_B を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankB(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_b)
        {
            return self.FindAll(c => c.AdventureIdRankB == adventure_id_rank_b);
        }

        /// <summary>
        /// adventure_id_rank_C (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_c">adventure_id_rank_C。</param>
        /// <returns>adventure_id_rank_C を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankC(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_c)
        {
            return self.FindAll(c => c.AdventureIdRankC == adventure_id_rank_c);
        }

        /// <summary>
        /// adventure_id_rank_D (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_d">adventure_id_rank_D。</param>
        /// <returns>adventure_id_rank_D を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankD(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_d)
        {
            return self.FindAll(c => c.AdventureIdRankD == adventure_id_rank_d);
        }

        /// <summary>
        /// adventure_id_rank_E (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_e">adventure_id_rank_E。</param>
        /// <returns>adventure_id_rank_E を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankE(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_e)
        {
            return self.FindAll(c => c.AdventureIdRankE == adventure_id_rank_e);
        }

        /// <summary>
        /// adventure_id_rank_F (String) から ClReliabilityTalk の要素を検索します。
        /// </summary>
        /// <param name="adventure_id_rank_f">adventure_id_rank_F。</param>
        /// <returns>adventure_id_rank_F を持つ ClReliabilityTalk。</returns>
        public static ClReliabilityTalkMst[] FindAllAtAdventureIdRankF(this IList<ClReliabilityTalkMst> self, string adventure_id_rank_f)
        {
            return self.FindAll(c => c.AdventureIdRankF == adventure_id_rank_f);
        }
    }
}
