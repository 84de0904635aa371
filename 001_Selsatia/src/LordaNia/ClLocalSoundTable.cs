/// <summary>
///  cl_local_sound.csv テーブル.
/// </summary>
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace LordaNia
{
    /// <summary>
    /// Holds the parsed rows of the local sound master in one static array and also keeps three
    /// SoundData caches, one per local BGM, SE and jingle enum. GetSoundData fills these caches
    /// lazily, using whatever Items holds at the time of the first lookup for each value.
    /// </summary>
    public static class ClLocalSoundTable
    {
        /// <summary>
        /// Null until a load has run. LoadFromCsv replaces the whole array, so Items returns null
        /// before any load, and GetSoundData checks for this with IsNullOrEmpty.
        /// </summary>
        private static ClLocalSoundMst[] mTable;
        /// <summary>
        /// The second callback leaves mTable untouched (empty if null) and only signals completion, so any earlier
        /// table (or an empty one) stays in place.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // The success callback may receive a null asset. That null is passed on as a null CSV,
            // which LoadFromCsv turns into an empty table.
            Loader.LoadAssetBundle<TextAsset>("Master/cl_local_sound.csv", (text) => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }, () => {
                if (mTable == null) { mTable = new ClLocalSoundMst[0]; }
                onLoaded.Call();
            });
        }
        /// <summary>
        /// Reads the same CSV layout through the Resources path. Unlike LoadFromAssetBundle, no
        /// failure callback is passed here.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_local_sound", (text) => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }
        /// <summary>
        /// Each non-empty line becomes one row, in file order, with the columns type, key,
        /// filename, volume, loop, on_memory and comment. No line is skipped as a header, so a
        /// header line in the CSV would also become a row. Columns are split on every comma with no
        /// quoting, so a comment that contains a comma keeps only the text before that comma.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null, empty or whitespace-only input gives an empty array, not null.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClLocalSoundMst[0];
                return;
            }
            // Only '\n' separates lines, so in a CRLF file each line keeps a trailing '\r' on its
            // last column. RemoveEmptyEntries drops a blank line from "\n\n", but a line holding
            // only "\r" is kept as a row.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClLocalSoundMst[lines.Length];
            for (var ix = 0; ix < lines.Length; ix++)
            {
                var columns = lines[ix].Split(new[] { ',' });
                // ElementAtOrDefault gives null for a missing column, so a two-column line such as
                // "SE,CLICK" has a null filename and comment. Its type, volume, loop and on_memory
                // go through the parsers with the fallbacks BGM and 0.
                var type = columns.ElementAtOrDefault(0).ToEnumOrDefault(SOUND_TYPE.BGM);
                var key = columns.ElementAtOrDefault(1);
                var filename = columns.ElementAtOrDefault(2);
                var volume = columns.ElementAtOrDefault(3).ToFloatOrDefault(0);
                var loop = columns.ElementAtOrDefault(4).ToIntOrDefault(0);
                var on_memory = columns.ElementAtOrDefault(5).ToIntOrDefault(0);
                var comment = columns.ElementAtOrDefault(6);
                mTable[ix] = new ClLocalSoundMst(type, key, filename, volume, loop, on_memory, comment);
            }
        }
        /// <summary>
        /// Returns the array itself, not a copy, so a caller holding it keeps the old rows after
        /// the next load replaces mTable.
        /// </summary>
        public static ClLocalSoundMst[] Items { get { return mTable; } }
        /// <summary>
        /// Joins each row's string form with '\n'. Returns an empty string when nothing is loaded
        /// or the table is empty.
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) { return string.Empty; }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        /// <summary>
        /// Each FindAt extension returns the first row whose column equals the value, and each
        /// FindAllAt returns every match. They work on any IList, so they can be chained onto Items
        /// or onto another FindAll result, as GetSoundData does.
        /// </summary>
        public static ClLocalSoundMst FindAtType(this IList<ClLocalSoundMst> self, SOUND_TYPE type)
        {
            return self.Find(c => c.Type == type);
        }
        public static ClLocalSoundMst FindAtKey(this IList<ClLocalSoundMst> self, string key)
        {
            return self.Find(c => c.Key == key);
        }
        public static ClLocalSoundMst FindAtFilename(this IList<ClLocalSoundMst> self, string filename)
        {
            return self.Find(c => c.Filename == filename);
        }
        public static ClLocalSoundMst FindAtVolume(this IList<ClLocalSoundMst> self, float volume)
        {
            return self.Find(c => c.Volume == volume);
        }
        public static ClLocalSoundMst FindAtLoop(this IList<ClLocalSoundMst> self, int loop)
        {
            return self.Find(c => c.Loop == loop);
        }
        public static ClLocalSoundMst FindAtOnMemory(this IList<ClLocalSoundMst> self, int on_memory)
        {
            return self.Find(c => c.OnMemory == on_memory);
        }
        public static ClLocalSoundMst FindAtComment(this IList<ClLocalSoundMst> self, string comment)
        {
            return self.Find(c => c.Comment == comment);
        }
        public static ClLocalSoundMst[] FindAllAtType(this IList<ClLocalSoundMst> self, SOUND_TYPE type)
        {
            return self.FindAll(c => c.Type == type);
        }
        public static ClLocalSoundMst[] FindAllAtKey(this IList<ClLocalSoundMst> self, string key)
        {
            return self.FindAll(c => c.Key == key);
        }
        public static ClLocalSoundMst[] FindAllAtFilename(this IList<ClLocalSoundMst> self, string filename)
        {
            return self.FindAll(c => c.Filename == filename);
        }
        public static ClLocalSoundMst[] FindAllAtVolume(this IList<ClLocalSoundMst> self, float volume)
        {
            return self.FindAll(c => c.Volume == volume);
        }
        public static ClLocalSoundMst[] FindAllAtLoop(this IList<ClLocalSoundMst> self, int loop)
        {
            return self.FindAll(c => c.Loop == loop);
        }
        public static ClLocalSoundMst[] FindAllAtOnMemory(this IList<ClLocalSoundMst> self, int on_memory)
        {
            return self.FindAll(c => c.OnMemory == on_memory);
        }
        public static ClLocalSoundMst[] FindAllAtComment(this IList<ClLocalSoundMst> self, string comment)
        {
            return self.FindAll(c => c.Comment == comment);
        }
        /// <summary>
        /// Clears only the three SoundData caches and leaves mTable alone. Values already cached
        /// keep their old SoundData after the CSV is reloaded, until Init runs.
        /// </summary>
        public static void Init()
        {
            mBgmTable.Clear();
            mSeTable.Clear();
            mJingleTable.Clear();
        }
        /// <summary>
        /// An entry is added only when a row was found, so a value with no row is searched again on
        /// every call.
        /// </summary>
        private static readonly Dictionary<LOCAL_BGM_TYPE, SoundData> mBgmTable = new Dictionary<LOCAL_BGM_TYPE, SoundData>();
        private static readonly Dictionary<LOCAL_SE_TYPE, SoundData> mSeTable = new Dictionary<LOCAL_SE_TYPE, SoundData>();
        private static readonly Dictionary<LOCAL_JINGLE_TYPE, SoundData> mJingleTable = new Dictionary<LOCAL_JINGLE_TYPE, SoundData>();
        public static SoundData GetSoundData(this LOCAL_BGM_TYPE self)
        {
            // NONE returns null at once, without touching the cache or the table.
            if (self == LOCAL_BGM_TYPE.NONE) { return null; }
            return GetSoundData<LOCAL_BGM_TYPE>(self, mBgmTable, SOUND_TYPE.BGM);
        }
        public static SoundData GetSoundData(this LOCAL_JINGLE_TYPE self)
        {
            if (self == LOCAL_JINGLE_TYPE.NONE) { return null; }
            return GetSoundData<LOCAL_JINGLE_TYPE>(self, mJingleTable, SOUND_TYPE.JINGLE);
        }
        public static SoundData GetSoundData(this LOCAL_SE_TYPE self)
        {
            if (self == LOCAL_SE_TYPE.NONE) { return null; }
            return GetSoundData<LOCAL_SE_TYPE>(self, mSeTable, SOUND_TYPE.SE);
        }
        
        /// <summary>
        /// Looks first in the cache, then among rows of the given sound type whose Key equals the
        /// enum value's name from ToString. For example, a LOCAL_SE_TYPE member named OK matches
        /// only a row typed SE with key "OK". The key is column 1, so a trailing '\r' never reaches
        /// it.
        /// </summary>
        private static SoundData GetSoundData<T>(T self, Dictionary<T, SoundData> table, SOUND_TYPE soundType)
        {
            if (table.ContainsKey(self)) { return table[self]; }
            if (Items.IsNullOrEmpty()) { return null; }
            // Find takes the first match, so later duplicate rows with the same type and key are
            // ignored.
            var data = Items.FindAllAtType(soundType).Find(c => c.Key == self.ToString());
            if (data == null) { return null; }
            var soundData = data.SoundData;
            // This line is reached only after the ContainsKey miss above, so the key is new to the
            // cache.
            table.Add(self, soundData);
            return soundData;
        }
    }
}
