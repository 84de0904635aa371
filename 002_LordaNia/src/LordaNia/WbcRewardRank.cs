using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Reward for reaching a tournament rank. What rank_attribute means goes with wbc_rank_type.
  /// </summary>
  public sealed class WbcRewardRank {
    // ランクの列挙型
    public int wbc_rank_type;
    // 属性値
    public uint rank_attribute;
    // プレゼントタイプ列挙型
    public int present_type;
    public uint amount;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcRewardRank() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="wbc_rank_type">設定するランクの列挙型</param>
    /// <param name="rank_attribute">設定する属性値</param>
    /// <param name="present_type">設定するプレゼントタイプ列挙型</param>
    /// <param name="amount">設定するamount</param>
    public WbcRewardRank(int wbc_rank_type, uint rank_attribute, int present_type, uint amount) {
      // ランクの列挙型を設定
      this.wbc_rank_type = wbc_rank_type;
      // 属性値を設定
      this.rank_attribute = rank_attribute;
      // プレゼントタイプ列挙型を設定
      this.present_type = present_type;
      // amountを設定
      this.amount = amount;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcRewardRank(WbcRewardRank n) {
      // ランクの列挙型を設定
      wbc_rank_type = n.wbc_rank_type;
      // 属性値を設定
      rank_attribute = n.rank_attribute;
      // プレゼントタイプ列挙型を設定
      present_type = n.present_type;
      // amountを設定
      amount = n.amount;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of this rank reward.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // WBC_RANK_TYPE設定メソッド
    public void setWbcRankType(WBC_RANK_TYPE _wbc_rank_type) {
      wbc_rank_type = (int)_wbc_rank_type;
    }
    // WBC_RANK_TYPE取得メソッド
    public WBC_RANK_TYPE getWbcRankType() {
      // Unchecked cast: undefined WBC_RANK_TYPE values pass through.
      return (WBC_RANK_TYPE)wbc_rank_type;
    }
    // PRESENT_TYPE設定メソッド
    public void setPresentType(PRESENT_TYPE _present_type) {
      present_type = (int)_present_type;
    }
    // PRESENT_TYPE取得メソッド
    public PRESENT_TYPE getPresentType() {
      // Unchecked cast of the stored int to PRESENT_TYPE.
      return (PRESENT_TYPE)present_type;
    }
  }
} // namespace LordaNia
