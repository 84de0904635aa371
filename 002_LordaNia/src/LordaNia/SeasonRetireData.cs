using SydeRel;

namespace LordaNia {
  /// <summary>
  /// シーズンで引退する選手が装備している装備品を取得するためのクラス
  /// </summary>
  public sealed class SeasonRetireData {
    /// <summary>
    /// member_id is a ulong while card_id is a uint; any change of type must keep both in step with
    /// the other records that use the same ids.
    /// </summary>
    public ulong member_id;
    public uint card_id;
    // ポジション
    public int position;
    // 装備品左
    public uint item_id;
    // 装備品の中の基準値も掛けたはずの総合力値
    public uint equip_total_param;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonRetireData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="member_id">設定するmember_id</param>
    /// <param name="card_id">設定するcard_id</param>
    /// <param name="position">設定するポジション</param>
    /// <param name="item_id">設定する装備品左</param>
    /// <param name="equip_total_param">設定する装備品の中の基準値も掛けたはずの総合力値</param>
    public SeasonRetireData(ulong member_id, uint card_id, int position, uint item_id, uint equip_total_param) {
      // member_idを設定
      this.member_id = member_id;
      // card_idを設定
      this.card_id = card_id;
      // ポジションを設定
      this.position = position;
      // 装備品左を設定
      this.item_id = item_id;
      // 装備品の中の基準値も掛けたはずの総合力値を設定
      this.equip_total_param = equip_total_param;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonRetireData(SeasonRetireData n) {
      // member_idを設定
      member_id = n.member_id;
      // card_idを設定
      card_id = n.card_id;
      // ポジションを設定
      position = n.position;
      // 装備品左を設定
      item_id = n.item_id;
      // 装備品の中の基準値も掛けたはずの総合力値を設定
      equip_total_param = n.equip_total_param;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the retiring player's equipment data.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // DEF_POSITION設定メソッド
    public void setPosition(DEF_POSITION _position) {
      // The position is kept as a raw int so that it serializes as a number.
      position = (int)_position;
    }
    // DEF_POSITION取得メソッド
    public DEF_POSITION getPosition() {
      // Unchecked cast: an out-of-range stored value still comes back as a DEF_POSITION.
      return (DEF_POSITION)position;
    }
  }
} // namespace LordaNia
