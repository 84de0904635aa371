/*
 * Holds lookup tables of master data rows read from comma-separated text, with one static table
 * class per row type. Each table's load methods fetch a text asset through Loader, either from an
 * asset bundle or from local resources, and hand its text to LoadFromCsv. LoadFromCsv replaces the
 * table's shared static array with one row object per non-empty line. Callers should wait for the
 * onLoaded callback before reading Items or calling Find, because the array stays null until a
 * load has run. The extension finders filter any list of rows, so the result of one FindAll can be
 * narrowed by another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia {
    // ==============================
    // ClMonthlyFocusPitcherMst
    // ==============================
    public static class ClMonthlyFocusPitcherTable {
        /// <summary>
        /// Shared by every method of this table. It is null until a load path runs, and each parse
        /// replaces it as a whole rather than appending to it.
        /// </summary>
        private static ClMonthlyFocusPitcherMst[] mTable;
        /// <summary>
        /// Loads the pitcher rows by bundle path. On success the table is rebuilt from the asset
        /// text before onLoaded runs, so code in the callback sees the new rows.
        /// </summary>
        public static void LoadFromAssetBundle( Action onLoaded = null ) {
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_monthly_focus_pitcher.csv", 
                onLoad: (TextAsset text) => {
                    // A null asset is passed on as null text, so it reaches the same empty-input
                    // check in LoadFromCsv as blank text.
                    ClMonthlyFocusPitcherTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                onError: () => {
                    // If the bundle fails to load, the callback still fires but the table keeps
                    // its previous contents, so Items is empty if nothing was loaded before.
                    if ( mTable == null ) { mTable = new ClMonthlyFocusPitcherMst[0]; }
                    onLoaded.Call();
                }
            );
        }
        // Resource から CSV データをロード
        public static void LoadFromLocal( Action onLoaded = null ) {
            // Reads the same table from the local resources path, which is written without the
            // .csv extension. Only an onLoad handler is passed here, so this path has no fallback
            // that creates an empty table.
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_monthly_focus_pitcher", 
                onLoad: (TextAsset text) => {
                    ClMonthlyFocusPitcherTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
            );
        }
        // CSV データからパースしてロード
        public static void LoadFromCsv( string csv ) {
            // Empty or whitespace-only input yields a zero-length table, so Items and Find work on
            // an array afterwards instead of a null one.
            if ( csv.IsNullOrWhiteSpace() ) {
                mTable = new ClMonthlyFocusPitcherMst[0];
                return;
            }
            // Rows are separated by '\n' only, and blank lines are dropped, so "a\n\nb" gives two
            // rows. Every remaining line becomes a row, including any header line, since none is
            // skipped.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The array is sized to the line count before parsing, so its length equals the number
            // of non-empty lines.
            mTable = new ClMonthlyFocusPitcherMst[lines.Length];
            for ( int i = 0; i < lines.Length; ++i ) {
                // Fields are split on every comma with no quote handling, so a value containing a
                // comma shifts all later columns one place to the right.
                var rowData = lines[i].Split(',');
                // Columns are positional: rank, defence rate, wins, holds and saves.
                // ElementAtOrDefault yields null for a column that a short row lacks. That null is
                // handed to the conversion helper together with the fallback shown: the enum's
                // zero value for rank and 0 for the numbers.
                var rank = rowData.ElementAtOrDefault(0).ToEnumOrDefault<MONTHLY_RANK_TYPE>(default(MONTHLY_RANK_TYPE));
                var defence_rate = rowData.ElementAtOrDefault(1).ToIntOrDefault(0);
                var win_num = rowData.ElementAtOrDefault(2).ToIntOrDefault(0);
                var hold_num = rowData.ElementAtOrDefault(3).ToIntOrDefault(0);
                var save_num = rowData.ElementAtOrDefault(4).ToIntOrDefault(0);
                mTable[i] = new ClMonthlyFocusPitcherMst(rank: rank, defence_rate: defence_rate, win_num: win_num, hold_num: hold_num, save_num: save_num);
            }
        }
        /// <summary>
        /// Returns the internal array itself, so writing into its slots changes what Find sees. It
        /// is null before any load.
        /// </summary>
        public static ClMonthlyFocusPitcherMst[] Items { get { return mTable; } }
        /// <summary>
        /// Hides the inherited ToString with a static one, so ClMonthlyFocusPitcherTable.ToString()
        /// joins each row's own ToString text with newlines. It returns an empty string when the
        /// IsNullOrEmpty check holds.
        /// </summary>
        public static new string ToString() {
            if ( mTable.IsNullOrEmpty() ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith("\n");
        }
        /// <summary>
        /// The FindAt helpers take any list of rows, such as Items or a FindAll result, and pass
        /// the list's Find helper a predicate that compares one field with == against the argument.
        /// </summary>
        public static ClMonthlyFocusPitcherMst FindAtRank( this IList<ClMonthlyFocusPitcherMst> self, MONTHLY_RANK_TYPE rank ) { return self.Find(c => c.Rank == rank); }
        public static ClMonthlyFocusPitcherMst FindAtDefenceRate( this IList<ClMonthlyFocusPitcherMst> self, int defence_rate ) { return self.Find(c => c.DefenceRate == defence_rate); }
        public static ClMonthlyFocusPitcherMst FindAtWinNum( this IList<ClMonthlyFocusPitcherMst> self, int win_num ) { return self.Find(c => c.WinNum == win_num); }
        public static ClMonthlyFocusPitcherMst FindAtHoldNum( this IList<ClMonthlyFocusPitcherMst> self, int hold_num ) { return self.Find(c => c.HoldNum == hold_num); }
        public static ClMonthlyFocusPitcherMst FindAtSaveNum( this IList<ClMonthlyFocusPitcherMst> self, int save_num ) { return self.Find(c => c.SaveNum == save_num); }
        /// <summary>
        /// The FindAll variants return an array, which is itself an IList, so calls can be chained,
        /// as in Items.FindAllAtRank(r).FindAtWinNum(3).
        /// </summary>
        public static ClMonthlyFocusPitcherMst[] FindAllAtRank( this IList<ClMonthlyFocusPitcherMst> self, MONTHLY_RANK_TYPE rank ) { return self.FindAll(c => c.Rank == rank); }
        public static ClMonthlyFocusPitcherMst[] FindAllAtDefenceRate( this IList<ClMonthlyFocusPitcherMst> self, int defence_rate ) { return self.FindAll(c => c.DefenceRate == defence_rate); }
        public static ClMonthlyFocusPitcherMst[] FindAllAtWinNum( this IList<ClMonthlyFocusPitcherMst> self, int win_num ) { return self.FindAll(c => c.WinNum == win_num); }
        public static ClMonthlyFocusPitcherMst[] FindAllAtHoldNum( this IList<ClMonthlyFocusPitcherMst> self, int hold_num ) { return self.FindAll(c => c.HoldNum == hold_num); }
        public static ClMonthlyFocusPitcherMst[] FindAllAtSaveNum( this IList<ClMonthlyFocusPitcherMst> self, int save_num ) { return self.FindAll(c => c.SaveNum == save_num); }
        /// <summary>
        /// Array.Find scans mTable in order and returns the first row with this rank, or null if
        /// there is none. Rows with a duplicate rank after the first are never returned here. It
        /// throws ArgumentNullException if no load has run yet.
        /// </summary>
        public static ClMonthlyFocusPitcherMst Find(MONTHLY_RANK_TYPE rank) {
            return Array.Find( mTable, c => c.Rank == rank );
        }
    }
    // ==============================
    // ClMonthlyFocusResultReviewMst
    // ==============================
    [Serializable]
    public sealed class ClMonthlyFocusResultReviewMst {
        /// <summary>
        /// Unity serializes these private fields through SerializeField, and the getters below
        /// expose them read-only.
        /// </summary>
        [SerializeField] private MONTHLY_RANK_TYPE _rank;
        [SerializeField] private string _resultReview;
        /// <summary>
        /// Leaves rank at the enum's zero value and the review null. The table code builds rows
        /// only through the two-argument constructor.
        /// </summary>
        public ClMonthlyFocusResultReviewMst() {}
        public ClMonthlyFocusResultReviewMst(MONTHLY_RANK_TYPE rank, string result_review) {
            this._rank = rank;
            this._resultReview = result_review;
        }
        public MONTHLY_RANK_TYPE Rank { get { return _rank; } }
        public string ResultReview { get { return _resultReview; } }
        /// <summary>
        /// Formats the row through the shared log helper. The table's static ToString joins these
        /// per-row strings.
        /// </summary>
        public override string ToString() {
            return Selsatia.Common.SelsatiaUtils.ToLogString( this );
        }
    }
    /// <summary>
    /// Follows the same load, parse and lookup pattern as the pitcher table, for two-column rows of
    /// rank and review text.
    /// </summary>
    public static class ClMonthlyFocusResultReviewTable {
        private static ClMonthlyFocusResultReviewMst[] mTable;
        public static void LoadFromAssetBundle( Action onLoaded = null ) {
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_monthly_focus_result_review.csv", 
                onLoad: (TextAsset text) => {
                    ClMonthlyFocusResultReviewTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                onError: () => {
                    // As with the pitcher table, a failed bundle load still calls back and leaves
                    // the previous table, or an empty one, in place.
                    if ( mTable == null ) { mTable = new ClMonthlyFocusResultReviewMst[0]; }
                    onLoaded.Call();
                }
            );
        }
        // Resource から CSV データをロード
        public static void LoadFromLocal( Action onLoaded = null ) {
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_monthly_focus_result_review", 
                onLoad: (TextAsset text) => {
                    ClMonthlyFocusResultReviewTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
            );
        }
        // CSV データからパースしてロード
        public static void LoadFromCsv( string csv ) {
            if ( csv.IsNullOrWhiteSpace() ) {
                mTable = new ClMonthlyFocusResultReviewMst[0];
                return;
            }
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClMonthlyFocusResultReviewMst[lines.Length];
            for ( int i = 0; i < lines.Length; ++i ) {
                var rowData = lines[i].Split(',');
                var rank = rowData.ElementAtOrDefault(0).ToEnumOrDefault<MONTHLY_RANK_TYPE>(default(MONTHLY_RANK_TYPE));
                // The review column is kept as raw text without conversion, so surrounding spaces
                // stay. It is null when the row has no second column. Only column 1 is read, so a
                // review containing a comma is cut at that comma.
                var result_review = rowData.ElementAtOrDefault(1);
                mTable[i] = new ClMonthlyFocusResultReviewMst(rank: rank, result_review: result_review);
            }
        }
        public static ClMonthlyFocusResultReviewMst[] Items { get { return mTable; } }
        public static new string ToString() {
            if ( mTable.IsNullOrEmpty() ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith("\n");
        }
        public static ClMonthlyFocusResultReviewMst FindAtRank( this IList<ClMonthlyFocusResultReviewMst> self, MONTHLY_RANK_TYPE rank ) { return self.Find(c => c.Rank == rank); }
        /// <summary>
        /// Compares review strings with ==, which for C# strings is ordinal and case-sensitive.
        /// </summary>
        public static ClMonthlyFocusResultReviewMst FindAtResultReview( this IList<ClMonthlyFocusResultReviewMst> self, string result_review ) { return self.Find(c => c.ResultReview == result_review); }
        public static ClMonthlyFocusResultReviewMst[] FindAllAtRank( this IList<ClMonthlyFocusResultReviewMst> self, MONTHLY_RANK_TYPE rank ) { return self.FindAll(c => c.Rank == rank); }
        public static ClMonthlyFocusResultReviewMst[] FindAllAtResultReview( this IList<ClMonthlyFocusResultReviewMst> self, string result_review ) { return self.FindAll(c => c.ResultReview == result_review); }
        /// <summary>
        /// Ranks are not checked for uniqueness at load. With duplicate ranks, only the first row
        /// is reachable here, while FindAllAtRank still returns an array built from every row.
        /// </summary>
        public static ClMonthlyFocusResultReviewMst Find(MONTHLY_RANK_TYPE rank) {
            return Array.Find( mTable, c => c.Rank == rank );
        }
    }
    // ==============================
    // ClMotionSetMst
    // ==============================
    [Serializable]
    public sealed class ClMotionSetMst {
        /// <summary>
        /// Find below keys on this id. MotionSetId is a separate column, and nothing in the parser
        /// requires either value to be unique.
        /// </summary>
        [SerializeField] private int _id;
        [SerializeField] private int _motionSetId;
        [SerializeField] private string _unitType;
        [SerializeField] private string _motionName;
        [SerializeField] private string _option;
        [SerializeField] private Selsatia.Common.SE_TYPE _seType;
        [SerializeField] private float _delay;
        public ClMotionSetMst() {}
        public ClMotionSetMst(int id, int motion_set_id, string unit_type, string motion_name, string option, Selsatia.Common.SE_TYPE se_type, float delay) {
            this._id = id;
            this._motionSetId = motion_set_id;
            this._unitType = unit_type;
            this._motionName = motion_name;
            this._option = option;
            this._seType = se_type;
            this._delay = delay;
        }
        public int Id { get { return _id; } }
        public int MotionSetId { get { return _motionSetId; } }
        public string UnitType { get { return _unitType; } }
        public string MotionName { get { return _motionName; } }
        public string Option { get { return _option; } }
        public Selsatia.Common.SE_TYPE SeType { get { return _seType; } }
        public float Delay { get { return _delay; } }
        public override string ToString() {
            return Selsatia.Common.SelsatiaUtils.ToLogString( this );
        }
    }
    /// <summary>
    /// Follows the same load, parse and lookup pattern for seven-column motion rows.
    /// </summary>
    public static class ClMotionSetTable {
        private static ClMotionSetMst[] mTable;
        public static void LoadFromAssetBundle( Action onLoaded = null ) {
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_motion_set.csv", 
                onLoad: (TextAsset text) => {
                    ClMotionSetTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                onError: () => {
                    // A failed bundle load still calls back and leaves the previous motion table, or an empty one,
                    // in place.
                    if ( mTable == null ) { mTable = new ClMotionSetMst[0]; }
                    onLoaded.Call();
                }
            );
        }
        // Resource から CSV データをロード
        public static void LoadFromLocal( Action onLoaded = null ) {
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_motion_set", 
                onLoad: (TextAsset text) => {
                    ClMotionSetTable.LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
            );
        }
        // CSV データからパースしてロード
        public static void LoadFromCsv( string csv ) {
            if ( csv.IsNullOrWhiteSpace() ) {
                mTable = new ClMotionSetMst[0];
                return;
            }
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClMotionSetMst[lines.Length];
            for ( int i = 0; i < lines.Length; ++i ) {
                // Column order is id, motion set id, unit type, motion name, option, sound-effect
                // type and delay. For example, "10,3,a,b,c,NONE,0.5" gives id 10, set 3, unit type
                // "a", name "b", option "c", type NONE and delay 0.5.
                var rowData = lines[i].Split(',');
                var id = rowData.ElementAtOrDefault(0).ToIntOrDefault(0);
                var motion_set_id = rowData.ElementAtOrDefault(1).ToIntOrDefault(0);
                // The three text columns are stored exactly as split, and they are null when a
                // short row lacks them.
                var unit_type = rowData.ElementAtOrDefault(2);
                var motion_name = rowData.ElementAtOrDefault(3);
                var option = rowData.ElementAtOrDefault(4);
                // The fallback for the sound-effect column is SE_TYPE.NONE, rather than the
                // default(...) value that the other tables pass for rank.
                var se_type = rowData.ElementAtOrDefault(5).ToEnumOrDefault<Selsatia.Common.SE_TYPE>(Selsatia.Common.SE_TYPE.NONE);
                var delay = rowData.ElementAtOrDefault(6).ToFloatOrDefault(0f);
                mTable[i] = new ClMotionSetMst(id: id, motion_set_id: motion_set_id, unit_type: unit_type, motion_name: motion_name, option: option, se_type: se_type, delay: delay);
            }
        }
        /// <summary>
        /// Returns the same array as mTable, which is null until a load runs.
        /// </summary>
        public static ClMotionSetMst[] Items { get { return mTable; } }
        public static new string ToString() {
            if ( mTable.IsNullOrEmpty() ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith("\n");
        }
        public static ClMotionSetMst FindAtId( this IList<ClMotionSetMst> self, int id ) { return self.Find(c => c.Id == id); }
        public static ClMotionSetMst FindAtMotionSetId( this IList<ClMotionSetMst> self, int motion_set_id ) { return self.Find(c => c.MotionSetId == motion_set_id); }
        public static ClMotionSetMst FindAtUnitType( this IList<ClMotionSetMst> self, string unit_type ) { return self.Find(c => c.UnitType == unit_type); }
        public static ClMotionSetMst FindAtMotionName( this IList<ClMotionSetMst> self, string motion_name ) { return self.Find(c => c.MotionName == motion_name); }
        public static ClMotionSetMst FindAtOption( this IList<ClMotionSetMst> self, string option ) { return self.Find(c => c.Option == option); }
        public static ClMotionSetMst FindAtSeType( this IList<ClMotionSetMst> self, Selsatia.Common.SE_TYPE se_type ) { return self.Find(c => c.SeType == se_type); }
        /// <summary>
        /// Delay is matched with exact float ==, so a lookup hits only a row whose stored value is
        /// identical. A value computed by arithmetic, such as 0.3f - 0.2f, may miss a row that
        /// looks equal when printed.
        /// </summary>
        public static ClMotionSetMst FindAtDelay( this IList<ClMotionSetMst> self, float delay ) { return self.Find(c => c.Delay == delay); }
        /// <summary>
        /// Filters by id through FindAll. Nothing at load prevents two rows from sharing an id, so
        /// this can return more than one row.
        /// </summary>
        public static ClMotionSetMst[] FindAllAtId( this IList<ClMotionSetMst> self, int id ) { return self.FindAll(c => c.Id == id); }
        public static ClMotionSetMst[] FindAllAtMotionSetId( this IList<ClMotionSetMst> self, int motion_set_id ) { return self.FindAll(c => c.MotionSetId == motion_set_id); }
        public static ClMotionSetMst[] FindAllAtUnitType( this IList<ClMotionSetMst> self, string unit_type ) { return self.FindAll(c => c.UnitType == unit_type); }
        public static ClMotionSetMst[] FindAllAtMotionName( this IList<ClMotionSetMst> self, string motion_name ) { return self.FindAll(c => c.MotionName == motion_name); }
        public static ClMotionSetMst[] FindAllAtOption( this IList<ClMotionSetMst> self, string option ) { return self.FindAll(c => c.Option == option); }
        public static ClMotionSetMst[] FindAllAtSeType( this IList<ClMotionSetMst> self, Selsatia.Common.SE_TYPE se_type ) { return self.FindAll(c => c.SeType == se_type); }
        public static ClMotionSetMst[] FindAllAtDelay( this IList<ClMotionSetMst> self, float delay ) { return self.FindAll(c => c.Delay == delay); }
        /// <summary>
        /// Looks up by Id with Array.Find over the whole table, a linear scan on every call. It
        /// returns the first matching row, or null when no row has that id.
        /// </summary>
        public static ClMotionSetMst Find(int id) {
            return Array.Find( mTable, c => c.Id == id );
        }
    }
}
