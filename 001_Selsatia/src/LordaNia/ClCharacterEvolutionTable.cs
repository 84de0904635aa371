/*
 * Holds the character evolution master rows in one static array and offers lookups over it. Either
 * loader fetches a text asset, hands its contents to LoadFromCsv, and only then invokes the
 * caller's callback, so data flows from asset to CSV text to rows to mTable, and on to Items,
 * ToString and the lookups. LoadFromCsv must run, directly or through a loader, before Find(int)
 * is called, because mTable starts as null. The FindAt and FindAll extensions take any list of
 * rows, such as Items, and filter it by one column; only Find(int) reads mTable itself.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class ClCharacterEvolutionTable
    {
        /// <summary>
        /// The one table shared by every static member here. It stays null until LoadFromCsv or the
        /// bundle failure branch assigns it. Each load swaps in a new array rather than changing
        /// the old one, so an array taken earlier from Items keeps the old rows.
        /// </summary>
        static ClCharacterEvolutionMst[] mTable = null;

        /**
        * @brief   マスタデータ内容をAssetBundleから取得
        * @param   onLoaded   ロード完了時に呼び出されるコールバック内容
        */
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // The first callback receives the loaded text asset, which may be null; the second
            // runs when the bundle load fails and receives no asset.
            Loader.LoadAssetBundle<TextAsset>("Master/cl_character_evolution.csv",
                (text) =>
                {
                    // A null asset becomes a null string instead of being dereferenced, leaving
                    // LoadFromCsv's empty-input check to handle it.
                    LoadFromCsv((text != null) ? text.text : null);
                    // Runs only after LoadFromCsv has replaced mTable, so the callback can read
                    // Items straight away.
                    onLoaded.Call();
                },
                () =>
                {
                    // On a failed load the table keeps its previous contents, or becomes empty, yet
                    // onLoaded still runs, so the callback alone does not tell failure from
                    // success.
                    if(mTable == null) { mTable = new ClCharacterEvolutionMst[0]; }
                    onLoaded.Call();
                }
            );
        }

        /**
         * @brief       マスタデータをリソースから読み込む
         * @param[out]  onLoaded    読み込み完了時に呼び出されるコールバック内容
         */
        public static void LoadFromLocal(Action onLoaded = null)
        {

            // Reads the same CSV layout from bundled resources. Only a completion callback is
            // passed, so unlike LoadFromAssetBundle there is no separate failure branch here.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_character_evolution", (text) =>
            {
                // Same null guard as the bundle path: a missing asset reaches LoadFromCsv as null.
                LoadFromCsv((text != null) ? text.text : null);
                onLoaded.Call();
            });

        }

        /**
         * @brief       マスタデータをCsv文字列から読み込む
         * @param[out]  csv 読み込み対象となるcsv文字列
         */
        public static void LoadFromCsv(string csv)
        {
            // Empty or blank input gives an empty array, not null, so Items and Find(int) have a
            // table to read afterwards.
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClCharacterEvolutionMst[0];
                return;
            }

            // Blank lines are dropped, so a trailing newline adds no row: "1,2\n\n3,4\n" yields
            // two rows. No line is skipped as a header, so every non-empty line is parsed as data.
            string[] rows = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The previous array is discarded here, before any row is parsed. Row i of the text
            // becomes entry i, which keeps file order.
            mTable = new ClCharacterEvolutionMst[rows.Length];

            for(int i = 0; i < rows.Length; i++)
            {
                // This is a plain comma split with no quote handling, so the column index alone
                // decides which field a value fills.
                string[] column = rows[i].Split(',');

                // ElementAtOrDefault gives null for any index past the end of a short row instead
                // of throwing. For the row "101,102,50", columns 0 to 2 supply cardId, nextCardId
                // and hitPower, and columns 3 to 20 all arrive as null.
                int cardId               = column.ElementAtOrDefault( 0).ToIntOrDefault();
                int nextCardId           = column.ElementAtOrDefault( 1).ToIntOrDefault();
                int hitPower             = column.ElementAtOrDefault( 2).ToIntOrDefault();
                int hitTech              = column.ElementAtOrDefault( 3).ToIntOrDefault();
                int speed                = column.ElementAtOrDefault( 4).ToIntOrDefault();
                int throwPower           = column.ElementAtOrDefault( 5).ToIntOrDefault();
                int throwTech            = column.ElementAtOrDefault( 6).ToIntOrDefault();
                int throwChangeBall      = column.ElementAtOrDefault( 7).ToIntOrDefault();
                int defense              = column.ElementAtOrDefault( 8).ToIntOrDefault();
                // Columns 9 to 20 form three material slots of four columns each (team ID,
                // position, rarity, needed count), starting at 9, 13 and 17.
                int teamId1              = column.ElementAtOrDefault( 9).ToIntOrDefault();
                // NONE is passed as the fallback for each enum column, including any column that a
                // short row does not reach.
                DEF_POSITION defPosition1 = column.ElementAtOrDefault(10).ToEnumOrDefault(DEF_POSITION.NONE);
                RARE         rare1        = column.ElementAtOrDefault(11).ToEnumOrDefault(RARE.NONE);
                int needCount1           = column.ElementAtOrDefault(12).ToIntOrDefault();
                int teamId2              = column.ElementAtOrDefault(13).ToIntOrDefault();
                DEF_POSITION defPosition2 = column.ElementAtOrDefault(14).ToEnumOrDefault(DEF_POSITION.NONE);
                RARE         rare2        = column.ElementAtOrDefault(15).ToEnumOrDefault(RARE.NONE);
                int needCount2           = column.ElementAtOrDefault(16).ToIntOrDefault();
                int teamId3              = column.ElementAtOrDefault(17).ToIntOrDefault();
                DEF_POSITION defPosition3 = column.ElementAtOrDefault(18).ToEnumOrDefault(DEF_POSITION.NONE);
                RARE         rare3        = column.ElementAtOrDefault(19).ToEnumOrDefault(RARE.NONE);
                int needCount3           = column.ElementAtOrDefault(20).ToIntOrDefault();

                // Arguments follow the same order as the columns, so a new column must be added to
                // the parse, to this call and to the constructor together.
                mTable[i] = new ClCharacterEvolutionMst
                    (cardId, nextCardId, hitPower, hitTech, speed, throwPower, throwTech, throwChangeBall, defense,
                    teamId1, defPosition1, rare1, needCount1, teamId2, defPosition2, rare2, needCount2, teamId3, defPosition3, rare3, needCount3);
            }
        }

        //! マスタデータを取得
        public static ClCharacterEvolutionMst[] Items { get { return mTable; } }
        
        //! マスタデータの内容全てを改行コードで区切った文字列にして返す。
        public static string ToString()
        {
            // Before any load, or after an empty load, this returns an empty string.
            if (mTable.IsNullOrEmpty())
                return String.Empty;

            // Produces one line per row, each from the row's own ToString, joined with newlines.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        //! 指定されたカードIDに一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtCardId(this IList<ClCharacterEvolutionMst> self, int card_id)
        {
            // The FindAt lookups delegate to a Find extension on the given list, with an equality
            // test on one property. They read the passed list, not mTable, so they work on any
            // subset of rows.
            return self.Find(c => (c.CardId == card_id));
        }

        //! 指定された進化後カードIDに一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtNextCardId(this IList<ClCharacterEvolutionMst> self, int next_card_id)
        {
            // Several rows may share a NextCardId, but this returns a single row; use
            // FindAllAtNextCardId when every such row is needed.
            return self.Find(c => (c.NextCardId == next_card_id));
        }

        //! 指定された打撃力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtHitPower(this IList<ClCharacterEvolutionMst> self, int hit_power)
        {
            // The stat-cap lookups, HitPower through Defense, compare exact values only; there is
            // no range or nearest match.
            return self.Find(c => (c.HitPower == hit_power));
        }

        //! 指定された打撃技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtHitTech(this IList<ClCharacterEvolutionMst> self, int hit_tech)
        {
            return self.Find(c => (c.HitTech == hit_tech));
        }

        //! 指定された走力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtSpeed(this IList<ClCharacterEvolutionMst> self, int speed)
        {
            return self.Find(c => (c.Speed == speed));
        }

        //! 指定された投球力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtThrowPower(this IList<ClCharacterEvolutionMst> self, int throw_power)
        {
            return self.Find(c => (c.ThrowPower == throw_power));
        }

        //! 指定された投球技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtThrowTech(this IList<ClCharacterEvolutionMst> self, int throw_tech)
        {
            return self.Find(c => (c.ThrowTech == throw_tech));
        }

        //! 指定された特殊球技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtThrowChangeBall(this IList<ClCharacterEvolutionMst> self, int throw_change_ball)
        {
            return self.Find(c => (c.ThrowChangeBall == throw_change_ball));
        }

        //! 指定された守備力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtDefense(this IList<ClCharacterEvolutionMst> self, int defense)
        {
            return self.Find(c => (c.Defense == defense));
        }

        //! 指定された進化素材：チームID1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtTeamId1(this IList<ClCharacterEvolutionMst> self, int team_id1)
        {
            // Each material-slot lookup tests one slot only, so a team ID held in slot 2 or 3 is
            // not found by FindAtTeamId1.
            return self.Find(c => (c.TeamId1 == team_id1));
        }

        //! 指定された進化素材：ポジション1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtDefPosition1(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position1)
        {
            // Searching for DEF_POSITION.NONE can also match rows whose slot 1 position column was
            // missing, since NONE is passed as the parse fallback for column 10.
            return self.Find(c => (c.DefPosition1 == def_position1));
        }

        //! 指定された進化素材：レアリティ1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtRare1(this IList<ClCharacterEvolutionMst> self, RARE rare1)
        {
            // In the same way, RARE.NONE is the fallback passed for column 11, so it can match
            // rows without that column.
            return self.Find(c => (c.Rare1 == rare1));
        }

        //! 指定された進化素材：必要枚数1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtNeedCount1(this IList<ClCharacterEvolutionMst> self, int need_count1)
        {
            return self.Find(c => (c.NeedCount1 == need_count1));
        }

        //! 指定された進化素材：チームID2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtTeamId2(this IList<ClCharacterEvolutionMst> self, int team_id2)
        {
            return self.Find(c => (c.TeamId2 == team_id2));
        }

        //! 指定された進化素材：ポジション2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtDefPosition2(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position2)
        {
            return self.Find(c => (c.DefPosition2 == def_position2));
        }

        //! 指定された進化素材：レアリティ2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtRare2(this IList<ClCharacterEvolutionMst> self, RARE rare2)
        {
            return self.Find(c => (c.Rare2 == rare2));
        }

        //! 指定された進化素材：必要枚数2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtNeedCount2(this IList<ClCharacterEvolutionMst> self, int need_count2)
        {
            return self.Find(c => (c.NeedCount2 == need_count2));
        }

        //! 指定された進化素材：チームID3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtTeamId3(this IList<ClCharacterEvolutionMst> self, int team_id3)
        {
            return self.Find(c => (c.TeamId3 == team_id3));
        }

        //! 指定された進化素材：ポジション3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtDefPosition3(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position3)
        {
            return self.Find(c => (c.DefPosition3 == def_position3));
        }

        //! 指定された進化素材：レアリティ3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtRare3(this IList<ClCharacterEvolutionMst> self, RARE rare3)
        {
            return self.Find(c => (c.Rare3 == rare3));
        }

        //! 指定された進化素材：必要枚数3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst FindAtNeedCount3(this IList<ClCharacterEvolutionMst> self, int need_count3)
        {
            return self.Find(c => (c.NeedCount3 == need_count3));
        }


        //! 指定されたカードIDに一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtCardId(this IList<ClCharacterEvolutionMst> self, int card_id)
        {
            // The FindAll lookups pass the same predicates to a FindAll extension that returns an
            // array of every matching row, where the FindAt versions return one.
            return self.FindAll(c => (c.CardId == card_id));
        }

        //! 指定された進化後カードIDに一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtNextCardId(this IList<ClCharacterEvolutionMst> self, int next_card_id)
        {
            // Returns every row with the given NextCardId, so rows that share an evolved card are
            // all included.
            return self.FindAll(c => (c.NextCardId == next_card_id));
        }

        //! 指定された打撃力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtHitPower(this IList<ClCharacterEvolutionMst> self, int hit_power)
        {
            return self.FindAll(c => (c.HitPower == hit_power));
        }

        //! 指定された打撃技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtHitTech(this IList<ClCharacterEvolutionMst> self, int hit_tech)
        {
            return self.FindAll(c => (c.HitTech == hit_tech));
        }

        //! 指定された走力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtSpeed(this IList<ClCharacterEvolutionMst> self, int speed)
        {
            return self.FindAll(c => (c.Speed == speed));
        }

        //! 指定された投球力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtThrowPower(this IList<ClCharacterEvolutionMst> self, int throw_power)
        {
            return self.FindAll(c => (c.ThrowPower == throw_power));
        }

        //! 指定された投球技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtThrowTech(this IList<ClCharacterEvolutionMst> self, int throw_tech)
        {
            return self.FindAll(c => (c.ThrowTech == throw_tech));
        }

        //! 指定された特殊球技術の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtThrowChangeBall(this IList<ClCharacterEvolutionMst> self, int throw_change_ball)
        {
            return self.FindAll(c => (c.ThrowChangeBall == throw_change_ball));
        }

        //! 指定された守備力の上限に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtDefense(this IList<ClCharacterEvolutionMst> self, int defense)
        {
            return self.FindAll(c => (c.Defense == defense));
        }

        //! 指定された進化素材：チームID1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtTeamId1(this IList<ClCharacterEvolutionMst> self, int team_id1)
        {
            // As with FindAtTeamId1, only slot 1 is tested. To collect rows that name a team in
            // any slot, combine the results of the three slot lookups.
            return self.FindAll(c => (c.TeamId1 == team_id1));
        }

        //! 指定された進化素材：ポジション1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtDefPosition1(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position1)
        {
            return self.FindAll(c => (c.DefPosition1 == def_position1));
        }

        //! 指定された進化素材：レアリティ1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtRare1(this IList<ClCharacterEvolutionMst> self, RARE rare1)
        {
            return self.FindAll(c => (c.Rare1 == rare1));
        }

        //! 指定された進化素材：必要枚数1に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtNeedCount1(this IList<ClCharacterEvolutionMst> self, int need_count1)
        {
            return self.FindAll(c => (c.NeedCount1 == need_count1));
        }

        //! 指定された進化素材：チームID2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtTeamId2(this IList<ClCharacterEvolutionMst> self, int team_id2)
        {
            return self.FindAll(c => (c.TeamId2 == team_id2));
        }

        //! 指定された進化素材：ポジション2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtDefPosition2(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position2)
        {
            return self.FindAll(c => (c.DefPosition2 == def_position2));
        }

        //! 指定された進化素材：レアリティ2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtRare2(this IList<ClCharacterEvolutionMst> self, RARE rare2)
        {
            return self.FindAll(c => (c.Rare2 == rare2));
        }

        //! 指定された進化素材：必要枚数2に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtNeedCount2(this IList<ClCharacterEvolutionMst> self, int need_count2)
        {
            return self.FindAll(c => (c.NeedCount2 == need_count2));
        }

        //! 指定された進化素材：チームID3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtTeamId3(this IList<ClCharacterEvolutionMst> self, int team_id3)
        {
            return self.FindAll(c => (c.TeamId3 == team_id3));
        }

        //! 指定された進化素材：ポジション3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtDefPosition3(this IList<ClCharacterEvolutionMst> self, DEF_POSITION def_position3)
        {
            return self.FindAll(c => (c.DefPosition3 == def_position3));
        }

        //! 指定された進化素材：レアリティ3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtRare3(this IList<ClCharacterEvolutionMst> self, RARE rare3)
        {
            return self.FindAll(c => (c.Rare3 == rare3));
        }

        //! 指定された進化素材：必要枚数3に一致するマスタデータを返す
        public static ClCharacterEvolutionMst[] FindAllAtNeedCount3(this IList<ClCharacterEvolutionMst> self, int need_count3)
        {
            return self.FindAll(c => (c.NeedCount3 == need_count3));
        }

        //! 指定されたカードIDと一致するデータを返す
        public static ClCharacterEvolutionMst Find(int card_id)
        {
            // Unlike the extensions, this reads mTable directly and returns the first row in file
            // order with the given card ID, or null if there is none. Array.Find throws
            // ArgumentNullException if no load has yet assigned mTable.
            return Array.Find(mTable, c => (c.CardId == card_id));
        }
    }
}
