/*
 * Loads the rows of a town character sugoroku cumber master from CSV text into one static array,
 * and offers lookups over any list of those rows. Both loaders fetch a text asset, from an asset
 * bundle or from local resources, and hand its text to LoadFromCsv. LoadFromCsv replaces the whole
 * array before the optional callback runs. Items returns that shared array, so readers see
 * whatever the latest load produced. The FindAt and FindAllAt extension methods take the list as a
 * parameter, so they work on Items or on any filtered copy of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
  public static class ClTownCharaSugorokuCumberTable
  {
    /// <summary>
    /// Null until a load runs for the first time.
    /// </summary>
    static ClTownCharaSugorokuCumberMst[] mTable =  null;

    /// <summary>
    /// The table changes only inside the Loader callbacks. On success, LoadFromCsv finishes before
    /// onLoaded is called, so Items already holds the new rows when the callback runs.
    /// </summary>
    public static void LoadFromAssetBundle(System.Action onLoaded = null)
    {
      Loader.LoadAssetBundle<TextAsset>(
        "Master/cl_town_chara_sugoroku_cumber.csv",
        (text) =>
        {
          // A missing asset is passed on as a null string instead of being skipped, so LoadFromCsv
          // alone decides what the table becomes.
          LoadFromCsv((text != null) ? text.text : null);
          onLoaded.Call();
        },
        () =>
        {
          // The failure path only runs the callback. mTable keeps its previous contents, which may
          // be empty.
          if (mTable == null) { mTable = new ClTownCharaSugorokuCumberMst[0]; }
          onLoaded.Call();
        }
      );
    }

    /// <summary>
    /// Only a success callback is given to Loader, and whatever asset it receives, null included,
    /// goes through the same LoadFromCsv step.
    /// </summary>
    public static void LoadFromLocal(System.Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>(
        "LocalData/Master/cl_town_chara_sugoroku_cumber",
        (text) =>
        {
          LoadFromCsv((text != null) ? text.text : null);
          onLoaded.Call();
        }
      );
    }

    public static void LoadFromCsv(string csv)
    {
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTownCharaSugorokuCumberMst[0];
        return;
      }

      // Only '\n' separates rows, and only zero-length lines are dropped. For example,
      // "1,2\n\n3,4" gives two rows, but a line holding just '\r' is kept as a row. Every nonempty
      // line becomes an entry, including a header line.
      var row_list = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

      // The new array is sized to one slot per kept line, and it replaces the old table before
      // parsing starts.
      mTable = new ClTownCharaSugorokuCumberMst[row_list.Length];
      for (int i = 0; i < row_list.Length; ++i)
      {
        // The split has no quote handling, so a comma inside a field shifts every later column.
        var row = row_list[i].Split(',');

        uint _townCharaId;
        uint _npcId;
        SUGOROKU_NPC_CUMBER_TYPE _sugoroku_npc_cumber_type;
        int _effect_num;
        uint _weight;


        // ElementAtOrDefault gives null for an index past the row end, so a short row such as
        // "101,5" does not throw here. Its columns 2 to 4 reach their converters as null.
        _townCharaId = row.ElementAtOrDefault(0).ToUIntOrDefault();
        _npcId = row.ElementAtOrDefault(1).ToUIntOrDefault();
        _sugoroku_npc_cumber_type = row.ElementAtOrDefault(2).ToEnumOrDefault(SUGOROKU_NPC_CUMBER_TYPE.NONE);
        _effect_num = row.ElementAtOrDefault(3).ToIntOrDefault();
        _weight = row.ElementAtOrDefault(4).ToUIntOrDefault();

        mTable[i] = new ClTownCharaSugorokuCumberMst(
          _townCharaId,
          _npcId,
          _sugoroku_npc_cumber_type,
          _effect_num,
          _weight
        );
      }
    }

    /// <summary>
    /// Returns the shared array itself. A later load assigns a new array, so an array already
    /// handed out does not change.
    /// </summary>
    public static ClTownCharaSugorokuCumberMst[] Items { get { return mTable; } }

    public static new string ToString()
    {
      if (mTable.IsNullOrEmpty()) { return string.Empty; }
      // Each row is formatted by its own ToString, and the results are joined with "\n".
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// Matches one field by equality and returns a single row. When several rows share the value,
    /// use the FindAllAt counterpart, which returns an array.
    /// </summary>
    public static ClTownCharaSugorokuCumberMst FindAtTownCharaId(this IList<ClTownCharaSugorokuCumberMst> self, uint town_chara_id)
    {
      return self.Find(c => c.TownCharaId == town_chara_id);
    }

    public static ClTownCharaSugorokuCumberMst FindAtNpcId(this IList<ClTownCharaSugorokuCumberMst> self, uint npc_id)
    {
      return self.Find(c => c.NpcId == npc_id);
    }

    public static ClTownCharaSugorokuCumberMst FindAtSugorokuNpcCumberType(this IList<ClTownCharaSugorokuCumberMst> self, SUGOROKU_NPC_CUMBER_TYPE sugoroku_npc_cumber_type)
    {
      return self.Find(c => c.SugorokuNpcCumberType == sugoroku_npc_cumber_type);
    }

    public static ClTownCharaSugorokuCumberMst FindAtEffectNum(this IList<ClTownCharaSugorokuCumberMst> self, int effect_num)
    {
      return self.Find(c => c.EffectNum == effect_num);
    }

    public static ClTownCharaSugorokuCumberMst FindAtWeight(this IList<ClTownCharaSugorokuCumberMst> self, uint weight)
    {
      return self.Find(c => c.Weight == weight);
    }


    public static ClTownCharaSugorokuCumberMst[] FindAllAtTownCharaId(this IList<ClTownCharaSugorokuCumberMst> self, uint town_chara_id)
    {
      return self.FindAll(c => c.TownCharaId == town_chara_id);
    }

    public static ClTownCharaSugorokuCumberMst[] FindAllAtNpcId(this IList<ClTownCharaSugorokuCumberMst> self, uint npc_id)
    {
      return self.FindAll(c => c.NpcId == npc_id);
    }

    public static ClTownCharaSugorokuCumberMst[] FindAllAtSugorokuNpcCumberType(this IList<ClTownCharaSugorokuCumberMst> self, SUGOROKU_NPC_CUMBER_TYPE sugoroku_npc_cumber_type)
    {
      return self.FindAll(c => c.SugorokuNpcCumberType == sugoroku_npc_cumber_type);
    }

    public static ClTownCharaSugorokuCumberMst[] FindAllAtEffectNum(this IList<ClTownCharaSugorokuCumberMst> self, int effect_num)
    {
      return self.FindAll(c => c.EffectNum == effect_num);
    }

    public static ClTownCharaSugorokuCumberMst[] FindAllAtWeight(this IList<ClTownCharaSugorokuCumberMst> self, uint weight)
    {
      return self.FindAll(c => c.Weight == weight);
    }
  }
}
