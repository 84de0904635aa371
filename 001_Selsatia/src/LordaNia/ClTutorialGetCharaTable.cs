/*
 * Loads the table of team id, card id and tutorial id rows from CSV, using either an asset bundle
 * or local resources. The rows go into one static array that is replaced on every load. Each line
 * is read as three columns in that order, with 0 passed as the converters' fallback for missing or
 * unreadable cells. The extension lookups search whatever list they are given, so a load must
 * complete before Items holds rows to search.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
  public static class ClTutorialGetCharaTable
  {
    private static ClTutorialGetCharaMst[] mTable;

    /// <summary>
    /// If the bundle load fails, an already loaded table is kept, and the table is set to empty
    /// only when it is still null. Either way the callback runs, and after it Items is not null.
    /// </summary>
    public static void LoadFromAssetBundle(System.Action onLoaded = null)
    {
      Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_tutorial_get_chara.csv", text =>
      {
        LoadFromCsv((text != null) ? text.text : null);
        onLoaded.Call();
      }, () =>
      {
        if (mTable == null) { mTable = new ClTutorialGetCharaMst[0]; }
        onLoaded.Call();
      });
    }

    public static void LoadFromLocal(System.Action onLoaded = null)
    {
      Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_tutorial_get_chara", text =>
      {
        LoadFromCsv((text != null) ? text.text : null);
        onLoaded.Call();
      });
    }

    public static void LoadFromCsv(string csv)
    {
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTutorialGetCharaMst[0];
        return;
      }
      // Blank lines are skipped, and every other line, the first included, becomes one row.
      var lines = csv.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClTutorialGetCharaMst[lines.Length];
      for (int i = 0; i < lines.Length; i++)
      {
        var cell = lines[i].Split(new char[] { ',' }, System.StringSplitOptions.None);
        // A line with fewer than three cells still yields a row, because ElementAtOrDefault
        // returns null for absent columns.
        mTable[i] = new ClTutorialGetCharaMst
        (
          cell.ElementAtOrDefault(0).ToIntOrDefault(0),
          cell.ElementAtOrDefault(1).ToIntOrDefault(0),
          cell.ElementAtOrDefault(2).ToEnumOrDefault<TUTORIAL_ID>(0)
        );
      }
    }

    /// <summary>
    /// Returns the live array, which is null until a load completes.
    /// </summary>
    public static ClTutorialGetCharaMst[] Items { get { return mTable; } }
    public static string ToString()
    {
      if (mTable.IsNullOrEmpty()) return string.Empty;
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    /// <summary>
    /// Each FindAt method hands an equality test on one column to the Find helper, and each
    /// FindAllAt method does the same with FindAll, returning an array.
    /// </summary>
    public static ClTutorialGetCharaMst FindAtTeamId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, int team_id)
    {
      return self.Find(c => c.TeamId == team_id);
    }

    public static ClTutorialGetCharaMst FindAtCardId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, int card_id)
    {
      return self.Find(c => c.CardId == card_id);
    }

    public static ClTutorialGetCharaMst FindAtGetTutorialId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, TUTORIAL_ID get_tutorial_id)
    {
      return self.Find(c => c.GetTutorialId == get_tutorial_id);
    }


    public static ClTutorialGetCharaMst[] FindAllAtTeamId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, int team_id)
    {
      return self.FindAll(c => c.TeamId == team_id);
    }

    public static ClTutorialGetCharaMst[] FindAllAtCardId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, int card_id)
    {
      return self.FindAll(c => c.CardId == card_id);
    }

    public static ClTutorialGetCharaMst[] FindAllAtGetTutorialId(this System.Collections.Generic.IList<ClTutorialGetCharaMst> self, TUTORIAL_ID get_tutorial_id)
    {
      return self.FindAll(c => c.GetTutorialId == get_tutorial_id);
    }
  }
}
