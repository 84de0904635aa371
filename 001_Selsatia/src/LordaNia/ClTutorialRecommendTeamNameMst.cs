/*
 * Holds tutorial recommend-team-name master data: a serializable record pairing a
 * TUTORIAL_RECOMMEND_TEAM_NAME value with a name string, and a static table that builds an array
 * of these records from CSV text. Both loaders hand the asset text, or null when none arrives, to
 * LoadFromCsv, which replaces the shared mTable; onLoaded runs after that. Items exposes the
 * array, and the Find extension methods search it or any other list of these records. Items is
 * null until some load has finished.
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
    /// @brief チュートリアル推薦チーム名称マスタデータ
    [Serializable]
    public sealed class ClTutorialRecommendTeamNameMst
    {
        /// <summary>
        /// Private but marked with [SerializeField] so Unity serializes it; in this code only the
        /// two-argument constructor assigns it.
        /// </summary>
        [SerializeField]
        TUTORIAL_RECOMMEND_TEAM_NAME _type;

        [SerializeField]
        string _name;

        /// <summary>
        /// Leaves _type at the enum's zero value and _name null.
        /// </summary>
        public ClTutorialRecommendTeamNameMst() {}

        public ClTutorialRecommendTeamNameMst( TUTORIAL_RECOMMEND_TEAM_NAME type, string name )
        {
            _type = type;
            _name = name;
        }

        public TUTORIAL_RECOMMEND_TEAM_NAME Type { get { return _type; } }
        public string Name { get { return _name; } }

        /// <summary>
        /// The table's ToString calls this for each entry.
        /// </summary>
        public override string ToString() { return SelsatiaUtils.ToLogString(this); }
    }

    /// @brief チュートリアル推薦チーム名称テーブル
    public static class ClTutorialRecommendTeamNameTable
    {
        /// <summary>
        /// One array shared by all callers; each LoadFromCsv call swaps in a new array rather than
        /// editing the old one.
        /// </summary>
        static ClTutorialRecommendTeamNameMst[] mTable;

        /// @brief バンドルからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // If the bundle load fails, only onLoaded runs, so the previous table, or an empty one, stays in place.
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_tutorial_recommend_team_name.csv",
                                        text =>
                                        {
                                            // A missing asset becomes null here, and LoadFromCsv
                                            // turns null into an empty table.
                                            LoadFromCsv( text != null ? text.text : null );
                                            // Runs after mTable is assigned, so the callback can
                                            // already read Items.
                                            onLoaded.Call();
                                        },
                                        () => { if ( mTable == null ) { mTable = new ClTutorialRecommendTeamNameMst[0]; } onLoaded.Call(); } );
        }

        /// @brief ローカルリソースからロード
        /// @param onLoaded ロード後処理
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // No failure callback is passed here, unlike the asset bundle load.
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_tutorial_recommend_team_name",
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
            // Input caught by IsNullOrWhiteSpace gives an empty array rather than null.
            if ( csv.IsNullOrWhiteSpace() ) { mTable = new ClTutorialRecommendTeamNameMst[0]; return; }

            // RemoveEmptyEntries drops blank lines, and the first line is read as data, not as a
            // header: "A,x\n\nB,y\n" gives two rows. Only '\n' splits lines, so any '\r' stays on
            // the last column.
            var lines = csv.Split( new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries );
            mTable = new ClTutorialRecommendTeamNameMst[lines.Length];

            for ( var i = 0; i < lines.Length; ++i )
            {
                // Commas are not treated specially inside a value, and only the first two columns
                // are read: "1,Red,Sox" gives the name "Red".
                var cols = lines[i].Split( ',' );

                var type = cols.ElementAtOrDefault(0).ToEnumOrDefault<TUTORIAL_RECOMMEND_TEAM_NAME>();
                // ElementAtOrDefault returns null when a row has only one column, so Name can be
                // null.
                var name = cols.ElementAtOrDefault(1);

                mTable[i] = new ClTutorialRecommendTeamNameMst( type, name );
            }
        }

        /// <summary>
        /// Hands out the stored array itself, so every caller sees the same elements.
        /// </summary>
        public static ClTutorialRecommendTeamNameMst[] Items { get { return mTable; } }

        public static new string ToString()
        {
            if ( mTable.IsNullOrEmpty() ) { return string.Empty; }
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        /// @brief チーム名称列挙
        /// @param type 条件
        /// @return ClTutorialRecommendTeamNameMst
        public static ClTutorialRecommendTeamNameMst FindAtType( this IList<ClTutorialRecommendTeamNameMst> self, TUTORIAL_RECOMMEND_TEAM_NAME type ) { return self.Find(c => c.Type == type); }

        /// @brief チーム名称
        /// @param name 条件
        /// @return ClTutorialRecommendTeamNameMst
        public static ClTutorialRecommendTeamNameMst FindAtName( this IList<ClTutorialRecommendTeamNameMst> self, string name ) { return self.Find(c => c.Name == name); }

        /// @brief チーム名称列挙
        /// @param type 条件
        /// @return ClTutorialRecommendTeamNameMst[]
        public static ClTutorialRecommendTeamNameMst[] FindAllAtType( this IList<ClTutorialRecommendTeamNameMst> self, TUTORIAL_RECOMMEND_TEAM_NAME type ) { return self.FindAll(c => c.Type == type); }

        /// @brief チーム名称
        /// @param name 条件
        /// @return ClTutorialRecommendTeamNameMst[]
        public static ClTutorialRecommendTeamNameMst[] FindAllAtName( this IList<ClTutorialRecommendTeamNameMst> self, string name ) { return self.FindAll(c => c.Name == name); }
    }
}
