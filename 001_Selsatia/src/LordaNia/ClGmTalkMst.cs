/*
 * Defines ClGmTalkMst, a row pairing an adventure id with a condition type, condition value,
 * priority and loop count, and ClGmTalkTable, which keeps a static array of those rows parsed from
 * cl_gm_talk CSV. Loading goes through Loader, then LoadFromCsv, then onLoaded, and the parse
 * replaces the array in one assignment. Rows are read through Items, through the FindAt and
 * FindAllAt extensions on any row list, or through Find, which matches the stored array by
 * adventure id.
 */
using Selsatia;
using LitJson;
using SydeRel;
using System;
using System.Linq;
namespace LordaNia
{
    [Serializable]
    public sealed class ClGmTalkMst
    {
        [UnityEngine.SerializeField] String _adventureId;
        [UnityEngine.SerializeField] Selsatia.Common.GM_CONDITION_TYPE _conditionType;
        /// <summary>
        /// ConditionValue stays raw text; nothing in this type parses it according to
        /// ConditionType.
        /// </summary>
        [UnityEngine.SerializeField] String _conditionValue;
        [UnityEngine.SerializeField] uint _priority;
        [UnityEngine.SerializeField] uint _loop;
        public ClGmTalkMst() { }
        public ClGmTalkMst(String adventure_id, Selsatia.Common.GM_CONDITION_TYPE condition_type, String condition_value, uint priority, uint loop)
        {
            _adventureId = adventure_id;
            _conditionType = condition_type;
            _conditionValue = condition_value;
            _priority = priority;
            _loop = loop;
        }
        public String AdventureId { get { return _adventureId; } }
        public Selsatia.Common.GM_CONDITION_TYPE ConditionType { get { return _conditionType; } }
        public String ConditionValue { get { return _conditionValue; } }
        public uint Priority { get { return _priority; } }
        public uint Loop { get { return _loop; } }
        public override string ToString() { return Selsatia.Common.SelsatiaUtils.ToLogString(this); }
    }
    public static class ClGmTalkTable
    {
        private static ClGmTalkMst[] mTable;
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // On failure onLoaded still fires and the table is left unchanged, or empty if null.
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_gm_talk.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); },
                () => { if (mTable == null) { mTable = new ClGmTalkMst[0]; } ActionExtensions.Call(onLoaded); });
        }
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_gm_talk",
                text => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); });
        }
        public static void LoadFromCsv(String csv)
        {
            // Empty or whitespace-only text yields an empty table, not null, so Items and Find
            // work afterwards.
            if (StringExtensions.IsNullOrWhiteSpace(csv)) { mTable = new ClGmTalkMst[0]; return; }
            // Every non-empty line is parsed as data, a header included if the file has one.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClGmTalkMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                // A line holding only "adv01" leaves columns 1 to 4 as null strings before they
                // are converted, and a value that contains a comma shifts every later column.
                var cols = lines[i].Split(',');
                // Column 0 always exists because Split returns at least one element, so
                // adventure_id is never null, though a line such as "," makes it empty.
                String adventure_id = cols.ElementAtOrDefault(0);
                // Unlike the follower table's enum column, this conversion passes MissionClear as
                // an explicit fallback argument.
                Selsatia.Common.GM_CONDITION_TYPE condition_type = cols.ElementAtOrDefault(1).ToEnumOrDefault<Selsatia.Common.GM_CONDITION_TYPE>(Selsatia.Common.GM_CONDITION_TYPE.MissionClear);
                String condition_value = cols.ElementAtOrDefault(2);
                uint priority = cols.ElementAtOrDefault(3).ToUIntOrDefault();
                uint loop = cols.ElementAtOrDefault(4).ToUIntOrDefault();
                mTable[i] = new ClGmTalkMst(adventure_id, condition_type, condition_value, priority, loop);
            }
        }
        /// <summary>
        /// This is the same array the table holds; a reference kept across a reload still points at
        /// the old rows.
        /// </summary>
        public static ClGmTalkMst[] Items { get { return mTable; } }
        public static String ToString()
        {
            if (mTable.IsNullOrEmpty()) { return String.Empty; }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static ClGmTalkMst FindAtAdventureId(this System.Collections.Generic.IList<ClGmTalkMst> self, String adventure_id)
        {
            return self.Find(c => c.AdventureId == adventure_id);
        }
        public static ClGmTalkMst FindAtConditionType(this System.Collections.Generic.IList<ClGmTalkMst> self, Selsatia.Common.GM_CONDITION_TYPE condition_type)
        {
            return self.Find(c => c.ConditionType == condition_type);
        }
        public static ClGmTalkMst FindAtConditionValue(this System.Collections.Generic.IList<ClGmTalkMst> self, String condition_value)
        {
            return self.Find(c => c.ConditionValue == condition_value);
        }
        public static ClGmTalkMst FindAtPriority(this System.Collections.Generic.IList<ClGmTalkMst> self, uint priority)
        {
            return self.Find(c => c.Priority == priority);
        }
        public static ClGmTalkMst FindAtLoop(this System.Collections.Generic.IList<ClGmTalkMst> self, uint loop)
        {
            return self.Find(c => c.Loop == loop);
        }
        public static ClGmTalkMst[] FindAllAtAdventureId(this System.Collections.Generic.IList<ClGmTalkMst> self, String adventure_id)
        {
            return self.FindAll(c => c.AdventureId == adventure_id);
        }
        public static ClGmTalkMst[] FindAllAtConditionType(this System.Collections.Generic.IList<ClGmTalkMst> self, Selsatia.Common.GM_CONDITION_TYPE condition_type)
        {
            return self.FindAll(c => c.ConditionType == condition_type);
        }
        public static ClGmTalkMst[] FindAllAtConditionValue(this System.Collections.Generic.IList<ClGmTalkMst> self, String condition_value)
        {
            return self.FindAll(c => c.ConditionValue == condition_value);
        }
        public static ClGmTalkMst[] FindAllAtPriority(this System.Collections.Generic.IList<ClGmTalkMst> self, uint priority)
        {
            return self.FindAll(c => c.Priority == priority);
        }
        public static ClGmTalkMst[] FindAllAtLoop(this System.Collections.Generic.IList<ClGmTalkMst> self, uint loop)
        {
            return self.FindAll(c => c.Loop == loop);
        }
        /// <summary>
        /// Array.Find returns the earliest row whose adventure id equals the argument ordinally, or
        /// null; if several rows share an id, FindAllAtAdventureId on Items gives them all. It
        /// throws ArgumentNullException before any load.
        /// </summary>
        public static ClGmTalkMst Find(String adventure_id)
        {
            return Array.Find(mTable, c => c.AdventureId == adventure_id);
        }
    }
}
