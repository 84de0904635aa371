/*
 * Holds tutorial season-delimiter master data: a serializable record pairing a TUTORIAL_ID with a
 * SEASON_DELIMITER_TYPE, and a static table that builds an array of these records from CSV text.
 * The asset bundle loader and the Resources loader both pass the text, or null, to LoadFromCsv.
 * LoadFromCsv replaces the shared mTable and then onLoaded runs. The Find extension methods search
 * Items or any other list of these records by either field.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// @brief チュートリアルシーズン区切りマスタデータ
    [Serializable]
    public sealed class ClTutorialSeasonDelimiterMst
    {
        /// <summary>
        /// Private and marked with [SerializeField] so Unity serializes it; in this code only the
        /// two-argument constructor assigns it.
        /// </summary>
        [SerializeField]
        TUTORIAL_ID _tutorialId;

        [SerializeField]
        SEASON_DELIMITER_TYPE _seasonDelimiterType;

        /// <summary>
        /// Leaves both fields at their enums' zero values.
        /// </summary>
        public ClTutorialSeasonDelimiterMst() {}

        public ClTutorialSeasonDelimiterMst( TUTORIAL_ID tutorial_id, SEASON_DELIMITER_TYPE season_delimiter_type )
        {
            _tutorialId = tutorial_id;
            _seasonDelimiterType = season_delimiter_type;
        }

        public TUTORIAL_ID TutorialId { get { return _tutorialId; } }
        public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }

        /// <summary>
        /// Used once for each entry by the table's ToString.
        /// </summary>
        public override string ToString() { return SelsatiaUtils.ToLogString(this); }
    }

    /// @brief チュートリアルシーズン区切りテーブル
    public static class ClTutorialSeasonDelimiterTable
    {
        /// <summary>
        /// Null until the first load finishes; each LoadFromCsv call then puts in a new array.
        /// </summary>
        static ClTutorialSeasonDelimiterMst[] mTable;

        /// @brief バンドルからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // If the bundle fails, the table is left as it was, or empty if null, and onLoaded still runs.
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_tutorial_season_delimiter.csv",
                                        text =>
                                        {
                                            // A null asset becomes a null string, which gives an
                                            // empty table.
                                            LoadFromCsv( text != null ? text.text : null );
                                            // Called only after mTable has been replaced, so Items
                                            // already shows the new rows.
                                            onLoaded.Call();
                                        },
                                        () => { if ( mTable == null ) { mTable = new ClTutorialSeasonDelimiterMst[0]; } onLoaded.Call(); } );
        }

        /// @brief ローカルリソースからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // Only a success callback is passed, with no failure path as in the asset bundle load.
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_tutorial_season_delimiter",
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
            // Input caught by IsNullOrWhiteSpace gives an empty, non-null array.
            if ( csv.IsNullOrWhiteSpace() ) { mTable = new ClTutorialSeasonDelimiterMst[0]; return; }

            // Blank lines are dropped and there is no header skip, so "1,2\n\n3,4" gives two rows.
            // Only '\n' separates lines, so any '\r' stays on the second column's text before it
            // reaches ToEnumOrDefault.
            var lines = csv.Split( new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries );
            // One slot per remaining line, filled in the same order as the file.
            mTable = new ClTutorialSeasonDelimiterMst[lines.Length];

            for ( var i = 0; i < lines.Length; ++i )
            {
                // Only columns 0 and 1 are read; any later columns are ignored.
                var cols = lines[i].Split( ',' );

                var tutorial_id = cols.ElementAtOrDefault(0).ToEnumOrDefault<TUTORIAL_ID>();
                // If the row has no second column, ElementAtOrDefault passes null to
                // ToEnumOrDefault.
                var season_delimiter_type = cols.ElementAtOrDefault(1).ToEnumOrDefault<SEASON_DELIMITER_TYPE>();

                mTable[i] = new ClTutorialSeasonDelimiterMst( tutorial_id, season_delimiter_type );
            }
        }

        /// <summary>
        /// Returns the stored array, not a copy, so changes to its elements are shared by all
        /// callers.
        /// </summary>
        public static ClTutorialSeasonDelimiterMst[] Items { get { return mTable; } }

        public static new string ToString()
        {
            // Returns an empty string both before any load and after an empty load.
            if ( mTable.IsNullOrEmpty() ) { return string.Empty; }
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        /// @brief チュートリアル現在インデックス
        /// @param tutorial_id 条件
        /// @return ClTutorialSeasonDelimiterMst
        public static ClTutorialSeasonDelimiterMst FindAtTutorialId( this IList<ClTutorialSeasonDelimiterMst> self, TUTORIAL_ID tutorial_id ) { return self.Find(c => c.TutorialId == tutorial_id); }

        /// @brief シーズン区切り種類
        /// @param season_delimiter_type 条件
        /// @return ClTutorialSeasonDelimiterMst
        public static ClTutorialSeasonDelimiterMst FindAtSeasonDelimiterType( this IList<ClTutorialSeasonDelimiterMst> self, SEASON_DELIMITER_TYPE season_delimiter_type ) { return self.Find(c => c.SeasonDelimiterType == season_delimiter_type); }

        /// @brief チュートリアル現在インデックス
        /// @param tutorial_id 条件
        /// @return ClTutorialSeasonDelimiterMst[]
        public static ClTutorialSeasonDelimiterMst[] FindAllAtTutorialId( this IList<ClTutorialSeasonDelimiterMst> self, TUTORIAL_ID tutorial_id ) { return self.FindAll(c => c.TutorialId == tutorial_id); }

        /// @brief シーズン区切り種類
        /// @param season_delimiter_type 条件
        /// @return ClTutorialSeasonDelimiterMst[]
        public static ClTutorialSeasonDelimiterMst[] FindAllAtSeasonDelimiterType( this IList<ClTutorialSeasonDelimiterMst> self, SEASON_DELIMITER_TYPE season_delimiter_type ) { return self.FindAll(c => c.SeasonDelimiterType == season_delimiter_type); }
    }
}
