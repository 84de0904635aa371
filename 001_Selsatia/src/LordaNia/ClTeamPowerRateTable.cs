/*
 * Loads and serves a master table where each row has an id, four enum-typed keys (MemberType,
 * DefPosition, PitcherType, BenchType) and eight integer stat values. ClTeamPowerRateTable holds
 * all rows in one static array. The asset-bundle and local loaders fill that array through
 * LoadFromCsv, which replaces it on every call. Items, ToString and the id-based Find read the
 * shared array, so they depend on a load having run first, while the FindAt and FindAllAt
 * extension methods filter any list of rows given to them, such as Items or a subset of it, by one
 * column each.
 */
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
  /// <summary>
  /// Read-only from outside: the thirteen private fields are written only by the full constructor
  /// or by Unity serialization via SerializeField, and each one is exposed through a getter-only
  /// property.
  /// </summary>
  [Serializable]
  public sealed class ClTeamPowerRateMst
  {
    #region Field
    [SerializeField]
    private Int32 _id;
    [SerializeField]
    private MATCH_MEMBER_TYPE _memberType;
    [SerializeField]
    private DEF_POSITION _defPosition;
    [SerializeField]
    private PITCHER_TYPE _pitcherType;
    [SerializeField]
    private BENCH_TYPE _benchType;
    [SerializeField]
    private Int32 _throwPower;
    [SerializeField]
    private Int32 _throwTech;
    [SerializeField]
    private Int32 _throwChangeBall;
    [SerializeField]
    private Int32 _hitPower;
    [SerializeField]
    private Int32 _hitTech;
    [SerializeField]
    private Int32 _speed;
    [SerializeField]
    private Int32 _defense;
    [SerializeField]
    private Int32 _stamina;
    #endregion // Field

    #region Property
    /// <summary>Id</summary>
    public Int32 Id
    {
      get { return _id;}
    }
    /// <summary>メンバータイプ</summary>
    public MATCH_MEMBER_TYPE MemberType
    {
      get { return _memberType;}
    }
    /// <summary>守備位置</summary>
    public DEF_POSITION DefPosition
    {
      get { return _defPosition;}
    }
    /// <summary>ピッチャータイプ</summary>
    public PITCHER_TYPE PitcherType
    {
      get { return _pitcherType;}
    }
    /// <summary>ベンチタイプ</summary>
    public BENCH_TYPE BenchType
    {
      get { return _benchType;}
    }
    /// <summary>投球：パワー</summary>
    public Int32 ThrowPower
    {
      get { return _throwPower;}
    }
    /// <summary>投球：テクニック</summary>
    public Int32 ThrowTech
    {
      get { return _throwTech;}
    }
    /// <summary>投球：変化球</summary>
    public Int32 ThrowChangeBall
    {
      get { return _throwChangeBall;}
    }
    /// <summary>打撃：パワー</summary>
    public Int32 HitPower
    {
      get { return _hitPower;}
    }
    /// <summary>打撃：テクニック</summary>
    public Int32 HitTech
    {
      get { return _hitTech;}
    }
    /// <summary>走力：走力</summary>
    public Int32 Speed
    {
      get { return _speed;}
    }
    /// <summary>守備：守備力</summary>
    public Int32 Defense
    {
      get { return _defense;}
    }
    /// <summary>共通：体力</summary>
    public Int32 Stamina
    {
      get { return _stamina;}
    }
    #endregion // Property

    #region Constructor
    /// <summary>
    /// Leaves all thirteen fields at their type defaults: 0 for the integers and the zero value for
    /// each enum.
    /// </summary>
    public ClTeamPowerRateMst(){}
    /// <summary>
    /// The parameter order matches the CSV column order used by LoadFromCsv, from id in column 0 to
    /// stamina in column 12, so adding or moving a column means changing both places together.
    /// </summary>
    public ClTeamPowerRateMst(Int32 id, MATCH_MEMBER_TYPE member_type, DEF_POSITION def_position, PITCHER_TYPE pitcher_type, BENCH_TYPE bench_type, Int32 throw_power, Int32 throw_tech, Int32 throw_change_ball, Int32 hit_power, Int32 hit_tech, Int32 speed, Int32 defense, Int32 stamina)
    {
      _id = id;
      _memberType = member_type;
      _defPosition = def_position;
      _pitcherType = pitcher_type;
      _benchType = bench_type;
      _throwPower = throw_power;
      _throwTech = throw_tech;
      _throwChangeBall = throw_change_ball;
      _hitPower = hit_power;
      _hitTech = hit_tech;
      _speed = speed;
      _defense = defense;
      _stamina = stamina;
    }
    #endregion // Constructor
    
    #region Method
    /// <summary>
    /// Formatting is delegated to SelsatiaUtils.ToLogString, and the table's static ToString joins
    /// these per-row strings.
    /// </summary>
    public override string ToString()
    {
      return SelsatiaUtils.ToLogString(this);
    }
    #endregion // Method
    
  }


  public static class ClTeamPowerRateTable
  {
    /// <summary>
    /// Shared by every loader, Items, ToString and Find. It stays null until the first parse or
    /// failed bundle load, and each parse swaps in a new array instead of editing the old one.
    /// </summary>
    private static ClTeamPowerRateMst[] mTable;

    #region Load, Parse
    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
      // On bundle failure only the callback runs. mTable stays as it was, which is empty if nothing
      // was ever loaded.
      Loader.LoadAssetBundle<TextAsset>("Master/cl_team_power_rate.csv", text =>
      {
        LoadFromCsv(text != null ? text.text         : null);
        onLoaded.Call();
      }, () =>
      {
        if (mTable == null) { mTable = new ClTeamPowerRateMst[0]; }
        onLoaded.Call();
      });
    }
    
    /// <summary>
    /// No failure callback is passed here, unlike the bundle loader, so mTable changes only if
    /// Loader invokes the success callback; a null TextAsset there still yields an empty table.
    /// </summary>
    public static void LoadFromLocal(Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_team_power_rate", text =>
      {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }
    
    public static void LoadFromCsv(string csv)
    {
      // Null or whitespace-only input, including a null TextAsset from either loader, resets the
      // table to an empty array instead of keeping the old rows.
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTeamPowerRateMst[0];
        return;
      }
      // Splits on newline only and drops empty lines, so each remaining line, including a header
      // if there is one, becomes exactly one row, and the array length equals that line count.
      // Fields are split on every comma, with no quoting.
      var lines = csv.Split(new[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);
      mTable    = new ClTeamPowerRateMst[lines.Length];
      for (var l = 0; l < lines.Length; l++)
      {
        var cs   = lines[l].Split(',');
        // Columns are read by fixed position. ElementAtOrDefault returns null past the end of the
        // array, so a line with five fields supplies columns 0–4 for id through bench_type and
        // passes null to ToIntOrDefault, with 0 as the fallback, for columns 5–12.
        var id        = cs.ElementAtOrDefault(0).ToIntOrDefault(0);
        var member_type = cs.ElementAtOrDefault(1).ToEnumOrDefault<MATCH_MEMBER_TYPE>(0);
        var def_position = cs.ElementAtOrDefault(2).ToEnumOrDefault<DEF_POSITION>(0);
        var pitcher_type = cs.ElementAtOrDefault(3).ToEnumOrDefault<PITCHER_TYPE>(0);
        var bench_type = cs.ElementAtOrDefault(4).ToEnumOrDefault<BENCH_TYPE>(0);
        var throw_power = cs.ElementAtOrDefault(5).ToIntOrDefault(0);
        var throw_tech = cs.ElementAtOrDefault(6).ToIntOrDefault(0);
        var throw_change_ball = cs.ElementAtOrDefault(7).ToIntOrDefault(0);
        var hit_power = cs.ElementAtOrDefault(8).ToIntOrDefault(0);
        var hit_tech = cs.ElementAtOrDefault(9).ToIntOrDefault(0);
        var speed = cs.ElementAtOrDefault(10).ToIntOrDefault(0);
        var defense = cs.ElementAtOrDefault(11).ToIntOrDefault(0);
        var stamina = cs.ElementAtOrDefault(12).ToIntOrDefault(0);
        // Rows keep CSV line order, which decides which row the single-result lookups return when
        // several rows match.
        mTable[l]        = new ClTeamPowerRateMst(id, member_type, def_position, pitcher_type, bench_type, throw_power, throw_tech, throw_change_ball, hit_power, hit_tech, speed, defense, stamina);
      }
    }
    #endregion // Load, Parse
    
    #region Property
    /// <summary>テーブルデータ</summary>
    /// <summary>
    /// Get the table.
    /// </summary>
    /// <value>The items.</value>
    public static ClTeamPowerRateMst[] Items
    {
      // Returns the stored array itself, not a copy. Writes to its slots affect every reader, and
      // references taken before a reload keep the old rows.
      get{ return mTable; }
    }
    /// <summary>
    /// to string.
    /// </summary>
    /// <returns>The string.</returns>
    public static string ToString()
    {
      // Yields an empty string both before any load and after an empty one; otherwise it gives one
      // line per row, joined with newlines in table order.
      if (mTable.IsNullOrEmpty()) return string.Empty;
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }
    #endregion // Property
    
    #region Find
    /// <summary>指定した Id の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtId(this IList<ClTeamPowerRateMst> self, Int32 id)
    {
      // The FindAt methods return a single row through the list's Find extension, matching on one
      // column each. Parsing does not enforce unique ids, so several rows can share the same Id.
      return self.Find(c => c.Id == id);
    }
    /// <summary>指定した MemberType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtMemberType(this IList<ClTeamPowerRateMst> self, MATCH_MEMBER_TYPE member_type)
    {
      return self.Find(c => c.MemberType == member_type);
    }
    /// <summary>指定した DefPosition の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtDefPosition(this IList<ClTeamPowerRateMst> self, DEF_POSITION def_position)
    {
      return self.Find(c => c.DefPosition == def_position);
    }
    /// <summary>指定した PitcherType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtPitcherType(this IList<ClTeamPowerRateMst> self, PITCHER_TYPE pitcher_type)
    {
      return self.Find(c => c.PitcherType == pitcher_type);
    }
    /// <summary>指定した BenchType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtBenchType(this IList<ClTeamPowerRateMst> self, BENCH_TYPE bench_type)
    {
      return self.Find(c => c.BenchType == bench_type);
    }
    /// <summary>指定した ThrowPower の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtThrowPower(this IList<ClTeamPowerRateMst> self, Int32 throw_power)
    {
      // Stat columns are compared by exact equality, so these lookups find only rows holding that
      // precise value, not the nearest one or a range.
      return self.Find(c => c.ThrowPower == throw_power);
    }
    /// <summary>指定した ThrowTech の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtThrowTech(this IList<ClTeamPowerRateMst> self, Int32 throw_tech)
    {
      return self.Find(c => c.ThrowTech == throw_tech);
    }
    /// <summary>指定した ThrowChangeBall の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtThrowChangeBall(this IList<ClTeamPowerRateMst> self, Int32 throw_change_ball)
    {
      return self.Find(c => c.ThrowChangeBall == throw_change_ball);
    }
    /// <summary>指定した HitPower の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtHitPower(this IList<ClTeamPowerRateMst> self, Int32 hit_power)
    {
      return self.Find(c => c.HitPower == hit_power);
    }
    /// <summary>指定した HitTech の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtHitTech(this IList<ClTeamPowerRateMst> self, Int32 hit_tech)
    {
      return self.Find(c => c.HitTech == hit_tech);
    }
    /// <summary>指定した Speed の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtSpeed(this IList<ClTeamPowerRateMst> self, Int32 speed)
    {
      return self.Find(c => c.Speed == speed);
    }
    /// <summary>指定した Defense の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtDefense(this IList<ClTeamPowerRateMst> self, Int32 defense)
    {
      return self.Find(c => c.Defense == defense);
    }
    /// <summary>指定した Stamina の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst FindAtStamina(this IList<ClTeamPowerRateMst> self, Int32 stamina)
    {
      return self.Find(c => c.Stamina == stamina);
    }
    /// <summary>指定した Id の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtId(this IList<ClTeamPowerRateMst> self, Int32 id)
    {
      // The FindAllAt methods return every matching row as an array through the list's FindAll
      // extension, for example all rows sharing a MemberType. Pass Items to search the whole
      // table.
      return self.FindAll(c => c.Id == id);
    }
    /// <summary>指定した MemberType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtMemberType(this IList<ClTeamPowerRateMst> self, MATCH_MEMBER_TYPE member_type)
    {
      return self.FindAll(c => c.MemberType == member_type);
    }
    /// <summary>指定した DefPosition の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtDefPosition(this IList<ClTeamPowerRateMst> self, DEF_POSITION def_position)
    {
      return self.FindAll(c => c.DefPosition == def_position);
    }
    /// <summary>指定した PitcherType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtPitcherType(this IList<ClTeamPowerRateMst> self, PITCHER_TYPE pitcher_type)
    {
      return self.FindAll(c => c.PitcherType == pitcher_type);
    }
    /// <summary>指定した BenchType の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtBenchType(this IList<ClTeamPowerRateMst> self, BENCH_TYPE bench_type)
    {
      return self.FindAll(c => c.BenchType == bench_type);
    }
    /// <summary>指定した ThrowPower の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtThrowPower(this IList<ClTeamPowerRateMst> self, Int32 throw_power)
    {
      return self.FindAll(c => c.ThrowPower == throw_power);
    }
    /// <summary>指定した ThrowTech の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtThrowTech(this IList<ClTeamPowerRateMst> self, Int32 throw_tech)
    {
      return self.FindAll(c => c.ThrowTech == throw_tech);
    }
    /// <summary>指定した ThrowChangeBall の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtThrowChangeBall(this IList<ClTeamPowerRateMst> self, Int32 throw_change_ball)
    {
      return self.FindAll(c => c.ThrowChangeBall == throw_change_ball);
    }
    /// <summary>指定した HitPower の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtHitPower(this IList<ClTeamPowerRateMst> self, Int32 hit_power)
    {
      return self.FindAll(c => c.HitPower == hit_power);
    }
    /// <summary>指定した HitTech の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtHitTech(this IList<ClTeamPowerRateMst> self, Int32 hit_tech)
    {
      return self.FindAll(c => c.HitTech == hit_tech);
    }
    /// <summary>指定した Speed の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtSpeed(this IList<ClTeamPowerRateMst> self, Int32 speed)
    {
      return self.FindAll(c => c.Speed == speed);
    }
    /// <summary>指定した Defense の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtDefense(this IList<ClTeamPowerRateMst> self, Int32 defense)
    {
      return self.FindAll(c => c.Defense == defense);
    }
    /// <summary>指定した Stamina の ClTeamPowerRateMst を検索する</summary>
    public static ClTeamPowerRateMst[] FindAllAtStamina(this IList<ClTeamPowerRateMst> self, Int32 stamina)
    {
      return self.FindAll(c => c.Stamina == stamina);
    }
    
    /// <summary>
    /// Searches the static table rather than a passed list and returns the first row whose Id
    /// matches, in CSV order, or null when none does. Array.Find throws ArgumentNullException while
    /// mTable is still null, so a load must come first.
    /// </summary>
    public static ClTeamPowerRateMst Find(int id) { return Array.Find(mTable, c => c.Id == id); }
    

    #endregion // Find
  }
}
