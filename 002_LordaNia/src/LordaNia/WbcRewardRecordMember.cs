/*
 * Holds a per-card reward entry: the card, a record type, a count, and the present type and amount
 * it grants. Like WbcRewardRecord, it stores both types as int and converts them with paired get
 * and set methods. All fields are value types, so the field-by-field copy constructor gives a
 * fully independent copy.
 */
using SydeRel;

namespace LordaNia {
  public sealed class WbcRewardRecordMember {
    public uint card_id;
    // ポイントタイプ列挙型
    public int wbc_record_type;
    /// <summary>
    /// Plain uint, copied as given. Nothing in this class ties it to amount.
    /// </summary>
    public uint record_count;
    /// <summary>
    /// Stored as int; setPresentType and getPresentType convert it to and from PRESENT_TYPE.
    /// </summary>
    public int present_type;
    public uint amount;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcRewardRecordMember() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="card_id">設定するcard_id</param>
    /// <param name="wbc_record_type">設定するポイントタイプ列挙型</param>
    /// <param name="record_count">設定するrecord_count</param>
    /// <param name="present_type">設定するpresent_type</param>
    /// <param name="amount">設定するamount</param>
    public WbcRewardRecordMember(uint card_id, int wbc_record_type, uint record_count, int present_type, uint amount) {
      // card_idを設定
      this.card_id = card_id;
      // ポイントタイプ列挙型を設定
      this.wbc_record_type = wbc_record_type;
      // record_countを設定
      this.record_count = record_count;
      // present_typeを設定
      this.present_type = present_type;
      // amountを設定
      this.amount = amount;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcRewardRecordMember(WbcRewardRecordMember n) {
      // card_idを設定
      card_id = n.card_id;
      // ポイントタイプ列挙型を設定
      wbc_record_type = n.wbc_record_type;
      // record_countを設定
      record_count = n.record_count;
      // present_typeを設定
      present_type = n.present_type;
      // amountを設定
      amount = n.amount;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Serializes with CJSONDataManager.ToJson, then runs StringExtensions.Unescape and
      // ToShiftJis on the result.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // WBC_RECORD_TYPE設定メソッド
    public void setWbcRecordType(WBC_RECORD_TYPE _wbc_record_type) {
      // Casting to int keeps the enum's underlying value. Setting a member and then getting it
      // returns that same member.
      wbc_record_type = (int)_wbc_record_type;
    }
    // WBC_RECORD_TYPE取得メソッド
    public WBC_RECORD_TYPE getWbcRecordType() {
      // An int written directly into wbc_record_type is returned cast, even if no member has that
      // value.
      return (WBC_RECORD_TYPE)wbc_record_type;
    }
    // PRESENT_TYPE設定メソッド
    public void setPresentType(PRESENT_TYPE _present_type) {
      present_type = (int)_present_type;
    }
    // PRESENT_TYPE取得メソッド
    public PRESENT_TYPE getPresentType() {
      // Unchecked cast back to PRESENT_TYPE.
      return (PRESENT_TYPE)present_type;
    }
  }
} // namespace LordaNia
