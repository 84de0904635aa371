/*
 * Plain data classes for shop operations, each with a parameterless constructor that fills in
 * neutral values, a copy constructor, and a ToString built from CJSONDataManager.ToJson, Unescape
 * and ToShiftJis. RecvShopBuy carries three uint fields and a string, and the R class carries an
 * int result behind RESULT_CODE accessors. The two notification classes that hold arrays rebuild
 * every element through that element type's copy constructor.
 */
using SydeRel;
using System.Runtime.CompilerServices;
namespace LordaNia
{
  public class RecvGetShopList
  {
    public RecvGetShopList()
    {
    }

    /// <summary>
    /// Has no fields and ignores n, so even a null argument does not throw.
    /// </summary>
    public RecvGetShopList(RecvGetShopList n)
    {
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetShopList>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvGetShopListR
  {
    /// <summary>
    /// Raw int storage; setResult casts a RESULT_CODE in, and getResult or ResultCode cast it back
    /// out.
    /// </summary>
    public int result;

    public RecvGetShopListR()
    {
      this.result = 0;
    }

    public RecvGetShopListR(RecvGetShopListR n)
    {
      this.result = n.result;
    }

    /// <summary>
    /// Example: setResult(c) and then getResult() returns c, because the value only goes through
    /// (int) and back.
    /// </summary>
    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvGetShopListR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShopBuy
  {
    public uint lineup_id;
    /// <summary>
    /// Both counts are uint, so neither can go below zero. The explicit 0U defaults in the
    /// constructor match what a new uint field already holds.
    /// </summary>
    public uint buy_num;
    public uint buy_amount;
    /// <summary>
    /// Starts as string.Empty, not null, so string operations on a freshly built instance do not
    /// throw.
    /// </summary>
    public string linkage_token;

    public RecvShopBuy()
    {
      this.lineup_id = 0U;
      this.buy_num = 0U;
      this.buy_amount = 0U;
      this.linkage_token = string.Empty;
    }

    public RecvShopBuy(RecvShopBuy n)
    {
      this.lineup_id = n.lineup_id;
      this.buy_num = n.buy_num;
      this.buy_amount = n.buy_amount;
      // Strings are immutable in .NET, so sharing the reference gives the same result as copying
      // the text.
      this.linkage_token = n.linkage_token;
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShopBuy>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShopBuyR
  {
    public int result;

    public RecvShopBuyR()
    {
      this.result = 0;
    }

    public RecvShopBuyR(RecvShopBuyR n)
    {
      this.result = n.result;
    }

    public void setResult(RESULT_CODE _result) => this.result = (int) _result;

    public RESULT_CODE getResult() => (RESULT_CODE) this.result;

    public RESULT_CODE ResultCode => (RESULT_CODE) this.result;

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShopBuyR>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShopLineupDataListNotify
  {
    public ShopLineupData[] shop_lineup_data;

    public RecvShopLineupDataListNotify()
    {
      this.shop_lineup_data = new ShopLineupData[0];
    }

    public RecvShopLineupDataListNotify(RecvShopLineupDataListNotify n)
    {
      // Builds a new array and copies each element with the ShopLineupData copy constructor; an
      // empty source gives an empty copy, and a null source throws.
      this.shop_lineup_data = new ShopLineupData[n.shop_lineup_data.Length];
      for (int index = 0; index < this.shop_lineup_data.Length; ++index)
        this.shop_lineup_data[index] = new ShopLineupData(n.shop_lineup_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShopLineupDataListNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
  public class RecvShopBuyResultNotify
  {
    public uint buy_num;
    public ItemData[] item_data;
    public NewMemberData[] member_data;
    public BuildingInventoryData[] building_inventory_data;
    public BuildingHistoryData[] building_history_data;

    /// <summary>
    /// All four arrays start empty, so a fresh instance can be iterated or copied without null
    /// checks.
    /// </summary>
    public RecvShopBuyResultNotify()
    {
      this.buy_num = 0U;
      this.item_data = new ItemData[0];
      this.member_data = new NewMemberData[0];
      this.building_inventory_data = new BuildingInventoryData[0];
      this.building_history_data = new BuildingHistoryData[0];
    }

    public RecvShopBuyResultNotify(RecvShopBuyResultNotify n)
    {
      this.buy_num = n.buy_num;
      // Each array is rebuilt in turn with its own element copy constructor. If any source array
      // is null, the constructor throws at that point and no object is produced.
      this.item_data = new ItemData[n.item_data.Length];
      for (int index = 0; index < this.item_data.Length; ++index)
        this.item_data[index] = new ItemData(n.item_data[index]);
      this.member_data = new NewMemberData[n.member_data.Length];
      for (int index = 0; index < this.member_data.Length; ++index)
        this.member_data[index] = new NewMemberData(n.member_data[index]);
      // Building data is rebuilt last, so an exception from an earlier array stops the constructor
      // before these two arrays are reached.
      this.building_inventory_data = new BuildingInventoryData[n.building_inventory_data.Length];
      for (int index = 0; index < this.building_inventory_data.Length; ++index)
        this.building_inventory_data[index] = new BuildingInventoryData(n.building_inventory_data[index]);
      this.building_history_data = new BuildingHistoryData[n.building_history_data.Length];
      for (int index = 0; index < this.building_history_data.Length; ++index)
        this.building_history_data[index] = new BuildingHistoryData(n.building_history_data[index]);
    }

    public override string ToString()
    {
      return CJSONDataManager.ToJson<RecvShopBuyResultNotify>(this, 4).Unescape().ToShiftJis();
    }
  }
}
