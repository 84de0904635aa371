/*
 * Keeps the sound master as a static array parsed from comma-separated text, loaded from an asset
 * bundle or a Resources path. Both load paths go through LoadFromCsv, which replaces the whole
 * array. Extension methods scan any list of rows by one column. A second layer maps BGM, jingle
 * and SE enum values to SoundData by matching each enum member's name against the Key column of
 * rows of the matching SOUND_TYPE, and caches hits in three static dictionaries. Those
 * dictionaries outlive a reload, so call Init after loading new rows for lookups to see them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia;
using Selsatia.Common;

namespace LordaNia {
  /// <summary>
  /// SoundTable テーブル
  /// </summary>
  public static class ClSoundTable {
    /// <summary>
    /// Stays null until a load runs, so Items and the lookups below see null before
    /// that; after a load it is always an array, possibly empty.
    /// </summary>
    static ClSoundMst[] mTable = null;

    /// <summary>
    /// AssetBundleからLoad
    /// </summary>
    public static void LoadFromAssetBundle(Action onLoaded = null) {
      // Both callbacks run onLoaded, so callers go on even when the bundle fails. On failure
      // LoadFromCsv is not called and the previous table, or an empty one, is kept.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_sound.csv", text => {
        // A successful load whose TextAsset is null still reaches LoadFromCsv with null, which
        // empties the table instead of keeping the old rows.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      }, () => {
        if (mTable == null) { mTable = new ClSoundMst[0]; }
        onLoaded.Call();
      });
    }

    /// <summary>
    /// Resourcesフォルダからロード(テンポラリ)
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null) {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_sound", text => {
        // Same parse as the bundle path; a null asset likewise ends in an empty table.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }

    /// <summary>
    /// CSVデータからロード
    /// </summary>
    public static void LoadFromCsv(string csv) {
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClSoundMst[0];
        return;
      }
      // RemoveEmptyEntries drops blank lines, so "a\n\nb\n" gives two rows; no line is skipped as
      // a header, so a header line would become a row too.
      string[] texts = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClSoundMst[texts.Length];
      for (int i = 0; i < texts.Length; i++) {
        // Plain comma split with no quoting. ElementAtOrDefault gives null for absent columns, so
        // for a row "SE,click" columns 2 to 6 are read from null. Lines were split on '\n' alone,
        // so with CRLF text a '\r' stays at the end of the row's last column.
        string[] values = texts[i].Split(new char[] { ',' });
        SOUND_TYPE type_ = values.ElementAtOrDefault(0).ToEnumOrDefault(SOUND_TYPE.BGM);
        string key_ = values.ElementAtOrDefault(1);
        string filename_ = values.ElementAtOrDefault(2);
        float volume_ = values.ElementAtOrDefault(3).ToFloatOrDefault(0f);
        int loop_ = values.ElementAtOrDefault(4).ToIntOrDefault(0);
        int on_memory_ = values.ElementAtOrDefault(5).ToIntOrDefault(0);
        string comment_ = values.ElementAtOrDefault(6);
        mTable[i] = new ClSoundMst(type_, key_, filename_, volume_, loop_, on_memory_, comment_);
      }
    }

    public static ClSoundMst[] Items { get { return mTable; } }

    public static string ToString() {
      return mTable.IsNullOrEmpty() ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    public static ClSoundMst FindAtType(this IList<ClSoundMst> self, SOUND_TYPE type)
    {
      return self.Find(c => c.Type == type);
    }

    public static ClSoundMst FindAtKey(this IList<ClSoundMst> self, string key)
    {
      return self.Find(c => c.Key == key);
    }

    public static ClSoundMst FindAtFilename(this IList<ClSoundMst> self, string filename)
    {
      return self.Find(c => c.Filename == filename);
    }

    public static ClSoundMst FindAtVolume(this IList<ClSoundMst> self, float volume)
    {
      return self.Find(c => c.Volume == volume);
    }

    public static ClSoundMst FindAtLoop(this IList<ClSoundMst> self, int loop)
    {
      return self.Find(c => c.Loop == loop);
    }

    public static ClSoundMst FindAtOnMemory(this IList<ClSoundMst> self, int on_memory)
    {
      return self.Find(c => c.OnMemory == on_memory);
    }

    public static ClSoundMst FindAtComment(this IList<ClSoundMst> self, string comment)
    {
      return self.Find(c => c.Comment == comment);
    }

    public static ClSoundMst[] FindAllAtType(this IList<ClSoundMst> self, SOUND_TYPE type)
    {
      return self.FindAll(c => c.Type == type);
    }

    public static ClSoundMst[] FindAllAtKey(this IList<ClSoundMst> self, string key)
    {
      return self.FindAll(c => c.Key == key);
    }

    public static ClSoundMst[] FindAllAtFilename(this IList<ClSoundMst> self, string filename)
    {
      return self.FindAll(c => c.Filename == filename);
    }

    public static ClSoundMst[] FindAllAtVolume(this IList<ClSoundMst> self, float volume)
    {
      return self.FindAll(c => c.Volume == volume);
    }

    public static ClSoundMst[] FindAllAtLoop(this IList<ClSoundMst> self, int loop)
    {
      return self.FindAll(c => c.Loop == loop);
    }

    public static ClSoundMst[] FindAllAtOnMemory(this IList<ClSoundMst> self, int on_memory)
    {
      return self.FindAll(c => c.OnMemory == on_memory);
    }

    public static ClSoundMst[] FindAllAtComment(this IList<ClSoundMst> self, string comment)
    {
      return self.FindAll(c => c.Comment == comment);
    }

    /// <summary>
    /// Only hits are stored, so an enum value with no matching row rescans Items on every call.
    /// </summary>
    private static readonly Dictionary<BGM_TYPE,SoundData> mBgmTable = new Dictionary<BGM_TYPE,SoundData>();
    private static readonly Dictionary<SE_TYPE,SoundData>  mSeTable  = new Dictionary<SE_TYPE,SoundData>();
    private static readonly Dictionary<JINGLE_TYPE,SoundData> mJingleTable = new Dictionary<JINGLE_TYPE, SoundData>();
    /// <summary>
    /// This is the only place cached SoundData is dropped; LoadFromCsv does not touch these
    /// dictionaries.
    /// </summary>
    public static void Init()
    {
      mBgmTable.Clear();
      mSeTable.Clear();
      mJingleTable.Clear();
    }

    public static SoundData GetSoundData(this BGM_TYPE self)
    {
      // NONE returns before any lookup and is never cached.
      if (self == BGM_TYPE.NONE) return null;
      return GetSoundData(self, mBgmTable, SOUND_TYPE.BGM);
    }
    public static SoundData GetSoundData(this JINGLE_TYPE self)
    {
      if (self == JINGLE_TYPE.NONE) return null;
      return GetSoundData(self, mJingleTable, SOUND_TYPE.JINGLE);
    }
    public static SoundData GetSoundData(this SE_TYPE self)
    {
      if (self == SE_TYPE.NONE) return null;
      return GetSoundData(self, mSeTable, SOUND_TYPE.SE);
    }

    private static SoundData GetSoundData<T>(T self, Dictionary<T,SoundData> table, SOUND_TYPE soundType)
    {
      if (table.ContainsKey(self)) return table[self];

      if (Items.IsNullOrEmpty()) return null;

      // type BGMでfindAtKeyを使用CPU負荷大
      var mst = Items.FindAllAtType(soundType).Find(c => c.Key == self.ToString());
      if (mst == null) return null;
      var data = mst.SoundData;
      // ContainsKey was checked above, so Add cannot meet a duplicate key; whatever mst.SoundData
      // returned, null included, is cached as is.
      table.Add(self, data);
      return data;
    }
  }
}
