/*
 * Plain data classes for depot member operations. Three classes carry a list of ulong ids, three R
 * classes carry an int result behind RESULT_CODE accessors, and three notification classes carry
 * DepotMemberData arrays; one of these also holds player data and two uint amounts. Every class
 * has a parameterless constructor that leaves no field null, a copy constructor, and a ToString
 * built from CJSONDataManager.ToJson, Unescape and ToShiftJis. On copy, id lists go element by
 * element into new arrays, DepotMemberData arrays go through the DepotMemberData copy constructor,
 * and the single PlayerData field is assigned directly.
 */
using SydeRel;
using System.Runtime.CompilerServices;
namespace LordaNia
{
  public class RecvSellDepotMember
  {
    /// <summary>
    /// Starts as an empty array, which copies to another empty array without error.
    /// </summary>
    public ulong[] depot_member_id_list;

    public RecvSellDepotMember()
    {
      this.depot_member_id_list = new ulong[0];
    }

    public RecvSellDepotMember(RecvSellDepotMember n)
    {
      // ulong is a value type, so the new array is fully independent and later writes to either
      // list are not seen by the other. A null n or a null list throws NullReferenceException.
      this.depot_member_id_list = new ulong[n.depot_member_id_list.Length];
      for (int index = 0; index < this.depot_member_id_list.Length; ++index)
        this.depot_member_id_list[index] = n.depot_member_id_list[index];
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellDepotMember>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSellDepotMemberR
  {
    /// <summary>
    /// Raw int storage; the accessors below cast it to and from RESULT_CODE.
    /// </summary>
    public int result;

    public RecvSellDepotMemberR()
    {
      this.result = 0;
    }

    public RecvSellDepotMemberR(RecvSellDepotMemberR n)
    {
      this.result = n.result;
    }

    /// <summary>
    /// Example: after setResult(c), both getResult() and ResultCode return c, since the value only
    /// goes through (int) and back.
    /// </summary>
    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellDepotMemberR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvContractDepotMember
  {
    /// <summary>
    /// Same layout and copy behaviour as the list in RecvSellDepotMember. The two classes differ
    /// only in their type, which is what ToString passes to ToJson.
    /// </summary>
    public ulong[] depot_member_id_list;

    public RecvContractDepotMember()
    {
      this.depot_member_id_list = new ulong[0];
    }

    public RecvContractDepotMember(RecvContractDepotMember n)
    {
      this.depot_member_id_list = new ulong[n.depot_member_id_list.Length];
      for (int index = 0; index < this.depot_member_id_list.Length; ++index)
        this.depot_member_id_list[index] = n.depot_member_id_list[index];
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvContractDepotMember>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvContractDepotMemberR
  {
    public int result;

    public RecvContractDepotMemberR()
    {
      this.result = 0;
    }

    public RecvContractDepotMemberR(RecvContractDepotMemberR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvContractDepotMemberR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvUpdateDepotMemberNewFlag
  {
    /// <summary>
    /// A third class with the same ulong id list and the same independent element-by-element copy.
    /// </summary>
    public ulong[] depot_member_id_list;

    public RecvUpdateDepotMemberNewFlag()
    {
      this.depot_member_id_list = new ulong[0];
    }

    public RecvUpdateDepotMemberNewFlag(RecvUpdateDepotMemberNewFlag n)
    {
      this.depot_member_id_list = new ulong[n.depot_member_id_list.Length];
      for (int index = 0; index < this.depot_member_id_list.Length; ++index)
        this.depot_member_id_list[index] = n.depot_member_id_list[index];
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvUpdateDepotMemberNewFlag>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvUpdateDepotMemberNewFlagR
  {
    public int result;

    public RecvUpdateDepotMemberNewFlagR()
    {
      this.result = 0;
    }

    public RecvUpdateDepotMemberNewFlagR(RecvUpdateDepotMemberNewFlagR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvUpdateDepotMemberNewFlagR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvDepotMemberDataListNotify
  {
    public DepotMemberData[] depot_member_data;

    public RecvDepotMemberDataListNotify()
    {
      this.depot_member_data = new DepotMemberData[0];
    }

    public RecvDepotMemberDataListNotify(RecvDepotMemberDataListNotify n)
    {
      // Builds a new array and fills it with DepotMemberData copies; an empty source skips the
      // loop, and a null one throws.
      this.depot_member_data = new DepotMemberData[n.depot_member_data.Length];
      for (int index = 0; index < this.depot_member_data.Length; ++index)
        this.depot_member_data[index] = new DepotMemberData(n.depot_member_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvDepotMemberDataListNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSellDepotMemberResultNotify
  {
    /// <summary>
    /// The default is a fresh PlayerData instance, so the field is never null after default
    /// construction.
    /// </summary>
    public PlayerData player_data;
    public DepotMemberData[] sell_depot_member_data;
    /// <summary>
    /// Both amounts are uint, starting at 0 and never negative.
    /// </summary>
    public uint add_draft_point;
    public uint add_money;

    public RecvSellDepotMemberResultNotify()
    {
      this.player_data = new PlayerData();
      this.sell_depot_member_data = new DepotMemberData[0];
      this.add_draft_point = 0U;
      this.add_money = 0U;
    }

    public RecvSellDepotMemberResultNotify(RecvSellDepotMemberResultNotify n)
    {
      // Assigned directly, unlike sell_depot_member_data below, which gets new DepotMemberData
      // copies; if PlayerData is a class, this copy and n share one PlayerData object.
      this.player_data = n.player_data;
      this.sell_depot_member_data = new DepotMemberData[n.sell_depot_member_data.Length];
      for (int index = 0; index < this.sell_depot_member_data.Length; ++index)
        this.sell_depot_member_data[index] = new DepotMemberData(n.sell_depot_member_data[index]);
      // The scalars are copied last, and their order has no effect because each field is set
      // independently.
      this.add_draft_point = n.add_draft_point;
      this.add_money = n.add_money;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellDepotMemberResultNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvAddDepotMemberDataListNotify
  {
    public DepotMemberData[] depot_member_data;

    public RecvAddDepotMemberDataListNotify()
    {
      this.depot_member_data = new DepotMemberData[0];
    }

    public RecvAddDepotMemberDataListNotify(RecvAddDepotMemberDataListNotify n)
    {
      // Same rebuild as RecvDepotMemberDataListNotify; each element goes through the
      // DepotMemberData copy constructor.
      this.depot_member_data = new DepotMemberData[n.depot_member_data.Length];
      for (int index = 0; index < this.depot_member_data.Length; ++index)
        this.depot_member_data[index] = new DepotMemberData(n.depot_member_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvAddDepotMemberDataListNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
}
