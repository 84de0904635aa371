/*
 * Holds one row of the add-item table. Its five uint columns are set by the constructor into
 * Unity-serialized private fields, read back through getter-only properties, and formatted for
 * logs by a shared helper.
 */
namespace LordaNia
{
  using System;
  using System.Runtime.Serialization.Formatters.Binary;
  using UnityEngine;
  using LitJson;
  using SydeRel;
  using System.Xml.Serialization;

  [Serializable]
  public sealed class ClTownCharaSugorokuAddItemMst
  {
    [SerializeField]
    private uint _townCharaId;
    [SerializeField]
    private uint _npcId;
    [SerializeField]
    private uint _num;
    [SerializeField]
    private uint _detailId;
    [SerializeField]
    private uint _weight;

    /// <summary>
    /// Leaves every field zero; the table loader uses the five-argument constructor instead.
    /// </summary>
    public ClTownCharaSugorokuAddItemMst()
    {
    }
    public ClTownCharaSugorokuAddItemMst(uint town_chara_id, uint npc_id, uint num, uint detail_id, uint weight)
    {
      _townCharaId = town_chara_id;
      _npcId = npc_id;
      _num = num;
      _detailId = detail_id;
      _weight = weight;
    }

    public uint TownCharaId => _townCharaId;
    public uint NpcId => _npcId;
    public uint Num => _num;
    public uint DetailId => _detailId;
    public uint Weight => _weight;
    public override string ToString() => Selsatia.Common.SelsatiaUtils.ToLogString(this);
  }
}
