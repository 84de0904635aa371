/*
 * Loads CSV master data into three static tables and offers lookups over them. It also declares
 * the row types for two of those tables, plus ClTutorialAdventureMst, which no table in this file
 * builds. Each table reads its text either from an asset bundle or from local resources. Both
 * paths end in LoadFromCsv, which replaces the whole array with one row per kept line. Items hands
 * out that array, and the FindAt and FindAllAt extension methods filter any IList of rows by a
 * single field. A table's Items stays null until a load callback runs or LoadFromCsv is called
 * directly.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    //============================================================================================================
    public static class ClTownCharaSugorokuParamUpTable
    {
        //----------------------------------------------------------------------------------------------------
        private static ClTownCharaSugorokuParamUpMst[] mTable;
        
        //----------------------------------------------------------------------------------------------------
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // Loader gets the bundle path and two callbacks: the first receives the loaded
            // TextAsset, and the second takes no argument. The bundle path carries a .csv
            // extension, while the local path below has none, and every table in this file pairs
            // its two names that way.
            Loader.LoadAssetBundle<TextAsset >
            (
                "Master/cl_town_chara_sugoroku_param_up.csv",
                text =>
                {
                    // The null check only guards the read of .text. LoadFromCsv then handles the
                    // empty case itself, so this callback has no branch of its own.
                    LoadFromCsv( text != null ? text.text : null );
                    // A null asset is parsed as empty text, so this path clears the table to zero
                    // rows. The failure callback below leaves the previous table as it was, or empty if null.
                    onLoaded.Call();
                },
                () =>
                {
                    // mTable is touched here only if null. It keeps the last loaded rows, or becomes empty if
                    // nothing has loaded yet. onLoaded still fires, so the callback alone does not
                    // tell failure from success.
                    if ( mTable == null ) { mTable = new ClTownCharaSugorokuParamUpMst[ 0 ]; }
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // Only a success callback is passed here. When it runs, whatever it parses replaces
            // mTable, and a null asset empties the table. This path has no branch that keeps the
            // previous rows.
            Loader.LoadResources<TextAsset >
            (
                "LocalData/Master/cl_town_chara_sugoroku_param_up",
                text =>
                {
                    LoadFromCsv( text != null ? text.text : null );
                    // onLoaded runs after mTable has been replaced, so a caller can read Items
                    // inside the callback and see the new rows.
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromCsv( string csv )
        {
            // Null, empty and whitespace-only text all give a fresh zero-length array, not null.
            // After this method returns, Items is non-null.
            if ( csv.IsNullOrWhiteSpace() == true )
            {
                mTable = new ClTownCharaSugorokuParamUpMst[ 0 ];
                return;
            }

            // Only '\n' splits lines, and only empty pieces are dropped. A run of blank lines
            // vanishes, but a line of spaces stays and becomes a row. With "\r\n" endings, the
            // '\r' stays attached to the last field of each line. No header is skipped, so every
            // kept line becomes a row, a header line included.
            var line_list = csv.Split( new []{ '\n' }, StringSplitOptions.RemoveEmptyEntries );
            // The new array is assigned before any row is parsed, so the old rows are dropped at
            // once. The array's length equals the count of kept lines.
            mTable = new ClTownCharaSugorokuParamUpMst[ line_list.Length ] ;

            // Slot i is filled from kept line i, so Items keeps the order of the file.
            for ( int i = 0; i < line_list.Length; ++i )
            {
                // Fields split on every comma, with no quoting, so a value holding a comma shifts
                // every later column. Example: "3,12,5,0,2,0,0,0,1,10" gives ten parts, read as
                // town_chara_id 3, npc_id 12, and so on through weight 10.
                var parts = line_list[ i ].Split( new [] { ',' } );

                // ElementAtOrDefault yields null for a column past the end of the line. A short
                // line such as "3,12" still becomes a row, and columns 2 to 9 reach the conversion
                // helpers as null.
                var town_chara_id = parts.ElementAtOrDefault( 0 ).ToUIntOrDefault();
                var npc_id = parts.ElementAtOrDefault( 1 ).ToUIntOrDefault();
                // Columns 0, 1 and 9 are read with the unsigned helper, and the seven stat columns
                // between them with the signed one.
                var param_hit_power = parts.ElementAtOrDefault( 2 ).ToIntOrDefault();
                var param_hit_tech = parts.ElementAtOrDefault( 3 ).ToIntOrDefault();
                var param_speed = parts.ElementAtOrDefault( 4 ).ToIntOrDefault();
                var param_throw_power = parts.ElementAtOrDefault( 5 ).ToIntOrDefault();
                var param_throw_tech = parts.ElementAtOrDefault( 6 ).ToIntOrDefault();
                var param_throw_change_ball = parts.ElementAtOrDefault( 7 ).ToIntOrDefault();
                var param_defense = parts.ElementAtOrDefault( 8 ).ToIntOrDefault();
                var weight = parts.ElementAtOrDefault( 9 ).ToUIntOrDefault();

                // The constructor arguments follow CSV column order, so adding or moving a column
                // means changing both the parse above and this argument list.
                mTable[ i ] = new ClTownCharaSugorokuParamUpMst
                (
                    town_chara_id, 
                    npc_id, 
                    param_hit_power, 
                    param_hit_tech, 
                    param_speed, 
                    param_throw_power, 
                    param_throw_tech, 
                    param_throw_change_ball, 
                    param_defense, 
                    weight
                );
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] Items
        {
            // Returns the array itself, not a copy. Writing to a slot changes the table for every
            // reader until the next load swaps in a new array.
            get { return mTable; }
        }

        //----------------------------------------------------------------------------------------------------
        public new static string ToString()
        {
            // Null and empty tables both print as the empty string. Otherwise each row's ToString
            // is passed, with a newline separator, to ConcatWith.
            if ( mTable.IsNullOrEmpty() == true ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtTownCharaId( this IList<ClTownCharaSugorokuParamUpMst > self, uint town_chara_id )
        {
            // This extends any IList of rows, not only Items, and tests TownCharaId through the
            // Find helper. Each FindAllAt counterpart below passes the same test to FindAll and
            // returns an array.
            return self.Find( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtNpcId( this IList<ClTownCharaSugorokuParamUpMst > self, uint npc_id )
        {
            // NpcId is a plain column with no uniqueness check in the parser, so several rows may
            // share one. FindAllAtNpcId returns all of them.
            return self.Find( c => c.NpcId == npc_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamHitPower( this IList<ClTownCharaSugorokuParamUpMst > self, int param_hit_power )
        {
            // The stat lookups compare exact values. Searching for 0 matches every row whose
            // column parsed to 0, including rows where that column was missing from the line.
            return self.Find( c => c.ParamHitPower == param_hit_power );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamHitTech( this IList<ClTownCharaSugorokuParamUpMst > self, int param_hit_tech )
        {
            return self.Find( c => c.ParamHitTech == param_hit_tech );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamSpeed( this IList<ClTownCharaSugorokuParamUpMst > self, int param_speed )
        {
            // Speed matches exactly like the other stats; there is no range or nearest-value
            // search.
            return self.Find( c => c.ParamSpeed == param_speed );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamThrowPower( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_power )
        {
            return self.Find( c => c.ParamThrowPower == param_throw_power );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamThrowTech( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_tech )
        {
            return self.Find( c => c.ParamThrowTech == param_throw_tech );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamThrowChangeBall( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_change_ball )
        {
            // The change-ball column is matched the same way as the other signed stat columns.
            return self.Find( c => c.ParamThrowChangeBall == param_throw_change_ball );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtParamDefense( this IList<ClTownCharaSugorokuParamUpMst > self, int param_defense )
        {
            return self.Find( c => c.ParamDefense == param_defense );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst FindAtWeight( this IList<ClTownCharaSugorokuParamUpMst > self, uint weight )
        {
            // Weight is compared only for equality here. Nothing in this class sums the weights or
            // draws a row by them.
            return self.Find( c => c.Weight == weight );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtTownCharaId( this IList<ClTownCharaSugorokuParamUpMst > self, uint town_chara_id )
        {
            // Gathers every row with this TownCharaId through FindAll. Use this one when a
            // character id can occur on more than one line.
            return self.FindAll( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtNpcId( this IList<ClTownCharaSugorokuParamUpMst > self, uint npc_id )
        {
            return self.FindAll( c => c.NpcId == npc_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamHitPower( this IList<ClTownCharaSugorokuParamUpMst > self, int param_hit_power )
        {
            // The signed stat FindAll variants mirror the FindAt ones above, with the same
            // exact-match rule.
            return self.FindAll( c => c.ParamHitPower == param_hit_power );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamHitTech( this IList<ClTownCharaSugorokuParamUpMst > self, int param_hit_tech )
        {
            return self.FindAll( c => c.ParamHitTech == param_hit_tech );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamSpeed( this IList<ClTownCharaSugorokuParamUpMst > self, int param_speed )
        {
            return self.FindAll( c => c.ParamSpeed == param_speed );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamThrowPower( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_power )
        {
            return self.FindAll( c => c.ParamThrowPower == param_throw_power );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamThrowTech( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_tech )
        {
            return self.FindAll( c => c.ParamThrowTech == param_throw_tech );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamThrowChangeBall( this IList<ClTownCharaSugorokuParamUpMst > self, int param_throw_change_ball )
        {
            return self.FindAll( c => c.ParamThrowChangeBall == param_throw_change_ball );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtParamDefense( this IList<ClTownCharaSugorokuParamUpMst > self, int param_defense )
        {
            return self.FindAll( c => c.ParamDefense == param_defense );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuParamUpMst[] FindAllAtWeight( this IList<ClTownCharaSugorokuParamUpMst > self, uint weight )
        {
            // Weight lookups take an unsigned value, matching how column 9 was parsed.
            return self.FindAll( c => c.Weight == weight );
        }

    }

    //============================================================================================================
    [Serializable]
    public sealed class ClTownCharaSugorokuUpdateStatusMst
    {
        //----------------------------------------------------------------------------------------------------
        [SerializeField] private uint _townCharaId;
        /// <summary>
        /// These private serialized fields have getters but no setters. Outside Unity
        /// serialization, only the constructor below sets them.
        /// </summary>
        [SerializeField] private uint _npcId;
        [SerializeField] private int _effectNum;
        [SerializeField] private uint _weight;
        
        //----------------------------------------------------------------------------------------------------
        public ClTownCharaSugorokuUpdateStatusMst
        ()
        {
        }

        //----------------------------------------------------------------------------------------------------
        public ClTownCharaSugorokuUpdateStatusMst
        (
            uint town_chara_id, 
            uint npc_id, 
            int effect_num, 
            uint weight
            
        )
        {
            // The arguments arrive in CSV column order from
            // ClTownCharaSugorokuUpdateStatusTable.LoadFromCsv. The parameterless constructor
            // above leaves all four at zero.
            _townCharaId = town_chara_id;
            _npcId = npc_id;
            _effectNum = effect_num;
            _weight = weight;
            
        }

        //----------------------------------------------------------------------------------------------------
        public uint TownCharaId
        {
            get { return _townCharaId; }
        }

        //----------------------------------------------------------------------------------------------------
        public uint NpcId
        {
            get { return _npcId; }
        }

        //----------------------------------------------------------------------------------------------------
        public int EffectNum
        {
            // EffectNum is signed in this row type but unsigned in ClTownCharaTownBuildingSaleMst,
            // so the two effect columns do not share one range.
            get { return _effectNum; }
        }

        //----------------------------------------------------------------------------------------------------
        public uint Weight
        {
            get { return _weight; }
        }
        
        //----------------------------------------------------------------------------------------------------
        public override string ToString()
        {
            // Formatting is handed to SelsatiaUtils.ToLogString. The table's static ToString joins
            // these per-row strings.
            return Selsatia.Common.SelsatiaUtils.ToLogString( this );
        }
    }
    
    //============================================================================================================
    public static class ClTownCharaSugorokuUpdateStatusTable
    {
        //----------------------------------------------------------------------------------------------------
        private static ClTownCharaSugorokuUpdateStatusMst[] mTable;
        
        //----------------------------------------------------------------------------------------------------
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // This follows the same load rules as the other tables: a null asset empties the
            // table, and a failed load leaves it as it was, or empty if null.
            Loader.LoadAssetBundle<TextAsset >
            (
                "Master/cl_town_chara_sugoroku_update_status.csv",
                text =>
                {
                    // onLoaded fires only after LoadFromCsv returns, so Items already holds the
                    // new rows when the callback runs.
                    LoadFromCsv( text != null ? text.text : null );
                    onLoaded.Call();
                },
                () =>
                {
                    // The previous rows, or an empty one, stay in place on failure, and onLoaded still
                    // runs.
                    if ( mTable == null ) { mTable = new ClTownCharaSugorokuUpdateStatusMst[ 0 ]; }
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // The local resource name has no extension and no failure callback, as in the other
            // tables.
            Loader.LoadResources<TextAsset >
            (
                "LocalData/Master/cl_town_chara_sugoroku_update_status",
                text =>
                {
                    // A null resource empties this table through the whitespace check in
                    // LoadFromCsv.
                    LoadFromCsv( text != null ? text.text : null );
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromCsv( string csv )
        {
            // Same empty rule as the other tables: null or whitespace-only text gives a
            // zero-length array, never null.
            if ( csv.IsNullOrWhiteSpace() == true )
            {
                mTable = new ClTownCharaSugorokuUpdateStatusMst[ 0 ];
                return;
            }

            // Lines split on '\n' only, blank pieces are dropped, and no header is skipped.
            var line_list = csv.Split( new []{ '\n' }, StringSplitOptions.RemoveEmptyEntries );
            mTable = new ClTownCharaSugorokuUpdateStatusMst[ line_list.Length ] ;

            for ( int i = 0; i < line_list.Length; ++i )
            {
                // Each line gives four columns. Extra columns after the fourth are ignored, and
                // missing ones arrive as null. Example: "7,20,-3,50" gives town chara 7, npc 20,
                // effect -3 and weight 50.
                var parts = line_list[ i ].Split( new [] { ',' } );

                var town_chara_id = parts.ElementAtOrDefault( 0 ).ToUIntOrDefault();
                var npc_id = parts.ElementAtOrDefault( 1 ).ToUIntOrDefault();
                // This column goes through ToIntOrDefault, while the building-sale table reads its
                // effect column with ToUIntOrDefault.
                var effect_num = parts.ElementAtOrDefault( 2 ).ToIntOrDefault();
                var weight = parts.ElementAtOrDefault( 3 ).ToUIntOrDefault();

                // Row i comes from kept line i, so file order is kept here as well.
                mTable[ i ] = new ClTownCharaSugorokuUpdateStatusMst
                (
                    town_chara_id, 
                    npc_id, 
                    effect_num, 
                    weight
                );
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst[] Items
        {
            // Like the other Items, this returns the stored array itself. It is null before any
            // load.
            get { return mTable; }
        }

        //----------------------------------------------------------------------------------------------------
        public new static string ToString()
        {
            if ( mTable.IsNullOrEmpty() == true ) return string.Empty;
            // Each row's log string goes to ConcatWith with a newline separator. Empty and null
            // tables return string.Empty above.
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst FindAtTownCharaId( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint town_chara_id )
        {
            // Tests TownCharaId through Find, and works on any IList of update-status rows.
            return self.Find( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst FindAtNpcId( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint npc_id )
        {
            return self.Find( c => c.NpcId == npc_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst FindAtEffectNum( this IList<ClTownCharaSugorokuUpdateStatusMst > self, int effect_num )
        {
            // EffectNum is signed here, so a search for -3 matches only rows whose third column
            // parsed to -3.
            return self.Find( c => c.EffectNum == effect_num );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst FindAtWeight( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint weight )
        {
            // Weight is matched for equality only, like every other key in these lookups.
            return self.Find( c => c.Weight == weight );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst[] FindAllAtTownCharaId( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint town_chara_id )
        {
            // Returns every row for the character through FindAll.
            return self.FindAll( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst[] FindAllAtNpcId( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint npc_id )
        {
            return self.FindAll( c => c.NpcId == npc_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst[] FindAllAtEffectNum( this IList<ClTownCharaSugorokuUpdateStatusMst > self, int effect_num )
        {
            // Groups rows that share an effect number, for example every row whose effect column
            // is 5.
            return self.FindAll( c => c.EffectNum == effect_num );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaSugorokuUpdateStatusMst[] FindAllAtWeight( this IList<ClTownCharaSugorokuUpdateStatusMst > self, uint weight )
        {
            return self.FindAll( c => c.Weight == weight );
        }

    }

    //============================================================================================================
    [Serializable]
    public sealed class ClTownCharaTownBuildingSaleMst
    {
        //----------------------------------------------------------------------------------------------------
        [SerializeField] private uint _townCharaId;
        /// <summary>
        /// _effectNum is unsigned here, and the parser reads its column with ToUIntOrDefault to
        /// match.
        /// </summary>
        [SerializeField] private uint _effectNum;
        
        //----------------------------------------------------------------------------------------------------
        public ClTownCharaTownBuildingSaleMst
        ()
        {
        }

        //----------------------------------------------------------------------------------------------------
        public ClTownCharaTownBuildingSaleMst
        (
            uint town_chara_id, 
            uint effect_num
            
        )
        {
            // The arguments follow CSV column order from
            // ClTownCharaTownBuildingSaleTable.LoadFromCsv: town chara id, then effect number.
            _townCharaId = town_chara_id;
            _effectNum = effect_num;
            
        }

        //----------------------------------------------------------------------------------------------------
        public uint TownCharaId
        {
            get { return _townCharaId; }
        }

        //----------------------------------------------------------------------------------------------------
        public uint EffectNum
        {
            // This getter returns a uint, so callers compare it against unsigned values, as
            // FindAtEffectNum does.
            get { return _effectNum; }
        }
        
        //----------------------------------------------------------------------------------------------------
        public override string ToString()
        {
            // Delegates formatting to the same helper as the other row types.
            return Selsatia.Common.SelsatiaUtils.ToLogString( this );
        }
    }
    
    //============================================================================================================
    public static class ClTownCharaTownBuildingSaleTable
    {
        //----------------------------------------------------------------------------------------------------
        private static ClTownCharaTownBuildingSaleMst[] mTable;
        
        //----------------------------------------------------------------------------------------------------
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // This has the same load rules as the other tables: a null asset empties the table,
            // and a failed load leaves the previous one, or an empty one.
            Loader.LoadAssetBundle<TextAsset >
            (
                "Master/cl_town_chara_town_building_sale.csv",
                text =>
                {
                    // The parsed rows replace mTable before onLoaded runs.
                    LoadFromCsv( text != null ? text.text : null );
                    onLoaded.Call();
                },
                () =>
                {
                    // The table is left unchanged on failure (empty if null), but onLoaded still runs.
                    if ( mTable == null ) { mTable = new ClTownCharaTownBuildingSaleMst[ 0 ]; }
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromLocal( Action onLoaded = null )
        {
            // Local load for this table, with the same single success callback as the other
            // LoadFromLocal methods.
            Loader.LoadResources<TextAsset >
            (
                "LocalData/Master/cl_town_chara_town_building_sale",
                text =>
                {
                    LoadFromCsv( text != null ? text.text : null );
                    onLoaded.Call();
                }
            );
        }

        //----------------------------------------------------------------------------------------------------
        public static void LoadFromCsv( string csv )
        {
            // Whitespace-only or null text leaves a zero-length table.
            if ( csv.IsNullOrWhiteSpace() == true )
            {
                mTable = new ClTownCharaTownBuildingSaleMst[ 0 ];
                return;
            }

            // The split rules are the same as the other tables: only '\n' separates lines, and
            // empty pieces are dropped.
            var line_list = csv.Split( new []{ '\n' }, StringSplitOptions.RemoveEmptyEntries );
            mTable = new ClTownCharaTownBuildingSaleMst[ line_list.Length ] ;

            for ( int i = 0; i < line_list.Length; ++i )
            {
                // Only two columns are read. "4,15" gives town chara id 4 and effect number 15; a
                // third column would be ignored, and a line with one value gets a null effect
                // column.
                var parts = line_list[ i ].Split( new [] { ',' } );

                var town_chara_id = parts.ElementAtOrDefault( 0 ).ToUIntOrDefault();
                var effect_num = parts.ElementAtOrDefault( 1 ).ToUIntOrDefault();

                mTable[ i ] = new ClTownCharaTownBuildingSaleMst
                (
                    town_chara_id, 
                    effect_num
                );
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaTownBuildingSaleMst[] Items
        {
            // Returns the stored array, not a copy. It is null before any load.
            get { return mTable; }
        }

        //----------------------------------------------------------------------------------------------------
        public new static string ToString()
        {
            // Empty or null tables print as the empty string.
            if ( mTable.IsNullOrEmpty() == true ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaTownBuildingSaleMst FindAtTownCharaId( this IList<ClTownCharaTownBuildingSaleMst > self, uint town_chara_id )
        {
            // Tests TownCharaId through Find on any IList of sale rows.
            return self.Find( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaTownBuildingSaleMst FindAtEffectNum( this IList<ClTownCharaTownBuildingSaleMst > self, uint effect_num )
        {
            // Takes an unsigned effect number, matching the unsigned field.
            return self.Find( c => c.EffectNum == effect_num );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaTownBuildingSaleMst[] FindAllAtTownCharaId( this IList<ClTownCharaTownBuildingSaleMst > self, uint town_chara_id )
        {
            // Use this when several sale rows share a character id.
            return self.FindAll( c => c.TownCharaId == town_chara_id );
        }

        //----------------------------------------------------------------------------------------------------
        public static ClTownCharaTownBuildingSaleMst[] FindAllAtEffectNum( this IList<ClTownCharaTownBuildingSaleMst > self, uint effect_num )
        {
            // Collects every sale row with this effect number through FindAll.
            return self.FindAll( c => c.EffectNum == effect_num );
        }

    }

    //============================================================================================================
    [Serializable]
    public sealed class ClTutorialAdventureMst
    {
        //----------------------------------------------------------------------------------------------------
        [SerializeField] private TUTORIAL_ID _tutorialId;
        /// <summary>
        /// _advId is the only reference-typed field among these row types, so the parameterless
        /// constructor leaves it null while the other fields get zero-like defaults.
        /// </summary>
        [SerializeField] private string _advId;
        [SerializeField] private int _isSet;
        
        //----------------------------------------------------------------------------------------------------
        public ClTutorialAdventureMst
        ()
        {
        }

        //----------------------------------------------------------------------------------------------------
        public ClTutorialAdventureMst
        (
            TUTORIAL_ID tutorial_id, 
            string adv_id, 
            int is_set
            
        )
        {
            // Values are stored as given, with no check on the enum value or on the id string.
            _tutorialId = tutorial_id;
            _advId = adv_id;
            _isSet = is_set;
            
        }

        //----------------------------------------------------------------------------------------------------
        public TUTORIAL_ID TutorialId
        {
            get { return _tutorialId; }
        }

        //----------------------------------------------------------------------------------------------------
        public string AdvId
        {
            get { return _advId; }
        }

        //----------------------------------------------------------------------------------------------------
        public int IsSet
        {
            // IsSet is an int, not a bool. Nothing in this class limits it to 0 or 1, so callers
            // decide what each value means.
            get { return _isSet; }
        }
        
        //----------------------------------------------------------------------------------------------------
        public override string ToString()
        {
            // Uses the same log formatter as the other row types.
            return Selsatia.Common.SelsatiaUtils.ToLogString( this );
        }
    }
}
