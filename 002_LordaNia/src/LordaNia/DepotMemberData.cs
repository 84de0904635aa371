using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Player kept in the depot (storage). Only skill is a reference field. The full constructor
  /// shares the caller's skill array, and the copy constructor duplicates it.
  /// </summary>
  public sealed class DepotMemberData {
    public ulong depot_member_id;
    public uint user_id;
    public uint card_id;
    public byte contract_period;
    // スキル
    public uint[] skill = new uint[0];
    // New判定用
    public byte is_new;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public DepotMemberData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="depot_member_id">設定するdepot_member_id</param>
    /// <param name="user_id">設定するuser_id</param>
    /// <param name="card_id">設定するcard_id</param>
    /// <param name="contract_period">設定するcontract_period</param>
    /// <param name="skill">設定するスキル</param>
    /// <param name="is_new">設定するNew判定用</param>
    public DepotMemberData(ulong depot_member_id, uint user_id, uint card_id, byte contract_period, uint[] skill, byte is_new) {
      // depot_member_idを設定
      this.depot_member_id = depot_member_id;
      // user_idを設定
      this.user_id = user_id;
      // card_idを設定
      this.card_id = card_id;
      // contract_periodを設定
      this.contract_period = contract_period;
      // スキルを設定
      this.skill = skill;
      // New判定用を設定
      this.is_new = is_new;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public DepotMemberData(DepotMemberData n) {
      // depot_member_idを設定
      depot_member_id = n.depot_member_id;
      // user_idを設定
      user_id = n.user_id;
      // card_idを設定
      card_id = n.card_id;
      // contract_periodを設定
      contract_period = n.contract_period;
      // スキルを設定
      skill = new uint[n.skill.Length];
      // A fresh skill array is made, so skills edited on a copy never leak back into the source. A
      // null source skill array throws on Length.
      for(int i=0;i<skill.Length;i++){
        skill[i] = n.skill[i];
      }
      // New判定用を設定
      is_new = n.is_new;

    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Readable JSON dump for debugging, made the same way as in the other records.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
