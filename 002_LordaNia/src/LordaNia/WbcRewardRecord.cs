/*
 * Holds one reward entry keyed by a record type, with a present type and an amount. Both type
 * fields are stored as int. They are exposed as WBC_RECORD_TYPE and PRESENT_TYPE through paired
 * get and set methods that only cast. Every field is a value type, so the copy constructor's
 * field-by-field copy fully separates the copy from its source.
 */
using SydeRel;

namespace LordaNia {
  public sealed class WbcRewardRecord {
    // ポイントタイプ列挙型
    public int wbc_record_type;
    /// <summary>
    /// Stored as int; use setPresentType and getPresentType to work with it as PRESENT_TYPE.
    /// </summary>
    public int present_type;
    public uint amount;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcRewardRecord() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="wbc_record_type">設定するポイントタイプ列挙型</param>
    /// <param name="present_type">設定するpresent_type</param>
    /// <param name="amount">設定するamount</param>
    public WbcRewardRecord(int wbc_record_type, int present_type, uint amount) {
      // ポイントタイプ列挙型を設定
      this.wbc_record_type = wbc_record_type;
      // present_typeを設定
      this.present_type = present_type;
      // amountを設定
      this.amount = amount;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcRewardRecord(WbcRewardRecord n) {
      // ポイントタイプ列挙型を設定
      wbc_record_type = n.wbc_record_type;
      // present_typeを設定
      present_type = n.present_type;
      // amountを設定
      amount = n.amount;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Same ToJson, Unescape, ToShiftJis chain as the other reward classes.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // WBC_RECORD_TYPE設定メソッド
    public void setWbcRecordType(WBC_RECORD_TYPE _wbc_record_type) {
      // Writes the enum's underlying int value.
      wbc_record_type = (int)_wbc_record_type;
    }
    // WBC_RECORD_TYPE取得メソッド
    public WBC_RECORD_TYPE getWbcRecordType() {
      // No range check on the cast. An int with no matching member comes back as a raw
      // WBC_RECORD_TYPE value.
      return (WBC_RECORD_TYPE)wbc_record_type;
    }
    // PRESENT_TYPE設定メソッド
    public void setPresentType(PRESENT_TYPE _present_type) {
      present_type = (int)_present_type;
    }
    // PRESENT_TYPE取得メソッド
    public PRESENT_TYPE getPresentType() {
      // Same unchecked cast, for the present type.
      return (PRESENT_TYPE)present_type;
    }
  }
} // namespace LordaNia
