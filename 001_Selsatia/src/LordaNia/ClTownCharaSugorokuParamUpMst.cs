/*
 * Holds one parsed row of a town character sugoroku parameter master: two ids, seven integer stat
 * values and a weight. The fields are private with [SerializeField], and the getters are the only
 * public access, so nothing outside the constructor and serialization sets them.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
  [Serializable]
  public sealed class ClTownCharaSugorokuParamUpMst
  {
    /// <summary>
    /// Leaves every field at its type default, which is 0 for each number.
    /// </summary>
    public ClTownCharaSugorokuParamUpMst() { }

    /// <summary>
    /// The seven stat arguments are all int and are stored in the order given. Callers must pass
    /// them in the same order as the parameter list, because swapping two of them still compiles.
    /// </summary>
    public ClTownCharaSugorokuParamUpMst(
      uint town_chara_id,
      uint npc_id,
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
    public int ParamHitPower { get { return _paramHitPower; } }
    public int ParamHitTech { get { return _paramHitTech; } }
    public int ParamSpeed { get { return _paramSpeed; } }
    public int ParamThrowPower { get { return _paramThrowPower; } }
    public int ParamThrowTech { get { return _paramThrowTech; } }
    public int ParamThrowChangeBall { get { return _paramThrowChangeBall; } }
    public int ParamDefense { get { return _paramDefense; } }
    public uint Weight { get { return _weight; } }

    /// <summary>
    /// The text form comes from the ToLogString extension method.
    /// </summary>
    public override string ToString() { return this.ToLogString(); }
  }
}
