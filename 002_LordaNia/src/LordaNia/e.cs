/*
 * Plain data classes for equipment operations, with public fields and no behaviour beyond
 * construction and text output. Every class has a parameterless constructor that leaves no field
 * null and a copy constructor that takes another instance of the same class. Each also has a
 * ToString that hands the instance to CJSONDataManager.ToJson and passes the returned string
 * through Unescape and then ToShiftJis. Classes ending in R carry only an int result, which is
 * read and written as RESULT_CODE. On copy, array fields are rebuilt into new arrays, while single
 * object fields are assigned directly.
 */
using SydeRel;
using System.Runtime.CompilerServices;
namespace LordaNia
{
  public class RecvGetMemberEquip
  {
    /// <summary>
    /// A ulong value, so the copy constructor can take it over by plain assignment.
    /// </summary>
    public ulong member_id;

    public RecvGetMemberEquip()
    {
      this.member_id = 0UL;
    }

    /// <summary>
    /// Dereferences n straight away, so a null argument throws NullReferenceException; the other
    /// copy constructors that read a field of n behave the same way.
    /// </summary>
    public RecvGetMemberEquip(RecvGetMemberEquip n)
    {
      this.member_id = n.member_id;
    }

    public override string ToString()
    {
      // The type argument is this class itself, so a class made by copying this one must change
      // it.
      return CJSONDataManager.ToJson<RecvGetMemberEquip>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetMemberEquipR
  {
    /// <summary>
    /// Kept as a raw int, while setResult, getResult and ResultCode cast to and from RESULT_CODE,
    /// so callers can use either form.
    /// </summary>
    public int result;

    public RecvGetMemberEquipR()
    {
      this.result = 0;
    }

    public RecvGetMemberEquipR(RecvGetMemberEquipR n)
    {
      this.result = n.result;
    }

    /// <summary>
    /// Example: setResult(c) followed by getResult() or ResultCode gives c again, because the value
    /// goes through (int) and is cast back.
    /// </summary>
    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    /// <summary>
    /// getResult and ResultCode do the same cast, so they always agree; the cast adds no check of
    /// its own when result was set directly to an arbitrary int.
    /// </summary>
    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetMemberEquipR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetEquipPresentList
  {
    public RecvGetEquipPresentList()
    {
    }

    /// <summary>
    /// The copy constructor ignores n, so unlike the classes with fields, passing null here does
    /// not throw.
    /// </summary>
    public RecvGetEquipPresentList(RecvGetEquipPresentList n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetEquipPresentList>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetEquipPresentListR
  {
    public int result;

    public RecvGetEquipPresentListR()
    {
      this.result = 0;
    }

    public RecvGetEquipPresentListR(RecvGetEquipPresentListR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetEquipPresentListR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetEquipListNotify
  {
    public EquipData[] equip_data_list;

    public RecvGetEquipListNotify()
    {
      // An empty array rather than null, so Length and the copy loop work on a freshly built
      // instance.
      this.equip_data_list = new EquipData[0];
    }

    public RecvGetEquipListNotify(RecvGetEquipListNotify n)
    {
      // Allocates a new array of the same length and fills it with copies made by the EquipData
      // copy constructor, so replacing entries in one array does not affect the other. A
      // zero-length source gives a zero-length copy and the loop never runs; a null source list
      // throws.
      this.equip_data_list = new EquipData[n.equip_data_list.Length];
      for (int index = 0; index < this.equip_data_list.Length; ++index)
        this.equip_data_list[index] = new EquipData(n.equip_data_list[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetEquipListNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvEquipDataNotify
  {
    public EquipData equip_data;

    public RecvEquipDataNotify()
    {
      this.equip_data = new EquipData();
    }

    public RecvEquipDataNotify(RecvEquipDataNotify n)
    {
      // Assigns the field directly instead of using the EquipData copy constructor used for
      // arrays; if EquipData is a class, the copy and n then share one EquipData object.
      this.equip_data = n.equip_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvEquipDataNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvAddEquipNotify
  {
    public EquipData equip_data;

    public RecvAddEquipNotify()
    {
      this.equip_data = new EquipData();
    }

    public RecvAddEquipNotify(RecvAddEquipNotify n)
    {
      // Same direct assignment as RecvEquipDataNotify, so the same sharing applies.
      this.equip_data = n.equip_data;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvAddEquipNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetEquipPresentListNotify
  {
    public EquipData[] equip_data_list;

    public RecvGetEquipPresentListNotify()
    {
      this.equip_data_list = new EquipData[0];
    }

    public RecvGetEquipPresentListNotify(RecvGetEquipPresentListNotify n)
    {
      // Same element-by-element rebuild as RecvGetEquipListNotify.
      this.equip_data_list = new EquipData[n.equip_data_list.Length];
      for (int index = 0; index < this.equip_data_list.Length; ++index)
        this.equip_data_list[index] = new EquipData(n.equip_data_list[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetEquipPresentListNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSellEquip
  {
    public ulong[] equip_unique_id_list;

    public RecvSellEquip()
    {
      this.equip_unique_id_list = new ulong[0];
    }

    public RecvSellEquip(RecvSellEquip n)
    {
      // ulong elements are values, so copying them one by one yields a list fully independent of
      // the source, with the same effect as cloning the array.
      this.equip_unique_id_list = new ulong[n.equip_unique_id_list.Length];
      for (int index = 0; index < this.equip_unique_id_list.Length; ++index)
        this.equip_unique_id_list[index] = n.equip_unique_id_list[index];
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellEquip>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSellEquipR
  {
    public int result;

    public RecvSellEquipR()
    {
      this.result = 0;
    }

    public RecvSellEquipR(RecvSellEquipR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellEquipR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvSellEquipResultNotify
  {
    public SellEquipInfo sell_equip_info;

    public RecvSellEquipResultNotify()
    {
      this.sell_equip_info = new SellEquipInfo();
    }

    public RecvSellEquipResultNotify(RecvSellEquipResultNotify n)
    {
      // SellEquipInfo is assigned directly rather than rebuilt, so if it is a class both instances
      // refer to the same object.
      this.sell_equip_info = n.sell_equip_info;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvSellEquipResultNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
}
