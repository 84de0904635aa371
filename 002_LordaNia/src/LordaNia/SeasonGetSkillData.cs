using SydeRel;

namespace LordaNia {
  /// <summary>
  /// LV.15スキル習得時にスキルとカードidと選手idを保存するためのクラス
  /// </summary>
  public sealed class SeasonGetSkillData {
    // 選手id
    public ulong member_id;
    // カードid
    public uint card_id;
    // スキルid
    public uint skill_id;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public SeasonGetSkillData() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="member_id">設定する選手id</param>
    /// <param name="card_id">設定するカードid</param>
    /// <param name="skill_id">設定するスキルid</param>
    public SeasonGetSkillData(ulong member_id, uint card_id, uint skill_id) {
      // 選手idを設定
      this.member_id = member_id;
      // カードidを設定
      this.card_id = card_id;
      // スキルidを設定
      this.skill_id = skill_id;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public SeasonGetSkillData(SeasonGetSkillData n) {
      // 選手idを設定
      member_id = n.member_id;
      // カードidを設定
      card_id = n.card_id;
      // スキルidを設定
      skill_id = n.skill_id;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump. Only value fields, so the copy constructor above yields a fully
      // independent object.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
