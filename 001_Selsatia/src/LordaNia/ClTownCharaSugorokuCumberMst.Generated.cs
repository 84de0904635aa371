/*
 * Holds one row of the cumber table: two uint ids, a SUGOROKU_NPC_CUMBER_TYPE value, a signed
 * effect number and a uint weight. Each value is stored in a Unity-serialized private field, set
 * only through the constructor and exposed by a read-only property. ToString delegates to a shared
 * log formatter.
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
  public sealed class ClTownCharaSugorokuCumberMst
  {
    [SerializeField]
    private uint _townCharaId;
    [SerializeField]
    private uint _npcId;
    [SerializeField]
    private SUGOROKU_NPC_CUMBER_TYPE _sugorokuNpcCumberType;
    /// <summary>
    /// The only signed numeric field; the columns around it are uint.
    /// </summary>
    [SerializeField]
    private int _effectNum;
    [SerializeField]
    private uint _weight;

    public ClTownCharaSugorokuCumberMst()
    {
    }
    public ClTownCharaSugorokuCumberMst(uint town_chara_id, uint npc_id, SUGOROKU_NPC_CUMBER_TYPE sugoroku_npc_cumber_type, int effect_num, uint weight)
    {
      _townCharaId = town_chara_id;
      _npcId = npc_id;
      _sugorokuNpcCumberType = sugoroku_npc_cumber_type;
      _effectNum = effect_num;
      _weight = weight;
    }

    public uint TownCharaId => _townCharaId;
    public uint NpcId => _npcId;
    public SUGOROKU_NPC_CUMBER_TYPE SugorokuNpcCumberType => _sugorokuNpcCumberType;
    public int EffectNum => _effectNum;
    public uint Weight => _weight;
    public override string ToString() => Selsatia.Common.SelsatiaUtils.ToLogString(this);
  }
}
