/*
 * Holds one shop lineup entry: text fields, purchase count and limit, item contents, two
 * consumption amount arrays, an end time and a display order. The long constructor stores every
 * argument as given, arrays included. The copy constructor allocates new arrays and clones each
 * LineupItemInfo. lineup_type and shop_consumption_type are kept as int and read or written as
 * enums through paired get and set methods.
 */
using SydeRel;

namespace LordaNia {
  public sealed class ShopLineupData {
    // ラインナップID
    public uint lineup_id;
    // ラインナップ名
    public string lineup_name = string.Empty;
    // 説明文
    public string lineup_detail = string.Empty;
    // ラインナップ商品詳細テーブル名
    public string set_name = string.Empty;
    // NEWやPICKUP表示用
    public int lineup_type;
    // 購入数
    public uint buy_num;
    // 購入制限
    public uint buy_limit;
    // ラインナップカードプリコンテンツ配列
    public LineupItemInfo[] lineup_item_info = new LineupItemInfo[0];
    // 消費ポイント、アイテムの種類
    public int shop_consumption_type;
    // 消費ポイント、アイテムの量(縦、複数値)
    public uint[] consumption_before_num = new uint[0];
    // 消費ポイント、アイテムの量(横、複数値)
    public uint[] consumption_after_num = new uint[0];
    // 期限終了日時(UTC)
    public uint end_date;
    // 表示順
    public uint disp_rank;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public ShopLineupData() {
    }
    /// <summary>
    /// ラインナップIDを設定した初期化メソッドです。
    /// </summary>
    /// <param name="lineup_id">ラインナップID</param>
    /// <param name="lineup_name">ラインナップ名</param>
    /// <param name="lineup_detail">説明文</param>
    /// <param name="set_name">ラインナップ商品詳細テーブル名</param>
    /// <param name="lineup_type">NEWやPICKUP表示用</param>
    /// <param name="buy_num">購入数</param>
    /// <param name="buy_limit">購入制限</param>
    /// <param name="lineup_item_info">ラインナップカードプリコンテンツ配列</param>
    /// <param name="shop_consumption_type">消費ポイント、アイテムの種類</param>
    /// <param name="consumption_before_num">消費ポイント、アイテムの量(縦、複数値)</param>
    /// <param name="consumption_after_num">消費ポイント、アイテムの量(横、複数値)</param>
    /// <param name="end_date">期限終了日時(UTC)</param>
    /// <param name="disp_rank">表示順</param>
    public ShopLineupData(uint lineup_id, string lineup_name, string lineup_detail, string set_name, int lineup_type, uint buy_num, uint buy_limit, LineupItemInfo[] lineup_item_info, int shop_consumption_type, uint[] consumption_before_num, uint[] consumption_after_num, uint end_date, uint disp_rank) {
      // Assigns in field declaration order. No argument is validated, so a null string or array
      // replaces the empty default.
      this.lineup_id = lineup_id;
      this.lineup_name = lineup_name;
      this.lineup_detail = lineup_detail;
      this.set_name = set_name;
      this.lineup_type = lineup_type;
      this.buy_num = buy_num;
      this.buy_limit = buy_limit;
      // Keeps the caller's array reference, so later changes to that array are visible through
      // this object.
      this.lineup_item_info = lineup_item_info;
      this.shop_consumption_type = shop_consumption_type;
      // Both consumption arrays are stored by reference, and their lengths are not compared with
      // each other.
      this.consumption_before_num = consumption_before_num;
      this.consumption_after_num = consumption_after_num;
      this.end_date = end_date;
      this.disp_rank = disp_rank;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public ShopLineupData(ShopLineupData n) {
      // ラインナップIDを設定
      lineup_id = n.lineup_id;
      // ラインナップ名を設定
      lineup_name = n.lineup_name;
      // 説明文を設定
      lineup_detail = n.lineup_detail;
      // ラインナップ商品詳細テーブル名を設定
      set_name = n.set_name;
      // NEWやPICKUP表示用を設定
      lineup_type = n.lineup_type;
      // 購入数を設定
      buy_num = n.buy_num;
      // 購入制限を設定
      buy_limit = n.buy_limit;
      // ラインナップカードプリコンテンツ配列を設定
      lineup_item_info = new LineupItemInfo[n.lineup_item_info.Length];
      // Sized from the source; the default empty array gives zero iterations.
      for(int i=0;i<lineup_item_info.Length;i++){
        // Each lineup item is cloned through LineupItemInfo's copy constructor rather than shared.
        lineup_item_info[i] = new LineupItemInfo(n.lineup_item_info[i]);
      }
      // 消費ポイント、アイテムの種類を設定
      shop_consumption_type = n.shop_consumption_type;
      // 消費ポイント、アイテムの量(縦、複数値)を設定
      consumption_before_num = new uint[n.consumption_before_num.Length];
      // Values are copied one by one, so the copy's amounts can change without touching the
      // source. A source of {100, 200} gives a new two-element array with the same values.
      for(int i=0;i<consumption_before_num.Length;i++){
        consumption_before_num[i] = n.consumption_before_num[i];
      }
      // 消費ポイント、アイテムの量(横、複数値)を設定
      consumption_after_num = new uint[n.consumption_after_num.Length];
      // Same value copy for the second consumption array, sized from its own source length.
      for(int i=0;i<consumption_after_num.Length;i++){
        consumption_after_num[i] = n.consumption_after_num[i];
      }
      // 期限終了日時(UTC)を設定
      end_date = n.end_date;
      // 表示順を設定
      disp_rank = n.disp_rank;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Output is ToJson on this object, then Unescape, then ToShiftJis.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // LINEUP_TYPE設定メソッド
    public void setLineupType(LINEUP_TYPE _lineup_type) {
      // Stores the enum's underlying int value.
      lineup_type = (int)_lineup_type;
    }
    // LINEUP_TYPE取得メソッド
    public LINEUP_TYPE getLineupType() {
      // The cast back does not check that the stored int names a LINEUP_TYPE member.
      return (LINEUP_TYPE)lineup_type;
    }
    // SHOP_CONSUMPTION_TYPE設定メソッド
    public void setShopConsumptionType(SHOP_CONSUMPTION_TYPE _shop_consumption_type) {
      // Same int storage as lineup_type, used here for the consumption type.
      shop_consumption_type = (int)_shop_consumption_type;
    }
    // SHOP_CONSUMPTION_TYPE取得メソッド
    public SHOP_CONSUMPTION_TYPE getShopConsumptionType() {
      // Returns whatever int is stored, cast to SHOP_CONSUMPTION_TYPE without a range check.
      return (SHOP_CONSUMPTION_TYPE)shop_consumption_type;
    }
  }
} // namespace LordaNia
