using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// @brief チュートリアルワンダイジェストテーブル
    public static class ClTutorialOneDigestTable
    {
        /// <summary>
        /// Null until a LoadFrom call finishes. Each load swaps in a new array, so arrays already
        /// handed out by Items keep their old rows.
        /// </summary>
        static ClTutorialOneDigestMst[] mTable;

        /// @brief バンドルからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // The second callback covers a failed bundle load. It leaves mTable untouched unless null, so
            // Items keeps the previous table (empty if there was none), and onLoaded still runs.
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_tutorial_one_digest.csv",
                                        text =>
                                        {
                                            // A null asset is passed on as null text instead of
                                            // being dereferenced here.
                                            LoadFromCsv( text != null ? text.text : null );
                                            // onLoaded runs only after the table has been rebuilt,
                                            // so it can read Items at once.
                                            onLoaded.Call();
                                        },
                                        () => { if ( mTable == null ) { mTable = new ClTutorialOneDigestMst[0]; } onLoaded.Call(); } );
        }

        /// @brief ローカルリソースからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // Parsing is the same as on the bundle path, but the resource path has no extension
            // and no failure callback is passed.
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_tutorial_one_digest",
                                             text =>
                                             {
                                                 LoadFromCsv( text != null ? text.text : null );
                                                 onLoaded.Call();
                                             } );
        }

        /// @brief Csvからロード
        /// @param csv OK:Csv文字列 NG:指定した文字列
        public static void LoadFromCsv( string csv )
        {
            // Text that fails this check leaves an empty array, not null, so Items is non-null
            // once LoadFromCsv returns.
            if ( csv.IsNullOrWhiteSpace() ) { mTable = new ClTutorialOneDigestMst[0]; return; }

            // Only '\n' splits rows, and only zero-length lines are dropped. Every other line, the
            // first included, becomes a row, so the text carries no header line.
            var lines = csv.Split( new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries );
            // The array is sized to the line count, so row i of the table is line i of the text.
            mTable = new ClTutorialOneDigestMst[lines.Length];

            for ( var i = 0; i < lines.Length; ++i )
            {
                // This is a plain comma split with no quote handling, so a comma inside a value
                // shifts every later column.
                var cols = lines[i].Split( ',' );

                // ElementAtOrDefault gives null for a column past the end of a short line instead
                // of throwing, so short lines still produce a row. Column 0 is match_id and column
                // 13 is priority, and any column after 13 is ignored.
                var match_id = cols.ElementAtOrDefault(0).ToIntOrDefault();
                var digest_id = cols.ElementAtOrDefault(1).ToIntOrDefault();
                var inning = cols.ElementAtOrDefault(2).ToIntOrDefault();
                var is_top = cols.ElementAtOrDefault(3).ToIntOrDefault();
                var is_own_pitcher = cols.ElementAtOrDefault(4).ToIntOrDefault();
                var is_own_batter = cols.ElementAtOrDefault(5).ToIntOrDefault();
                var batter_order = cols.ElementAtOrDefault(6).ToIntOrDefault();
                var one_base = cols.ElementAtOrDefault(7).ToIntOrDefault();
                var two_base = cols.ElementAtOrDefault(8).ToIntOrDefault();
                var three_base = cols.ElementAtOrDefault(9).ToIntOrDefault();
                var out_count = cols.ElementAtOrDefault(10).ToIntOrDefault();
                var before_score = cols.ElementAtOrDefault(11).ToIntOrDefault();
                var after_score = cols.ElementAtOrDefault(12).ToIntOrDefault();
                var priority = cols.ElementAtOrDefault(13).ToIntOrDefault();

                // The argument order must match the column order read above. All fourteen are
                // ints, so a swapped pair still compiles.
                mTable[i] = new ClTutorialOneDigestMst( match_id, digest_id, inning, is_top, is_own_pitcher, is_own_batter, batter_order, one_base, two_base, three_base, out_count, before_score, after_score, priority );
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writing into it changes what every later lookup
        /// sees.
        /// </summary>
        public static ClTutorialOneDigestMst[] Items { get { return mTable; } }

        /// <summary>
        /// This is static, so it hides object.ToString rather than overriding it; call it as
        /// ClTutorialOneDigestTable.ToString(). Rows are joined with "\n", one per line.
        /// </summary>
        public static new string ToString()
        {
            if ( mTable.IsNullOrEmpty() ) { return string.Empty; }
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        /// @brief 試合現在インデックス検索
        /// @param match_id 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtMatchId( this IList<ClTutorialOneDigestMst> self, int match_id ) { return self.Find(c => c.MatchId == match_id); }

        /// @brief ダイジェスト現在インデックス検索
        /// @param digest_id 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtDigestId( this IList<ClTutorialOneDigestMst> self, int digest_id ) { return self.Find(c => c.DigestId == digest_id); }

        /// @brief 現在イニング数
        /// @param inning 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtInning( this IList<ClTutorialOneDigestMst> self, int inning ) { return self.Find(c => c.Inning == inning); }

        /// @brief 表か
        /// @param is_top 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtIsTop( this IList<ClTutorialOneDigestMst> self, int is_top ) { return self.Find(c => c.IsTop == is_top); }

        /// @brief 味方の投手か
        /// @param is_own_pitcher 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtIsOwnPitcher( this IList<ClTutorialOneDigestMst> self, int is_own_pitcher ) { return self.Find(c => c.IsOwnPitcher == is_own_pitcher); }

        /// @brief 味方の打者か
        /// @param is_own_batter 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtIsOwnBatter( this IList<ClTutorialOneDigestMst> self, int is_own_batter ) { return self.Find(c => c.IsOwnBatter == is_own_batter); }

        /// @brief 打順
        /// @param batter_order 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtBatterOrder( this IList<ClTutorialOneDigestMst> self, int batter_order ) { return self.Find(c => c.BatterOrder == batter_order); }

        /// @brief 一塁ランナーの状態
        /// @param one_base 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtOneBase( this IList<ClTutorialOneDigestMst> self, int one_base ) { return self.Find(c => c.OneBase == one_base); }

        /// @brief 二塁ランナーの状態
        /// @param two_base 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtTwoBase( this IList<ClTutorialOneDigestMst> self, int two_base ) { return self.Find(c => c.TwoBase == two_base); }

        /// @brief 三塁ランナーの状態
        /// @param three_base 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtThreeBase( this IList<ClTutorialOneDigestMst> self, int three_base ) { return self.Find(c => c.ThreeBase == three_base); }

        /// @brief アウトカウント
        /// @param out_count 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtOutCount( this IList<ClTutorialOneDigestMst> self, int out_count ) { return self.Find(c => c.OutCount == out_count); }

        /// @brief 得点前のスコア
        /// @param before_score 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtBeforeScore( this IList<ClTutorialOneDigestMst> self, int before_score ) { return self.Find(c => c.BeforeScore == before_score); }

        /// @brief 得点後のスコア
        /// @param after_score 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtAfterScore( this IList<ClTutorialOneDigestMst> self, int after_score ) { return self.Find(c => c.AfterScore == after_score); }

        /// @brief 優先度
        /// @param priority 条件
        /// @return ClTutorialOneDigestMst
        public static ClTutorialOneDigestMst FindAtPriority( this IList<ClTutorialOneDigestMst> self, int priority ) { return self.Find(c => c.Priority == priority); }

        /// @brief 試合現在インデックス検索
        /// @param match_id 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtMatchId( this IList<ClTutorialOneDigestMst> self, int match_id ) { return self.FindAll(c => c.MatchId == match_id); }

        /// @brief ダイジェスト現在インデックス検索
        /// @param digest_id 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtDigestId( this IList<ClTutorialOneDigestMst> self, int digest_id ) { return self.FindAll(c => c.DigestId == digest_id); }

        /// @brief 現在イニング数
        /// @param inning 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtInning( this IList<ClTutorialOneDigestMst> self, int inning ) { return self.FindAll(c => c.Inning == inning); }

        /// @brief 表か
        /// @param is_top 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtIsTop( this IList<ClTutorialOneDigestMst> self, int is_top ) { return self.FindAll(c => c.IsTop == is_top); }

        /// @brief 味方の投手か
        /// @param is_own_pitcher 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtIsOwnPitcher( this IList<ClTutorialOneDigestMst> self, int is_own_pitcher ) { return self.FindAll(c => c.IsOwnPitcher == is_own_pitcher); }

        /// @brief 味方の打者か
        /// @param is_own_batter 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtIsOwnBatter( this IList<ClTutorialOneDigestMst> self, int is_own_batter ) { return self.FindAll(c => c.IsOwnBatter == is_own_batter); }

        /// @brief 打順
        /// @param batter_order 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtBatterOrder( this IList<ClTutorialOneDigestMst> self, int batter_order ) { return self.FindAll(c => c.BatterOrder == batter_order); }

        /// @brief 一塁ランナーの状態
        /// @param one_base 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtOneBase( this IList<ClTutorialOneDigestMst> self, int one_base ) { return self.FindAll(c => c.OneBase == one_base); }

        /// @brief 二塁ランナーの状態
        /// @param two_base 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtTwoBase( this IList<ClTutorialOneDigestMst> self, int two_base ) { return self.FindAll(c => c.TwoBase == two_base); }

        /// @brief 三塁ランナーの状態
        /// @param three_base 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtThreeBase( this IList<ClTutorialOneDigestMst> self, int three_base ) { return self.FindAll(c => c.ThreeBase == three_base); }

        /// @brief アウトカウント
        /// @param out_count 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtOutCount( this IList<ClTutorialOneDigestMst> self, int out_count ) { return self.FindAll(c => c.OutCount == out_count); }

        /// @brief 得点前のスコア
        /// @param before_score 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtBeforeScore( this IList<ClTutorialOneDigestMst> self, int before_score ) { return self.FindAll(c => c.BeforeScore == before_score); }

        /// @brief 得点後のスコア
        /// @param after_score 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtAfterScore( this IList<ClTutorialOneDigestMst> self, int after_score ) { return self.FindAll(c => c.AfterScore == after_score); }

        /// @brief 優先度
        /// @param priority 条件
        /// @return ClTutorialOneDigestMst[]
        public static ClTutorialOneDigestMst[] FindAllAtPriority( this IList<ClTutorialOneDigestMst> self, int priority ) { return self.FindAll(c => c.Priority == priority); }
    }
}
