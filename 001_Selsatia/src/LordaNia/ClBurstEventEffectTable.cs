/*
 * Defines the burst event effect row type and the static table that loads, holds and searches
 * those rows. CSV text from an asset bundle or a local resource goes through LoadFromCsv, which
 * turns each non-empty line into one ClBurstEventEffectMst. The eight columns are read in the same
 * order the constructor takes them. After loading, the rows are reached through Items. The FindAt
 * and FindAllAt extensions filter any list of rows by one column at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{

    /// <summary>
    /// An immutable row once built: every field is private and exposed only through a getter.
    /// </summary>
    [Serializable]
    public sealed class ClBurstEventEffectMst
    {
        /// <summary>
        /// SerializeField lets Unity's serializer store these private fields, while other code can
        /// only read them through the properties.
        /// </summary>
        [UnityEngine.SerializeField]
        private uint _eventId;


        [UnityEngine.SerializeField]
        private global::BURST_EVENT_EFFECT_TYPE _effectType;


        [UnityEngine.SerializeField]
        private uint _effectNum;


        [UnityEngine.SerializeField]
        private uint _detailId;


        [UnityEngine.SerializeField]
        private global::BUILDING_CATEGORY _buildingCategory;


        [UnityEngine.SerializeField]
        private global::PARAM_TYPE _paramType;


        /// <summary>
        /// Stored as a number, not a bool, so callers compare it against numeric values.
        /// </summary>
        [UnityEngine.SerializeField]
        private uint _canDispTownInfo;


        /// <summary>
        /// Read from the last CSV column. Because lines split on every comma, a message containing
        /// a comma is cut at the first one.
        /// </summary>
        [UnityEngine.SerializeField]
        private string _message;


        /// <summary>
        /// Leaves every field at its default: zero ids and counts, the enums' zero values and a
        /// null message.
        /// </summary>
        public ClBurstEventEffectMst(){}


        /// <summary>
        /// The parameter order matches the CSV column order used in LoadFromCsv; the two must
        /// change together.
        /// </summary>
        public ClBurstEventEffectMst(uint event_id, global::BURST_EVENT_EFFECT_TYPE effect_type, uint effect_num, uint detail_id, global::BUILDING_CATEGORY building_category, global::PARAM_TYPE param_type, uint can_disp_town_info, string message)
        {
            _eventId = event_id;

            _effectType = effect_type;

            _effectNum = effect_num;

            _detailId = detail_id;

            _buildingCategory = building_category;

            _paramType = param_type;

            _canDispTownInfo = can_disp_town_info;

            _message = message;
        }


        public uint EventId {
            get {return _eventId;}
        }


        public global::BURST_EVENT_EFFECT_TYPE EffectType {
            get {return _effectType;}
        }


        public uint EffectNum {
            get {return _effectNum;}
        }


        public uint DetailId {
            get {return _detailId;}
        }


        public global::BUILDING_CATEGORY BuildingCategory {
            get {return _buildingCategory;}
        }


        public global::PARAM_TYPE ParamType {
            get {return _paramType;}
        }


        public uint CanDispTownInfo {
            get {return _canDispTownInfo;}
        }


        public string Message {
            get {return _message;}
        }


        /// <summary>
        /// Delegates to SelsatiaUtils.ToLogString, so the log format of a row is set there rather
        /// than here.
        /// </summary>
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this);
        }
    }


    /// <summary>
    /// Static table of effect rows. mTable is null until the first load and a non-null array after
    /// any load completes.
    /// </summary>
    public static class ClBurstEventEffectTable
    {
        static ClBurstEventEffectMst[] mTable;


        /// <summary>
        /// onLoaded fires from both callbacks, but only the first one reparses. After the second,
        /// the previous rows remain, or an empty one if nothing was loaded.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_burst_event_effect.csv",
                text =>
                {
                    // A null asset reaches LoadFromCsv as null and leaves an empty table, even if
                    // rows were loaded before.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClBurstEventEffectMst[0]; }
                    onLoaded.Call();
                });
        }


        /// <summary>
        /// Has a single callback only, so a missing local resource also ends in an empty table
        /// before onLoaded fires.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_burst_event_effect",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }


        /// <summary>
        /// Each call replaces mTable with a new array. Rows already taken from Items keep their old
        /// values. No header line is skipped.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null or whitespace-only text gives zero rows, not a null table.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClBurstEventEffectMst[0];
                return;
            }

            // Empty lines are dropped, so the array length equals the number of non-empty lines. A
            // \r before each \n stays on that line's last field, the message.
            var lines = csv.Split(new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClBurstEventEffectMst[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                // Example: "3,1,10,0,2,5,1,Hello, world" gives event 3, effect text "1", number
                // 10, detail 0, category text "2", param text "5", display value 1 and message
                // "Hello". The text " world" lands at index 8 and is ignored. A line with fewer
                // than eight fields gets null for each missing index.
                var items = lines[i].Split(',');

                var event_id = items.ElementAtOrDefault(0).ToUIntOrDefault();
                var effect_type = items.ElementAtOrDefault(1).ToEnumOrDefault<global::BURST_EVENT_EFFECT_TYPE>();
                var effect_num = items.ElementAtOrDefault(2).ToUIntOrDefault();
                var detail_id = items.ElementAtOrDefault(3).ToUIntOrDefault();
                var building_category = items.ElementAtOrDefault(4).ToEnumOrDefault<global::BUILDING_CATEGORY>();
                var param_type = items.ElementAtOrDefault(5).ToEnumOrDefault<global::PARAM_TYPE>();
                var can_disp_town_info = items.ElementAtOrDefault(6).ToUIntOrDefault();
                // Kept as raw text with no conversion, so it may be null when the column is
                // absent.
                var message = items.ElementAtOrDefault(7);

                mTable[i] = new ClBurstEventEffectMst(
                    event_id,
                    effect_type,
                    effect_num,
                    detail_id,
                    building_category,
                    param_type,
                    can_disp_town_info,
                    message);
            }
        }


        /// <summary>
        /// Exposes the array itself, not a copy, and it is null before any load.
        /// </summary>
        public static ClBurstEventEffectMst[] Items
        {
            get {return mTable;}
        }


        /// <summary>
        /// One line per row, joined by newlines. Gives an empty string when the table is null or
        /// has no rows.
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }


        /// <summary>
        /// Each FindAt hands a one-column equality test to the list's Find helper for a single row.
        /// Each FindAllAt further down hands the same test to FindAll and returns an array.
        /// </summary>
        public static ClBurstEventEffectMst FindAtEventId(this IList<ClBurstEventEffectMst> self, uint event_id)
        {
            return self.Find(c => c.EventId == event_id);
        }


        public static ClBurstEventEffectMst FindAtEffectType(this IList<ClBurstEventEffectMst> self, global::BURST_EVENT_EFFECT_TYPE effect_type)
        {
            return self.Find(c => c.EffectType == effect_type);
        }


        public static ClBurstEventEffectMst FindAtEffectNum(this IList<ClBurstEventEffectMst> self, uint effect_num)
        {
            return self.Find(c => c.EffectNum == effect_num);
        }


        public static ClBurstEventEffectMst FindAtDetailId(this IList<ClBurstEventEffectMst> self, uint detail_id)
        {
            return self.Find(c => c.DetailId == detail_id);
        }


        public static ClBurstEventEffectMst FindAtBuildingCategory(this IList<ClBurstEventEffectMst> self, global::BUILDING_CATEGORY building_category)
        {
            return self.Find(c => c.BuildingCategory == building_category);
        }


        public static ClBurstEventEffectMst FindAtParamType(this IList<ClBurstEventEffectMst> self, global::PARAM_TYPE param_type)
        {
            return self.Find(c => c.ParamType == param_type);
        }


        public static ClBurstEventEffectMst FindAtCanDispTownInfo(this IList<ClBurstEventEffectMst> self, uint can_disp_town_info)
        {
            return self.Find(c => c.CanDispTownInfo == can_disp_town_info);
        }


        /// <summary>
        /// Uses string ==, an exact ordinal, case-sensitive match. Passing null matches rows whose
        /// message column was missing.
        /// </summary>
        public static ClBurstEventEffectMst FindAtMessage(this IList<ClBurstEventEffectMst> self, string message)
        {
            return self.Find(c => c.Message == message);
        }


        /// <summary>
        /// Several effect rows can share one event id, so FindAllAtEventId is the call that returns
        /// all of them.
        /// </summary>
        public static ClBurstEventEffectMst[] FindAllAtEventId(this IList<ClBurstEventEffectMst> self, uint event_id)
        {
            return self.FindAll(c => c.EventId == event_id);
        }


        public static ClBurstEventEffectMst[] FindAllAtEffectType(this IList<ClBurstEventEffectMst> self, global::BURST_EVENT_EFFECT_TYPE effect_type)
        {
            return self.FindAll(c => c.EffectType == effect_type);
        }


        public static ClBurstEventEffectMst[] FindAllAtEffectNum(this IList<ClBurstEventEffectMst> self, uint effect_num)
        {
            return self.FindAll(c => c.EffectNum == effect_num);
        }


        public static ClBurstEventEffectMst[] FindAllAtDetailId(this IList<ClBurstEventEffectMst> self, uint detail_id)
        {
            return self.FindAll(c => c.DetailId == detail_id);
        }


        public static ClBurstEventEffectMst[] FindAllAtBuildingCategory(this IList<ClBurstEventEffectMst> self, global::BUILDING_CATEGORY building_category)
        {
            return self.FindAll(c => c.BuildingCategory == building_category);
        }


        public static ClBurstEventEffectMst[] FindAllAtParamType(this IList<ClBurstEventEffectMst> self, global::PARAM_TYPE param_type)
        {
            return self.FindAll(c => c.ParamType == param_type);
        }


        public static ClBurstEventEffectMst[] FindAllAtCanDispTownInfo(this IList<ClBurstEventEffectMst> self, uint can_disp_town_info)
        {
            return self.FindAll(c => c.CanDispTownInfo == can_disp_town_info);
        }


        public static ClBurstEventEffectMst[] FindAllAtMessage(this IList<ClBurstEventEffectMst> self, string message)
        {
            return self.FindAll(c => c.Message == message);
        }

    }
}
