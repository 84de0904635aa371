/*
 * Defines one row type for a town character sugoroku event master and a static table that loads
 * those rows from CSV. The table fetches a text asset through Loader, from an asset bundle or from
 * local resources. LoadFromCsv turns each nonempty line into a ClTownCharaSugorokuEventMst by
 * reading thirteen comma-separated columns in constructor order. The parsed rows replace the
 * static array that Items returns, and the optional callback runs after that replacement. FindAt
 * and FindAllAt extension methods filter any list of rows by one field at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
  /// <summary>
  /// Outside the constructors nothing in this class writes the fields. [SerializeField] keeps them
  /// private while leaving them visible to Unity's serializer.
  /// </summary>
  [Serializable]
  public sealed class ClTownCharaSugorokuEventMst
  {
    /// <summary>
    /// Leaves the ids, the stats and the weight at 0, and both enums at their zero value.
    /// </summary>
    public ClTownCharaSugorokuEventMst() { }

    /// <summary>
    /// The parameter order matches the CSV column order read in LoadFromCsv, columns 0 through 12,
    /// so a new field has to be added in both places together.
    /// </summary>
    public ClTownCharaSugorokuEventMst(
      uint town_chara_id,
      uint npc_id,
      DEF_POSITION position,
      RARE tgt_rare,
      int effect_num,
      int param_hit_power,
      int param_hit_tech,
      int param_speed,
      int param_throw_power,
      int param_throw_tech,
      int param_throw_change_ball,
      int param_defense,
      uint weight
    )
    {
      _townCharaId = town_chara_id;
      _npcId = npc_id;
      _position = position;
      _tgtRare = tgt_rare;
      _effectNum = effect_num;
      _paramHitPower = param_hit_power;
      _paramHitTech = param_hit_tech;
      _paramSpeed = param_speed;
      _paramThrowPower = param_throw_power;
      _paramThrowTech = param_throw_tech;
      _paramThrowChangeBall = param_throw_change_ball;
      _paramDefense = param_defense;
      _weight = weight;
    }

    [SerializeField] private uint _townCharaId;
    [SerializeField] private uint _npcId;
    [SerializeField] private DEF_POSITION _position;
    [SerializeField] private RARE _tgtRare;
    [SerializeField] private int _effectNum;
    [SerializeField] private int _paramHitPower;
    [SerializeField] private int _paramHitTech;
    [SerializeField] private int _paramSpeed;
    [SerializeField] private int _paramThrowPower;
    [SerializeField] private int _paramThrowTech;
    [SerializeField] private int _paramThrowChangeBall;
    [SerializeField] private int _paramDefense;
    [SerializeField] private uint _weight;
    public uint TownCharaId { get { return _townCharaId; } }
    public uint NpcId { get { return _npcId; } }
    public DEF_POSITION Position { get { return _position; } }
    public RARE TgtRare { get { return _tgtRare; } }
    public int EffectNum { get { return _effectNum; } }
    public int ParamHitPower { get { return _paramHitPower; } }
    public int ParamHitTech { get { return _paramHitTech; } }
    public int ParamSpeed { get { return _paramSpeed; } }
    public int ParamThrowPower { get { return _paramThrowPower; } }
    public int ParamThrowTech { get { return _paramThrowTech; } }
    public int ParamThrowChangeBall { get { return _paramThrowChangeBall; } }
    public int ParamDefense { get { return _paramDefense; } }
    public uint Weight { get { return _weight; } }

    /// <summary>
    /// Formatting is delegated to the ToLogString extension.
    /// </summary>
    public override string ToString() { return this.ToLogString(); }
  }

  /// <summary>
  /// Keeps one shared static array of event rows, which each load rebuilds as a whole, and attaches
  /// the lookup extensions to lists of those rows.
  /// </summary>
  public static class ClTownCharaSugorokuEventTable
  {
    /// <summary>
    /// Null until a load runs, so Items returns null before the first load.
    /// </summary>
    static ClTownCharaSugorokuEventMst[] mTable =  null;

    /// <summary>
    /// In the success callback, LoadFromCsv completes before onLoaded is called, so Items already
    /// reflects the new rows inside that callback.
    /// </summary>
    public static void LoadFromAssetBundle(System.Action onLoaded = null)
    {
      Loader.LoadAssetBundle<TextAsset>(
        "Master/cl_town_chara_sugoroku_event.csv",
        (text) =>
        {
          // A null asset is forwarded as a null string, so LoadFromCsv, not this lambda, decides
          // the resulting table.
          LoadFromCsv((text != null) ? text.text : null);
          onLoaded.Call();
        },
        () =>
        {
          // The failure path runs the callback without assigning mTable unless null. The table keeps its
          // previous contents, possibly empty.
          if (mTable == null) { mTable = new ClTownCharaSugorokuEventMst[0]; }
          onLoaded.Call();
        }
      );
    }

    /// <summary>
    /// Only a success callback is given to Loader. The asset it receives, null or not, goes through
    /// the same LoadFromCsv step as the asset bundle path.
    /// </summary>
    public static void LoadFromLocal(System.Action onLoaded = null)
    {
      Loader.LoadResources<TextAsset>(
        "LocalData/Master/cl_town_chara_sugoroku_event",
        (text) =>
        {
          LoadFromCsv((text != null) ? text.text : null);
          onLoaded.Call();
        }
      );
    }

    public static void LoadFromCsv(string csv)
    {
      // Both branches assign a fresh array, so once this method returns, Items is not null. This
      // branch assigns an empty array.
      if (csv.IsNullOrWhiteSpace())
      {
        mTable = new ClTownCharaSugorokuEventMst[0];
        return;
      }

      // Only '\n' separates rows, and only zero-length lines are dropped. For example, "a\n\nb\n"
      // gives two rows. With "\r\n" endings a '\r' stays at the end of column 12, and a line
      // holding only "\r" still counts as a row. No header line is skipped.
      var row_list = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

      // The new array replaces the old rows before parsing starts, with one slot per kept line, so
      // the table length equals the number of kept lines.
      mTable = new ClTownCharaSugorokuEventMst[row_list.Length];
      for (int i = 0; i < row_list.Length; ++i)
      {
        // Every comma splits, with no quote handling, so a comma inside a value shifts all later
        // columns by one.
        var row = row_list[i].Split(',');

        // These locals mirror the row fields one to one and are filled below in column order.
        uint _townCharaId;
        uint _npcId;
        DEF_POSITION _position;
        RARE _tgtRare;
        int _effectNum;
        int _paramHitPower;
        int _paramHitTech;
        int _paramSpeed;
        int _paramThrowPower;
        int _paramThrowTech;
        int _paramThrowChangeBall;
        int _paramDefense;
        uint _weight;


        // Columns by index: 0 town chara id, 1 npc id, 2 position, 3 target rarity, 4 effect
        // number, 5 to 11 the seven stats in constructor order, 12 weight. ElementAtOrDefault
        // gives null past the row end. For example, the row "7,3,,,2" passes empty strings for
        // columns 2 and 3 and null for columns 5 through 12.
        _townCharaId = row.ElementAtOrDefault(0).ToUIntOrDefault();
        _npcId = row.ElementAtOrDefault(1).ToUIntOrDefault();
        // An unparseable position falls back to NONE, and an unparseable rarity to RARE_1.
        _position = row.ElementAtOrDefault(2).ToEnumOrDefault(DEF_POSITION.NONE);
        _tgtRare = row.ElementAtOrDefault(3).ToEnumOrDefault(RARE.RARE_1);
        _effectNum = row.ElementAtOrDefault(4).ToIntOrDefault();
        _paramHitPower = row.ElementAtOrDefault(5).ToIntOrDefault();
        _paramHitTech = row.ElementAtOrDefault(6).ToIntOrDefault();
        _paramSpeed = row.ElementAtOrDefault(7).ToIntOrDefault();
        _paramThrowPower = row.ElementAtOrDefault(8).ToIntOrDefault();
        _paramThrowTech = row.ElementAtOrDefault(9).ToIntOrDefault();
        _paramThrowChangeBall = row.ElementAtOrDefault(10).ToIntOrDefault();
        _paramDefense = row.ElementAtOrDefault(11).ToIntOrDefault();
        _weight = row.ElementAtOrDefault(12).ToUIntOrDefault();

        // The arguments follow the local order, and weight comes last, matching column 12.
        mTable[i] = new ClTownCharaSugorokuEventMst(
          _townCharaId,
          _npcId,
          _position,
          _tgtRare,
          _effectNum,
          _paramHitPower,
          _paramHitTech,
          _paramSpeed,
          _paramThrowPower,
          _paramThrowTech,
          _paramThrowChangeBall,
          _paramDefense,
          _weight
        );
      }
    }

    /// <summary>
    /// Returns the shared array itself, not a copy. A later load swaps in a different array rather
    /// than changing one already handed out.
    /// </summary>
    public static ClTownCharaSugorokuEventMst[] Items { get { return mTable; } }

    /// <summary>
    /// Declared with new because it hides the inherited ToString name. It formats the whole static
    /// table, not an instance.
    /// </summary>
    public static new string ToString()
    {
      if (mTable.IsNullOrEmpty()) { return string.Empty; }
      // Gives one line per row, each from that row's ToString, joined with "\n".
      return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// Each FindAt method tests one field for equality and returns a single row. When several rows
    /// can share the value, as ids can across events, use the FindAllAt counterpart.
    /// </summary>
    public static ClTownCharaSugorokuEventMst FindAtTownCharaId(this IList<ClTownCharaSugorokuEventMst> self, uint town_chara_id)
    {
      return self.Find(c => c.TownCharaId == town_chara_id);
    }

    public static ClTownCharaSugorokuEventMst FindAtNpcId(this IList<ClTownCharaSugorokuEventMst> self, uint npc_id)
    {
      return self.Find(c => c.NpcId == npc_id);
    }

    public static ClTownCharaSugorokuEventMst FindAtPosition(this IList<ClTownCharaSugorokuEventMst> self, DEF_POSITION position)
    {
      return self.Find(c => c.Position == position);
    }

    public static ClTownCharaSugorokuEventMst FindAtTgtRare(this IList<ClTownCharaSugorokuEventMst> self, RARE tgt_rare)
    {
      return self.Find(c => c.TgtRare == tgt_rare);
    }

    public static ClTownCharaSugorokuEventMst FindAtEffectNum(this IList<ClTownCharaSugorokuEventMst> self, int effect_num)
    {
      return self.Find(c => c.EffectNum == effect_num);
    }

    /// <summary>
    /// Stat lookups compare exact int values. A value such as 0 can match many rows, and this
    /// single-row form returns only one of them.
    /// </summary>
    public static ClTownCharaSugorokuEventMst FindAtParamHitPower(this IList<ClTownCharaSugorokuEventMst> self, int param_hit_power)
    {
      return self.Find(c => c.ParamHitPower == param_hit_power);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamHitTech(this IList<ClTownCharaSugorokuEventMst> self, int param_hit_tech)
    {
      return self.Find(c => c.ParamHitTech == param_hit_tech);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamSpeed(this IList<ClTownCharaSugorokuEventMst> self, int param_speed)
    {
      return self.Find(c => c.ParamSpeed == param_speed);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamThrowPower(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_power)
    {
      return self.Find(c => c.ParamThrowPower == param_throw_power);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamThrowTech(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_tech)
    {
      return self.Find(c => c.ParamThrowTech == param_throw_tech);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamThrowChangeBall(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_change_ball)
    {
      return self.Find(c => c.ParamThrowChangeBall == param_throw_change_ball);
    }

    public static ClTownCharaSugorokuEventMst FindAtParamDefense(this IList<ClTownCharaSugorokuEventMst> self, int param_defense)
    {
      return self.Find(c => c.ParamDefense == param_defense);
    }

    /// <summary>
    /// Weight lookups compare the raw uint read from column 12.
    /// </summary>
    public static ClTownCharaSugorokuEventMst FindAtWeight(this IList<ClTownCharaSugorokuEventMst> self, uint weight)
    {
      return self.Find(c => c.Weight == weight);
    }


    /// <summary>
    /// These are the array-returning counterparts of the FindAt methods, with the same field and
    /// the same equality test for each.
    /// </summary>
    public static ClTownCharaSugorokuEventMst[] FindAllAtTownCharaId(this IList<ClTownCharaSugorokuEventMst> self, uint town_chara_id)
    {
      return self.FindAll(c => c.TownCharaId == town_chara_id);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtNpcId(this IList<ClTownCharaSugorokuEventMst> self, uint npc_id)
    {
      return self.FindAll(c => c.NpcId == npc_id);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtPosition(this IList<ClTownCharaSugorokuEventMst> self, DEF_POSITION position)
    {
      return self.FindAll(c => c.Position == position);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtTgtRare(this IList<ClTownCharaSugorokuEventMst> self, RARE tgt_rare)
    {
      return self.FindAll(c => c.TgtRare == tgt_rare);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtEffectNum(this IList<ClTownCharaSugorokuEventMst> self, int effect_num)
    {
      return self.FindAll(c => c.EffectNum == effect_num);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamHitPower(this IList<ClTownCharaSugorokuEventMst> self, int param_hit_power)
    {
      return self.FindAll(c => c.ParamHitPower == param_hit_power);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamHitTech(this IList<ClTownCharaSugorokuEventMst> self, int param_hit_tech)
    {
      return self.FindAll(c => c.ParamHitTech == param_hit_tech);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamSpeed(this IList<ClTownCharaSugorokuEventMst> self, int param_speed)
    {
      return self.FindAll(c => c.ParamSpeed == param_speed);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamThrowPower(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_power)
    {
      return self.FindAll(c => c.ParamThrowPower == param_throw_power);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamThrowTech(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_tech)
    {
      return self.FindAll(c => c.ParamThrowTech == param_throw_tech);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamThrowChangeBall(this IList<ClTownCharaSugorokuEventMst> self, int param_throw_change_ball)
    {
      return self.FindAll(c => c.ParamThrowChangeBall == param_throw_change_ball);
    }

    public static ClTownCharaSugorokuEventMst[] FindAllAtParamDefense(this IList<ClTownCharaSugorokuEventMst> self, int param_defense)
    {
      return self.FindAll(c => c.ParamDefense == param_defense);
    }

    /// <summary>
    /// This is the last of the field-by-field lookups, matching the weight column.
    /// </summary>
    public static ClTownCharaSugorokuEventMst[] FindAllAtWeight(this IList<ClTownCharaSugorokuEventMst> self, uint weight)
    {
      return self.FindAll(c => c.Weight == weight);
    }
  }
}
