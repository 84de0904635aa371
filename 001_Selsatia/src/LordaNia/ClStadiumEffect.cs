/*
 * Defines a stadium building's effect row of three unsigned columns and a static table of them
 * parsed from comma-separated text, loaded from an asset bundle or a Resources path. LoadFromCsv
 * replaces the whole array on each load. Rows can be looked up two ways: extension methods scan
 * any list of rows by one column, and Find(uint) searches the loaded table by building ID. Each
 * row also derives a rate from its draft point column and caches it on first read.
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
  /// StadiumEffect マスタ
  /// </summary>
  [Serializable]
  public sealed class ClStadiumEffectMst {
    /// <summary>
    /// 建物ID
    /// </summary>
    [SerializeField]
    private uint _buildingId = default(uint);

    /// <summary>
    /// ドラフト試合獲得抽選ポイント効果量
    /// </summary>
    [SerializeField]
    private uint _matchGetDraftPointEffectPoint = default(uint);

    /// <summary>
    /// 集客数ブーストの最低値
    /// </summary>
    [SerializeField]
    private uint _attendance = default(uint);

    /// <summary>
    /// Leaves all three values at 0, whose derived rate is 0.
    /// </summary>
    public ClStadiumEffectMst() {}

    public ClStadiumEffectMst(
        uint building_id,
        uint match_get_draft_point_effect_point,
        uint attendance) {
      _buildingId = building_id;
      _matchGetDraftPointEffectPoint = match_get_draft_point_effect_point;
      _attendance = attendance;
    }

    /// <summary>
    /// 建物ID
    /// </summary>
    public uint BuildingId { get { return _buildingId; } }

    /// <summary>
    /// ドラフト試合獲得抽選ポイント効果量
    /// </summary>
    public uint MatchGetDraftPointEffectPoint { get { return _matchGetDraftPointEffectPoint; } }

    /// <summary>
    /// 集客数ブーストの最低値
    /// </summary>
    public uint Attendance { get { return _attendance; } }

    /// <summary>
    /// ログ文字列
    /// </summary>
    public override string ToString() {
      return this.ToLogString();
    }

    /// <summary>
    /// Private and without SerializeField, so Unity does not serialize it; null means the rate has
    /// not been computed yet for this instance.
    /// </summary>
    float?
      mMatchGetDraftPointEffectPointRate;

    public float MatchGetDraftPointEffectPointRate
    {
      get
      {
        if (mMatchGetDraftPointEffectPointRate == null)
        {
          // Divides the stored point by 100, e.g. 150 becomes 1.5f and 25 becomes 0.25f; the zero
          // branch gives the same 0 the division would. Computing it once holds because the point
          // is only set in the constructor.
          mMatchGetDraftPointEffectPointRate = (MatchGetDraftPointEffectPoint == 0) ? 0.0f : (float)MatchGetDraftPointEffectPoint / 100.0f;
        }

        return mMatchGetDraftPointEffectPointRate.Value;
      }
    }
  }

  /// <summary>
  /// StadiumEffect テーブル
  /// </summary>
  public static class ClStadiumEffectTable {
    /// <summary>
    /// Null until a load runs; Find(uint) below reads it directly.
    /// </summary>
    static ClStadiumEffectMst[] mTable = null;

    /// <summary>
    /// AssetBundleからLoad
    /// </summary>
    public static void LoadFromAssetBundle(Action onLoaded = null) {
      // Both callbacks run onLoaded. On failure the previous table, or an empty one, is kept.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_stadium_effect.csv", text => {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      }, () => {
        if (mTable == null) { mTable = new ClStadiumEffectMst[0]; }
        onLoaded.Call();
      });
    }

    /// <summary>
    /// Resourcesフォルダからロード(テンポラリ)
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null) {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_stadium_effect", text => {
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
        mTable = new ClStadiumEffectMst[0];
        return;
      }
      // Blank lines are dropped and every other line, a header included, becomes a row, so the
      // array length equals the count of non-empty lines.
      string[] texts = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
      mTable = new ClStadiumEffectMst[texts.Length];
      for (int i = 0; i < texts.Length; i++) {
        string[] values = texts[i].Split(new char[] { ',' });
        // Absent columns come back null from ElementAtOrDefault; a row "7" holds only a building
        // ID, and columns 1 and 2 are read from null.
        uint building_id_ = values.ElementAtOrDefault(0).ToUIntOrDefault(0);
        uint match_get_draft_point_effect_point_ = values.ElementAtOrDefault(1).ToUIntOrDefault(0);
        uint attendance_ = values.ElementAtOrDefault(2).ToUIntOrDefault(0);
        mTable[i] = new ClStadiumEffectMst(building_id_, match_get_draft_point_effect_point_, attendance_);
      }
    }

    public static ClStadiumEffectMst[] Items { get { return mTable; } }

    public static string ToString() {
      return mTable.IsNullOrEmpty() ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// 建物ID
    /// </summary>
    public static ClStadiumEffectMst FindAtBuildingId(this IList<ClStadiumEffectMst> self, uint building_id) {
      // Scans the list passed in, not mTable, so it also works on a subset such as the output of a
      // FindAll call.
      return self.Find(c => c.BuildingId == building_id);
    }

    /// <summary>
    /// ドラフト試合獲得抽選ポイント効果量
    /// </summary>
    public static ClStadiumEffectMst FindAtMatchGetDraftPointEffectPoint(this IList<ClStadiumEffectMst> self, uint match_get_draft_point_effect_point) {
      return self.Find(c => c.MatchGetDraftPointEffectPoint == match_get_draft_point_effect_point);
    }

    /// <summary>
    /// 集客数ブーストの最低値
    /// </summary>
    public static ClStadiumEffectMst FindAtAttendance(this IList<ClStadiumEffectMst> self, uint attendance) {
      return self.Find(c => c.Attendance == attendance);
    }

    /// <summary>
    /// 建物ID
    /// </summary>
    public static ClStadiumEffectMst[] FindAllAtBuildingId(this IList<ClStadiumEffectMst> self, uint building_id) {
      // Returns every matching row as an array, so several rows for one building can be gathered,
      // while Find(uint) yields one.
      return self.FindAll(c => c.BuildingId == building_id);
    }

    /// <summary>
    /// ドラフト試合獲得抽選ポイント効果量
    /// </summary>
    public static ClStadiumEffectMst[] FindAllAtMatchGetDraftPointEffectPoint(this IList<ClStadiumEffectMst> self, uint match_get_draft_point_effect_point) {
      return self.FindAll(c => c.MatchGetDraftPointEffectPoint == match_get_draft_point_effect_point);
    }

    /// <summary>
    /// 集客数ブーストの最低値
    /// </summary>
    public static ClStadiumEffectMst[] FindAllAtAttendance(this IList<ClStadiumEffectMst> self, uint attendance) {
      return self.FindAll(c => c.Attendance == attendance);
    }

    /// <summary>
    /// BuildingIdを条件に検索
    /// </summary>
    public static ClStadiumEffectMst Find(uint building_id)
    {
      // Reads mTable directly. Array.Find throws ArgumentNullException on a null array, so this
      // needs a prior load; after a failed bundle load the table is empty and this returns null.
      // With duplicate building IDs the first row in file order is returned.
      return Array.Find(mTable, c => c.BuildingId == building_id);
    }

  }
}
