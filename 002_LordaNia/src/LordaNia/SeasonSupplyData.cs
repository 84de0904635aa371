using SydeRel;

namespace LordaNia {
  /// <summary>
  /// シーズンで新規加入する選手のデータを取得するためのクラス
  /// </summary>
  public sealed class SeasonSupplyData {
    /// <summary>
    /// Ids of a newly joining player. The types match those in SeasonRetireData.
    /// </summary>
    public ulong member_id;
    public uint card_id;
    // ポジション(D_NUM = 選情報)
    public int position;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonSupplyData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="member_id">設定するmember_id</param>
    /// <param name="card_id">設定するcard_id</param>
    /// <param name="position">設定するポジション(D_NUM = 選情報)</param>
    public SeasonSupplyData(ulong member_id, uint card_id, int position) {
      // member_idを設定
      this.member_id = member_id;
      // card_idを設定
      this.card_id = card_id;
      // ポジション(D_NUM = 選情報)を設定
      this.position = position;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonSupplyData(SeasonSupplyData n) {
      // member_idを設定
      member_id = n.member_id;
      // card_idを設定
      card_id = n.card_id;
      // ポジション(D_NUM = 選情報)を設定
      position = n.position;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump of the new player's data.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
    // DEF_POSITION設定メソッド
    public void setPosition(DEF_POSITION _position) {
      position = (int)_position;
    }
    // DEF_POSITION取得メソッド
    public DEF_POSITION getPosition() {
      // Unchecked cast of the stored int to DEF_POSITION.
      return (DEF_POSITION)position;
    }
  }
} // namespace LordaNia
