/*
 * Loads a master table of per-tutorial result evaluation rows from CSV text and keeps it in one
 * static array that every caller shares. The text comes either from an asset bundle or from local
 * resources, and both paths end in LoadFromCsv, which replaces the array wholesale and then fires
 * the caller's callback. Lookups come in two forms: extension methods over any list of rows, and
 * one static Find over the loaded array. A load therefore has to finish before Items, Find or the
 * static ToString see any rows.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
  public static class ClTutorialGameResultEvaluationTable
  {
    /// <summary>
    /// Null until a load completes. After any load it is an array, possibly empty.
    /// </summary>
    private static ClTutorialGameResultEvaluationMst[] mTable;

    /// <summary>
    /// The first lambda handles a delivered asset. A null asset is passed on as null text, which
    /// LoadFromCsv turns into an empty table instead of keeping the old one.
    /// </summary>
    public static void LoadFromAssetBundle(System.Action onLoaded = null)
    {
      Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_tutorial_game_result_evaluation.csv", text =>
      {
        LoadFromCsv((text != null) ? text.text : null);
        // The callback runs only after mTable has been replaced, so code started from it sees the
        // new rows.
        onLoaded.Call();
      }, () =>
      {
        // A failed bundle load still fires the callback but leaves the table as it was, which is
        // empty if nothing loaded before.
        if (mTable == null) { mTable = new ClTutorialGameResultEvaluationMst[0]; }
        onLoaded.Call();
      });
    }

    /// <summary>
    /// Unlike the asset bundle path, only a completion lambda is passed here, so there is no branch
    /// that keeps the previous table.
    /// </summary>
    public static void LoadFromLocal(System.Action onLoaded = null)
    {
      Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_tutorial_game_result_evaluation", text =>
      {
        LoadFromCsv((text != null) ? text.text : null);
        onLoaded.Call();
      });
    }

    /// <summary>
    /// Each call rebuilds the table from scratch, so rows from an earlier load are discarded, not
    /// merged.
    /// </summary>
    public static void LoadFromCsv(string csv)
    {
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTutorialGameResultEvaluationMst[0];
        return;
      }
      // Empty lines, such as one after a trailing newline, are dropped, so the text "a\n\nb\n"
      // yields two rows. Every remaining line, the first included, is parsed as a data row.
      var lines = csv.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClTutorialGameResultEvaluationMst[lines.Length];
      for (int i = 0; i < lines.Length; i++)
      {
        // Empty cells are kept so that column positions stay fixed. For example, "1,2,,4" gives
        // four cells, and the value 4 still lands at index 3.
        var cell = lines[i].Split(new char[] { ',' }, System.StringSplitOptions.None);
        // ElementAtOrDefault yields null for a missing column, so a short line still builds a row,
        // and each converter is given 0 as its fallback. The columns are read as season delimiter
        // type, tutorial id, then the seven unsigned values in constructor order.
        mTable[i] = new ClTutorialGameResultEvaluationMst
        (
          cell.ElementAtOrDefault(0).ToEnumOrDefault<SEASON_DELIMITER_TYPE>(0),
          cell.ElementAtOrDefault(1).ToEnumOrDefault<TUTORIAL_ID>(0),
          cell.ElementAtOrDefault(2).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(3).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(4).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(5).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(6).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(7).ToUIntOrDefault(0),
          cell.ElementAtOrDefault(8).ToUIntOrDefault(0)
        );
      }
    }

    /// <summary>
    /// Returns the stored array itself, not a copy, and returns null before any load.
    /// </summary>
    public static ClTutorialGameResultEvaluationMst[] Items { get { return mTable; } }
    public static string ToString()
    {
      // Empty output covers both the unloaded table and a loaded but empty one.
      if (mTable.IsNullOrEmpty()) return string.Empty;
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    /// <summary>
    /// Each FindAt method searches the list it is called on, not mTable, so it works on Items or on
    /// any subset. It passes an equality test on one column to the Find helper.
    /// </summary>
    public static ClTutorialGameResultEvaluationMst FindAtSeasonDelimiterType(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, SEASON_DELIMITER_TYPE season_delimiter_type)
    {
      return self.Find(c => c.SeasonDelimiterType == season_delimiter_type);
    }

    public static ClTutorialGameResultEvaluationMst FindAtTutorialId(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, TUTORIAL_ID tutorial_id)
    {
      return self.Find(c => c.TutorialId == tutorial_id);
    }

    public static ClTutorialGameResultEvaluationMst FindAtBattingRate(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint batting_rate)
    {
      return self.Find(c => c.BattingRate == batting_rate);
    }

    public static ClTutorialGameResultEvaluationMst FindAtHrNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint hr_num)
    {
      return self.Find(c => c.HrNum == hr_num);
    }

    public static ClTutorialGameResultEvaluationMst FindAtScoreNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint score_num)
    {
      return self.Find(c => c.ScoreNum == score_num);
    }

    public static ClTutorialGameResultEvaluationMst FindAtDefenseRate(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint defense_rate)
    {
      return self.Find(c => c.DefenseRate == defense_rate);
    }

    public static ClTutorialGameResultEvaluationMst FindAtWinNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint win_num)
    {
      return self.Find(c => c.WinNum == win_num);
    }

    public static ClTutorialGameResultEvaluationMst FindAtHoldNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint hold_num)
    {
      return self.Find(c => c.HoldNum == hold_num);
    }

    public static ClTutorialGameResultEvaluationMst FindAtSaveNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint save_num)
    {
      return self.Find(c => c.SaveNum == save_num);
    }


    /// <summary>
    /// The FindAllAt variants do the same through FindAll and return an array of the rows whose
    /// column matches.
    /// </summary>
    public static ClTutorialGameResultEvaluationMst[] FindAllAtSeasonDelimiterType(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, SEASON_DELIMITER_TYPE season_delimiter_type)
    {
      return self.FindAll(c => c.SeasonDelimiterType == season_delimiter_type);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtTutorialId(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, TUTORIAL_ID tutorial_id)
    {
      return self.FindAll(c => c.TutorialId == tutorial_id);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtBattingRate(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint batting_rate)
    {
      return self.FindAll(c => c.BattingRate == batting_rate);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtHrNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint hr_num)
    {
      return self.FindAll(c => c.HrNum == hr_num);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtScoreNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint score_num)
    {
      return self.FindAll(c => c.ScoreNum == score_num);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtDefenseRate(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint defense_rate)
    {
      return self.FindAll(c => c.DefenseRate == defense_rate);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtWinNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint win_num)
    {
      return self.FindAll(c => c.WinNum == win_num);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtHoldNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint hold_num)
    {
      return self.FindAll(c => c.HoldNum == hold_num);
    }

    public static ClTutorialGameResultEvaluationMst[] FindAllAtSaveNum(this System.Collections.Generic.IList<ClTutorialGameResultEvaluationMst> self, uint save_num)
    {
      return self.FindAll(c => c.SaveNum == save_num);
    }


    /// <summary>
    /// Array.Find returns the first row with the given season delimiter type, or null when none
    /// matches. While mTable is still null before any load, it throws ArgumentNullException.
    /// </summary>
    public static ClTutorialGameResultEvaluationMst Find(SEASON_DELIMITER_TYPE season_delimiter_type)
    {
      return System.Array.Find(mTable, c => c.SeasonDelimiterType == season_delimiter_type);
    }
  }
}
