/*
 * Loads and serves a master table of rank-to-rate pairs. Each row is a ClTeamPowerOrderRateMst,
 * and ClTeamPowerOrderRateTable keeps all rows in one static array. The asset-bundle and local
 * loaders hand CSV text to LoadFromCsv, which replaces the whole array. Items, ToString and Find
 * all read that same array, so a load has to finish before any lookup, while the FindAt and
 * FindAllAt extensions search whatever list they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
/// <summary>
/// チーム強さ順位補正
/// </summary>
namespace LordaNia
{
  /// <summary>
  /// A row whose two private fields are set only by the constructor or by Unity serialization
  /// through SerializeField; both properties are getter-only.
  /// </summary>
  [Serializable]
  public sealed class ClTeamPowerOrderRateMst
  {
    #region Field
    [SerializeField]
    private RANK _rank;
    [SerializeField]
    private Int32 _rate;
    #endregion // Field

    #region Property
    /// <summary>階級</summary>
    public RANK Rank
    {
      get { return _rank;}
    }
    /// <summary>補正値</summary>
    public Int32 Rate
    {
      get { return _rate;}
    }
    #endregion // Property

    #region Constructor
    public ClTeamPowerOrderRateMst(){}
    public ClTeamPowerOrderRateMst(RANK rank, Int32 rate)
    {
      _rank = rank;
      _rate = rate;
    }
    #endregion // Constructor
    
    #region Method
    public override string ToString()
    {
      return SelsatiaUtils.ToLogString(this);
    }
    #endregion // Method
    
  }


  public static class ClTeamPowerOrderRateTable
  {
    /// <summary>
    /// Starts null and is replaced as a whole by each parse, never merged; readers see null until
    /// the first load or failed bundle load sets it.
    /// </summary>
    private static ClTeamPowerOrderRateMst[] mTable;

    #region Load, Parse
    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
      // On bundle failure only the callback runs, so the previous table, or an empty one, stays in place.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_team_power_order_rate.csv", text =>
      {
        LoadFromCsv(text != null ? text.text         : null);
        onLoaded.Call();
      }, () =>
      {
        if (mTable == null) { mTable = new ClTeamPowerOrderRateMst[0]; }
        onLoaded.Call();
      });
    }
    
    public static void LoadFromLocal(Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_team_power_order_rate", text =>
      {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    public static void LoadFromCsv(string csv)
    {
      // Null, empty or whitespace-only text gives an empty table rather than null, so Items and
      // ToString stay usable after a missing file.
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTeamPowerOrderRateMst[0];
        return;
      }
      // Each non-empty line becomes one row in order, and no header line is skipped. A line with a
      // single field has no index 1, so ElementAtOrDefault(1) returns null, and the rate comes
      // from ToIntOrDefault with the fallback 0.
      var lines = csv.Split(new[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);
      mTable    = new ClTeamPowerOrderRateMst[lines.Length];
      for (var l = 0; l < lines.Length; l++)
      {
        var cs   = lines[l].Split(',');
        var rank = cs.ElementAtOrDefault(0).ToEnumOrDefault<RANK>(0);
        var rate = cs.ElementAtOrDefault(1).ToIntOrDefault(0);
        mTable[l]        = new ClTeamPowerOrderRateMst(rank, rate);
      }
    }
    #endregion // Load, Parse
    
    #region Property
    /// <summary>テーブルデータ</summary>
    /// <summary>
    /// Get the table.
    /// </summary>
    /// <value>The items.</value>
    public static ClTeamPowerOrderRateMst[] Items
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
    /// <summary>指定した Rank の ClTeamPowerOrderRateMst を検索する</summary>
    public static ClTeamPowerOrderRateMst FindAtRank(this IList<ClTeamPowerOrderRateMst> self, RANK rank)
    {
      return self.Find(c => c.Rank == rank);
    }
    /// <summary>指定した Rate の ClTeamPowerOrderRateMst を検索する</summary>
    public static ClTeamPowerOrderRateMst FindAtRate(this IList<ClTeamPowerOrderRateMst> self, Int32 rate)
    {
      return self.Find(c => c.Rate == rate);
    }
    /// <summary>指定した Rank の ClTeamPowerOrderRateMst を検索する</summary>
    public static ClTeamPowerOrderRateMst[] FindAllAtRank(this IList<ClTeamPowerOrderRateMst> self, RANK rank)
    {
      return self.FindAll(c => c.Rank == rank);
    }
    /// <summary>指定した Rate の ClTeamPowerOrderRateMst を検索する</summary>
    public static ClTeamPowerOrderRateMst[] FindAllAtRate(this IList<ClTeamPowerOrderRateMst> self, Int32 rate)
    {
      return self.FindAll(c => c.Rate == rate);
    }
    
    /// <summary>
    /// Searches the loaded table directly and returns the first row, in CSV order, whose Rank
    /// matches, or null when none does. Array.Find throws while mTable is still null, so a load
    /// must come first.
    /// </summary>
    public static ClTeamPowerOrderRateMst Find(RANK rank) { return Array.Find(mTable, c => c.Rank == rank); }
    

    #endregion // Find
  }
}
