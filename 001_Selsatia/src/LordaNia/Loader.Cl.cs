/*
 * Loads three master tables from CSV text and gives read access and single-column lookups over
 * them. Each table class keeps its rows in one static array. LoadFromAssetBundle reads from a
 * Master/ bundle path and has a failure callback, while LoadFromLocal reads from a Resources path.
 * Both hand the text to LoadFromCsv, which swaps in a new array built row by row, and then call
 * onLoaded. Items, ToString and Find read that array, so they see rows only after a load has run.
 * The FindAt and FindAllAt extension methods work on any list of rows, such as Items, by testing
 * one column for equality.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using SydeRel;
#pragma warning disable 1591

#region CL_CUT_EVENT_SUGOROKU

namespace LordaNia
{
    /// <summary>
    /// Static holder for ClCutEventSugorokuMst rows; all state lives in mTable, so every caller in
    /// the process shares one copy of the table.
    /// </summary>
    public static class ClCutEventSugorokuTable
    {
        /// <summary>
        /// Null until a load runs; each load assigns a new array rather than editing the old one,
        /// so an array obtained from Items earlier keeps its old rows.
        /// </summary>
        private static ClCutEventSugorokuMst[] mTable;

        /// <summary>
        /// onLoaded runs whether the bundle loads or fails, so callers cannot tell the two apart.
        /// On failure the previous table is kept, which is empty if nothing has loaded before.
        /// </summary>
        public static void LoadFromAssetBundle(System.Action onLoaded = null)
        {
            // The bundle path carries the .csv extension, while LoadFromLocal uses a Resources
            // path without one; both name the same cl_cut_event_sugoroku table.
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_cut_event_sugoroku.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); },
                ()     => { if (mTable == null) { mTable = new ClCutEventSugorokuMst[0]; } onLoaded.Call(); }
            );
        }

        /// <summary>
        /// Reads the copy shipped in Resources; only a success callback is passed here, and if the
        /// loader hands back null the lambda passes null text, which LoadFromCsv turns into an
        /// empty table.
        /// </summary>
        public static void LoadFromLocal(System.Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>(
                "LocalData/Master/cl_cut_event_sugoroku",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }
            );
        }

        /// <summary>
        /// Replaces the whole table from CSV text: null, empty or whitespace-only input gives an
        /// empty array, otherwise every non-empty line becomes one row in file order and no line is
        /// skipped as a header.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace()) { mTable = new ClCutEventSugorokuMst[0]; return; }

            // Splits on '\n' only and drops empty entries, so blank lines between rows vanish, but
            // a line holding only spaces is not empty and still yields a row.
            var lines = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
            // The array length equals the counted lines, so row i of Items comes from the i-th
            // non-empty line.
            mTable = new ClCutEventSugorokuMst[lines.Length];
            for (int i=0; i<lines.Length; i++)
            {
                // Plain comma split with no quoting, so no field can contain a comma; columns
                // beyond the seventh are ignored.
                var c = lines[i].Split(',');
                // Columns are positional, and ElementAtOrDefault gives null for a missing one. For
                // the line "101,5,0", EventId is 101, TownCharaId 5 and NpcId 0. Body and
                // TextureName are then null, and the two enum columns get whatever ToEnumOrDefault
                // returns for null with fallback 0.
                mTable[i] = new ClCutEventSugorokuMst(
                    event_id:c.ElementAtOrDefault(0).ToIntOrDefault(0),
                    town_chara_id:c.ElementAtOrDefault(1).ToUIntOrDefault(0),
                    npc_id:c.ElementAtOrDefault(2).ToUIntOrDefault(0),
                    town_chara_status_type:c.ElementAtOrDefault(3).ToEnumOrDefault<TOWN_CHARA_STATUS_TYPE>(0),
                    body:c.ElementAtOrDefault(4),
                    texture_name:c.ElementAtOrDefault(5),
                    evaluation_type:c.ElementAtOrDefault(6).ToEnumOrDefault<EVALUATION_TYPE>(0));
            }
        }

        /// <summary>
        /// Returns the live array, not a copy; it is null before the first load, and writes into it
        /// change what every other reader sees.
        /// </summary>
        public static ClCutEventSugorokuMst[] Items{ get { return mTable; } }

        /// <summary>
        /// Static ToString on a static class; it returns an empty string both before any load and
        /// for an empty table, else one log line per row joined with newlines.
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) { return string.Empty; }
            return mTable.Select(c=>c.ToString()).ConcatWith("\n");
        }
        
        /// <summary>
        /// Extension lookups take any list of rows, usually Items, and compare one column for
        /// equality; they do not read mTable, so they work on filtered lists too.
        /// </summary>
        public static ClCutEventSugorokuMst FindAtEventId(this IList<ClCutEventSugorokuMst> self, int event_id)
        {
            return self.Find(c =>c.EventId==event_id);
        }
        
        public static ClCutEventSugorokuMst FindAtTownCharaId(this IList<ClCutEventSugorokuMst> self, uint town_chara_id)
        {
            return self.Find(c =>c.TownCharaId==town_chara_id);
        }
        
        public static ClCutEventSugorokuMst FindAtNpcId(this IList<ClCutEventSugorokuMst> self, uint npc_id)
        {
            return self.Find(c =>c.NpcId==npc_id);
        }
        
        public static ClCutEventSugorokuMst FindAtTownCharaStatusType(this IList<ClCutEventSugorokuMst> self, TOWN_CHARA_STATUS_TYPE town_chara_status_type)
        {
            return self.Find(c =>c.TownCharaStatusType==town_chara_status_type);
        }
        
        /// <summary>
        /// String columns compare with C# ==, which is ordinal and case-sensitive; a null argument
        /// matches rows whose column was missing from the CSV line.
        /// </summary>
        public static ClCutEventSugorokuMst FindAtBody(this IList<ClCutEventSugorokuMst> self, string body)
        {
            return self.Find(c =>c.Body==body);
        }
        
        public static ClCutEventSugorokuMst FindAtTextureName(this IList<ClCutEventSugorokuMst> self, string texture_name)
        {
            return self.Find(c =>c.TextureName==texture_name);
        }
        
        public static ClCutEventSugorokuMst FindAtEvaluationType(this IList<ClCutEventSugorokuMst> self, EVALUATION_TYPE evaluation_type)
        {
            return self.Find(c =>c.EvaluationType==evaluation_type);
        }
        
        /// <summary>
        /// The FindAll variants return an array for the matches, where the FindAt variants return a
        /// single row.
        /// </summary>
        public static ClCutEventSugorokuMst[] FindAllAtEventId(this IList<ClCutEventSugorokuMst> self, int event_id)
        {
            return self.FindAll(c =>c.EventId==event_id);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtTownCharaId(this IList<ClCutEventSugorokuMst> self, uint town_chara_id)
        {
            return self.FindAll(c =>c.TownCharaId==town_chara_id);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtNpcId(this IList<ClCutEventSugorokuMst> self, uint npc_id)
        {
            return self.FindAll(c =>c.NpcId==npc_id);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtTownCharaStatusType(this IList<ClCutEventSugorokuMst> self, TOWN_CHARA_STATUS_TYPE town_chara_status_type)
        {
            return self.FindAll(c =>c.TownCharaStatusType==town_chara_status_type);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtBody(this IList<ClCutEventSugorokuMst> self, string body)
        {
            return self.FindAll(c =>c.Body==body);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtTextureName(this IList<ClCutEventSugorokuMst> self, string texture_name)
        {
            return self.FindAll(c =>c.TextureName==texture_name);
        }
        
        public static ClCutEventSugorokuMst[] FindAllAtEvaluationType(this IList<ClCutEventSugorokuMst> self, EVALUATION_TYPE evaluation_type)
        {
            return self.FindAll(c =>c.EvaluationType==evaluation_type);
        }

        /// <summary>
        /// Searches mTable directly by event id; System.Array.Find returns the first match in table
        /// order or null when none matches, and throws ArgumentNullException if no load has run yet
        /// and mTable is still null.
        /// </summary>
        public static ClCutEventSugorokuMst Find(int event_id)
        {
            return System.Array.Find(mTable, c =>c.EventId==event_id);
        }
    }
}
#endregion

#region CL_DIGEST_SCENE

namespace LordaNia
{
    /// <summary>
    /// Serializable row for the digest scene table; the private fields marked SerializeField let
    /// Unity store them, while code reads them only through the getters.
    /// </summary>
    [System.Serializable]
    public sealed class ClDigestSceneMst
    {
        [UnityEngine.SerializeField]
        private int _id;
        /// <summary>
        /// Kept as the raw CSV text; nothing here splits it into separate ids.
        /// </summary>
        [UnityEngine.SerializeField]
        private string _motionSetIds;
        [UnityEngine.SerializeField]
        private int _nextScene;
        [UnityEngine.SerializeField]
        private string _tickerText;
        /// <summary>
        /// The flag columns are plain ints, not bools, so callers compare them against numbers.
        /// </summary>
        [UnityEngine.SerializeField]
        private int _inningInfoFlag;
        [UnityEngine.SerializeField]
        private int _isFade;
        /// <summary>
        /// Parameterless constructor for serializers; it leaves the strings null and the ints 0.
        /// </summary>
        public ClDigestSceneMst() {}
        /// <summary>
        /// Called by ClDigestSceneTable.LoadFromCsv with one argument per CSV column, in column
        /// order.
        /// </summary>
        public ClDigestSceneMst(
            int id, 
            string motion_set_ids, 
            int next_scene, 
            string ticker_text, 
            int inning_info_flag, 
            int is_fade)
        {
            _id = id; 
            _motionSetIds = motion_set_ids; 
            _nextScene = next_scene; 
            _tickerText = ticker_text; 
            _inningInfoFlag = inning_info_flag; 
            _isFade = is_fade; 
            
        }
        public int Id { get { return _id; } }
        public string MotionSetIds { get { return _motionSetIds; } }
        public int NextScene { get { return _nextScene; } }
        public string TickerText { get { return _tickerText; } }
        public int InningInfoFlag { get { return _inningInfoFlag; } }
        public int IsFade { get { return _isFade; } }
        /// <summary>
        /// Formats the row through SelsatiaUtils.ToLogString; the table's static ToString joins
        /// these with newlines.
        /// </summary>
        public override string ToString() { return SelsatiaUtils.ToLogString(this); }
    }

    /// <summary>
    /// Follows the same load rules as the cutscene table: a bundle failure keeps the old rows (empty if none), null
    /// text clears them, and each line is one row.
    /// </summary>
    public static class ClDigestSceneTable
    {
        /// <summary>
        /// Shared by all callers and null until the first load, like the cutscene table's array.
        /// </summary>
        private static ClDigestSceneMst[] mTable;

        public static void LoadFromAssetBundle(System.Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_digest_scene.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); },
                ()     => { if (mTable == null) { mTable = new ClDigestSceneMst[0]; } onLoaded.Call(); }
            );
        }

        public static void LoadFromLocal(System.Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>(
                "LocalData/Master/cl_digest_scene",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }
            );
        }

        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace()) { mTable = new ClDigestSceneMst[0]; return; }

            var lines = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClDigestSceneMst[lines.Length];
            for (int i=0; i<lines.Length; i++)
            {
                // Because the split ignores quoting, a list of motion set ids in column 1 cannot
                // be comma-separated; extra commas would shift NextScene and the later columns
                // along.
                var c = lines[i].Split(',');
                // For the line "12,3,7,Ticker,1,0", Id is 12, MotionSetIds "3", NextScene 7,
                // TickerText "Ticker", InningInfoFlag 1 and IsFade 0.
                mTable[i] = new ClDigestSceneMst(
                    id:c.ElementAtOrDefault(0).ToIntOrDefault(0),
                    motion_set_ids:c.ElementAtOrDefault(1),
                    next_scene:c.ElementAtOrDefault(2).ToIntOrDefault(0),
                    ticker_text:c.ElementAtOrDefault(3),
                    inning_info_flag:c.ElementAtOrDefault(4).ToIntOrDefault(0),
                    is_fade:c.ElementAtOrDefault(5).ToIntOrDefault(0));
            }
        }

        public static ClDigestSceneMst[] Items{ get { return mTable; } }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) { return string.Empty; }
            return mTable.Select(c=>c.ToString()).ConcatWith("\n");
        }
        
        /// <summary>
        /// Linear search helpers over any row list; LoadFromCsv never checks Id for uniqueness, so
        /// FindAtId returns one row even when FindAllAtId would return several.
        /// </summary>
        public static ClDigestSceneMst FindAtId(this IList<ClDigestSceneMst> self, int id)
        {
            return self.Find(c =>c.Id==id);
        }
        
        public static ClDigestSceneMst FindAtMotionSetIds(this IList<ClDigestSceneMst> self, string motion_set_ids)
        {
            return self.Find(c =>c.MotionSetIds==motion_set_ids);
        }
        
        public static ClDigestSceneMst FindAtNextScene(this IList<ClDigestSceneMst> self, int next_scene)
        {
            return self.Find(c =>c.NextScene==next_scene);
        }
        
        public static ClDigestSceneMst FindAtTickerText(this IList<ClDigestSceneMst> self, string ticker_text)
        {
            return self.Find(c =>c.TickerText==ticker_text);
        }
        
        public static ClDigestSceneMst FindAtInningInfoFlag(this IList<ClDigestSceneMst> self, int inning_info_flag)
        {
            return self.Find(c =>c.InningInfoFlag==inning_info_flag);
        }
        
        public static ClDigestSceneMst FindAtIsFade(this IList<ClDigestSceneMst> self, int is_fade)
        {
            return self.Find(c =>c.IsFade==is_fade);
        }
        
        public static ClDigestSceneMst[] FindAllAtId(this IList<ClDigestSceneMst> self, int id)
        {
            return self.FindAll(c =>c.Id==id);
        }
        
        public static ClDigestSceneMst[] FindAllAtMotionSetIds(this IList<ClDigestSceneMst> self, string motion_set_ids)
        {
            return self.FindAll(c =>c.MotionSetIds==motion_set_ids);
        }
        
        public static ClDigestSceneMst[] FindAllAtNextScene(this IList<ClDigestSceneMst> self, int next_scene)
        {
            return self.FindAll(c =>c.NextScene==next_scene);
        }
        
        public static ClDigestSceneMst[] FindAllAtTickerText(this IList<ClDigestSceneMst> self, string ticker_text)
        {
            return self.FindAll(c =>c.TickerText==ticker_text);
        }
        
        public static ClDigestSceneMst[] FindAllAtInningInfoFlag(this IList<ClDigestSceneMst> self, int inning_info_flag)
        {
            return self.FindAll(c =>c.InningInfoFlag==inning_info_flag);
        }
        
        public static ClDigestSceneMst[] FindAllAtIsFade(this IList<ClDigestSceneMst> self, int is_fade)
        {
            return self.FindAll(c =>c.IsFade==is_fade);
        }

        /// <summary>
        /// Needs a prior load: while mTable is still null, System.Array.Find throws
        /// ArgumentNullException instead of returning null.
        /// </summary>
        public static ClDigestSceneMst Find(int id)
        {
            return System.Array.Find(mTable, c =>c.Id==id);
        }
    }
}
#endregion

#region CL_DIGEST_VS

namespace LordaNia
{
    /// <summary>
    /// Serializable row for the versus digest table, keyed by four enum columns with a text column
    /// and an int Priority.
    /// </summary>
    [System.Serializable]
    public sealed class ClDigestVsMst
    {
        [UnityEngine.SerializeField]
        private MATCH_TYPE _matchType;
        [UnityEngine.SerializeField]
        private DIGEST_MESSAGE_TYPE _digestMessageType;
        [UnityEngine.SerializeField]
        private DIGEST_IF_CATEGORY _digestIfCategory;
        [UnityEngine.SerializeField]
        private SEASON_DELIMITER_TYPE _seasonDelimiterType;
        [UnityEngine.SerializeField]
        private string _text;
        [UnityEngine.SerializeField]
        private int _priority;
        /// <summary>
        /// Parameterless constructor for serializers; it leaves every enum at 0, Text null and
        /// Priority 0.
        /// </summary>
        public ClDigestVsMst() {}
        public ClDigestVsMst(
            MATCH_TYPE match_type, 
            DIGEST_MESSAGE_TYPE digest_message_type, 
            DIGEST_IF_CATEGORY digest_if_category, 
            SEASON_DELIMITER_TYPE season_delimiter_type, 
            string text, 
            int priority)
        {
            _matchType = match_type; 
            _digestMessageType = digest_message_type; 
            _digestIfCategory = digest_if_category; 
            _seasonDelimiterType = season_delimiter_type; 
            _text = text; 
            _priority = priority; 
            
        }
        public MATCH_TYPE MatchType { get { return _matchType; } }
        public DIGEST_MESSAGE_TYPE DigestMessageType { get { return _digestMessageType; } }
        public DIGEST_IF_CATEGORY DigestIfCategory { get { return _digestIfCategory; } }
        public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }
        public string Text { get { return _text; } }
        public int Priority { get { return _priority; } }
        public override string ToString() { return SelsatiaUtils.ToLogString(this); }
    }

    /// <summary>
    /// Same load flow as the other two tables, but it has no Find on mTable, so callers search
    /// through Items with the extension lookups.
    /// </summary>
    public static class ClDigestVsTable
    {
        private static ClDigestVsMst[] mTable;

        public static void LoadFromAssetBundle(System.Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_digest_vs.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); },
                ()     => { if (mTable == null) { mTable = new ClDigestVsMst[0]; } onLoaded.Call(); }
            );
        }

        public static void LoadFromLocal(System.Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>(
                "LocalData/Master/cl_digest_vs",
                (text) => { LoadFromCsv(text != null ? text.text : null); onLoaded.Call(); }
            );
        }

        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace()) { mTable = new ClDigestVsMst[0]; return; }

            var lines = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClDigestVsMst[lines.Length];
            for (int i=0; i<lines.Length; i++)
            {
                var c = lines[i].Split(',');
                // Unlike the other enum columns, digest_message_type and digest_if_category pass
                // the named members TITLE and NONE as their fallback, rather than 0; match_type
                // and season_delimiter_type pass 0.
                mTable[i] = new ClDigestVsMst(
                    match_type:c.ElementAtOrDefault(0).ToEnumOrDefault<MATCH_TYPE>(0),
                    digest_message_type:c.ElementAtOrDefault(1).ToEnumOrDefault<DIGEST_MESSAGE_TYPE>(DIGEST_MESSAGE_TYPE.TITLE),
                    digest_if_category:c.ElementAtOrDefault(2).ToEnumOrDefault<DIGEST_IF_CATEGORY>(DIGEST_IF_CATEGORY.NONE),
                    season_delimiter_type:c.ElementAtOrDefault(3).ToEnumOrDefault<SEASON_DELIMITER_TYPE>(0),
                    text:c.ElementAtOrDefault(4),
                    priority:c.ElementAtOrDefault(5).ToIntOrDefault(0));
            }
        }

        /// <summary>
        /// The live shared array; it is null until a load runs.
        /// </summary>
        public static ClDigestVsMst[] Items{ get { return mTable; } }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) { return string.Empty; }
            return mTable.Select(c=>c.ToString()).ConcatWith("\n");
        }
        
        /// <summary>
        /// Returns one row for the match type without looking at Priority; to pick by priority,
        /// take FindAllAtMatchType and compare Priority in the caller.
        /// </summary>
        public static ClDigestVsMst FindAtMatchType(this IList<ClDigestVsMst> self, MATCH_TYPE match_type)
        {
            return self.Find(c =>c.MatchType==match_type);
        }
        
        public static ClDigestVsMst FindAtDigestMessageType(this IList<ClDigestVsMst> self, DIGEST_MESSAGE_TYPE digest_message_type)
        {
            return self.Find(c =>c.DigestMessageType==digest_message_type);
        }
        
        public static ClDigestVsMst FindAtDigestIfCategory(this IList<ClDigestVsMst> self, DIGEST_IF_CATEGORY digest_if_category)
        {
            return self.Find(c =>c.DigestIfCategory==digest_if_category);
        }
        
        public static ClDigestVsMst FindAtSeasonDelimiterType(this IList<ClDigestVsMst> self, SEASON_DELIMITER_TYPE season_delimiter_type)
        {
            return self.Find(c =>c.SeasonDelimiterType==season_delimiter_type);
        }
        
        public static ClDigestVsMst FindAtText(this IList<ClDigestVsMst> self, string text)
        {
            return self.Find(c =>c.Text==text);
        }
        
        public static ClDigestVsMst FindAtPriority(this IList<ClDigestVsMst> self, int priority)
        {
            return self.Find(c =>c.Priority==priority);
        }
        
        public static ClDigestVsMst[] FindAllAtMatchType(this IList<ClDigestVsMst> self, MATCH_TYPE match_type)
        {
            return self.FindAll(c =>c.MatchType==match_type);
        }
        
        public static ClDigestVsMst[] FindAllAtDigestMessageType(this IList<ClDigestVsMst> self, DIGEST_MESSAGE_TYPE digest_message_type)
        {
            return self.FindAll(c =>c.DigestMessageType==digest_message_type);
        }
        
        public static ClDigestVsMst[] FindAllAtDigestIfCategory(this IList<ClDigestVsMst> self, DIGEST_IF_CATEGORY digest_if_category)
        {
            return self.FindAll(c =>c.DigestIfCategory==digest_if_category);
        }
        
        public static ClDigestVsMst[] FindAllAtSeasonDelimiterType(this IList<ClDigestVsMst> self, SEASON_DELIMITER_TYPE season_delimiter_type)
        {
            return self.FindAll(c =>c.SeasonDelimiterType==season_delimiter_type);
        }
        
        public static ClDigestVsMst[] FindAllAtText(this IList<ClDigestVsMst> self, string text)
        {
            return self.FindAll(c =>c.Text==text);
        }
        
        /// <summary>
        /// Matches Priority by equality only; nothing in this class sorts rows by Priority.
        /// </summary>
        public static ClDigestVsMst[] FindAllAtPriority(this IList<ClDigestVsMst> self, int priority)
        {
            return self.FindAll(c =>c.Priority==priority);
        }
    }
}
#endregion
