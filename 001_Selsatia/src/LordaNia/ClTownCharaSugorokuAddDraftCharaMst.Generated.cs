/*
 * Loads a master table of draft-character rows from CSV text into one static array and offers
 * column lookups over it. Each loader fetches a TextAsset, passes its text to LoadFromCsv, then
 * runs the optional callback. LoadFromCsv rebuilds the whole array, one row per non-empty line and
 * eleven columns read by position. Items exposes that array; it stays null until a load has run.
 * The FindAt and FindAllAt extension methods filter any list of rows by a single column and return
 * either the first match or every match.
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
  /// cl_town_chara_sugoroku_add_draft_chara.csv からコード自動生成
  /// </summary>
  public static class ClTownCharaSugorokuAddDraftCharaTable
  {
    /// <summary>
    /// Shared by every member of the class. Each load assigns a new array to this field rather than
    /// editing the old one.
    /// </summary>
    static ClTownCharaSugorokuAddDraftCharaMst[] mTable;
    
    /// <summary>
    /// アセットバンドルからロードする
    /// </summary> 
    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
      Loader.LoadAssetBundle<TextAsset>("Master/cl_town_chara_sugoroku_add_draft_chara.csv", text => {
        // A missing asset becomes a null string, which LoadFromCsv turns into an empty table.
        // Callers therefore see a missing file and an empty file the same way.
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      }, () => {
        // The failure path only signals completion. mTable keeps whatever it held before, which is
        // empty if nothing has loaded yet.
        if(mTable == null) { mTable = new ClTownCharaSugorokuAddDraftCharaMst[0]; }
        onLoaded.Call();
      });
    }
    
    /// <summary>
    /// ローカルのリソースフォルダからロードする
    /// デバッグ用
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null)
    {
      // The Resources path has no ".csv" extension, unlike the asset bundle path above.
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_town_chara_sugoroku_add_draft_chara", text => {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    /// <summary>
    /// CSVからテーブルデータを生成
    /// </summary>
    public static void LoadFromCsv(string csv)
    {
      // Null, empty or whitespace-only text gives an empty array, so Items is non-null after any
      // call to this method.
      if(csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTownCharaSugorokuAddDraftCharaMst[0];
        return;
      }
      
      // Rows are split on '\n' alone, and empty entries are dropped, so blank lines and a trailing
      // newline add no rows. No line is skipped as a header. CRLF text leaves '\r' at the end of
      // each row's last column.
      var rowList = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      // The array is sized to the number of non-empty lines, so mTable[i] always comes from the
      // i-th of those lines.
      mTable = new ClTownCharaSugorokuAddDraftCharaMst[rowList.Length];

      for(var i = 0; i < rowList.Length; i++)
      {
        var row = rowList[i];
        // Every comma splits a column; quotes get no special treatment.
        var columnList = row.Split(',');

        // Columns are read by index. ElementAtOrDefault returns null for an index past the end
        // instead of throwing. For example, the row "5,7" gives townCharaId 5 and npcId 7, and
        // columns 2 to 10 are converted from null.
        var townCharaId = columnList.ElementAtOrDefault(0).ToUIntOrDefault();
        var npcId = columnList.ElementAtOrDefault(1).ToUIntOrDefault();
        var rare1Weight = columnList.ElementAtOrDefault(2).ToUIntOrDefault();
        var rare2Weight = columnList.ElementAtOrDefault(3).ToUIntOrDefault();
        var rare3Weight = columnList.ElementAtOrDefault(4).ToUIntOrDefault();
        var rare4Weight = columnList.ElementAtOrDefault(5).ToUIntOrDefault();
        var rare5Weight = columnList.ElementAtOrDefault(6).ToUIntOrDefault();
        var rare6Weight = columnList.ElementAtOrDefault(7).ToUIntOrDefault();
        // team_id is the only column read as a signed int; the other numeric columns are read as
        // uint.
        var teamId = columnList.ElementAtOrDefault(8).ToIntOrDefault();
        // Column 9 is converted to an ORDER_CATEGORIZE value by the enum helper.
        var orderCategorize = columnList.ElementAtOrDefault(9).ToEnumOrDefault<ORDER_CATEGORIZE>();
        var weight = columnList.ElementAtOrDefault(10).ToUIntOrDefault();
        
        // The constructor arguments follow the column order, index 0 through 10.
        mTable[i] = new ClTownCharaSugorokuAddDraftCharaMst(townCharaId, npcId, rare1Weight, rare2Weight, rare3Weight, rare4Weight, rare5Weight, rare6Weight, teamId, orderCategorize, weight);
      }
    }
    
    /// <summary>
    /// Returns the array itself, not a copy, so writing to an element changes what every later
    /// lookup sees.
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] Items => mTable;

    /// <summary>
    /// The new modifier hides the inherited ToString. Because this method is static, it is called
    /// on the class and prints the whole table, one row per line. A null or empty table yields an
    /// empty string.
    /// </summary>
    public static new string ToString()
    {
      if(mTable.IsNullOrEmpty())
      {
        return string.Empty;
      }
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    
    /// <summary>
    /// カラム town_chara_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtTownCharaId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint town_chara_id)
    {
      // This is an extension on IList, so it works on Items or on any array returned by a
      // FindAllAt method. For example, Items.FindAllAtNpcId(7).FindAtTeamId(2) picks the first row
      // that has npc 7 and team 2.
      return self.Find(c => c.TownCharaId == town_chara_id);
    }
    
    /// <summary>
    /// カラム npc_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtNpcId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint npc_id)
    {
      return self.Find(c => c.NpcId == npc_id);
    }
    
    /// <summary>
    /// カラム rare_1_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare1Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_1_weight)
    {
      return self.Find(c => c.Rare1Weight == rare_1_weight);
    }
    
    /// <summary>
    /// カラム rare_2_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare2Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_2_weight)
    {
      return self.Find(c => c.Rare2Weight == rare_2_weight);
    }
    
    /// <summary>
    /// カラム rare_3_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare3Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_3_weight)
    {
      return self.Find(c => c.Rare3Weight == rare_3_weight);
    }
    
    /// <summary>
    /// カラム rare_4_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare4Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_4_weight)
    {
      return self.Find(c => c.Rare4Weight == rare_4_weight);
    }
    
    /// <summary>
    /// カラム rare_5_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare5Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_5_weight)
    {
      return self.Find(c => c.Rare5Weight == rare_5_weight);
    }
    
    /// <summary>
    /// カラム rare_6_weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtRare6Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_6_weight)
    {
      return self.Find(c => c.Rare6Weight == rare_6_weight);
    }
    
    /// <summary>
    /// カラム team_id が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtTeamId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, int team_id)
    {
      // The parameter is an int to match the signed TeamId column.
      return self.Find(c => c.TeamId == team_id);
    }
    
    /// <summary>
    /// カラム order_categorize が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtOrderCategorize(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, ORDER_CATEGORIZE order_categorize)
    {
      // Compares enum values directly, so the match is on the parsed ORDER_CATEGORIZE value, not
      // on the CSV text.
      return self.Find(c => c.OrderCategorize == order_categorize);
    }
    
    /// <summary>
    /// カラム weight が指定された値の先頭データを返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst FindAtWeight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint weight)
    {
      return self.Find(c => c.Weight == weight);
    }
    
    /// <summary>
    /// カラム town_chara_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtTownCharaId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint town_chara_id)
    {
      // Returns an array, which is itself an IList, so the result can be narrowed again with
      // another FindAt or FindAllAt call.
      return self.FindAll(c => c.TownCharaId == town_chara_id);
    }
    
    /// <summary>
    /// カラム npc_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtNpcId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint npc_id)
    {
      return self.FindAll(c => c.NpcId == npc_id);
    }
    
    /// <summary>
    /// カラム rare_1_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare1Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_1_weight)
    {
      return self.FindAll(c => c.Rare1Weight == rare_1_weight);
    }
    
    /// <summary>
    /// カラム rare_2_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare2Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_2_weight)
    {
      return self.FindAll(c => c.Rare2Weight == rare_2_weight);
    }
    
    /// <summary>
    /// カラム rare_3_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare3Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_3_weight)
    {
      return self.FindAll(c => c.Rare3Weight == rare_3_weight);
    }
    
    /// <summary>
    /// カラム rare_4_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare4Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_4_weight)
    {
      return self.FindAll(c => c.Rare4Weight == rare_4_weight);
    }
    
    /// <summary>
    /// カラム rare_5_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare5Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_5_weight)
    {
      return self.FindAll(c => c.Rare5Weight == rare_5_weight);
    }
    
    /// <summary>
    /// カラム rare_6_weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtRare6Weight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint rare_6_weight)
    {
      return self.FindAll(c => c.Rare6Weight == rare_6_weight);
    }
    
    /// <summary>
    /// カラム team_id が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtTeamId(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, int team_id)
    {
      return self.FindAll(c => c.TeamId == team_id);
    }
    
    /// <summary>
    /// カラム order_categorize が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtOrderCategorize(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, ORDER_CATEGORIZE order_categorize)
    {
      return self.FindAll(c => c.OrderCategorize == order_categorize);
    }
    
    /// <summary>
    /// カラム weight が指定された値のデータ全てを含む配列を返す
    /// </summary>
    public static ClTownCharaSugorokuAddDraftCharaMst[] FindAllAtWeight(this IList<ClTownCharaSugorokuAddDraftCharaMst> self, uint weight)
    {
      return self.FindAll(c => c.Weight == weight);
    }

  }
}
