using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
/// <summary>
/// チーム強さ
/// </summary>
namespace LordaNia
{
  public static class ClTeamPowerTable
  {
    private static ClTeamPowerMst[] mTable;

    #region Load, Parse
    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
      // If the bundle load fails, only the callback runs. mTable keeps its previous rows, or becomes
      // empty if nothing was loaded before.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_team_power.csv", text =>
      {
        LoadFromCsv(text != null ? text.text         : null);
        onLoaded.Call();
      }, () =>
      {
        if (mTable == null) { mTable = new ClTeamPowerMst[0]; }
        onLoaded.Call();
      });
    }
    
    public static void LoadFromLocal(Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_team_power", text =>
      {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    public static void LoadFromCsv(string csv)
    {
      // Null, empty or whitespace-only text gives an empty table, so Items is non-null after this
      // method returns.
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTeamPowerMst[0];
        return;
      }
      // Every non-empty line becomes one row, in file order. No header line is skipped and
      // duplicate Ids are kept. Only "\n" splits lines, so a "\r" before it stays in the last
      // field.
      var lines = csv.Split(new[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);
      // The table is replaced before rows are parsed, so an exception in the loop leaves the later
      // slots null.
      mTable    = new ClTeamPowerMst[lines.Length];
      for (var l = 0; l < lines.Length; l++)
      {
        var cs   = lines[l].Split(',');
        // In a short row, a missing column reaches the converter as null, with 0 as the fallback.
        var id        = cs.ElementAtOrDefault(0).ToIntOrDefault(0);
        var team_rank = cs.ElementAtOrDefault(1).ToEnumOrDefault<TEAM_RANK>(0);
        var point_min = cs.ElementAtOrDefault(2).ToIntOrDefault(0);
        var point_max = cs.ElementAtOrDefault(3).ToIntOrDefault(0);
        mTable[l]        = new ClTeamPowerMst(id, team_rank, point_min, point_max);
      }
    }
    #endregion // Load, Parse
    
    #region Property
    /// <summary>テーブルデータ</summary>
    /// <summary>
    /// Get the table.
    /// </summary>
    /// <value>The items.</value>
    public static ClTeamPowerMst[] Items
    {
      get{ return mTable; }
    }
    /// <summary>
    /// to string.
    /// </summary>
    /// <returns>The string.</returns>
    public static string ToString()
    {
      if (mTable.IsNullOrEmpty()) return string.Empty;
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    #endregion // Property
    
    #region Find
    /// <summary>指定した Id の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst FindAtId(this IList<ClTeamPowerMst> self, Int32 id)
    {
      return self.Find(c => c.Id == id);
    }
    /// <summary>指定した TeamRank の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst FindAtTeamRank(this IList<ClTeamPowerMst> self, TEAM_RANK team_rank)
    {
      return self.Find(c => c.TeamRank == team_rank);
    }
    /// <summary>指定した PointMin の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst FindAtPointMin(this IList<ClTeamPowerMst> self, Int32 point_min)
    {
      return self.Find(c => c.PointMin == point_min);
    }
    /// <summary>指定した PointMax の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst FindAtPointMax(this IList<ClTeamPowerMst> self, Int32 point_max)
    {
      return self.Find(c => c.PointMax == point_max);
    }
    /// <summary>指定した Id の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst[] FindAllAtId(this IList<ClTeamPowerMst> self, Int32 id)
    {
      return self.FindAll(c => c.Id == id);
    }
    /// <summary>指定した TeamRank の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst[] FindAllAtTeamRank(this IList<ClTeamPowerMst> self, TEAM_RANK team_rank)
    {
      return self.FindAll(c => c.TeamRank == team_rank);
    }
    /// <summary>指定した PointMin の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst[] FindAllAtPointMin(this IList<ClTeamPowerMst> self, Int32 point_min)
    {
      return self.FindAll(c => c.PointMin == point_min);
    }
    /// <summary>指定した PointMax の ClTeamPowerMst を検索する</summary>
    public static ClTeamPowerMst[] FindAllAtPointMax(this IList<ClTeamPowerMst> self, Int32 point_max)
    {
      return self.FindAll(c => c.PointMax == point_max);
    }
    
    /// <summary>
    /// Returns the first row with this Id in the loaded table. Array.Find throws if no table has
    /// been loaded yet.
    /// </summary>
    public static ClTeamPowerMst Find(int id) { return Array.Find(mTable, c => c.Id == id); }
    

    #endregion // Find
  }
}
