using SydeRel;

namespace LordaNia {
  /// <summary>
  /// One season reward entry for one card. What attribute means depends on season_reward_type.
  /// </summary>
  public sealed class SeasonRewardPersonalData {
    public uint card_id;
    // 報酬タイプ
    public int season_reward_type;
    public uint idx;
    // SEASON_REWARD_TYPEにより属性が変化
    public uint attribute;
    // 獲得ポイント
    public uint point;
    // ポイント基準値
    public uint point_rate;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonRewardPersonalData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="card_id">設定するcard_id</param>
    /// <param name="season_reward_type">設定するSEASON_REWARD_TYPE</param>
    /// <param name="idx">設定するidx</param>
    /// <param name="attribute">設定するSEASON_REWARD_TYPEにより属性が変化</param>
    /// <param name="point">設定する獲得ポイント</param>
    /// <param name="point_rate">設定するポイント基準値</param>
    public SeasonRewardPersonalData(uint card_id, int season_reward_type, uint idx, uint attribute, uint point, uint point_rate) {
      // card_idを設定
      this.card_id = card_id;
      // season_reward_typeを設定
      this.season_reward_type = season_reward_type;
      // idxを設定
      this.idx = idx;
      // SEASON_REWARD_TYPEにより属性が変化を設定
      this.attribute = attribute;
      // 獲得ポイントを設定
      this.point = point;
      // ポイント基準値を設定
      this.point_rate = point_rate;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonRewardPersonalData(SeasonRewardPersonalData n) {
      // card_idを設定
      card_id = n.card_id;
      // season_reward_typeを設定
      season_reward_type = n.season_reward_type;
      // idxを設定
      idx = n.idx;
      // SEASON_REWARD_TYPEにより属性が変化を設定
      attribute = n.attribute;
      // 獲得ポイントを設定
      point = n.point;
      // ポイント基準値を設定
      point_rate = n.point_rate;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of this reward entry.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // SEASON_REWARD_TYPE設定メソッド
    public void setSeasonRewardType(SEASON_REWARD_TYPE _season_reward_type) {
      // Stored as an int so that serialization and copying keep the raw number.
      season_reward_type = (int)_season_reward_type;
    }
    // SEASON_REWARD_TYPE取得メソッド
    public SEASON_REWARD_TYPE getSeasonRewardType() {
      // No validation: any int comes back as a SEASON_REWARD_TYPE, so callers deciding how to read
      // attribute must be ready for unknown values.
      return (SEASON_REWARD_TYPE)season_reward_type;
    }
  }
} // namespace LordaNia
