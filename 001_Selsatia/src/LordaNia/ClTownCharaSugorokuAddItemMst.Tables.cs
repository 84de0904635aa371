/*
 * Builds the add-item master table from CSV text and searches it. Both loaders fetch a TextAsset,
 * hand its text to LoadFromCsv, then run the optional callback. LoadFromCsv replaces the static
 * array with one row per non-empty line and reads five comma-separated uint columns by position.
 * Items exposes that array, and the FindAt and FindAllAt extension methods filter any list of rows
 * by one column.
 */
namespace LordaNia
{
  using System;
  using System.Linq;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.Serialization.Formatters.Binary;
  using UnityEngine;
  using LitJson;
  using SydeRel;

  /// <summary>
  /// cl_town_chara_sugoroku_add_item.csv からコード自動生成
  /// </summary>
  public static class ClTownCharaSugorokuAddItemTable
  {
    /// <summary>
    /// Null until a load runs; an empty or missing CSV gives an empty array instead.
    /// </summary>
    static ClTownCharaSugorokuAddItemMst[] mTable;
    
    /// <summary>
    /// アセットバンドルからロードする
    /// </summary> 
    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
      Loader.LoadAssetBundle<TextAsset>("Master/cl_town_chara_sugoroku_add_item.csv", text => {
        // A missing asset is passed on as null, which produces an empty table rather than an
        // exception.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      }, () => {
        // Failure only signals completion. The previous table, or an empty one, stays in place.
        if(mTable == null) { mTable = new ClTownCharaSugorokuAddItemMst[0]; }
        onLoaded.Call();
      });
    }
    
    /// <summary>
    /// ローカルのリソースフォルダからロードする
    /// デバッグ用
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_town_chara_sugoroku_add_item", text => {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    /// <summary>
    /// CSVからテーブルデータを生成
    /// </summary>
    public static void LoadFromCsv(string csv)
    {
      // Whitespace-only text counts as empty here and clears the table.
      if(csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTownCharaSugorokuAddItemMst[0];
        return;
      }
      
      // Splits on '\n' only and drops blank lines. Any header line present is parsed as data like
      // every other row.
      var rowList = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClTownCharaSugorokuAddItemMst[rowList.Length];

      for(var i = 0; i < rowList.Length; i++)
      {
        var row = rowList[i];
        // Columns are split on every comma, with no handling of quoted fields.
        var columnList = row.Split(',');

        // The column order is town_chara_id, npc_id, num, detail_id, weight. A short row such as
        // "3,4" takes only the first two values from its text; ElementAtOrDefault passes null for
        // the other three.
        var townCharaId = columnList.ElementAtOrDefault(0).ToUIntOrDefault();
        var npcId = columnList.ElementAtOrDefault(1).ToUIntOrDefault();
        var num = columnList.ElementAtOrDefault(2).ToUIntOrDefault();
        var detailId = columnList.ElementAtOrDefault(3).ToUIntOrDefault();
        var weight = columnList.ElementAtOrDefault(4).ToUIntOrDefault();
        
        mTable[i] = new ClTownCharaSugorokuAddItemMst(townCharaId, npcId, num, detailId, weight);
      }
    }
    
    /// <summary>
    /// This is the live array, not a copy, and it is null before the first load.
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] Items => mTable;

    public static new string ToString()
    {
      // Returns an empty string whether the table is null or only has no rows.
      if(mTable.IsNullOrEmpty())
      {
        return string.Empty;
      }
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    
    /// <summary>
    /// カラム town_chara_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst FindAtTownCharaId(this IList<ClTownCharaSugorokuAddItemMst> self, uint town_chara_id)
    {
      // An extension on any IList, so it can search Items or the output of a FindAllAt call.
      return self.Find(c => c.TownCharaId == town_chara_id);
    }
    
    /// <summary>
    /// カラム npc_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst FindAtNpcId(this IList<ClTownCharaSugorokuAddItemMst> self, uint npc_id)
    {
      return self.Find(c => c.NpcId == npc_id);
    }
    
    /// <summary>
    /// カラム num が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst FindAtNum(this IList<ClTownCharaSugorokuAddItemMst> self, uint num)
    {
      return self.Find(c => c.Num == num);
    }
    
    /// <summary>
    /// カラム detail_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst FindAtDetailId(this IList<ClTownCharaSugorokuAddItemMst> self, uint detail_id)
    {
      return self.Find(c => c.DetailId == detail_id);
    }
    
    /// <summary>
    /// カラム weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst FindAtWeight(this IList<ClTownCharaSugorokuAddItemMst> self, uint weight)
    {
      return self.Find(c => c.Weight == weight);
    }
    
    /// <summary>
    /// カラム town_chara_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] FindAllAtTownCharaId(this IList<ClTownCharaSugorokuAddItemMst> self, uint town_chara_id)
    {
      // The array result can be filtered further, for example by chaining FindAtDetailId to select
      // within one character's rows.
      return self.FindAll(c => c.TownCharaId == town_chara_id);
    }
    
    /// <summary>
    /// カラム npc_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] FindAllAtNpcId(this IList<ClTownCharaSugorokuAddItemMst> self, uint npc_id)
    {
      return self.FindAll(c => c.NpcId == npc_id);
    }
    
    /// <summary>
    /// カラム num が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] FindAllAtNum(this IList<ClTownCharaSugorokuAddItemMst> self, uint num)
    {
      return self.FindAll(c => c.Num == num);
    }
    
    /// <summary>
    /// カラム detail_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] FindAllAtDetailId(this IList<ClTownCharaSugorokuAddItemMst> self, uint detail_id)
    {
      return self.FindAll(c => c.DetailId == detail_id);
    }
    
    /// <summary>
    /// カラム weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddItemMst[] FindAllAtWeight(this IList<ClTownCharaSugorokuAddItemMst> self, uint weight)
    {
      return self.FindAll(c => c.Weight == weight);
    }

  }
}
