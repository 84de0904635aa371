using SydeRel;

namespace LordaNia {
  /// <summary>
  /// Tournament roster entry wrapping a player. The copy constructor copies the scalars but keeps
  /// the same member_data instance.
  /// </summary>
  public sealed class WbcMemberInfo {
    /// <summary>
    /// Defaults to a new NewMemberData, so member_data is non-null unless a constructor is given
    /// null.
    /// </summary>
    public NewMemberData member_data = new NewMemberData();
    public uint point;
    public byte is_wbc_member;
    public uint team_logo;
    public uint team_color;
    public uint select_rank;
    /// <summary>
    /// defaultメソッドです。
    /// </summary>
    public WbcMemberInfo() {
    }
    /// <summary>
    /// 全セッターを一括で設定するコンストラクタメソッドです。
    /// </summary>
    /// <param name="member_data">設定するmember_data</param>
    /// <param name="point">設定するpoint</param>
    /// <param name="is_wbc_member">設定するis_wbc_member</param>
    /// <param name="team_logo">設定するteam_logo</param>
    /// <param name="team_color">設定するteam_color</param>
    /// <param name="select_rank">設定するselect_rank</param>
    public WbcMemberInfo(NewMemberData member_data, uint point, byte is_wbc_member, uint team_logo, uint team_color, uint select_rank) {
      // member_dataを設定
      this.member_data = member_data;
      // pointを設定
      this.point = point;
      // is_wbc_memberを設定
      this.is_wbc_member = is_wbc_member;
      // team_logoを設定
      this.team_logo = team_logo;
      // team_colorを設定
      this.team_color = team_color;
      // select_rankを設定
      this.select_rank = select_rank;
    }
    /// <summary>
    /// 全セッターを一括で設定するコピーコンストラクタメソッドです。
    /// </summary>
    /// <param name="n">コピーするオブジェクト</param>
    public WbcMemberInfo(WbcMemberInfo n) {
      // member_dataを設定
      member_data = n.member_data;
      // pointを設定
      point = n.point;
      // is_wbc_memberを設定
      is_wbc_member = n.is_wbc_member;
      // team_logoを設定
      team_logo = n.team_logo;
      // team_colorを設定
      team_color = n.team_color;
      // select_rankを設定
      select_rank = n.select_rank;
    }
    /// <summary>
    /// 全データの取得をJSON文字列で行います。
    /// </summary>
    public override string ToString() {
      // Debug JSON dump, including the nested player data.
      return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson(this, 4)));
    }
  }
} // namespace LordaNia
